/*
 * Checks that the pliers are named when faced, but E gives only a too-dark message and the name
 * goes.
 */
using UnityEngine;
using Xunit;

public class PliersTest
{
	[Fact]
	public void ThePliersCannotBeSeenInTheDim()
	{
		Play.House();
		Play.Stand(Scenes.Pliers);
		Assert.Contains("PLAERS", Engine.Drawn);

		Play.Press(KeyCode.E);
		Play.Frames(1);
		Assert.DoesNotContain("PLAERS", Engine.Drawn);
		Assert.Contains("It is visible nothing\n at such dim lighting", Engine.Drawn);
	}
}
