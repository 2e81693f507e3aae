/*
 * Keeps the eight slot names and their index strings in static fields that any script can change,
 * and turns them into input, sound and drawing each frame. Update selects a slot from keys 1 to 8,
 * plays any raised sound flag, and counts the display timer down while time runs. OnGUI draws the
 * row of slots while displaymessage holds and no loading screen or pause is up.
 */
using UnityEngine;

/// <summary>
/// The eight slots: shown while displaymessage is true, until timer runs out. Keys 1 to 8 take a
/// slot in hand, and a raised sound flag plays its clip once.
/// </summary>
public class Inventory : MonoBehaviour
{
	public static string slot1 = "Empty 1";
	public static string slot2 = "Empty 2";
	public static string slot3 = "Empty 3";
	public static string slot4 = "Empty 4";
	public static string slot5 = "Empty 5";
	public static string slot6 = "Empty 6";
	public static string slot7 = "Empty 7";
	public static string slot8 = "Empty 8";
	/// <summary>
	/// Null until set. A null index adds nothing, so currentItemNameAndIndex is then just the slot
	/// name.
	/// </summary>
	public static string slot1Index;
	public static string slot2Index;
	public static string slot3Index;
	public static string slot4Index;
	public static string slot5Index;
	public static string slot6Index;
	public static string slot7Index;
	public static string slot8Index;
	public static string currentItem;
	public static string currentItemNameAndIndex;
	public static string messagetext;
	public static string CombinedName;
	public static int timer;
	/// <summary>
	/// 150 frames, which is 2.5 seconds at the engine's 60 frames a second.
	/// </summary>
	public static int timerValue = 150;
	public static int timerCombi;
	public static int CombinedSlot;
	public static int InventoryNumber;
	public static int InventoryNumberStore;
	public static bool displaymessage;
	public static bool HideCombyFrame;
	public static bool ItemUsed;
	public static bool CombinedMessage;
	public static bool PlayPickUpSound;
	public static bool PlayCantPickUpSound;
	public static bool SowFlag;
	public static bool ItemSelected;
	public static bool CombyFlag;
	public static bool MoveInventoryDown;

	public GUIStyle TextEdit;
	public AudioClip PickUpSound;
	public AudioClip CantPickUpSound;
	public AudioSource AS;

	void Update()
	{
		// Rebuilt every frame from the separate fields, so changes made elsewhere show up at once.
		string[] slots = { slot1, slot2, slot3, slot4, slot5, slot6, slot7, slot8 };
		string[] indexes = { slot1Index, slot2Index, slot3Index, slot4Index, slot5Index, slot6Index, slot7Index, slot8Index };
		// If several keys go down in the same frame, the highest slot wins.
		for (int n = 0; n < 8; n++)
		{
			if (Input.GetKeyDown(KeyCode.Alpha1 + n))
			{
				currentItem = slots[n];
				currentItemNameAndIndex = slots[n] + indexes[n];
				InventoryNumber = n + 1;
				timer = timerValue;
				displaymessage = true;
			}
		}
		if (PlayPickUpSound)
		{
			// The flag is cleared before playing, so the clip plays once for each time the flag is
			// raised.
			PlayPickUpSound = false;
			PlaySound(PickUpSound);
		}
		if (PlayCantPickUpSound)
		{
			PlayCantPickUpSound = false;
			PlaySound(CantPickUpSound);
		}
		if (Time.timeScale != 0f)
		{
			timer--;
		}
		// timer starts at 0, so nothing shows until a key sets it.
		if (timer <= 0)
		{
			displaymessage = false;
		}
	}

	void OnGUI()
	{
		if (displaymessage && !LoadScreen.ShowingLoadingScreen && !pauseScript.InPause)
		{
			string[] slots = { slot1, slot2, slot3, slot4, slot5, slot6, slot7, slot8 };
			for (int n = 0; n < 8; n++)
			{
				// Boxes are 100 wide at a 110 step, starting at centre − 440, so slot 8 starts at
				// centre + 330.
				GUI.Box(new Rect(Screen.width / 2 - 440 + n * 110, Screen.height - 120, 100, 100), (n + 1) + ": " + slots[n], TextEdit);
			}
		}
	}

	void PlaySound(AudioClip sound)
	{
		AS.loop = false;
		AS.volume = 1.0f;
		AS.clip = sound;
		AS.Play();
	}
}
