using System;
using System.IO;
using UnityEngine;

public class SaveStates : MonoBehaviour
{
	public static int LoadedtLevelIndex = 0;
	/// <summary>
	/// Awake assigns "SaveData.txt" in both of its branches. A value typed in the Inspector
	/// therefore never reaches a read or write, and every path built from this field equals the one
	/// Awake checked.
	/// </summary>
	public string filename;
	/// <summary>
	/// Style passed to both GUI.Box calls in OnGUI, so it alone decides how the SAVING and LOADED
	/// texts look.
	/// </summary>
	public GUIStyle TextEdit;
	bool LoadOK = true;
	float PosX;
	float PosY;
	float PosZ;
	float RotX;
	float RotY;
	float RotZ;
	/// <summary>
	/// Counts frames, not seconds. Update lowers it by one per frame while Time.timeScale is
	/// nonzero and hides both messages once it reaches zero. Starting from 30, a message stays up
	/// for 30 unpaused frames, about half a second at 60 frames per second. SaveGameBlock and
	/// LoadGame both reset it to 30.
	/// </summary>
	int timer = 30;
	/// <summary>
	/// Static, so the value is shared by every instance and survives scene loads. SaveGameBlock
	/// sets it; LoadGame and the expired timer clear it. While it is true, OnGUI draws SAVING and
	/// suppresses LOADED.
	/// </summary>
	public static bool displaymessageSAVE;
	/// <summary>
	/// Within this class only LoadGame sets this true. OnGUI shows the LOADED box only while it is
	/// true, the save box is down and a real save exists.
	/// </summary>
	public static bool displaymessageLOAD;
	/// <summary>
	/// Copy of the record's first line. LevelIndexGet refreshes it in every Awake and after each
	/// save, and LoadGame refreshes it as well. Update hands it to Application.LoadLevel when a
	/// load is requested.
	/// </summary>
	public static int LoadedLevelIndex;
	public static bool SaveingGameData;
	/// <summary>
	/// Lets other code request a load without the O key. Update clears it right after starting the
	/// scene load, so one request starts one load.
	/// </summary>
	public static bool LoadLoadingLevel;
	/// <summary>
	/// Carries a load request across a scene change. Update sets it before Application.LoadLevel,
	/// and the SaveStates instance in the loaded scene finds it in Awake, calls LoadGame and clears
	/// it. Being static is what lets the value outlive the old scene's objects.
	/// </summary>
	public static bool ReadLoadingData;
	/// <summary>
	/// Mirrors the record's second line. Awake's fresh file and the new-game record write false,
	/// and SaveGameBlock writes true, so it only turns true once a real save exists. OnGUI requires
	/// it before showing the LOADED box.
	/// </summary>
	public static bool GameSavedFirstTime;

	/// <summary>
	/// Unity runs Awake before Start and before any Update on this object. The file therefore
	/// exists and filename is set before LevelIndexGet or LoadGame opens a reader on it. A
	/// StreamReader on a missing path would throw FileNotFoundException.
	/// </summary>
	void Awake()
	{
		// Only a missing file is rebuilt. An existing file is kept as it is, whatever its length,
		// and the reads below rely on its contents.
		if (!File.Exists(Application.persistentDataPath + "/SaveData.txt"))
		{
			// The FileStream from File.Create is disposed at once so its handle is closed before
			// the StreamWriter below opens the same path. File.Create does not share the file, so
			// a second open while it is held would fail with an IOException.
			File.Create(Application.persistentDataPath + "/SaveData.txt").Dispose();
			var save = new StreamWriter(Application.persistentDataPath + "/SaveData.txt");
			// Only two lines are written, level index 1 and a false save flag, which is exactly
			// what LevelIndexGet reads. The full 391-line record only appears after a new game or
			// a save overwrites this file.
			save.WriteLine(1); // INT - Level Index
			save.WriteLine(false); //bool - game saved first time
			save.Close(); 
			filename = "SaveData.txt";
		}
		else
		{
			filename = "SaveData.txt";
		}

		// When the new-game flow has raised this flag, the whole record is parsed first and the
		// flag is cleared afterwards. Later scenes' Awake calls then skip this step. If LoadGame
		// throws, the clearing line is not reached and the flag stays set.
		if (NewGame.ReadingDataForNewGame == true)
		{
			LoadGame();
			NewGame.ReadingDataForNewGame = false;
		}
			// Runs on every scene start and reads only the first two lines. The O key and the
			// LOADED box therefore use the file's current header even when no full load happened
			// in this scene.
			LevelIndexGet();
		// Set by the previous scene's Update just before Application.LoadLevel. This instance,
		// living in the freshly loaded scene, restores the record and moves itself, then clears
		// the flag so the next scene load does not restore again.
		if (ReadLoadingData==true)
		{
			LoadGame();
			ReadLoadingData = false;
		}


	}

	/// <summary>
	/// Unity calls Start after every Awake of the scene's active objects has run. By the time this
	/// flag is cleared, any LoadGame above has already placed the player. Nothing else in this
	/// class reads the flag.
	/// </summary>
	void Start()
	{
		if (NewGame.LoadingPlayerPosition == true)
		{
			NewGame.LoadingPlayerPosition = false;
		}
	}

	/// <summary>
	/// Each frame runs in this order: write the new-game record if requested, tick the message
	/// timer, then handle save and load. If a new-game write and a save fall in the same frame, the
	/// save runs second and its contents are what stay in the file.
	/// </summary>
	void Update()
	{
		// Overwrites the whole file with a starting record of 391 lines. These match LoadGame's
		// read order one for one: 182 lines up to the door array, one integer, then 208 flags.
		// Nothing here reads the record back; LoadGame parses it when one of the Awake flags asks.
		if (NewGame.NewGameState == true)
		{
				// new StreamWriter(path) creates the file or truncates an existing one. The
				// starting record therefore fully replaces an earlier save rather than being
				// appended after it.
				var save = new StreamWriter(Application.persistentDataPath + "/" + filename);
				// Level index 2 here, while Awake's fresh file starts at 1. The false on the next
				// line keeps GameSavedFirstTime false, so OnGUI shows no LOADED box for a game
				// that was never saved.
				save.WriteLine(2); // INT - Level Index
				save.WriteLine(false); //bool - game saved first time
				// Starting position written as decimal text. LoadGame reads each value with
				// Convert.ToSingle into PosX, PosY and PosZ, so the double literals end up as
				// floats.
				save.WriteLine(4872.54); //PosX
				save.WriteLine(2275.271); //PosY
				save.WriteLine(1844.042); //PosZ
				// RotX. With 90 for RotY and 0 for RotZ below, LoadGame sets the euler angles to
				// (0, 90, 0), turning the object 90 degrees about Unity's vertical axis.
				save.WriteLine(0);
				save.WriteLine(90); //RotY
				save.WriteLine(0);
				save.WriteLine(0); //PickUpItem.i
				save.WriteLine(0); //DoorLockedScript.i



				save.WriteLine("Empty 1");


				save.WriteLine("Empty 2");

				save.WriteLine("Empty 3");

				save.WriteLine("Empty 4");

				save.WriteLine("Empty 5");

				save.WriteLine("Empty 6");

				save.WriteLine("Empty 7");

				save.WriteLine("Empty 8");

				save.WriteLine("None");
				save.WriteLine("None");
				save.WriteLine(string.Empty);
				save.WriteLine(0);
				save.WriteLine(0);
				save.WriteLine(0);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine( string.Empty );
				save.WriteLine(0);
				// From here, 208 flag lines follow, one for each Convert.ToBoolean call in
				// LoadGame starting at Fireplace.NoMatches. This first one is true, so a new game
				// starts with Fireplace.NoMatches set. The target of any later line is found by
				// counting from here; for example, 51 lines on lands on
				// GramaphoneScript.displaymessage.
				save.WriteLine(true);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				// 51 lines after Fireplace.NoMatches, so GramaphoneScript.displaymessage starts
				// true.
				save.WriteLine(true);
				save.WriteLine(false);
				save.WriteLine(false);
				// Lands on GramaphoneScript.NoHandle2, which starts true.
				save.WriteLine(true);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				// Lands on GramaphoneScript.EndPlayingBlackMassage3, which starts true.
				save.WriteLine(true);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				// Lands on CrushWall.WallNotCrashed, which starts true.
				save.WriteLine(true);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				// Lands on SearchLight.LightSwiychOFF, which starts true.
				save.WriteLine(true);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				// Lands on Canister.NoHoseNoCanMassage, which starts true.
				save.WriteLine(true);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				// Lands on Canister.HoseUsedMessage, which starts true.
				save.WriteLine(true);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				// Lands on H2_R2_Bed_pillow.ClosedDoor, which starts true.
				save.WriteLine(true);
				save.WriteLine(false);
				save.WriteLine(false);
				// Lands on h2_r1_sofa_1_pillow_left.ClosedDoor, which starts true.
				save.WriteLine(true);
				save.WriteLine(false);
				// Lands on h2_r1_sofa_1_pillow_right.ClosedDoor, which starts true.
				save.WriteLine(true);
				save.WriteLine(false);
				save.WriteLine(false);
				// Lands on InCorridorChek.InCollider, so a new game begins with that room check
				// set. The remaining lines up to StartingText.StartTextAlredyShowed are all false.
				save.WriteLine(true);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				save.WriteLine(false);
				// Closing flushes the buffered text and releases the file. The two flags below are
				// raised only once the record is complete on disk.
				save.Close();
				// Clearing NewGameState stops this block from rewriting the file on every
				// following frame. StarLoadingNewGame is raised for the next new-game step; no
				// code in this class reads it.
				NewGame.NewGameState = false;
				NewGame.StarLoadingNewGame = true;

		}

		// The countdown is frozen whenever the time scale is zero, so while time is stopped a
		// message keeps its remaining frames.
		if (Time.timeScale != 0)
		{
			timer--;
		}
		// Once the counter reaches zero, both messages are cleared every frame. The counter keeps
		// falling below zero until a save or load sets it back to 30.
		if (timer <= 0)
		{
			displaymessageSAVE = false;
			displaymessageLOAD = false;
		}
		if (Input.GetKeyDown (KeyCode.I) && Application.loadedLevel != 0 || SaveingGameData == true && Application.loadedLevel != 0) {
			SaveGameBlock ();
			SaveingGameData = false;
		}
		// There is no scene check here, so a load can start from any scene, scene 0 included.
		// ReadLoadingData must be set before Application.LoadLevel so the instance in the target
		// scene finds it in Awake. With Awake's two-line file the target is scene 1; otherwise it
		// is the saved index.
		if (Input.GetKeyDown (KeyCode.O) || LoadLoadingLevel == true) 
		{
			ReadLoadingData = true;
			Application.LoadLevel(LoadedLevelIndex);
			LoadLoadingLevel = false;
		}


}

	 /// <summary>
	 /// Reads only the first two record lines. int.Parse throws on a missing or non-numeric first
	 /// line, so the file needs at least one integer line, which Awake and every writer here
	 /// provide.
	 /// </summary>
	 void LevelIndexGet()
	{
		var load = new StreamReader(Application.persistentDataPath + "/" + filename);
		if (load != null)
		{

			LoadedLevelIndex = int.Parse(load.ReadLine());
			// Convert.ToBoolean accepts "True" and "False" in any letter case, which is the text
			// WriteLine(bool) produces. A missing line reads as null and converts to false.
			GameSavedFirstTime = Convert.ToBoolean(load.ReadLine());
				// The reader is disposed before any later StreamWriter opens the same path.
				// StreamReader opens the file with read-only sharing, so a writer opened while the
				// reader is still held would fail.
				load.Dispose();
		}

	}

	/// <summary>
	/// Parses the record in exactly the order SaveGameBlock writes it, 391 lines, into this
	/// object's pose fields and the static fields of many other classes. It then moves the object
	/// and shows the LOADED message. Integers go through int.Parse or Convert.ToInt32, flags
	/// through Convert.ToBoolean, and texts are stored as read.
	/// </summary>
	void LoadGame()
	{
		var load = new StreamReader(Application.persistentDataPath + "/" + filename);
		if (load != null)
		{
			// Each pass consumes one full 391-line record, and the loop repeats only while lines
			// remain, so a file holding one record is read in a single pass. Past the end,
			// ReadLine returns null: Convert calls turn that into 0 or false, and string fields
			// become null.
			while (!load.EndOfStream)
			{
				// A new pass starts with int.Parse, so a leftover line that is not an integer ends
				// the load with an exception before the position below is applied.
				LoadedLevelIndex = int.Parse(load.ReadLine());
				GameSavedFirstTime = Convert.ToBoolean(load.ReadLine());
				// Floats are parsed with Convert.ToSingle from the text that WriteLine(float)
				// produced; the new-game record's decimal literals parse the same way.
				PosX = Convert.ToSingle(load.ReadLine());
				PosY = Convert.ToSingle(load.ReadLine());
				PosZ = Convert.ToSingle(load.ReadLine());
				// SaveGameBlock writes transform.eulerAngles, whose components Unity reports in
				// the range 0 to 360. The values read here are applied back as euler angles, not
				// as a quaternion.
				RotX = Convert.ToSingle(load.ReadLine());
				RotY = Convert.ToSingle(load.ReadLine());
				RotZ = Convert.ToSingle(load.ReadLine());
				PickUpItem.i = Convert.ToInt32(load.ReadLine());
				DoorLockedScript.i = Convert.ToInt32(load.ReadLine());
				Inventory.slot1 = load.ReadLine();
				Inventory.slot2 = load.ReadLine();
				Inventory.slot3 = load.ReadLine();
				Inventory.slot4 = load.ReadLine();
				Inventory.slot5 = load.ReadLine();
				Inventory.slot6 = load.ReadLine();
				Inventory.slot7 = load.ReadLine();
				Inventory.slot8 = load.ReadLine();
				Inventory.currentItem = load.ReadLine();
				Inventory.currentItemNameAndIndex = load.ReadLine();
				Inventory.CombinedName = load.ReadLine();
				Inventory.CombinedSlot = Convert.ToInt32(load.ReadLine());
				Inventory.InventoryNumber = Convert.ToInt32(load.ReadLine());
				Inventory.InventoryNumberStore = Convert.ToInt32(load.ReadLine());
				Inventory.SowFlag = Convert.ToBoolean(load.ReadLine());
				Inventory.ItemSelected = Convert.ToBoolean(load.ReadLine());
				Inventory.CombyFlag = Convert.ToBoolean(load.ReadLine());
				Inventory.displaymessage = Convert.ToBoolean(load.ReadLine());
				Inventory.MoveInventoryDown = Convert.ToBoolean(load.ReadLine());
				Flashlight.FlashInInventory = Convert.ToBoolean(load.ReadLine());
				Flashlight.FlashOn = Convert.ToBoolean(load.ReadLine());
				Flashlight.FlashWasActivatedFirstTime = Convert.ToBoolean(load.ReadLine());
				FlashlightOutMessage.FlashlightMessageActivated = Convert.ToBoolean(load.ReadLine());
				FlashOutBatteryCollider.AlreadyEnterInCollider = Convert.ToBoolean(load.ReadLine());
				FlashOutBatteryCollider.Blinking = Convert.ToBoolean(load.ReadLine());
				FlashOutBatteryCollider.FlashOutBatteryMessage = Convert.ToBoolean(load.ReadLine());
				FlashOutBatteryCollider.SecondFlashOutMessge = Convert.ToBoolean(load.ReadLine());
				FlashOutBatteryCollider.EndFlashOutBatteryMessage = Convert.ToBoolean(load.ReadLine());
				FlashOutBatteryCollider.EndSecondFlashOutMessge = Convert.ToBoolean(load.ReadLine());
				FlashOutBatteryCollider.StartSearchBattery = Convert.ToBoolean(load.ReadLine());
				FlashOutBatteryCollider.FlashLightGetBattery = Convert.ToBoolean(load.ReadLine());
				GlassBatteries.AnimationPlayed = Convert.ToBoolean(load.ReadLine());
				GlassBatteries.AlreadyChekButh = Convert.ToBoolean(load.ReadLine());
				GlassBatteries.BatteryTaked = Convert.ToBoolean(load.ReadLine());
				Inventory.slot1Index = load.ReadLine();
				Inventory.slot2Index = load.ReadLine();
				Inventory.slot3Index = load.ReadLine();
				Inventory.slot4Index = load.ReadLine();
				Inventory.slot5Index = load.ReadLine();
				Inventory.slot6Index = load.ReadLine();
				Inventory.slot7Index = load.ReadLine();
				Inventory.slot8Index = load.ReadLine();
				// One hundred lines fill PickUpItem.ItemDeleted[0] to [99] as strings. The array
				// must already hold at least 100 elements, or an IndexOutOfRangeException stops
				// the load halfway with earlier fields already overwritten.
				PickUpItem.ItemDeleted[0] = load.ReadLine();
				PickUpItem.ItemDeleted[1] = load.ReadLine();
				PickUpItem.ItemDeleted[2] = load.ReadLine();
				PickUpItem.ItemDeleted[3] = load.ReadLine();
				PickUpItem.ItemDeleted[4] = load.ReadLine();
				PickUpItem.ItemDeleted[5] = load.ReadLine();
				PickUpItem.ItemDeleted[6] = load.ReadLine();
				PickUpItem.ItemDeleted[7] = load.ReadLine();
				PickUpItem.ItemDeleted[8] = load.ReadLine();
				PickUpItem.ItemDeleted[9] = load.ReadLine();
				PickUpItem.ItemDeleted[10] = load.ReadLine();
				PickUpItem.ItemDeleted[11] = load.ReadLine();
				PickUpItem.ItemDeleted[12] = load.ReadLine();
				PickUpItem.ItemDeleted[13] = load.ReadLine();
				PickUpItem.ItemDeleted[14] = load.ReadLine();
				PickUpItem.ItemDeleted[15] = load.ReadLine();
				PickUpItem.ItemDeleted[16] = load.ReadLine();
				PickUpItem.ItemDeleted[17] = load.ReadLine();
				PickUpItem.ItemDeleted[18] = load.ReadLine();
				PickUpItem.ItemDeleted[19] = load.ReadLine();
				PickUpItem.ItemDeleted[20] = load.ReadLine();
				PickUpItem.ItemDeleted[21] = load.ReadLine();
				PickUpItem.ItemDeleted[22] = load.ReadLine();
				PickUpItem.ItemDeleted[23] = load.ReadLine();
				PickUpItem.ItemDeleted[24] = load.ReadLine();
				PickUpItem.ItemDeleted[25] = load.ReadLine();
				PickUpItem.ItemDeleted[26] = load.ReadLine();
				PickUpItem.ItemDeleted[27] = load.ReadLine();
				PickUpItem.ItemDeleted[28] = load.ReadLine();
				PickUpItem.ItemDeleted[29] = load.ReadLine();
				PickUpItem.ItemDeleted[30] = load.ReadLine();
				PickUpItem.ItemDeleted[31] = load.ReadLine();
				PickUpItem.ItemDeleted[32] = load.ReadLine();
				PickUpItem.ItemDeleted[33] = load.ReadLine();
				PickUpItem.ItemDeleted[34] = load.ReadLine();
				PickUpItem.ItemDeleted[35] = load.ReadLine();
				PickUpItem.ItemDeleted[36] = load.ReadLine();
				PickUpItem.ItemDeleted[37] = load.ReadLine();
				PickUpItem.ItemDeleted[38] = load.ReadLine();
				PickUpItem.ItemDeleted[39] = load.ReadLine();
				PickUpItem.ItemDeleted[40] = load.ReadLine();
				PickUpItem.ItemDeleted[41] = load.ReadLine();
				PickUpItem.ItemDeleted[42] = load.ReadLine();
				PickUpItem.ItemDeleted[43] = load.ReadLine();
				PickUpItem.ItemDeleted[44] = load.ReadLine();
				PickUpItem.ItemDeleted[45] = load.ReadLine();
				PickUpItem.ItemDeleted[46] = load.ReadLine();
				PickUpItem.ItemDeleted[47] = load.ReadLine();
				PickUpItem.ItemDeleted[48] = load.ReadLine();
				PickUpItem.ItemDeleted[49] = load.ReadLine();
				PickUpItem.ItemDeleted[50] = load.ReadLine();
				PickUpItem.ItemDeleted[51] = load.ReadLine();
				PickUpItem.ItemDeleted[52] = load.ReadLine();
				PickUpItem.ItemDeleted[53] = load.ReadLine();
				PickUpItem.ItemDeleted[54] = load.ReadLine();
				PickUpItem.ItemDeleted[55] = load.ReadLine();
				PickUpItem.ItemDeleted[56] = load.ReadLine();
				PickUpItem.ItemDeleted[57] = load.ReadLine();
				PickUpItem.ItemDeleted[58] = load.ReadLine();
				PickUpItem.ItemDeleted[59] = load.ReadLine();
				PickUpItem.ItemDeleted[60] = load.ReadLine();
				PickUpItem.ItemDeleted[61] = load.ReadLine();
				PickUpItem.ItemDeleted[62] = load.ReadLine();
				PickUpItem.ItemDeleted[63] = load.ReadLine();
				PickUpItem.ItemDeleted[64] = load.ReadLine();
				PickUpItem.ItemDeleted[65] = load.ReadLine();
				PickUpItem.ItemDeleted[66] = load.ReadLine();
				PickUpItem.ItemDeleted[67] = load.ReadLine();
				PickUpItem.ItemDeleted[68] = load.ReadLine();
				PickUpItem.ItemDeleted[69] = load.ReadLine();
				PickUpItem.ItemDeleted[70] = load.ReadLine();
				PickUpItem.ItemDeleted[71] = load.ReadLine();
				PickUpItem.ItemDeleted[72] = load.ReadLine();
				PickUpItem.ItemDeleted[73] = load.ReadLine();
				PickUpItem.ItemDeleted[74] = load.ReadLine();
				PickUpItem.ItemDeleted[75] = load.ReadLine();
				PickUpItem.ItemDeleted[76] = load.ReadLine();
				PickUpItem.ItemDeleted[77] = load.ReadLine();
				PickUpItem.ItemDeleted[78] = load.ReadLine();
				PickUpItem.ItemDeleted[79] = load.ReadLine();
				PickUpItem.ItemDeleted[80] = load.ReadLine();
				PickUpItem.ItemDeleted[81] = load.ReadLine();
				PickUpItem.ItemDeleted[82] = load.ReadLine();
				PickUpItem.ItemDeleted[83] = load.ReadLine();
				PickUpItem.ItemDeleted[84] = load.ReadLine();
				PickUpItem.ItemDeleted[85] = load.ReadLine();
				PickUpItem.ItemDeleted[86] = load.ReadLine();
				PickUpItem.ItemDeleted[87] = load.ReadLine();
				PickUpItem.ItemDeleted[88] = load.ReadLine();
				PickUpItem.ItemDeleted[89] = load.ReadLine();
				PickUpItem.ItemDeleted[90] = load.ReadLine();
				PickUpItem.ItemDeleted[91] = load.ReadLine();
				PickUpItem.ItemDeleted[92] = load.ReadLine();
				PickUpItem.ItemDeleted[93] = load.ReadLine();
				PickUpItem.ItemDeleted[94] = load.ReadLine();
				PickUpItem.ItemDeleted[95] = load.ReadLine();
				PickUpItem.ItemDeleted[96] = load.ReadLine();
				PickUpItem.ItemDeleted[97] = load.ReadLine();
				PickUpItem.ItemDeleted[98] = load.ReadLine();
				PickUpItem.ItemDeleted[99] = load.ReadLine();
				// Thirty lines fill DoorLockedScript.Activated[0] to [29] as strings. This array
				// needs at least 30 elements for the same reason.
				DoorLockedScript.Activated[0] = load.ReadLine();
				DoorLockedScript.Activated[1] = load.ReadLine();
				DoorLockedScript.Activated[2] = load.ReadLine();
				DoorLockedScript.Activated[3] = load.ReadLine();
				DoorLockedScript.Activated[4] = load.ReadLine();
				DoorLockedScript.Activated[5] = load.ReadLine();
				DoorLockedScript.Activated[6] = load.ReadLine();
				DoorLockedScript.Activated[7] = load.ReadLine();
				DoorLockedScript.Activated[8] = load.ReadLine();
				DoorLockedScript.Activated[9] = load.ReadLine();
				DoorLockedScript.Activated[10] = load.ReadLine();
				DoorLockedScript.Activated[11] = load.ReadLine();
				DoorLockedScript.Activated[12] = load.ReadLine();
				DoorLockedScript.Activated[13] = load.ReadLine();
				DoorLockedScript.Activated[14] = load.ReadLine();
				DoorLockedScript.Activated[15] = load.ReadLine();
				DoorLockedScript.Activated[16] = load.ReadLine();
				DoorLockedScript.Activated[17] = load.ReadLine();
				DoorLockedScript.Activated[18] = load.ReadLine();
				DoorLockedScript.Activated[19] = load.ReadLine();
				DoorLockedScript.Activated[20] = load.ReadLine();
				DoorLockedScript.Activated[21] = load.ReadLine();
				DoorLockedScript.Activated[22] = load.ReadLine();
				DoorLockedScript.Activated[23] = load.ReadLine();
				DoorLockedScript.Activated[24] = load.ReadLine();
				DoorLockedScript.Activated[25] = load.ReadLine();
				DoorLockedScript.Activated[26] = load.ReadLine();
				DoorLockedScript.Activated[27] = load.ReadLine();
				DoorLockedScript.Activated[28] = load.ReadLine();
				DoorLockedScript.Activated[29] = load.ReadLine();
				Fireplace.NoWood = Convert.ToInt32(load.ReadLine());
				// From here, 208 lines are each read by one Convert.ToBoolean call. A field can
				// only be added here together with the matching write at the same position in
				// SaveGameBlock and in the new-game record in Update.
				Fireplace.NoMatches = Convert.ToBoolean(load.ReadLine());
				Fireplace.FireplaceIngine = Convert.ToBoolean(load.ReadLine());
				Fireplace.WoodPlaced = Convert.ToBoolean(load.ReadLine());
				Fireplace.WoodMoorPlaced = Convert.ToBoolean(load.ReadLine());
				Fireplace.MatchesLighted = Convert.ToBoolean(load.ReadLine());
				Fireplace.EndMassage = Convert.ToBoolean(load.ReadLine());
				Fireplace.StartToOutOfRoomState1 = Convert.ToBoolean(load.ReadLine());
				Fireplace.StartToOutOfRoomState2 = Convert.ToBoolean(load.ReadLine());
				Fireplace.StartSearchFireIron = Convert.ToBoolean(load.ReadLine());
				Fireplace.FireIronTaked = Convert.ToBoolean(load.ReadLine());
				Fireplace.FireIronDelted = Convert.ToBoolean(load.ReadLine());
				Fireplace.PliersTaked = Convert.ToBoolean(load.ReadLine());
				Fireplace.PliersTakedMessage = Convert.ToBoolean(load.ReadLine());
				Fireplace.FireIronReadyToTake = Convert.ToBoolean(load.ReadLine());
				Fireplace.StartSearchWood = Convert.ToBoolean(load.ReadLine());
				Fireplace.Wood1Taked = Convert.ToBoolean(load.ReadLine());
				Fireplace.Wood2Taked = Convert.ToBoolean(load.ReadLine());
				Fireplace.StartSearchKerosene = Convert.ToBoolean(load.ReadLine());
				Fireplace.StartSearchKeroseneMessage = Convert.ToBoolean(load.ReadLine());
				Fireplace.KeroseneUsed = Convert.ToBoolean(load.ReadLine());
				IceBlockSystem.NeedIcePickMassageShown = Convert.ToBoolean(load.ReadLine());
				IceBlockSystem.BlockCrashed = Convert.ToBoolean(load.ReadLine());
				IceBlockSystem.BlockCrashedMassage = Convert.ToBoolean(load.ReadLine());
				IceBlockSystem.IcePickUsed = Convert.ToBoolean(load.ReadLine());
				IceBlockSystem.BlockTaked = Convert.ToBoolean(load.ReadLine());
				IceBlockSystem.BlockTakedMessage = Convert.ToBoolean(load.ReadLine());
				IceBlockSystem.StartSearchPan = Convert.ToBoolean(load.ReadLine());
				IceBlockSystem.PanInInventory = Convert.ToBoolean(load.ReadLine());
				// The GasTurnOn flags follow the IceBlockSystem ones here and in both writers;
				// only the shared position, not the name, ties a line to its field.
				GasTurnOn.FirstVentOpen = Convert.ToBoolean(load.ReadLine());
				GasTurnOn.SecondVentOpen = Convert.ToBoolean(load.ReadLine());
				GasTurnOn.MatchUsed = Convert.ToBoolean(load.ReadLine());
				GasTurnOn.PanIcePlaced = Convert.ToBoolean(load.ReadLine());
				GasTurnOn.IceMelted = Convert.ToBoolean(load.ReadLine());
				GasTurnOn.IceMeltedAndTaked = Convert.ToBoolean(load.ReadLine());
				BlockTowelInBath.TowelTaked = Convert.ToBoolean(load.ReadLine());
				RecordRedAppearing.RecordRedTaked = Convert.ToBoolean(load.ReadLine());
				WaterKitchen.WaterActivated = Convert.ToBoolean(load.ReadLine());
				WaterKitchen.CanPlacePanStartMassage = Convert.ToBoolean(load.ReadLine());
				WaterKitchen.StopTap = Convert.ToBoolean(load.ReadLine());
				WaterKitchen.ReadyToPlacePan = Convert.ToBoolean(load.ReadLine());
				WaterKitchen.PanInSink = Convert.ToBoolean(load.ReadLine());
				WaterKitchen.PanInSinkMassage = Convert.ToBoolean(load.ReadLine());
				WaterKitchen.StartFillingPan = Convert.ToBoolean(load.ReadLine());
				WaterKitchen.StartFillingPanMassage = Convert.ToBoolean(load.ReadLine());
				WaterKitchen.StartFillingPanMassage2 = Convert.ToBoolean(load.ReadLine());
				WaterKitchen.PanFilled = Convert.ToBoolean(load.ReadLine());
				WaterKitchen.PanFilledMassage = Convert.ToBoolean(load.ReadLine());
				WaterKitchen.ReadyToTakeHandle = Convert.ToBoolean(load.ReadLine());
				WaterKitchen.HandleTaked = Convert.ToBoolean(load.ReadLine());
				WaterKitchen.HandleTakedEndMessage = Convert.ToBoolean(load.ReadLine());
				WaterKitchen.HighlighHide = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.displaymessage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.displaymessageStop = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.NoHandle1 = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.NoHandle2 = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.UseHandle = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.UseHandleMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.WindBlack = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.WindBlackMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.NidleDownBlack = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.NidleDownBlackMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.PlayingBlack = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.PlayingBlackMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.EndPlayingBlackMassage1 = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.EndPlayingBlackMassage2 = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.EndPlayingBlackMassage3 = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.NidleUpBlack = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.NidleUpBlackMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.PlacedRed = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.PlacedRedMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.WindRed = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.WindRedMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.NidleDownRed = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.NidleDownRedMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.PlayingRed = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.PlayingRedMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.EndPlayingRedMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.NidleUpRed = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.NidleUpRedMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.PlacedGreen = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.PlacedGreenMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.WindGreen = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.WindGreenMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.NidleDownGreen = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.NidleDownGreenMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.PlayingGreen = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.PlayingGreenMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.EndPlayingGreenMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.NidleUpGreen = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.NidleUpGreenMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.PlacedBlue = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.PlacedBlueMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.WindBlue = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.WindBlueMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.NidleDownBlue = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.NidleDownBlueMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.PlayingBlue = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.PlayingBlueMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.EndPlayingBlueMassage = Convert.ToBoolean(load.ReadLine());
				GramaphoneScript.StartMessageOfSound = Convert.ToBoolean(load.ReadLine());
				CrushWall.BlocMassage = Convert.ToBoolean(load.ReadLine());
				CrushWall.MapSeen = Convert.ToBoolean(load.ReadLine());
				CrushWall.CanTakeAxe = Convert.ToBoolean(load.ReadLine());
				CrushWall.AxeTaked = Convert.ToBoolean(load.ReadLine());
				CrushWall.WallNotCrashed = Convert.ToBoolean(load.ReadLine());
				CrushWall.ReadyToStartFirstCrash = Convert.ToBoolean(load.ReadLine());
				CrushWall.ReadyToStartSecondCrash = Convert.ToBoolean(load.ReadLine());
				CrushWall.ReadyToStartThirdCrash = Convert.ToBoolean(load.ReadLine());
				CrushWall.EndCrashing = Convert.ToBoolean(load.ReadLine());
				CrushWall.StearsActivated = Convert.ToBoolean(load.ReadLine());
				CrushWall.BunkerUnhided = Convert.ToBoolean(load.ReadLine());
				SearchLight.CabelConnected = Convert.ToBoolean(load.ReadLine());
				SearchLight.LightSwiychOFF = Convert.ToBoolean(load.ReadLine());
				SearchLight.LightSwiychOFFMassage = Convert.ToBoolean(load.ReadLine());
				Curtains.Blinking = Convert.ToBoolean(load.ReadLine());
				Curtains.CurtainsPlayed = Convert.ToBoolean(load.ReadLine());
				Curtains.Message1 = Convert.ToBoolean(load.ReadLine());
				Curtains.Message2 = Convert.ToBoolean(load.ReadLine());
				Curtains.Message3 = Convert.ToBoolean(load.ReadLine());
				Curtains.FlashLightHiglightInTheDark = Convert.ToBoolean(load.ReadLine());
				Canister.NoHoseNoCanMassage = Convert.ToBoolean(load.ReadLine());
				Canister.StartSearchHoseAndCan = Convert.ToBoolean(load.ReadLine());
				Canister.HaveCanMassage = Convert.ToBoolean(load.ReadLine());
				Canister.HoseUsed = Convert.ToBoolean(load.ReadLine());
				Canister.HoseUsedMessage = Convert.ToBoolean(load.ReadLine());
				Canister.StartGetingKerosene = Convert.ToBoolean(load.ReadLine());
				Canister.KeroseneAquired = Convert.ToBoolean(load.ReadLine());
				Canister.CanInInventory = Convert.ToBoolean(load.ReadLine());
				Canister.HoseInInventory = Convert.ToBoolean(load.ReadLine());
				cabinet_1_drawer_1.SeeIT = Convert.ToBoolean(load.ReadLine());
				cabinet_1_drawer_1.IcePickInInventory = Convert.ToBoolean(load.ReadLine());
				cabinet_1_drawer_1.HideIcePickMessageText = Convert.ToBoolean(load.ReadLine());
				cabinet_1_drawer_2.TopDrawerDeactivated = Convert.ToBoolean(load.ReadLine());
				H2_R2_Bed_pillow.ClosedDoor = Convert.ToBoolean(load.ReadLine());
				H2_R2_Bed_pillow.ClosedDoorMassage = Convert.ToBoolean(load.ReadLine());
				H2_R2_Bed_pillow.KeyInInventory = Convert.ToBoolean(load.ReadLine());
				h2_r1_sofa_1_pillow_left.ClosedDoor = Convert.ToBoolean(load.ReadLine());
				h2_r1_sofa_1_pillow_left.ClosedDoorMassage = Convert.ToBoolean(load.ReadLine());
				h2_r1_sofa_1_pillow_right.ClosedDoor = Convert.ToBoolean(load.ReadLine());
				h2_r1_sofa_1_pillow_right.ClosedDoorMassage = Convert.ToBoolean(load.ReadLine());
				h2_r1_sofa_1_pillow_right.HideHoseMessageText = Convert.ToBoolean(load.ReadLine());
				// Room check flags, one line per class, all written and read as InCollider in this
				// same order.
				InCorridorChek.InCollider = Convert.ToBoolean(load.ReadLine());
				InRoom1Chek.InCollider = Convert.ToBoolean(load.ReadLine());
				InRoom2Chek.InCollider = Convert.ToBoolean(load.ReadLine());
				InRoom3Chek.InCollider = Convert.ToBoolean(load.ReadLine());
				InConvinentChek.InCollider = Convert.ToBoolean(load.ReadLine());
				InBunkerChek.InCollider = Convert.ToBoolean(load.ReadLine());
				InWardrobeChek.InCollider = Convert.ToBoolean(load.ReadLine());
				InBasementSecondRoomChek.InCollider = Convert.ToBoolean(load.ReadLine());
				InBasementChek.InCollider = Convert.ToBoolean(load.ReadLine());
				InBasementChek.ShowFlashlightFistTimeMessage = Convert.ToBoolean(load.ReadLine());
				// Flashlight.FlashBattery sits here, apart from the other Flashlight flags near
				// the top, because the format is purely positional. SaveGameBlock writes it at the
				// same place.
				Flashlight.FlashBattery = Convert.ToBoolean(load.ReadLine());
				StartMessageOfLoudSound.TurnRedLightOFF = Convert.ToBoolean(load.ReadLine());
				StartMessageOfLoudSound.SearchLightStateOFF = Convert.ToBoolean(load.ReadLine());
				StartMessageOfLoudSound.EndMessageOfLoudSound = Convert.ToBoolean(load.ReadLine());
				H2_R1_R3_Door.CloseDoorBehind = Convert.ToBoolean(load.ReadLine());
				GirlInButh.ShowgirlInButh = Convert.ToBoolean(load.ReadLine());
				GirlInButh.GirlAlredyShowed = Convert.ToBoolean(load.ReadLine());
				GirlInButh.PliersRedInInventory = Convert.ToBoolean(load.ReadLine());
				GirlInButh.CanInInventory = Convert.ToBoolean(load.ReadLine());
				GirlInButh.ShowgirlInButhMessage1 = Convert.ToBoolean(load.ReadLine());
				GirlInButh.ShowgirlInButhEndMessage1 = Convert.ToBoolean(load.ReadLine());
				GirlInButh.ShowgirlInButhMessage2 = Convert.ToBoolean(load.ReadLine());
				GirlInButh.ShowgirlInButhEndMessage2 = Convert.ToBoolean(load.ReadLine());
				GirlInButh.ShowgirlInButhMessage3 = Convert.ToBoolean(load.ReadLine());
				GirlInButh.ShowgirlInButhEndMessage3 = Convert.ToBoolean(load.ReadLine());
				GhostInCorridor.WOOD2InInventory = Convert.ToBoolean(load.ReadLine());
				GhostInCorridor.ShowGhost = Convert.ToBoolean(load.ReadLine());
				GhostInCorridor.GhostShown = Convert.ToBoolean(load.ReadLine());
				GhostInCorridor.ShowGhostInCorridorMessage = Convert.ToBoolean(load.ReadLine());
				GhostInCorridor.ShowgGhostInCorridorEndMessage = Convert.ToBoolean(load.ReadLine());
				GhostInCorridor.KEYcorridorInInventory = Convert.ToBoolean(load.ReadLine());
				GhostInCorridor.BlockMessage = Convert.ToBoolean(load.ReadLine());
				SquereButtonLeft.ButtonPressed = Convert.ToBoolean(load.ReadLine());
				SquereButtonLeft.PressedFirstTime = Convert.ToBoolean(load.ReadLine());
				SquereButtonRight.ButtonPressed = Convert.ToBoolean(load.ReadLine());
				SquereButtonRight.PressedFirstTime = Convert.ToBoolean(load.ReadLine());
				CirclePedestal.SphereGreyPlaced = Convert.ToBoolean(load.ReadLine());
				CirclePedestal.ShowingButtons = Convert.ToBoolean(load.ReadLine());
				CirclePedestal.ShowingButtonsAction = Convert.ToBoolean(load.ReadLine());
				CirclePedestal.SphereCharging = Convert.ToBoolean(load.ReadLine());
				CirclePedestal.SphereCharged = Convert.ToBoolean(load.ReadLine());
				CirclePedestal.ChargedSphereTaked = Convert.ToBoolean(load.ReadLine());
				CirclePedestal.TakingChargedSphere = Convert.ToBoolean(load.ReadLine());
				CirclePedestal.ChargedSphereTakedMessage = Convert.ToBoolean(load.ReadLine());
				CirclePedestal.ChargedSphereInInventory = Convert.ToBoolean(load.ReadLine());
				CircleButtonLeft.ButtonShowen = Convert.ToBoolean(load.ReadLine());
				CircleButtonLeft.ButtonPressed = Convert.ToBoolean(load.ReadLine());
				CircleButtonLeft.PressedFirstTime = Convert.ToBoolean(load.ReadLine());
				CircleButtonRight.ButtonShowen = Convert.ToBoolean(load.ReadLine());
				CircleButtonRight.ButtonPressed = Convert.ToBoolean(load.ReadLine());
				CircleButtonRight.PressedFirstTime = Convert.ToBoolean(load.ReadLine());
				TrianglePedestal.GreySphereTaked = Convert.ToBoolean(load.ReadLine());
				TrianglePedestal.GreySphereTakedMessage = Convert.ToBoolean(load.ReadLine());
				TrianglePedestal.SphereChargedPlaced = Convert.ToBoolean(load.ReadLine());
				TrianglePedestal.SphereChargedPlacedMessage = Convert.ToBoolean(load.ReadLine());
				TrianglePedestal.LeftButtonActivated = Convert.ToBoolean(load.ReadLine());
				TrianglePedestal.RightButtonActivated = Convert.ToBoolean(load.ReadLine());
				TrianglePedestal.LeftButtonPressed = Convert.ToBoolean(load.ReadLine());
				TrianglePedestal.RightButtonPressed = Convert.ToBoolean(load.ReadLine());
				TrianglePedestal.RoomStateLeft = Convert.ToBoolean(load.ReadLine());
				TrianglePedestal.RoomStateMidle = Convert.ToBoolean(load.ReadLine());
				TrianglePedestal.RoomStateRight = Convert.ToBoolean(load.ReadLine());
				TrianglePedestal.RoomStateMidleBlack = Convert.ToBoolean(load.ReadLine());
				TrianglePedestal.RoomStateMidleWhite = Convert.ToBoolean(load.ReadLine());
				TrianglePedestal.ShakingActivated = Convert.ToBoolean(load.ReadLine());
				StartingText.ShowText = Convert.ToBoolean(load.ReadLine());
				StartingText.StartTextAlredyShowed = Convert.ToBoolean(load.ReadLine());
			}
			// The reader is closed after the loop. The lines after it only run when the whole
			// parse finished without an exception.
			load.Dispose();
			// Cleared on every load that gets this far, so a pending DoorNextLevel step does not
			// carry over into the restored game.
			DoorNextLevel.LoadingNextLeel = false;

			// Shows LOADED for 30 unpaused frames and drops any SAVING box, since OnGUI draws
			// LOADED only while the save message is off.
			timer = 30;
			displaymessageSAVE = false;
			displaymessageLOAD = true;

			// Applied last, to this component's own transform. SaveGameBlock reads the pose from
			// the same transform, so SaveStates must sit on the object whose position should
			// persist.
			transform.position = new Vector3(PosX, PosY, PosZ);
			transform.eulerAngles = new Vector3(RotX, RotY, RotZ);
		}
	}

	/// <summary>
	/// Both boxes use the same rectangle, and the LOADED box requires the save message to be off,
	/// so at most one of them is drawn in a frame.
	/// </summary>
	void OnGUI()
	{
		if (pauseScript.InPause == false && displaymessageSAVE)
		{
			// Worked example at 1920 by 1080: x = 960 - 60 = 900 and y = 1080 - 540 + 37 = 577,
			// giving a 120 by 74 box centred horizontally whose top edge sits 37 pixels below the
			// middle of the screen.
			GUI.Box(new Rect(Screen.width / 2 - 60, Screen.height - (Screen.height / 2) + 37, 120, 74),
				"SAVING\nGAME", TextEdit);
		}
		// LOADED needs every condition: no loading screen, a real save on file, a recent load, no
		// SAVING box, a scene other than index 0, and no pause. After a new game that was never
		// saved, GameSavedFirstTime is false, so the box stays hidden.
		if (LoadScreen.ShowingLoadingScreen == false && GameSavedFirstTime && displaymessageLOAD && !displaymessageSAVE && Application.loadedLevel != 0 && pauseScript.InPause == false)
		{
			GUI.Box(new Rect(Screen.width / 2 - 60, Screen.height - (Screen.height / 2) + 37, 120, 74),
				"GAME\nLOADED", TextEdit);
		}

	}

	/// <summary>
	/// Writes the full 391-line record in the order LoadGame reads it, replacing the file. It then
	/// shows SAVING and refreshes the two header values. Called only from Update, and never while
	/// scene 0 is loaded.
	/// </summary>
	void SaveGameBlock()
	{
		var save = new StreamWriter(Application.persistentDataPath + "/" + filename);
		// Build index of the current scene; after a save, the O key reloads exactly this index.
		save.WriteLine(Application.loadedLevel); // INT - Level Index
		// Always true here, which is how GameSavedFirstTime tells a real save apart from the
		// new-game and fresh-file records.
		save.WriteLine(true); //bool - game saved first time
		// The position is taken from this object's transform, the same transform LoadGame later
		// moves.
		save.WriteLine(transform.position.x);
		save.WriteLine(transform.position.y);
		save.WriteLine(transform.position.z);
		// Euler angles are read back into a Vector3 by LoadGame, so the saved orientation
		// round-trips through these three numbers.
		save.WriteLine(transform.eulerAngles.x);
		save.WriteLine(transform.eulerAngles.y);
		save.WriteLine(transform.eulerAngles.z);
		save.WriteLine(PickUpItem.i);
		save.WriteLine(DoorLockedScript.i);
		// Slot strings are written raw, so each must hold no line break. One embedded break would
		// split it into two lines and shift every field LoadGame reads after it.
		save.WriteLine(Inventory.slot1);
		save.WriteLine(Inventory.slot2);
		save.WriteLine(Inventory.slot3);
		save.WriteLine(Inventory.slot4);
		save.WriteLine(Inventory.slot5);
		save.WriteLine(Inventory.slot6);
		save.WriteLine(Inventory.slot7);
		save.WriteLine(Inventory.slot8);
		save.WriteLine(Inventory.currentItem);
		save.WriteLine(Inventory.currentItemNameAndIndex);
		save.WriteLine(Inventory.CombinedName);
		save.WriteLine(Inventory.CombinedSlot);
		save.WriteLine(Inventory.InventoryNumber);
		save.WriteLine(Inventory.InventoryNumberStore);
		save.WriteLine(Inventory.SowFlag);
		save.WriteLine(Inventory.ItemSelected);
		save.WriteLine(Inventory.CombyFlag);
		save.WriteLine(Inventory.displaymessage);
		save.WriteLine(Inventory.MoveInventoryDown);
		save.WriteLine(Flashlight.FlashInInventory);
		save.WriteLine(Flashlight.FlashOn);
		save.WriteLine(Flashlight.FlashWasActivatedFirstTime);
		save.WriteLine(FlashlightOutMessage.FlashlightMessageActivated);
		save.WriteLine(FlashOutBatteryCollider.AlreadyEnterInCollider);
		save.WriteLine(FlashOutBatteryCollider.Blinking);
		save.WriteLine(FlashOutBatteryCollider.FlashOutBatteryMessage);
		save.WriteLine(FlashOutBatteryCollider.SecondFlashOutMessge);
		save.WriteLine(FlashOutBatteryCollider.EndFlashOutBatteryMessage);
		save.WriteLine(FlashOutBatteryCollider.EndSecondFlashOutMessge);
		save.WriteLine(FlashOutBatteryCollider.StartSearchBattery);
		save.WriteLine(FlashOutBatteryCollider.FlashLightGetBattery);
		save.WriteLine(GlassBatteries.AnimationPlayed);
		save.WriteLine(GlassBatteries.AlreadyChekButh);
		save.WriteLine(GlassBatteries.BatteryTaked);
		save.WriteLine(Inventory.slot1Index);
		save.WriteLine(Inventory.slot2Index);
		save.WriteLine(Inventory.slot3Index);
		save.WriteLine(Inventory.slot4Index);
		save.WriteLine(Inventory.slot5Index);
		save.WriteLine(Inventory.slot6Index);
		save.WriteLine(Inventory.slot7Index);
		save.WriteLine(Inventory.slot8Index);
		save.WriteLine(PickUpItem.ItemDeleted[0]);
		save.WriteLine(PickUpItem.ItemDeleted[1]);
		save.WriteLine(PickUpItem.ItemDeleted[2]);
		save.WriteLine(PickUpItem.ItemDeleted[3]);
		save.WriteLine(PickUpItem.ItemDeleted[4]);
		save.WriteLine(PickUpItem.ItemDeleted[5]);
		save.WriteLine(PickUpItem.ItemDeleted[6]);
		save.WriteLine(PickUpItem.ItemDeleted[7]);
		save.WriteLine(PickUpItem.ItemDeleted[8]);
		save.WriteLine(PickUpItem.ItemDeleted[9]);
		save.WriteLine(PickUpItem.ItemDeleted[10]);
		save.WriteLine(PickUpItem.ItemDeleted[11]);
		save.WriteLine(PickUpItem.ItemDeleted[12]);
		save.WriteLine(PickUpItem.ItemDeleted[13]);
		save.WriteLine(PickUpItem.ItemDeleted[14]);
		save.WriteLine(PickUpItem.ItemDeleted[15]);
		save.WriteLine(PickUpItem.ItemDeleted[16]);
		save.WriteLine(PickUpItem.ItemDeleted[17]);
		save.WriteLine(PickUpItem.ItemDeleted[18]);
		save.WriteLine(PickUpItem.ItemDeleted[19]);
		save.WriteLine(PickUpItem.ItemDeleted[20]);
		save.WriteLine(PickUpItem.ItemDeleted[21]);
		save.WriteLine(PickUpItem.ItemDeleted[22]);
		save.WriteLine(PickUpItem.ItemDeleted[23]);
		save.WriteLine(PickUpItem.ItemDeleted[24]);
		save.WriteLine(PickUpItem.ItemDeleted[25]);
		save.WriteLine(PickUpItem.ItemDeleted[26]);
		save.WriteLine(PickUpItem.ItemDeleted[27]);
		save.WriteLine(PickUpItem.ItemDeleted[28]);
		save.WriteLine(PickUpItem.ItemDeleted[29]);
		save.WriteLine(PickUpItem.ItemDeleted[30]);
		save.WriteLine(PickUpItem.ItemDeleted[31]);
		save.WriteLine(PickUpItem.ItemDeleted[32]);
		save.WriteLine(PickUpItem.ItemDeleted[33]);
		save.WriteLine(PickUpItem.ItemDeleted[34]);
		save.WriteLine(PickUpItem.ItemDeleted[35]);
		save.WriteLine(PickUpItem.ItemDeleted[36]);
		save.WriteLine(PickUpItem.ItemDeleted[37]);
		save.WriteLine(PickUpItem.ItemDeleted[38]);
		save.WriteLine(PickUpItem.ItemDeleted[39]);
		save.WriteLine(PickUpItem.ItemDeleted[40]);
		save.WriteLine(PickUpItem.ItemDeleted[41]);
		save.WriteLine(PickUpItem.ItemDeleted[42]);
		save.WriteLine(PickUpItem.ItemDeleted[43]);
		save.WriteLine(PickUpItem.ItemDeleted[44]);
		save.WriteLine(PickUpItem.ItemDeleted[45]);
		save.WriteLine(PickUpItem.ItemDeleted[46]);
		save.WriteLine(PickUpItem.ItemDeleted[47]);
		save.WriteLine(PickUpItem.ItemDeleted[48]);
		save.WriteLine(PickUpItem.ItemDeleted[49]);
		save.WriteLine(PickUpItem.ItemDeleted[50]);
		save.WriteLine(PickUpItem.ItemDeleted[51]);
		save.WriteLine(PickUpItem.ItemDeleted[52]);
		save.WriteLine(PickUpItem.ItemDeleted[53]);
		save.WriteLine(PickUpItem.ItemDeleted[54]);
		save.WriteLine(PickUpItem.ItemDeleted[55]);
		save.WriteLine(PickUpItem.ItemDeleted[56]);
		save.WriteLine(PickUpItem.ItemDeleted[57]);
		save.WriteLine(PickUpItem.ItemDeleted[58]);
		save.WriteLine(PickUpItem.ItemDeleted[59]);
		save.WriteLine(PickUpItem.ItemDeleted[60]);
		save.WriteLine(PickUpItem.ItemDeleted[61]);
		save.WriteLine(PickUpItem.ItemDeleted[62]);
		save.WriteLine(PickUpItem.ItemDeleted[63]);
		save.WriteLine(PickUpItem.ItemDeleted[64]);
		save.WriteLine(PickUpItem.ItemDeleted[65]);
		save.WriteLine(PickUpItem.ItemDeleted[66]);
		save.WriteLine(PickUpItem.ItemDeleted[67]);
		save.WriteLine(PickUpItem.ItemDeleted[68]);
		save.WriteLine(PickUpItem.ItemDeleted[69]);
		save.WriteLine(PickUpItem.ItemDeleted[70]);
		save.WriteLine(PickUpItem.ItemDeleted[71]);
		save.WriteLine(PickUpItem.ItemDeleted[72]);
		save.WriteLine(PickUpItem.ItemDeleted[73]);
		save.WriteLine(PickUpItem.ItemDeleted[74]);
		save.WriteLine(PickUpItem.ItemDeleted[75]);
		save.WriteLine(PickUpItem.ItemDeleted[76]);
		save.WriteLine(PickUpItem.ItemDeleted[77]);
		save.WriteLine(PickUpItem.ItemDeleted[78]);
		save.WriteLine(PickUpItem.ItemDeleted[79]);
		save.WriteLine(PickUpItem.ItemDeleted[80]);
		save.WriteLine(PickUpItem.ItemDeleted[81]);
		save.WriteLine(PickUpItem.ItemDeleted[82]);
		save.WriteLine(PickUpItem.ItemDeleted[83]);
		save.WriteLine(PickUpItem.ItemDeleted[84]);
		save.WriteLine(PickUpItem.ItemDeleted[85]);
		save.WriteLine(PickUpItem.ItemDeleted[86]);
		save.WriteLine(PickUpItem.ItemDeleted[87]);
		save.WriteLine(PickUpItem.ItemDeleted[88]);
		save.WriteLine(PickUpItem.ItemDeleted[89]);
		save.WriteLine(PickUpItem.ItemDeleted[90]);
		save.WriteLine(PickUpItem.ItemDeleted[91]);
		save.WriteLine(PickUpItem.ItemDeleted[92]);
		save.WriteLine(PickUpItem.ItemDeleted[93]);
		save.WriteLine(PickUpItem.ItemDeleted[94]);
		save.WriteLine(PickUpItem.ItemDeleted[95]);
		save.WriteLine(PickUpItem.ItemDeleted[96]);
		save.WriteLine(PickUpItem.ItemDeleted[97]);
		save.WriteLine(PickUpItem.ItemDeleted[98]);
		save.WriteLine(PickUpItem.ItemDeleted[99]);
		save.WriteLine(DoorLockedScript.Activated[0]);
		save.WriteLine(DoorLockedScript.Activated[1]);
		save.WriteLine(DoorLockedScript.Activated[2]);
		save.WriteLine(DoorLockedScript.Activated[3]);
		save.WriteLine(DoorLockedScript.Activated[4]);
		save.WriteLine(DoorLockedScript.Activated[5]);
		save.WriteLine(DoorLockedScript.Activated[6]);
		save.WriteLine(DoorLockedScript.Activated[7]);
		save.WriteLine(DoorLockedScript.Activated[8]);
		save.WriteLine(DoorLockedScript.Activated[9]);
		save.WriteLine(DoorLockedScript.Activated[10]);
		save.WriteLine(DoorLockedScript.Activated[11]);
		save.WriteLine(DoorLockedScript.Activated[12]);
		save.WriteLine(DoorLockedScript.Activated[13]);
		save.WriteLine(DoorLockedScript.Activated[14]);
		save.WriteLine(DoorLockedScript.Activated[15]);
		save.WriteLine(DoorLockedScript.Activated[16]);
		save.WriteLine(DoorLockedScript.Activated[17]);
		save.WriteLine(DoorLockedScript.Activated[18]);
		save.WriteLine(DoorLockedScript.Activated[19]);
		save.WriteLine(DoorLockedScript.Activated[20]);
		save.WriteLine(DoorLockedScript.Activated[21]);
		save.WriteLine(DoorLockedScript.Activated[22]);
		save.WriteLine(DoorLockedScript.Activated[23]);
		save.WriteLine(DoorLockedScript.Activated[24]);
		save.WriteLine(DoorLockedScript.Activated[25]);
		save.WriteLine(DoorLockedScript.Activated[26]);
		save.WriteLine(DoorLockedScript.Activated[27]);
		save.WriteLine(DoorLockedScript.Activated[28]);
		save.WriteLine(DoorLockedScript.Activated[29]);
		save.WriteLine(Fireplace.NoWood);
		save.WriteLine(Fireplace.NoMatches);
		save.WriteLine(Fireplace.FireplaceIngine);
		save.WriteLine(Fireplace.WoodPlaced);
		save.WriteLine(Fireplace.WoodMoorPlaced);
		save.WriteLine(Fireplace.MatchesLighted);
		save.WriteLine(Fireplace.EndMassage);
		save.WriteLine(Fireplace.StartToOutOfRoomState1);
		save.WriteLine(Fireplace.StartToOutOfRoomState2);
		save.WriteLine(Fireplace.StartSearchFireIron);
		save.WriteLine(Fireplace.FireIronTaked);
		save.WriteLine(Fireplace.FireIronDelted);
		save.WriteLine(Fireplace.PliersTaked);
		save.WriteLine(Fireplace.PliersTakedMessage);
		save.WriteLine(Fireplace.FireIronReadyToTake);
		save.WriteLine(Fireplace.StartSearchWood);
		save.WriteLine(Fireplace.Wood1Taked);
		save.WriteLine(Fireplace.Wood2Taked);
		save.WriteLine(Fireplace.StartSearchKerosene);
		save.WriteLine(Fireplace.StartSearchKeroseneMessage);
		save.WriteLine(Fireplace.KeroseneUsed);
		save.WriteLine(IceBlockSystem.NeedIcePickMassageShown);
		save.WriteLine(IceBlockSystem.BlockCrashed);
		save.WriteLine(IceBlockSystem.BlockCrashedMassage);
		save.WriteLine(IceBlockSystem.IcePickUsed);
		save.WriteLine(IceBlockSystem.BlockTaked);
		save.WriteLine(IceBlockSystem.BlockTakedMessage);
		save.WriteLine(IceBlockSystem.StartSearchPan);
		save.WriteLine(IceBlockSystem.PanInInventory);
		save.WriteLine(GasTurnOn.FirstVentOpen);
		save.WriteLine(GasTurnOn.SecondVentOpen);
		save.WriteLine(GasTurnOn.MatchUsed);
		save.WriteLine(GasTurnOn.PanIcePlaced);
		save.WriteLine(GasTurnOn.IceMelted);
		save.WriteLine(GasTurnOn.IceMeltedAndTaked);
		save.WriteLine(BlockTowelInBath.TowelTaked);
		save.WriteLine(RecordRedAppearing.RecordRedTaked);
		save.WriteLine(WaterKitchen.WaterActivated);
		save.WriteLine(WaterKitchen.CanPlacePanStartMassage);
		save.WriteLine(WaterKitchen.StopTap);
		save.WriteLine(WaterKitchen.ReadyToPlacePan);
		save.WriteLine(WaterKitchen.PanInSink);
		save.WriteLine(WaterKitchen.PanInSinkMassage);
		save.WriteLine(WaterKitchen.StartFillingPan);
		save.WriteLine(WaterKitchen.StartFillingPanMassage);
		save.WriteLine(WaterKitchen.StartFillingPanMassage2);
		save.WriteLine(WaterKitchen.PanFilled);
		save.WriteLine(WaterKitchen.PanFilledMassage);
		save.WriteLine(WaterKitchen.ReadyToTakeHandle);
		save.WriteLine(WaterKitchen.HandleTaked);
		save.WriteLine(WaterKitchen.HandleTakedEndMessage);
		save.WriteLine(WaterKitchen.HighlighHide);
		save.WriteLine(GramaphoneScript.displaymessage);
		save.WriteLine(GramaphoneScript.displaymessageStop);
		save.WriteLine(GramaphoneScript.NoHandle1);
		save.WriteLine(GramaphoneScript.NoHandle2);
		save.WriteLine(GramaphoneScript.UseHandle);
		save.WriteLine(GramaphoneScript.UseHandleMassage);
		save.WriteLine(GramaphoneScript.WindBlack);
		save.WriteLine(GramaphoneScript.WindBlackMassage);
		save.WriteLine(GramaphoneScript.NidleDownBlack);
		save.WriteLine(GramaphoneScript.NidleDownBlackMassage);
		save.WriteLine(GramaphoneScript.PlayingBlack);
		save.WriteLine(GramaphoneScript.PlayingBlackMassage);
		save.WriteLine(GramaphoneScript.EndPlayingBlackMassage1);
		save.WriteLine(GramaphoneScript.EndPlayingBlackMassage2);
		save.WriteLine(GramaphoneScript.EndPlayingBlackMassage3);
		save.WriteLine(GramaphoneScript.NidleUpBlack);
		save.WriteLine(GramaphoneScript.NidleUpBlackMassage);
		save.WriteLine(GramaphoneScript.PlacedRed);
		save.WriteLine(GramaphoneScript.PlacedRedMassage);
		save.WriteLine(GramaphoneScript.WindRed);
		save.WriteLine(GramaphoneScript.WindRedMassage);
		save.WriteLine(GramaphoneScript.NidleDownRed);
		save.WriteLine(GramaphoneScript.NidleDownRedMassage);
		save.WriteLine(GramaphoneScript.PlayingRed);
		save.WriteLine(GramaphoneScript.PlayingRedMassage);
		save.WriteLine(GramaphoneScript.EndPlayingRedMassage);
		save.WriteLine(GramaphoneScript.NidleUpRed);
		save.WriteLine(GramaphoneScript.NidleUpRedMassage);
		save.WriteLine(GramaphoneScript.PlacedGreen);
		save.WriteLine(GramaphoneScript.PlacedGreenMassage);
		save.WriteLine(GramaphoneScript.WindGreen);
		save.WriteLine(GramaphoneScript.WindGreenMassage);
		save.WriteLine(GramaphoneScript.NidleDownGreen);
		save.WriteLine(GramaphoneScript.NidleDownGreenMassage);
		save.WriteLine(GramaphoneScript.PlayingGreen);
		save.WriteLine(GramaphoneScript.PlayingGreenMassage);
		save.WriteLine(GramaphoneScript.EndPlayingGreenMassage);
		save.WriteLine(GramaphoneScript.NidleUpGreen);
		save.WriteLine(GramaphoneScript.NidleUpGreenMassage);
		save.WriteLine(GramaphoneScript.PlacedBlue);
		save.WriteLine(GramaphoneScript.PlacedBlueMassage);
		save.WriteLine(GramaphoneScript.WindBlue);
		save.WriteLine(GramaphoneScript.WindBlueMassage);
		save.WriteLine(GramaphoneScript.NidleDownBlue);
		save.WriteLine(GramaphoneScript.NidleDownBlueMassage);
		save.WriteLine(GramaphoneScript.PlayingBlue);
		save.WriteLine(GramaphoneScript.PlayingBlueMassage);
		save.WriteLine(GramaphoneScript.EndPlayingBlueMassage);
		save.WriteLine(GramaphoneScript.StartMessageOfSound);
		save.WriteLine(CrushWall.BlocMassage);
		save.WriteLine(CrushWall.MapSeen);
		save.WriteLine(CrushWall.CanTakeAxe);
		save.WriteLine(CrushWall.AxeTaked);
		save.WriteLine(CrushWall.WallNotCrashed);
		save.WriteLine(CrushWall.ReadyToStartFirstCrash);
		save.WriteLine(CrushWall.ReadyToStartSecondCrash);
		save.WriteLine(CrushWall.ReadyToStartThirdCrash);
		save.WriteLine(CrushWall.EndCrashing);
		save.WriteLine(CrushWall.StearsActivated);
		save.WriteLine(CrushWall.BunkerUnhided);
		save.WriteLine(SearchLight.CabelConnected);
		save.WriteLine(SearchLight.LightSwiychOFF);
		save.WriteLine(SearchLight.LightSwiychOFFMassage);
		save.WriteLine(Curtains.Blinking);
		save.WriteLine(Curtains.CurtainsPlayed);
		save.WriteLine(Curtains.Message1);
		save.WriteLine(Curtains.Message2);
		save.WriteLine(Curtains.Message3);
		save.WriteLine(Curtains.FlashLightHiglightInTheDark);
		save.WriteLine(Canister.NoHoseNoCanMassage);
		save.WriteLine(Canister.StartSearchHoseAndCan);
		save.WriteLine(Canister.HaveCanMassage);
		save.WriteLine(Canister.HoseUsed);
		save.WriteLine(Canister.HoseUsedMessage);
		save.WriteLine(Canister.StartGetingKerosene);
		save.WriteLine(Canister.KeroseneAquired);
		save.WriteLine(Canister.CanInInventory);
		save.WriteLine(Canister.HoseInInventory);
		save.WriteLine(cabinet_1_drawer_1.SeeIT);
		save.WriteLine(cabinet_1_drawer_1.IcePickInInventory);
		save.WriteLine(cabinet_1_drawer_1.HideIcePickMessageText);
		save.WriteLine(cabinet_1_drawer_2.TopDrawerDeactivated);
		save.WriteLine(H2_R2_Bed_pillow.ClosedDoor);
		save.WriteLine(H2_R2_Bed_pillow.ClosedDoorMassage);
		save.WriteLine(H2_R2_Bed_pillow.KeyInInventory);
		save.WriteLine(h2_r1_sofa_1_pillow_left.ClosedDoor);
		save.WriteLine(h2_r1_sofa_1_pillow_left.ClosedDoorMassage);
		save.WriteLine(h2_r1_sofa_1_pillow_right.ClosedDoor);
		save.WriteLine(h2_r1_sofa_1_pillow_right.ClosedDoorMassage);
		save.WriteLine(h2_r1_sofa_1_pillow_right.HideHoseMessageText);
		save.WriteLine(InCorridorChek.InCollider);
		save.WriteLine(InRoom1Chek.InCollider);
		save.WriteLine(InRoom2Chek.InCollider);
		save.WriteLine(InRoom3Chek.InCollider);
		save.WriteLine(InConvinentChek.InCollider);
		save.WriteLine(InBunkerChek.InCollider);
		save.WriteLine(InWardrobeChek.InCollider);
		save.WriteLine(InBasementSecondRoomChek.InCollider);
		save.WriteLine(InBasementChek.InCollider);
		save.WriteLine(InBasementChek.ShowFlashlightFistTimeMessage);
		// Kept at this position to match LoadGame's read of Flashlight.FlashBattery, which follows
		// the room checks.
		save.WriteLine(Flashlight.FlashBattery);
		save.WriteLine(StartMessageOfLoudSound.TurnRedLightOFF);
		save.WriteLine(StartMessageOfLoudSound.SearchLightStateOFF);
		save.WriteLine(StartMessageOfLoudSound.EndMessageOfLoudSound);
		save.WriteLine(H2_R1_R3_Door.CloseDoorBehind);
		save.WriteLine(GirlInButh.ShowgirlInButh);
		save.WriteLine(GirlInButh.GirlAlredyShowed);
		save.WriteLine(GirlInButh.PliersRedInInventory);
		save.WriteLine(GirlInButh.CanInInventory);
		save.WriteLine(GirlInButh.ShowgirlInButhMessage1);
		save.WriteLine(GirlInButh.ShowgirlInButhEndMessage1);
		save.WriteLine(GirlInButh.ShowgirlInButhMessage2);
		save.WriteLine(GirlInButh.ShowgirlInButhEndMessage2);
		save.WriteLine(GirlInButh.ShowgirlInButhMessage3);
		save.WriteLine(GirlInButh.ShowgirlInButhEndMessage3);
		save.WriteLine(GhostInCorridor.WOOD2InInventory);
		save.WriteLine(GhostInCorridor.ShowGhost);
		save.WriteLine(GhostInCorridor.GhostShown);
		save.WriteLine(GhostInCorridor.ShowGhostInCorridorMessage);
		save.WriteLine(GhostInCorridor.ShowgGhostInCorridorEndMessage);
		save.WriteLine(GhostInCorridor.KEYcorridorInInventory);
		save.WriteLine(GhostInCorridor.BlockMessage);
		save.WriteLine(SquereButtonLeft.ButtonPressed);
		save.WriteLine(SquereButtonLeft.PressedFirstTime);
		save.WriteLine(SquereButtonRight.ButtonPressed);
		save.WriteLine(SquereButtonRight.PressedFirstTime);
		save.WriteLine(CirclePedestal.SphereGreyPlaced);
		save.WriteLine(CirclePedestal.ShowingButtons);
		save.WriteLine(CirclePedestal.ShowingButtonsAction);
		save.WriteLine(CirclePedestal.SphereCharging);
		save.WriteLine(CirclePedestal.SphereCharged);
		save.WriteLine(CirclePedestal.ChargedSphereTaked);
		save.WriteLine(CirclePedestal.TakingChargedSphere);
		save.WriteLine(CirclePedestal.ChargedSphereTakedMessage);
		save.WriteLine(CirclePedestal.ChargedSphereInInventory);
		save.WriteLine(CircleButtonLeft.ButtonShowen);
		save.WriteLine(CircleButtonLeft.ButtonPressed);
		save.WriteLine(CircleButtonLeft.PressedFirstTime);
		save.WriteLine(CircleButtonRight.ButtonShowen);
		save.WriteLine(CircleButtonRight.ButtonPressed);
		save.WriteLine(CircleButtonRight.PressedFirstTime);
		save.WriteLine(TrianglePedestal.GreySphereTaked);
		save.WriteLine(TrianglePedestal.GreySphereTakedMessage);
		save.WriteLine(TrianglePedestal.SphereChargedPlaced);
		save.WriteLine(TrianglePedestal.SphereChargedPlacedMessage);
		save.WriteLine(TrianglePedestal.LeftButtonActivated);
		save.WriteLine(TrianglePedestal.RightButtonActivated);
		save.WriteLine(TrianglePedestal.LeftButtonPressed);
		save.WriteLine(TrianglePedestal.RightButtonPressed);
		save.WriteLine(TrianglePedestal.RoomStateLeft);
		save.WriteLine(TrianglePedestal.RoomStateMidle);
		save.WriteLine(TrianglePedestal.RoomStateRight);
		save.WriteLine(TrianglePedestal.RoomStateMidleBlack);
		save.WriteLine(TrianglePedestal.RoomStateMidleWhite);
		save.WriteLine(TrianglePedestal.ShakingActivated);
		save.WriteLine(StartingText.ShowText);
		save.WriteLine(StartingText.StartTextAlredyShowed);

		// Closing flushes the text before LevelIndexGet below opens a reader on the same file.
		// Otherwise the reader could meet unflushed content or a held handle.
		save.Close();

		// Restarts the countdown so SAVING stays up for 30 unpaused frames.
		timer = 30;
		// OnGUI draws SAVING only while pauseScript.InPause is false, so leaving pause here lets
		// the box appear.
		pauseScript.InPause = false;
		displaymessageSAVE = true;
		// Rereads the header just written, so LoadedLevelIndex becomes the current scene index and
		// GameSavedFirstTime becomes true. A following O press then reloads this scene.
		LevelIndexGet();
	}



}
