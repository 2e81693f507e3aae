/*
 * Checks the intro scene, level 0. It hides and locks the cursor, then loads the menu, level 1,
 * and frees the cursor, either after just over 10 seconds or at once on Escape. Quality is level 0
 * in the intro and 3 in the house.
 */
using UnityEngine;
using Xunit;

public class IntroTest
{
	[Fact]
	public void IntroLoadsTheMenuAfterItsLengthWithTheCursorBack()
	{
		Play.Intro();
		Play.Frames(1);
		Assert.False(Cursor.visible);
		Assert.Equal(CursorLockMode.Locked, Cursor.lockState);

		// The level is still 0 at the 10 second mark and is 1 by 10.2, so the switch happens in
		// between.
		Play.Wait(10f);
		Assert.Equal(0, Application.loadedLevel);
		Play.Wait(0.2f);
		Assert.Equal(1, Application.loadedLevel);
		Assert.True(Cursor.visible);
		Assert.Equal(CursorLockMode.None, Cursor.lockState);
	}

	[Fact]
	public void SkipKeyLoadsTheMenuAtOnce()
	{
		Play.Intro();
		Play.Frames(1);
		Play.Press(KeyCode.Escape);

		Assert.Equal(1, Application.loadedLevel);
		Assert.True(Cursor.visible);
		Assert.Equal(CursorLockMode.None, Cursor.lockState);
	}

	[Fact]
	public void QualityIsLowInTheIntroAndHighInTheHouse()
	{
		Play.Intro();
		Assert.Equal(0, QualitySettings.GetQualityLevel());

		Play.House();
		Assert.Equal(3, QualitySettings.GetQualityLevel());
	}
}
