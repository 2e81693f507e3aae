/*
 * Checks that the red record stays hidden until GramaphoneScript.PlayingBlack. It then appears
 * within a frame, sets RecordRedTaked and can be picked up into slot 1.
 */
using UnityEngine;
using Xunit;

public class RedRecordTest
{
	[Fact]
	public void TheRedRecordAppearsOnceTheBlackOnePlays()
	{
		Play.House();
		Assert.False(Play.Find("RECORD RED").activeSelf);

		GramaphoneScript.PlayingBlack = true;
		Play.Frames(1);
		Assert.True(Play.Find("RECORD RED").activeSelf);
		Assert.True(RecordRedAppearing.RecordRedTaked);

		Play.Stand(Scenes.RecordRed);
		Play.Press(KeyCode.E);
		Play.Frames(2);
		Assert.Equal("RECORD RED", Inventory.slot1);
		Assert.False(Play.Find("RECORD RED").activeSelf);
	}
}
