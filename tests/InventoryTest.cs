/*
 * Checks that a number key puts that slot's item in hand. It joins name and index, so KEY with
 * index 2 gives KEY2, and shows the slot list for Inventory.timerValue frames.
 */
using UnityEngine;
using Xunit;

public class InventoryTest
{
	[Fact]
	public void NumberKeyTakesThatSlotInHandAndShowsTheSlotsAWhile()
	{
		Play.House(() => {
			Inventory.slot3 = "KEY";
			Inventory.slot3Index = "2";
		});
		Assert.DoesNotContain("3: KEY", Engine.Drawn);

		Play.Press(KeyCode.Alpha3);
		Assert.Equal("KEY", Inventory.currentItem);
		Assert.Equal("KEY2", Inventory.currentItemNameAndIndex);
		Assert.Equal(3, Inventory.InventoryNumber);
		Assert.Contains("3: KEY", Engine.Drawn);

		Play.Frames(Inventory.timerValue);
		Assert.DoesNotContain("3: KEY", Engine.Drawn);
	}
}
