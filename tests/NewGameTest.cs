using UnityEngine;
using Xunit;

public class NewGameTest
{
	[Fact]
	public void ReturnInTheMenuStartsTheHouseFromTheNewGameRecord()
	{
		Play.Reset();
		GameObject player = null;
		Engine.AddScene(1, () => {
			new GameObject("NewGame").AddComponent<NewGame>();
			new GameObject("Player").AddComponent<SaveStates>();
		});
		Engine.AddScene(2, () => {
			player = new GameObject("Player");
			player.AddComponent<SaveStates>();
		});
		Engine.Load(1);
		Play.Frames(2);
		Play.Press(KeyCode.Return);
		for (int n = 0; n < 10 && Application.loadedLevel != 2; n++)
		{
			Engine.Frame();
		}

		Assert.Equal(2, Application.loadedLevel);
		Assert.Empty(Engine.Exceptions);
		Assert.Equal(new Vector3(4872.54f, 2275.271f, 1844.042f), player.transform.position);
		Assert.Equal(new Vector3(0f, 90f, 0f), player.transform.eulerAngles);
		Assert.Equal("Empty 1", Inventory.slot1);
		Assert.True(Fireplace.NoMatches);
		Assert.True(InCorridorChek.InCollider);
		Assert.True(Canister.NoHoseNoCanMassage);
	}
}
