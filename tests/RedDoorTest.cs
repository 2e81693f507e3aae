/*
 * Checks that the red door does nothing until GramaphoneScript.PlayingRed. It then shows, and E
 * plays LoudREDSound once and DoorOpen last. Between 0.5 and 0.7 seconds later, it loads the menu
 * and sets ConvDOORsColor.EndAuthors.
 */
using UnityEngine;
using Xunit;

public class RedDoorTest
{
	[Fact]
	public void OnlyTheRedDoorOpensAndEndsTheGame()
	{
		Play.House();
		Play.Stand(Scenes.RedDoor);
		Play.Press(KeyCode.E);
		// Before the red record plays, E at the door leaves level 2 loaded and REDDOOR inactive.
		Play.Wait(1f);
		Assert.Equal(2, Application.loadedLevel);
		Assert.False(Play.Find("REDDOOR").activeSelf);

		GramaphoneScript.PlayingRed = true;
		Play.Frames(2);
		Assert.Contains("open the door", Engine.Drawn);
		Assert.True(Play.Find("REDDOOR").activeSelf);
		Play.Press(KeyCode.E);
		Play.Wait(0.5f);
		Assert.Equal(2, Application.loadedLevel);
		Assert.Single(Engine.Log, "played LoudREDSound");
		Assert.Equal("played DoorOpen", Engine.Log[Engine.Log.Count - 1]);
		Play.Wait(0.2f);
		Assert.Equal(1, Application.loadedLevel);
		Assert.True(ConvDOORsColor.EndAuthors);
	}
}
