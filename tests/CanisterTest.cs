/*
 * Checks the canister spot in three stages. Before Fireplace.StartSearchKerosene, the canister
 * only describes itself. Once that search is on, the hose shows, but the can appears only while
 * Flashlight.FlashOn is set. With a can and a hose in the inventory, the hose must be used first,
 * and the can is turned into KEROSENE after a delay. Each test starts from Play.House, which
 * resets the game's statics; its lambda sets state before the house is loaded again.
 */
using UnityEngine;
using Xunit;

public class CanisterTest
{
	[Fact]
	public void BeforeTheSearchTheCanisterIsOnlyFullOfKerosene()
	{
		Play.House();
		Play.Stand(Scenes.CanisterSpot);
		Assert.Contains("CANISTER", Engine.Drawn);

		Play.Press(KeyCode.E);
		Play.Frames(1);
		Assert.Contains("Old canister,\nfull of kerosene", Engine.Drawn);
		// When the fireplace search was not set, E must not start the hose-and-can search.
		Assert.False(Canister.StartSearchHoseAndCan);
	}

	[Fact]
	public void TheSearchShowsTheHoseAndTheCanOnlyByFlashlight()
	{
		// The lambda runs after the first house load, and Play.House then reloads level 2, so the
		// canister scripts see the search already started.
		Play.House(() => Fireplace.StartSearchKerosene = true);
		Play.Stand(Scenes.CanisterSpot);
		Play.Press(KeyCode.E);
		Play.Frames(1);
		Assert.Contains("For get some liquid,\nyou need a can and a hose", Engine.Drawn);
		// Each item has a Dublicate twin, and just one of each pair is active. The real hose shows
		// at once, but the real can shows only under the flashlight.
		Assert.True(Play.Find("HOSE").activeSelf);
		Assert.False(Play.Find("HoseDublicate").activeSelf);
		Assert.False(Play.Find("CAN").activeSelf);
		Assert.True(Play.Find("CanDublicate").activeSelf);

		Flashlight.FlashOn = true;
		Play.Frames(1);
		Assert.True(Play.Find("CAN").activeSelf);
		Assert.False(Play.Find("CanDublicate").activeSelf);
	}

	[Fact]
	public void HoseThenCanDrawsKerosene()
	{
		Play.House(() => {
			Fireplace.StartSearchKerosene = true;
			Inventory.slot1 = "CAN";
			Inventory.slot1Index = "";
			Inventory.slot2 = "HOSE";
			Inventory.slot2Index = "";
		});
		Play.Stand(Scenes.CanisterSpot);
		// Alpha1 puts the can in hand first, and the canister refuses it, so slot 1 still holds
		// CAN.
		Play.Press(KeyCode.Alpha1);
		Play.Press(KeyCode.E);
		Play.Frames(1);
		Assert.Contains("At first\nthe hose is necsesary", Engine.Drawn);
		Assert.Equal("CAN", Inventory.slot1);

		Play.Press(KeyCode.Alpha2);
		Play.Press(KeyCode.E);
		Play.Frames(1);
		// Using the hose empties slot 2 back to Empty 2, swaps the canister to its with-hose model
		// and logs the PlaceHose sound.
		Assert.Equal("Empty 2", Inventory.slot2);
		Assert.True(Play.Find("CanisterWithHose").activeSelf);
		Assert.False(Play.Find("OnlyCanister").activeSelf);
		Assert.Contains("Now you need a can", Engine.Drawn);
		Assert.Contains("played PlaceHose", Engine.Log);

		Play.Press(KeyCode.Alpha1);
		Play.Press(KeyCode.E);
		// The can leaves slot 1 at once, but KEROSENE comes later: slot 1 is still empty at 2.5
		// seconds and filled by 2.7. Wait rounds each span up to whole frames.
		Assert.Equal("Empty 1", Inventory.slot1);
		Play.Wait(2.5f);
		Assert.Equal("Empty 1", Inventory.slot1);
		Play.Wait(0.2f);
		Assert.Equal("KEROSENE", Inventory.slot1);
		Assert.Contains("KEROSENE\nacquired", Engine.Drawn);
		Assert.True(Canister.KeroseneAquired);
	}
}
