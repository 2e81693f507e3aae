/*
 * Checks picking up items. In range and facing the flashlight, the player sees it outlined green
 * and named, and E moves it to slot 1 with FLASHLIGHT as its index, records it in
 * PickUpItem.ItemDeleted and hides it. Out of range, nothing is offered, and
 * Curtains.FlashLightHiglightInTheDark turns the flashlight's outline yellow. Facing away takes
 * nothing. With all eight slots full, the sphere stays, the CantPickUp sound plays and
 * PickUpItem.i stays 0.
 */
using UnityEngine;
using Xunit;

public class PickUpTest
{
	[Fact]
	public void ActionButtonTakesTheItemInRangeAndViewForGood()
	{
		Play.House();
		Play.Stand(Scenes.FlashlightSpot);
		Assert.Contains("OLD FLASHLIGHT", Engine.Drawn);
		Assert.Equal(Color.green, Play.Outline("OLD FLASHLIGHT"));

		Play.Press(KeyCode.E);
		Play.Frames(1);
		Assert.Equal("OLD FLASHLIGHT", Inventory.slot1);
		Assert.Equal("FLASHLIGHT", Inventory.slot1Index);
		Assert.Equal("OLD FLASHLIGHTFLASHLIGHT", PickUpItem.ItemDeleted[0]);
		Assert.False(Play.Find("OLD FLASHLIGHT").activeSelf);
		Assert.Contains("OLD FLASHLIGHT\nacquired", Engine.Drawn);
		Assert.Contains("played PickUp", Engine.Log);

		// Reloading the house must keep the picked-up flashlight hidden and raise no exception.
		Engine.Load(2);
		Play.Frames(2);
		Assert.False(Play.Find("OLD FLASHLIGHT").activeSelf);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void OutOfRangeOrViewNothingIsOfferedButTheFlashlightGlowsInTheDark()
	{
		Play.House(() => Curtains.FlashLightHiglightInTheDark = true);
		// Stand already steps back 5 units, and this moves 20 more along x, so the player is 25
		// units away.
		Play.Stand(Scenes.FlashlightSpot + new Vector3(-20f, 0f, 0f));
		Assert.DoesNotContain("OLD FLASHLIGHT", Engine.Drawn);
		Assert.Equal(Color.yellow, Play.Outline("OLD FLASHLIGHT"));
		// The sphere has no highlight colour here, so Outline gives null.
		Assert.Null(Play.Outline("SPHERE"));

		Play.Stand(Scenes.GreySphere);
		// Yaw 270 faces the player along -x, away from the sphere that Stand put ahead along +x.
		Play.Find("Player").transform.eulerAngles = new Vector3(0f, 270f, 0f);
		Play.Frames(2);
		Play.Press(KeyCode.E);
		Assert.Equal("Empty 1", Inventory.slot1);
		Assert.True(Play.Find("SPHERE").activeSelf);
	}

	[Fact]
	public void FullInventoryLeavesTheItemWithTheRefusalSound()
	{
		Play.House(() => {
			// All eight slots are filled, so there is no room for the sphere.
			Inventory.slot1 = Inventory.slot2 = Inventory.slot3 = Inventory.slot4 = "STONE";
			Inventory.slot5 = Inventory.slot6 = Inventory.slot7 = Inventory.slot8 = "STONE";
		});
		Play.Stand(Scenes.GreySphere);
		Play.Press(KeyCode.E);
		Play.Frames(1);

		Assert.True(Play.Find("SPHERE").activeSelf);
		Assert.Contains("played CantPickUp", Engine.Log);
		Assert.DoesNotContain("played PickUp", Engine.Log);
		Assert.Equal(0, PickUpItem.i);
	}
}
