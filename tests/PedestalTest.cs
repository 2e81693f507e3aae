/*
 * Checks the circle pedestal. With nothing in hand, it is outlined green and only offers to take
 * something. Placing the grey sphere raises both circle buttons. Once all four buttons are
 * pressed, the charged sphere appears and can be taken with E.
 */
using UnityEngine;
using Xunit;

public class PedestalTest
{
	[Fact]
	public void WithNothingInHandThePedestalOnlyTakesSomething()
	{
		Play.House();
		Play.Stand(Scenes.Pedestal);
		Assert.Contains("PEDESTAL", Engine.Drawn);
		Assert.Equal(Color.green, Play.Outline("CirclePedestal"));

		Play.Press(KeyCode.E);
		Play.Frames(1);
		Assert.Contains("I can place something here", Engine.Drawn);
		Assert.False(CirclePedestal.SphereGreyPlaced);
	}

	[Fact]
	public void TheGreySphereRaisesTheButtons()
	{
		Play.House(() => {
			Inventory.slot1 = "SPHERE";
			Inventory.slot1Index = "";
		});
		Play.Stand(Scenes.Pedestal);
		Play.Press(KeyCode.Alpha1);
		Play.Press(KeyCode.E);
		// By 0.4 seconds, the sphere has left slot 1 and both SHOWUP animations are logged, but
		// ButtonShowen is still false. It is true by the 2 second mark, once the further 1.6
		// seconds have passed.
		Play.Wait(0.4f);
		Assert.Equal("Empty 1", Inventory.slot1);
		Assert.Contains("animation CircleButtonLeft SHOWUP", Engine.Log);
		Assert.Contains("animation CircleButtonRight SHOWUP", Engine.Log);
		Assert.False(CircleButtonLeft.ButtonShowen);

		Play.Wait(1.6f);
		Assert.True(CircleButtonLeft.ButtonShowen);
		Assert.True(CircleButtonRight.ButtonShowen);
		Play.Press(KeyCode.E);
		Play.Frames(1);
		Assert.Contains("Sphere placed", Engine.Drawn);
	}

	[Fact]
	public void TheFourButtonsChargeTheSphereToTake()
	{
		Play.House(() => {
			// Puts the pedestal in its solved state: sphere placed, buttons shown and all four
			// buttons pressed.
			CirclePedestal.SphereGreyPlaced = CirclePedestal.ShowingButtons = true;
			SquereButtonLeft.ButtonPressed = SquereButtonRight.ButtonPressed = true;
			CircleButtonLeft.ButtonPressed = CircleButtonRight.ButtonPressed = true;
		});
		// Counted from the end of Play.House, the charged sphere is still hidden at 11.5 seconds
		// and shown by 12.1.
		Play.Wait(11.5f);
		Assert.False(Play.Find("SPHERE CHARGED").activeSelf);
		Play.Wait(0.6f);
		Assert.True(Play.Find("SPHERE CHARGED").activeSelf);

		Play.Stand(Scenes.Pedestal);
		Play.Press(KeyCode.E);
		Play.Frames(1);
		// With an empty inventory, the charged sphere goes to slot 1.
		Assert.Equal("SPHERE CHARGED", Inventory.slot1);
		Assert.Contains("SPHERE CHARGED\naquared", Engine.Drawn);
	}
}
