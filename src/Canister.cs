/*
 * Drives an interactive canister that the player uses to get kerosene in steps, with progress kept
 * in static flags that other scripts read and that outlive any one instance. Each frame, Update
 * works out whether the canister is on screen and in range, highlights it, shows or hides the can
 * and hose objects, and turns an action-button press into state changes for the current step.
 * While Fireplace.StartSearchKerosene is set, a press with nothing fitting selected starts the
 * search, a press with the hose selected attaches it, and a later press with the can selected runs
 * the GetingKerosene coroutine, which swaps the can for kerosene. OnGUI reads the same flags and a
 * frame countdown to pick between the "CANISTER" label and a step message. Start rebuilds the
 * model and any unfinished kerosene transfer from the static flags.
 */
using System.Collections;
using UnityEngine;

public class Canister : MonoBehaviour
{
	/// <summary>
	/// Highlighter added in Awake; it glows green only while the canister is seen, in range and no
	/// transfer is running.
	/// </summary>
	protected HighlightingSystem.Highlighter h;

	public AudioClip PickUpSound;

	public AudioClip CantPickUpSound;

	public AudioClip PlaceHose;

	public AudioClip KeroseneGet;

	public AudioSource AS;

	public GUIStyle TextEdit;

	/// <summary>
	/// Its Collider bounds are tested against the camera frustum to set SeeIT, so it must have a
	/// Collider.
	/// </summary>
	public GameObject ObservingObject;

	/// <summary>
	/// Its position is measured against Player to decide whether the player is in range.
	/// </summary>
	public Transform PositionObject;

	public Transform Player;

	public Camera Camera;

	/// <summary>
	/// Range in world units; the in-range test is strict, so at exactly this distance the player
	/// counts as out of range.
	/// </summary>
	public float InDistance = 7f;

	public GameObject OnlyCanister;

	public GameObject CanisterWithHose;

	public GameObject Can;

	public GameObject CanDublicate;

	public GameObject Hose;

	public GameObject HoseDublicate;

	/// <summary>
	/// Inverted sense: OnGUI shows the "need a can and a hose" text only while this is false. A
	/// press clears it, and it is set back when the countdown runs out.
	/// </summary>
	public static bool NoHoseNoCanMassage = true;

	/// <summary>
	/// Set when the can is used before the hose is attached; it picks the "hose first" text and is
	/// cleared when the countdown runs out.
	/// </summary>
	public static bool HaveCanMassage;

	/// <summary>
	/// Picks the "now you need a can" text; it is cleared when the countdown runs out and when the
	/// transfer starts.
	/// </summary>
	public static bool HoseUsedMessage = true;

	/// <summary>
	/// True only while the player is in the corridor collider, is not in the Room2 collider, and
	/// the observed collider lies inside the camera frustum.
	/// </summary>
	private bool SeeIT;

	private bool InDistanse;

	/// <summary>
	/// Once true, the hose and can pickup objects are shown in the world; no code shown here sets
	/// it back to false.
	/// </summary>
	public static bool StartSearchHoseAndCan;

	/// <summary>
	/// True once the hose has been attached; Start uses it to choose between the two canister
	/// models.
	/// </summary>
	public static bool HoseUsed;

	/// <summary>
	/// True from the can-use press until kerosene reaches a free slot. While it is true, the
	/// highlight and the label stay off, and Start retries the hand-over if the object is created
	/// again.
	/// </summary>
	public static bool StartGetingKerosene;

	public static bool KeroseneAquired;

	/// <summary>
	/// True shows the "CANISTER" label; false lets OnGUI show a step message instead.
	/// </summary>
	private bool displaymessage = true;

	/// <summary>
	/// Countdown in Update frames, not seconds; 150 frames is about 2.5 s at 60 fps. When it
	/// reaches zero or below, the label comes back and the message flags reset.
	/// </summary>
	private int timer = 150;

	/// <summary>
	/// Latched true once any of the eight inventory slots holds the name exactly; no code shown
	/// here clears it.
	/// </summary>
	public static bool CanInInventory;

	public static bool HoseInInventory;

	/// <summary>
	/// Removes the can at once, because code up to the first yield runs inside StartCoroutine. This
	/// clears the current item, so the can-use branch in Update cannot fire again. Then it waits
	/// 0.6 s plus the clip's length before adding kerosene.
	/// </summary>
	private IEnumerator GetingKerosene()
	{
		DeleteCanFromInventory();
		yield return new WaitForSeconds(0.6f);
		PlaySound(KeroseneGet);
		// Waits the full clip length so the kerosene appears only after its sound has finished.
		yield return new WaitForSeconds(KeroseneGet.length);
		AddKeroseneInInventory();
	}

	private void Awake()
	{
		// The highlighter is added at runtime, so it does not need to be placed on the object
		// beforehand.
		h = gameObject.AddComponent<HighlightingSystem.Highlighter>();
	}

	private void Start()
	{
		// A transfer left unfinished when an earlier instance went away is completed at once,
		// without the wait or the sound.
		if (StartGetingKerosene)
		{
			timer = 0;
			displaymessage = true;
			AddKeroseneInInventory();
		}
		// Restores the model that matches whether the hose has been attached.
		if (!HoseUsed)
		{
			OnlyCanister.SetActive(true);
			CanisterWithHose.SetActive(false);
		}
		else if (HoseUsed)
		{
			OnlyCanister.SetActive(false);
			CanisterWithHose.SetActive(true);
		}
	}

	/// <summary>
	/// Order matters in this method. Message resets and the countdown run before visibility and
	/// range are recomputed. Button handling runs last, so a press sets timer to 150 after this
	/// frame's decrement and its flags last for the full countdown.
	/// </summary>
	private void Update()
	{
		// A pending inventory combine message is consumed here while the canister is seen and in
		// range, and the label state comes back.
		if (Inventory.CombinedMessage && SeeIT && InDistanse)
		{
			Inventory.CombinedMessage = false;
			timer = 0;
			displaymessage = true;
		}
		// Drops this object's step message back to the label while the inventory's combine message
		// is showing and timerCombi is 149 or more.
		if (Inventory.CombinedMessage && Inventory.timerCombi >= 149)
		{
			timer = 0;
			displaymessage = true;
		}
		// Looking away or walking out of range ends any step message at once, without waiting for
		// the countdown.
		if (!SeeIT || !InDistanse)
		{
			timer = 0;
			displaymessage = true;
		}
		// Before the search starts, the real can and hose objects are hidden and their Dublicate
		// counterparts are shown.
		if (!StartSearchHoseAndCan)
		{
			if (Can != null)
			{
				Can.SetActive(false);
			}
			CanDublicate.SetActive(true);
			if (Hose != null)
			{
				Hose.SetActive(false);
			}
			HoseDublicate.SetActive(true);
		}
		// Nothing collected yet: the can shows only with the flashlight on and its Dublicate only
		// with it off, the hose is shown and its Dublicate hidden.
		if (StartSearchHoseAndCan && !CanInInventory && !HoseInInventory)
		{
			if (Flashlight.FlashOn)
			{
				Can.SetActive(true);
			}
			else if (Can != null && !Flashlight.FlashOn)
			{
				Can.SetActive(false);
			}
			if (CanDublicate != null && Flashlight.FlashOn)
			{
				CanDublicate.SetActive(false);
			}
			else if (CanDublicate != null && !Flashlight.FlashOn)
			{
				CanDublicate.SetActive(true);
			}
			Hose.SetActive(true);
			if (HoseDublicate != null)
			{
				HoseDublicate.SetActive(false);
			}
		}
		// Can collected: both can objects are hidden, the hose stays visible and its Dublicate
		// stays hidden.
		if (StartSearchHoseAndCan && CanInInventory && !HoseInInventory)
		{
			if (Can != null)
			{
				Can.SetActive(false);
			}
			if (CanDublicate != null)
			{
				CanDublicate.SetActive(false);
			}
			Hose.SetActive(true);
			if (HoseDublicate != null)
			{
				HoseDublicate.SetActive(false);
			}
		}
		// Hose collected: the can follows the flashlight as above, and both hose objects are
		// hidden.
		if (StartSearchHoseAndCan && !CanInInventory && HoseInInventory)
		{
			if (Flashlight.FlashOn)
			{
				Can.SetActive(true);
			}
			else if (Can != null && !Flashlight.FlashOn)
			{
				Can.SetActive(false);
			}
			if (CanDublicate != null && Flashlight.FlashOn)
			{
				CanDublicate.SetActive(false);
			}
			else if (CanDublicate != null && !Flashlight.FlashOn)
			{
				CanDublicate.SetActive(true);
			}
			if (Hose != null)
			{
				Hose.SetActive(false);
			}
			if (HoseDublicate != null)
			{
				HoseDublicate.SetActive(false);
			}
		}
		// Both collected: all four objects are hidden.
		if (StartSearchHoseAndCan && CanInInventory && HoseInInventory)
		{
			if (Can != null)
			{
				Can.SetActive(false);
			}
			if (CanDublicate != null)
			{
				CanDublicate.SetActive(false);
			}
			if (Hose != null)
			{
				Hose.SetActive(false);
			}
			if (HoseDublicate != null)
			{
				HoseDublicate.SetActive(false);
			}
		}
		// Checks slots 1 to 8 by name alone, ignoring the slot index strings, and stops at the
		// first match.
		if (!CanInInventory)
		{
			if (Inventory.slot1 == "CAN")
			{
				CanInInventory = true;
			}
			else if (Inventory.slot2 == "CAN")
			{
				CanInInventory = true;
			}
			else if (Inventory.slot3 == "CAN")
			{
				CanInInventory = true;
			}
			else if (Inventory.slot4 == "CAN")
			{
				CanInInventory = true;
			}
			else if (Inventory.slot5 == "CAN")
			{
				CanInInventory = true;
			}
			else if (Inventory.slot6 == "CAN")
			{
				CanInInventory = true;
			}
			else if (Inventory.slot7 == "CAN")
			{
				CanInInventory = true;
			}
			else if (Inventory.slot8 == "CAN")
			{
				CanInInventory = true;
			}
		}
		if (!HoseInInventory)
		{
			if (Inventory.slot1 == "HOSE")
			{
				HoseInInventory = true;
			}
			else if (Inventory.slot2 == "HOSE")
			{
				HoseInInventory = true;
			}
			else if (Inventory.slot3 == "HOSE")
			{
				HoseInInventory = true;
			}
			else if (Inventory.slot4 == "HOSE")
			{
				HoseInInventory = true;
			}
			else if (Inventory.slot5 == "HOSE")
			{
				HoseInInventory = true;
			}
			else if (Inventory.slot6 == "HOSE")
			{
				HoseInInventory = true;
			}
			else if (Inventory.slot7 == "HOSE")
			{
				HoseInInventory = true;
			}
			else if (Inventory.slot8 == "HOSE")
			{
				HoseInInventory = true;
			}
		}
		// A press while the canister is seen and in range dismisses the "got item" notice.
		if (ActionButtonScript.ActionButtonPressed && SeeIT && InDistanse)
		{
			DisplayMainActionMessage.DisplayGotItemMessage = false;
		}
		// Equivalent to (not seen or out of range) with no "got item" notice up; it clears the
		// shared action message so step text does not stay on screen after looking away.
		if ((!SeeIT && !DisplayMainActionMessage.DisplayGotItemMessage) || (!InDistanse && !DisplayMainActionMessage.DisplayGotItemMessage))
		{
			DisplayMainActionMessage.timerActionMessage = 0;
			DisplayMainActionMessage.NameOfActionMessage = string.Empty;
		}
		// The countdown pauses while the game is paused with timeScale at 0. With timeScale above
		// 0 it still steps once per frame.
		if (Time.timeScale != 0f)
		{
			timer--;
		}
		// Runs every frame once timer is at 0 or below, because timer keeps going down and is
		// never clamped.
		if (timer <= 0)
		{
			displaymessage = true;
			NoHoseNoCanMassage = true;
			HaveCanMassage = false;
			HoseUsedMessage = false;
		}
		// Distance 6.9 with InDistance 7 gives true. At exactly 7 the first test sets true and the
		// second sets it back to false.
		if (Vector3.Distance(Player.position, PositionObject.position) <= InDistance)
		{
			InDistanse = true;
		}
		if (Vector3.Distance(Player.position, PositionObject.position) >= InDistance)
		{
			InDistanse = false;
		}
		// TestPlanesAABB only checks overlap with the view frustum, so walls between the camera
		// and the canister do not block it.
		if (!InRoom2Chek.InCollider && InCorridorChek.InCollider && GeometryUtility.TestPlanesAABB(GeometryUtility.CalculateFrustumPlanes(Camera), ObservingObject.gameObject.GetComponent<Collider>().bounds))
		{
			SeeIT = true;
		}
		else
		{
			SeeIT = false;
		}
		if (SeeIT && InDistanse && !StartGetingKerosene)
		{
			h.ConstantOn(Color.green);
		}
		else
		{
			h.ConstantOffImmediate();
		}
		// Everything below handles button presses and runs only while the canister is seen and in
		// range.
		if (!SeeIT || !InDistanse)
		{
			return;
		}
		// Press before the kerosene search: OnGUI then shows the "full of kerosene" text for the
		// countdown.
		if (!Fireplace.StartSearchKerosene && ActionButtonScript.ActionButtonPressed)
		{
			timer = 150;
			displaymessage = false;
			NoHoseNoCanMassage = false;
			HaveCanMassage = false;
		}
		// First press during the search with neither can nor hose selected: reveals the pickup
		// objects and shows the "need a can and a hose" text.
		if (Fireplace.StartSearchKerosene && !KeroseneAquired && !StartGetingKerosene && !HoseUsed && Inventory.currentItemNameAndIndex != "CAN" && Inventory.currentItemNameAndIndex != "HOSE" && ActionButtonScript.ActionButtonPressed)
		{
			timer = 150;
			displaymessage = false;
			NoHoseNoCanMassage = false;
			StartSearchHoseAndCan = true;
			HaveCanMassage = false;
		}
		// Can selected before the hose is attached: sets HaveCanMassage so OnGUI shows "hose
		// first".
		if (Fireplace.StartSearchKerosene && !KeroseneAquired && !HoseUsed && Inventory.currentItemNameAndIndex == "CAN" && ActionButtonScript.ActionButtonPressed)
		{
			timer = 150;
			displaymessage = false;
			HaveCanMassage = true;
		}
		// Hose selected: marks it attached and removes it from the inventory. That empties the
		// current item, so the block below also runs in the same frame, which leaves
		// HoseUsedMessage set.
		if (!GhostInCorridor.ShowGhost && Fireplace.StartSearchKerosene && !KeroseneAquired && !HoseUsed && Inventory.currentItemNameAndIndex == "HOSE" && ActionButtonScript.ActionButtonPressed)
		{
			timer = 150;
			displaymessage = false;
			HoseUsed = true;
			DeleteHoseFromInventory();
			HoseUsedMessage = true;
		}
		// Press after the hose is attached, with anything but the can selected: repeats the "now
		// you need a can" text.
		if (!GhostInCorridor.ShowGhost && Fireplace.StartSearchKerosene && !KeroseneAquired && !StartGetingKerosene && HoseUsed && Inventory.currentItemNameAndIndex != "CAN" && ActionButtonScript.ActionButtonPressed)
		{
			timer = 150;
			displaymessage = false;
			DeleteHoseFromInventory();
			HoseUsedMessage = true;
		}
		// Can selected after the hose is attached: starts the transfer. timer 0 keeps the label
		// state, but the label stays hidden while StartGetingKerosene is true.
		if (!GhostInCorridor.ShowGhost && Fireplace.StartSearchKerosene && !KeroseneAquired && HoseUsed && Inventory.currentItemNameAndIndex == "CAN" && ActionButtonScript.ActionButtonPressed)
		{
			timer = 0;
			displaymessage = true;
			HoseUsedMessage = false;
			StartGetingKerosene = true;
			StartCoroutine(GetingKerosene());
		}
		// Any press after the kerosene has been taken shows the "really heavy" text.
		if (Fireplace.StartSearchKerosene && KeroseneAquired && ActionButtonScript.ActionButtonPressed)
		{
			timer = 150;
			displaymessage = false;
		}
		// While the ghost is shown, a press only shows the "need lights" text; the hose and can
		// branches above require ShowGhost to be false.
		if (GhostInCorridor.ShowGhost && ActionButtonScript.ActionButtonPressed)
		{
			timer = 150;
			displaymessage = false;
		}
	}

	/// <summary>
	/// Replaces the source's clip and restarts it, so a sound still playing on AS is cut off; loop
	/// and volume are reset each time.
	/// </summary>
	private void PlaySound(AudioClip sound)
	{
		AS.loop = false;
		AS.volume = 1f;
		AS.clip = sound;
		AS.Play();
	}

	/// <summary>
	/// Refills the shared message timer to its full value each call; OnGUI calls it on every pass
	/// while a condition holds, so the message stays up as long as that condition does.
	/// </summary>
	private void ShowActionMessage(string text)
	{
		DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
		DisplayMainActionMessage.NameOfActionMessage = text;
	}

	private void OnGUI()
	{
		// Draws nothing while a loading screen, pause, save/load notice or message block is
		// active.
		if (LoadScreen.ShowingLoadingScreen || pauseScript.InPause || SaveStates.displaymessageSAVE || SaveStates.displaymessageLOAD || GhostInCorridor.BlockMessage || DisplayMainActionMessage.BlockMessage)
		{
			return;
		}
		if (!StartGetingKerosene && displaymessage && SeeIT && InDistanse)
		{
			string label = "CANISTER";
			Vector2 size = GUI.skin.box.CalcSize(new GUIContent(label));
			// The box is twice the text size and starts size.x left of centre, so it is centred.
			// On a 1920-wide screen with size.x 80, it spans x 880 to 1040. The top edge is 300 px
			// above the bottom.
			GUI.Box(new Rect(Screen.width / 2 - size.x, Screen.height - 300, size.x * 2f, size.y * 2f), label, TextEdit);
		}
		// Step messages need displaymessage false, which only a button press sets, and no pending
		// combine message.
		if (Inventory.CombinedMessage || displaymessage || !SeeIT || !InDistanse)
		{
			return;
		}
		if (GhostInCorridor.ShowGhost)
		{
			ShowActionMessage("Need lights to see");
			return;
		}
		// The checks below are not exclusive, and each call overwrites the shared text, so the
		// last one that matches wins. For example, a can press soon after an empty-handed press
		// shows "hose first".
		if (!Fireplace.StartSearchKerosene)
		{
			ShowActionMessage("Old canister,\nfull of kerosene");
		}
		if (Fireplace.StartSearchKerosene && !KeroseneAquired && !HoseUsed && !NoHoseNoCanMassage)
		{
			ShowActionMessage("For get some liquid,\nyou need a can and a hose");
		}
		if (Fireplace.StartSearchKerosene && !KeroseneAquired && !HoseUsed && HaveCanMassage)
		{
			ShowActionMessage("At first\nthe hose is necsesary");
		}
		if (Fireplace.StartSearchKerosene && !KeroseneAquired && HoseUsed && HoseUsedMessage)
		{
			ShowActionMessage("Now you need a can");
		}
		// Shown whenever kerosene has been taken, whether or not the search flag is still set.
		if (KeroseneAquired)
		{
			ShowActionMessage("Canister is realy havy");
		}
	}

	/// <summary>
	/// Clears every slot whose name joined with its index string equals "CAN" exactly, puts back
	/// that slot's "Empty N" name, and deselects the current item. The checks are independent, so
	/// several matching slots are all cleared.
	/// </summary>
	private void DeleteCanFromInventory()
	{
		if (Inventory.slot1 + Inventory.slot1Index == "CAN")
		{
			Inventory.slot1 = "Empty 1";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = string.Empty;
			Inventory.messagetext = string.Empty;
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
		}
		if (Inventory.slot2 + Inventory.slot2Index == "CAN")
		{
			Inventory.slot2 = "Empty 2";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = string.Empty;
			Inventory.messagetext = string.Empty;
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
		}
		if (Inventory.slot3 + Inventory.slot3Index == "CAN")
		{
			Inventory.slot3 = "Empty 3";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = string.Empty;
			Inventory.messagetext = string.Empty;
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
		}
		if (Inventory.slot4 + Inventory.slot4Index == "CAN")
		{
			Inventory.slot4 = "Empty 4";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = string.Empty;
			Inventory.messagetext = string.Empty;
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
		}
		if (Inventory.slot5 + Inventory.slot5Index == "CAN")
		{
			Inventory.slot5 = "Empty 5";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = string.Empty;
			Inventory.messagetext = string.Empty;
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
		}
		if (Inventory.slot6 + Inventory.slot6Index == "CAN")
		{
			Inventory.slot6 = "Empty 6";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = string.Empty;
			Inventory.messagetext = string.Empty;
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
		}
		if (Inventory.slot7 + Inventory.slot7Index == "CAN")
		{
			Inventory.slot7 = "Empty 7";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = string.Empty;
			Inventory.messagetext = string.Empty;
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
		}
		if (Inventory.slot8 + Inventory.slot8Index == "CAN")
		{
			Inventory.slot8 = "Empty 8";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = string.Empty;
			Inventory.messagetext = string.Empty;
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
		}
	}

	/// <summary>
	/// Works like DeleteCanFromInventory for "HOSE", and for each slot cleared it also plays the
	/// attach sound, swaps in the canister-with-hose model and sets HoseUsed. If no slot matches,
	/// nothing happens, not even the sound.
	/// </summary>
	private void DeleteHoseFromInventory()
	{
		if (Inventory.slot1 + Inventory.slot1Index == "HOSE")
		{
			Inventory.slot1 = "Empty 1";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = string.Empty;
			Inventory.messagetext = string.Empty;
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
			PlaySound(PlaceHose);
			OnlyCanister.SetActive(false);
			CanisterWithHose.SetActive(true);
			HoseUsed = true;
		}
		if (Inventory.slot2 + Inventory.slot2Index == "HOSE")
		{
			Inventory.slot2 = "Empty 2";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = string.Empty;
			Inventory.messagetext = string.Empty;
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
			PlaySound(PlaceHose);
			OnlyCanister.SetActive(false);
			CanisterWithHose.SetActive(true);
			HoseUsed = true;
		}
		if (Inventory.slot3 + Inventory.slot3Index == "HOSE")
		{
			Inventory.slot3 = "Empty 3";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = string.Empty;
			Inventory.messagetext = string.Empty;
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
			PlaySound(PlaceHose);
			OnlyCanister.SetActive(false);
			CanisterWithHose.SetActive(true);
			HoseUsed = true;
		}
		if (Inventory.slot4 + Inventory.slot4Index == "HOSE")
		{
			Inventory.slot4 = "Empty 4";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = string.Empty;
			Inventory.messagetext = string.Empty;
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
			PlaySound(PlaceHose);
			OnlyCanister.SetActive(false);
			CanisterWithHose.SetActive(true);
			HoseUsed = true;
		}
		if (Inventory.slot5 + Inventory.slot5Index == "HOSE")
		{
			Inventory.slot5 = "Empty 5";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = string.Empty;
			Inventory.messagetext = string.Empty;
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
			PlaySound(PlaceHose);
			OnlyCanister.SetActive(false);
			CanisterWithHose.SetActive(true);
			HoseUsed = true;
		}
		if (Inventory.slot6 + Inventory.slot6Index == "HOSE")
		{
			Inventory.slot6 = "Empty 6";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = string.Empty;
			Inventory.messagetext = string.Empty;
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
			PlaySound(PlaceHose);
			OnlyCanister.SetActive(false);
			CanisterWithHose.SetActive(true);
			HoseUsed = true;
		}
		if (Inventory.slot7 + Inventory.slot7Index == "HOSE")
		{
			Inventory.slot7 = "Empty 7";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = string.Empty;
			Inventory.messagetext = string.Empty;
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
			PlaySound(PlaceHose);
			OnlyCanister.SetActive(false);
			CanisterWithHose.SetActive(true);
			HoseUsed = true;
		}
		if (Inventory.slot8 + Inventory.slot8Index == "HOSE")
		{
			Inventory.slot8 = "Empty 8";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = string.Empty;
			Inventory.messagetext = string.Empty;
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
			PlaySound(PlaceHose);
			OnlyCanister.SetActive(false);
			CanisterWithHose.SetActive(true);
			HoseUsed = true;
		}
	}

	/// <summary>
	/// Returns early once kerosene is held, so the coroutine and Start can both call it without
	/// adding a second can of kerosene.
	/// </summary>
	private void AddKeroseneInInventory()
	{
		if (KeroseneAquired)
		{
			return;
		}
		// Fills the first slot still named "Empty N", searching from slot 1 to slot 8, and also
		// sets the shared "KEROSENE acquired" notice.
		if (Inventory.slot1 == "Empty 1")
		{
			Inventory.slot1 = "KEROSENE";
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.PlayPickUpSound = true;
			Inventory.slot1Index = string.Empty;
			DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
			DisplayMainActionMessage.NameOfActionMessage = "KEROSENE\nacquired";
			DisplayMainActionMessage.DisplayGotItemMessage = true;
			DisplayMainActionMessage.timerGotItemMessage = DisplayMainActionMessage.timerGotItemMessageValue;
			Inventory.HideCombyFrame = true;
			KeroseneAquired = true;
			StartGetingKerosene = false;
		}
		else if (Inventory.slot2 == "Empty 2")
		{
			Inventory.slot2 = "KEROSENE";
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.PlayPickUpSound = true;
			Inventory.slot2Index = string.Empty;
			DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
			DisplayMainActionMessage.NameOfActionMessage = "KEROSENE\nacquired";
			DisplayMainActionMessage.DisplayGotItemMessage = true;
			DisplayMainActionMessage.timerGotItemMessage = DisplayMainActionMessage.timerGotItemMessageValue;
			Inventory.HideCombyFrame = true;
			KeroseneAquired = true;
			StartGetingKerosene = false;
		}
		else if (Inventory.slot3 == "Empty 3")
		{
			Inventory.slot3 = "KEROSENE";
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.PlayPickUpSound = true;
			Inventory.slot3Index = string.Empty;
			DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
			DisplayMainActionMessage.NameOfActionMessage = "KEROSENE\nacquired";
			DisplayMainActionMessage.DisplayGotItemMessage = true;
			DisplayMainActionMessage.timerGotItemMessage = DisplayMainActionMessage.timerGotItemMessageValue;
			Inventory.HideCombyFrame = true;
			KeroseneAquired = true;
			StartGetingKerosene = false;
		}
		else if (Inventory.slot4 == "Empty 4")
		{
			Inventory.slot4 = "KEROSENE";
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.PlayPickUpSound = true;
			Inventory.slot4Index = string.Empty;
			DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
			DisplayMainActionMessage.NameOfActionMessage = "KEROSENE\nacquired";
			DisplayMainActionMessage.DisplayGotItemMessage = true;
			DisplayMainActionMessage.timerGotItemMessage = DisplayMainActionMessage.timerGotItemMessageValue;
			Inventory.HideCombyFrame = true;
			KeroseneAquired = true;
			StartGetingKerosene = false;
		}
		else if (Inventory.slot5 == "Empty 5")
		{
			Inventory.slot5 = "KEROSENE";
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.PlayPickUpSound = true;
			Inventory.slot5Index = string.Empty;
			DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
			DisplayMainActionMessage.NameOfActionMessage = "KEROSENE\nacquired";
			DisplayMainActionMessage.DisplayGotItemMessage = true;
			DisplayMainActionMessage.timerGotItemMessage = DisplayMainActionMessage.timerGotItemMessageValue;
			Inventory.HideCombyFrame = true;
			KeroseneAquired = true;
			StartGetingKerosene = false;
		}
		else if (Inventory.slot6 == "Empty 6")
		{
			Inventory.slot6 = "KEROSENE";
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.PlayPickUpSound = true;
			Inventory.slot6Index = string.Empty;
			DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
			DisplayMainActionMessage.NameOfActionMessage = "KEROSENE\nacquired";
			DisplayMainActionMessage.DisplayGotItemMessage = true;
			DisplayMainActionMessage.timerGotItemMessage = DisplayMainActionMessage.timerGotItemMessageValue;
			Inventory.HideCombyFrame = true;
			KeroseneAquired = true;
			StartGetingKerosene = false;
		}
		else if (Inventory.slot7 == "Empty 7")
		{
			Inventory.slot7 = "KEROSENE";
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.PlayPickUpSound = true;
			Inventory.slot7Index = string.Empty;
			DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
			DisplayMainActionMessage.NameOfActionMessage = "KEROSENE\nacquired";
			DisplayMainActionMessage.DisplayGotItemMessage = true;
			DisplayMainActionMessage.timerGotItemMessage = DisplayMainActionMessage.timerGotItemMessageValue;
			Inventory.HideCombyFrame = true;
			KeroseneAquired = true;
			StartGetingKerosene = false;
		}
		else if (Inventory.slot8 == "Empty 8")
		{
			Inventory.slot8 = "KEROSENE";
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.PlayPickUpSound = true;
			Inventory.slot8Index = string.Empty;
			DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
			DisplayMainActionMessage.NameOfActionMessage = "KEROSENE\nacquired";
			DisplayMainActionMessage.DisplayGotItemMessage = true;
			DisplayMainActionMessage.timerGotItemMessage = DisplayMainActionMessage.timerGotItemMessageValue;
			Inventory.HideCombyFrame = true;
			KeroseneAquired = true;
			StartGetingKerosene = false;
		}
		else
		{
			// With all eight slots full, only the can't-pick-up sound is requested.
			// KeroseneAquired stays false and StartGetingKerosene stays true, so Start tries again
			// when the object is next created.
			Inventory.PlayCantPickUpSound = true;
		}
	}
}
