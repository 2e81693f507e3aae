using System.IO;
using UnityEngine;
using Xunit;

public class SaveTest
{
	[Fact]
	public void ReturnInTheMenuStartsTheHouseFromTheNewGameRecord()
	{
		Play.House();

		Assert.Equal(2, Application.loadedLevel);
		Assert.Empty(Engine.Exceptions);
		Transform player = Play.Find("Player").transform;
		Assert.Equal(Scenes.NewGamePosition, player.position);
		Assert.Equal(new Vector3(0f, 90f, 0f), player.eulerAngles);
		Assert.Equal("Empty 1", Inventory.slot1);
		Assert.True(Fireplace.NoMatches);
		Assert.True(InCorridorChek.InCollider);
		Assert.True(Canister.NoHoseNoCanMassage);
	}

	[Fact]
	public void SaveThenLoadBringsBackTheLevelTheStateAndThePlace()
	{
		Play.House();
		Play.Stand(Scenes.GreySphere);
		Play.Press(KeyCode.E);
		Play.Press(KeyCode.I);
		// The save holds exactly 391 lines, so any change to what is saved changes this count.
		Assert.Equal(391, File.ReadAllLines(Path.Combine(Application.persistentDataPath, "SaveData.txt")).Length);
		Assert.Contains("SAVING\nGAME", Engine.Drawn);

		Play.Wait(1f);
		// These lines undo the pickup and the move by hand, so only the load can bring the
		// asserted values back.
		Play.Find("Player").transform.position = Scenes.NewGamePosition;
		Inventory.slot1 = "Empty 1";
		PickUpItem.ItemDeleted[0] = "";
		Play.Press(KeyCode.O);
		Play.Frames(1);
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal("SPHERE", Inventory.slot1);
		Assert.False(Play.Find("SPHERE").activeSelf);
		Assert.Equal(Scenes.GreySphere - new Vector3(5f, 0f, 0f), Play.Find("Player").transform.position);
		Assert.Contains("GAME\nLOADED", Engine.Drawn);
		Assert.Empty(Engine.Exceptions);
		// Lists this process's open file descriptors through the Linux /proc path and checks that
		// none still points at the save file after loading.
		foreach (string open in Directory.GetFiles("/proc/self/fd"))
		{
			Assert.NotEqual(Path.Combine(Application.persistentDataPath, "SaveData.txt"), new FileInfo(open).LinkTarget);
		}
	}
}
