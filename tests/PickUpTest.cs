using UnityEngine;
using Xunit;

public class PickUpTest
{
	[Fact]
	public void ActionButtonPutsTheItemInTheFirstEmptySlot()
	{
		Play.Reset();
		GameObject key = null;
		Engine.AddScene(9, () => {
			new GameObject("ActionButton").AddComponent<ActionButtonScript>();
			var player = new GameObject("Player");
			var camera = player.AddComponent<Camera>();
			var inventory = new GameObject("Inventory").AddComponent<Inventory>();
			inventory.AS = inventory.gameObject.AddComponent<AudioSource>();
			key = new GameObject("Key");
			key.transform.position = new Vector3(0f, 0f, 5f);
			key.AddComponent<BoxCollider>();
			var item = key.AddComponent<PickUpItem>();
			item.ItemPrefix = "OLD ";
			item.ItemName = "KEY";
			item.ItemIndex = "2";
			item.ObservingObject = key;
			item.PositionObject = key.transform;
			item.Player = player.transform;
			item.Camera = camera;
			new GameObject("Message").AddComponent<DisplayMainActionMessage>();
		});
		Engine.Load(9);
		Play.Frames(2);
		Play.Press(KeyCode.E);

		Assert.Equal("OLD KEY", Inventory.slot1);
		Assert.Equal("OLD KEY2", PickUpItem.ItemDeleted[0]);
		Assert.False(key.activeSelf);
		Assert.Contains("OLD KEY\nacquired", Engine.Drawn);
		Assert.Empty(Engine.Exceptions);
	}
}
