/*
 * Runs a pedestal puzzle. The player places a grey sphere from the inventory, two buttons rise,
 * and once all four button flags read pressed a 12-second charge swaps the grey sphere for a
 * charged one that the player can take. Progress lives in public static flags, which other scripts
 * such as the highlight components read and set, and which outlive this component, so Start
 * rebuilds the objects and animation poses from them. Each frame, Update measures range and camera
 * visibility, detects placing and taking through the inventory slot strings, and starts the
 * coroutines. OnGUI turns those flags plus a frame-counted timer into the pedestal label and the
 * shared action message.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class CirclePedestal : MonoBehaviour {
	
	public GUIStyle TextEdit;

	
	/// <summary>
	/// Radius in world units compared each frame with the player-to-pedestal distance; the result
	/// is stored in the static InDistanse.
	/// </summary>
	public float InDistance = 9.0f;

    // New world
    public static bool InDistanse;
    /// <summary>
    /// Set only by DeleteSphereGreyFromInventory, and never cleared in this class.
    /// </summary>
    public static bool SphereGreyPlaced;
    /// <summary>
    /// Latch that keeps Update from starting PlacingGreySphere again once placement has begun.
    /// </summary>
    public static bool ShowingButtons;
    public static bool ShowingButtonsAction;
    /// <summary>
    /// SphereCharging is set when ChargingSphere starts and is not cleared here; SphereCharged is
    /// set after the wait.
    /// </summary>
    public static bool SphereCharging;
    public static bool SphereCharged;
    /// <summary>
    /// Set the first frame any of the eight inventory slots holds "SPHERE CHARGED".
    /// </summary>
    public static bool ChargedSphereTaked;
    public static bool TakingChargedSphere;
    public static bool ChargedSphereTakedMessage;
	public static bool ChargedSphereInInventory;

    public static bool SeeIT = false;
    /// <summary>
    /// When false, OnGUI writes the action messages; when true, it draws the "PEDESTAL" label
    /// instead.
    /// </summary>
    bool displaymessage = true;

    /// <summary>
    /// Frame countdown for the message window. For example, an action press sets it to 150 with
    /// displaymessage false, and after 150 unpaused frames it reaches 0 and displaymessage turns
    /// back to true.
    /// </summary>
    int timer = 150;
    /// <summary>
    /// Copied from SphereCharging in Start so that a charge already under way resumes through
    /// Update.
    /// </summary>
    bool ContinueChargingSphere;
    /// <summary>
    /// Distinguishes the first action press after taking the charged sphere from the later ones.
    /// </summary>
    bool HideGotCharedMessage;

    // New world
	public GameObject CircleButtonLeft_moving,
		               CircleButtonLeft_View,
	                   CircleButtonRight_moving,
					   CircleButtonRight_View,
					   PedestalCircleSphereGrey,
					   PedestalCircleSphereCharged;
	
	
	/// <summary>
	/// SpherePlaced plays on AS2 and ButtonsShow plays on AS, so the placement sound keeps playing
	/// when the buttons sound starts 0.3 seconds later.
	/// </summary>
	public AudioClip SpherePlaced;
	public AudioClip ButtonsShow;
	
	public AudioSource AS;
	public AudioSource AS2;
	

	/// <summary>
	/// The collider bounds of ObservingObject are tested against the camera frustum, and the
	/// Player-to-PositionObject distance is tested against InDistance.
	/// </summary>
	public GameObject ObservingObject;
	public Transform PositionObject;
	public Transform Player;
	public Camera Camera;



  // New world start //
    IEnumerator ChargingSphere()
    {
        // Flagging the charge before the wait makes the four-button check in Update stop matching.
        // After 12.01 seconds the grey sphere is hidden.
        SphereCharging = true;
        yield return new WaitForSeconds(12.01f);
        SphereCharged = true;
        PedestalCircleSphereGrey.SetActive(false);
		// The charged sphere model appears only if the player has not already taken it.
		if (ChargedSphereTaked == false)
		{
			PedestalCircleSphereCharged.SetActive(true);
		}
        // Ends the resume request made in Start.
        ContinueChargingSphere = false;
    }

    IEnumerator PlacingGreySphere()
    {
        // Both flags are set before the first yield, so the SphereGreyPlaced check in Update does
        // not restart this coroutine on the next frame.
        ShowingButtons = true;
        ShowingButtonsAction = true;
		PlaySound2(SpherePlaced);
        yield return new WaitForSeconds(0.3f);
        PedestalCircleSphereGrey.SetActive(true);
		PedestalCircleSphereCharged.SetActive(false);
		PlaySound(ButtonsShow);
        CircleButtonLeft_moving.GetComponent<Animation>().Play("SHOWUP");
        CircleButtonRight_moving.GetComponent<Animation>().Play("SHOWUP");
        // Waits for the length of the left button's SHOWUP clip before switching both buttons to
        // their resting pose.
        yield return new WaitForSeconds(CircleButtonLeft_moving.GetComponent<Animation>()["SHOWUP"].clip.length);
        CircleButtonLeft_View.SetActive(true);
        CircleButtonRight_View.SetActive(true);
        CircleButtonLeft_moving.GetComponent<Animation>().Play("StopUP");
        CircleButtonRight_moving.GetComponent<Animation>().Play("StopUP");
        // Tells both button scripts that they can now be used.
        CircleButtonLeft.ButtonShowen = true;
        CircleButtonRight.ButtonShowen = true;
        ShowingButtonsAction = false;
    }

    void Start()
    {
        // Restores the charged model when charging finished before this component started and the
        // sphere is still on the pedestal.
        if ((SphereCharged) && (ChargedSphereTaked == false))
		{
			PedestalCircleSphereCharged.SetActive(true);
		}
        // Buttons that were already raised are marked as shown without replaying the rise
        // animation.
        if (ShowingButtons)
        {
            CircleButtonLeft.ButtonShowen = true;
            CircleButtonRight.ButtonShowen = true;
            ShowingButtonsAction = false;
        }
        // A button whose square and circle flags are both pressed snaps straight to its
        // pressed-down pose.
        if ((SquereButtonRight.ButtonPressed) && (CircleButtonRight.ButtonPressed))
        {
            CircleButtonRight_moving.GetComponent<Animation>().Play("StopDOWN");
        }
        if ((SquereButtonLeft.ButtonPressed) && (CircleButtonLeft.ButtonPressed))
        {
            CircleButtonLeft_moving.GetComponent<Animation>().Play("StopDOWN");
        }
        if (SphereCharging == true)
        {
            ContinueChargingSphere = true;
        }
        else
        {
            ContinueChargingSphere = false;
        }
        // The button views stay hidden until the grey sphere is placed.
        if (SphereGreyPlaced == false)
        {
            CircleButtonLeft_View.SetActive(false);
            CircleButtonRight_View.SetActive(false);
        }
        if (SphereGreyPlaced == true)
        {
            CircleButtonLeft_View.SetActive(true);
            CircleButtonRight_View.SetActive(true);
            // Buttons that are not pressed are put in the raised pose.
            if ((SquereButtonLeft.ButtonPressed == false) && (CircleButtonLeft.ButtonPressed == false))
            {
                CircleButtonLeft_moving.GetComponent<Animation>().Play("StopUP");
            }
            if ((SquereButtonRight.ButtonPressed == false) && (CircleButtonRight.ButtonPressed == false))
            {
                CircleButtonRight_moving.GetComponent<Animation>().Play("StopUP");
            }
            // The grey sphere is shown unless charging has both started and finished.
            if (SphereCharging == false || SphereCharged == false)
            {
                PedestalCircleSphereGrey.SetActive(true);
            }
        }
    }



    void Update()
    {
        // Reseting timer //
        if (Inventory.CombinedMessage && SeeIT && InDistanse)
        {
            // Global message for them all //
            Inventory.CombinedMessage = false;
			
			// Local message for this part //
			timer = 0;
			// Resets the local message state as well, so the pedestal label shows again right
			// away.
			displaymessage = true;
        }
		
		// Also resets once the inventory's combine timer is at 149 or more; in this case the
		// global flag is left set.
		if ((Inventory.CombinedMessage) && (Inventory.timerCombi >= 149))
		{
			timer = 0;
			displaymessage = true;
		}
		
		// While the pedestal is out of view or out of range and no taken message is pending, the
		// label state is held ready for when the player looks at it again.
		if (((SeeIT == false) && (ChargedSphereTakedMessage == false)) || ((InDistanse == false) && (ChargedSphereTakedMessage == false)))
		{
			timer = 0;
			displaymessage = true;
		}
		
		// New world //
		
        if (ContinueChargingSphere)
        {
            // Resumes a charge that was under way when Start ran.
            StartCoroutine(ChargingSphere());
        }
        // TakingChargedSphere is true only while charging with the sphere not yet taken. If the
        // sphere is taken and not charging, none of these branches runs and the value stays as it
        // was.
        if ((ChargedSphereTaked == false) && (SphereCharging == false))
        {
            TakingChargedSphere = false;
        }
        else if ((ChargedSphereTaked == false) && (SphereCharging == true))
        {
            TakingChargedSphere = true;
        }
        else if ((ChargedSphereTaked == true) && (SphereCharging == true))
        {
            TakingChargedSphere = false;
        }
        // Slots are checked in order 1 to 8, and the first match wins. It opens a 150-frame taken
        // message and hides the pedestal's charged model. After that, ChargedSphereTaked stops
        // this scan.
        if (ChargedSphereTaked == false)
        {
            if (Inventory.slot1 == "SPHERE CHARGED")
            {
                ChargedSphereTakedMessage = true;
                timer = 150;
                displaymessage = false;
                ChargedSphereTaked = true;
                PedestalCircleSphereCharged.SetActive(false);
            }
            else if (Inventory.slot2 == "SPHERE CHARGED")
            {
                ChargedSphereTakedMessage = true;
                timer = 150;
                displaymessage = false;
                ChargedSphereTaked = true;
                PedestalCircleSphereCharged.SetActive(false);
            }
            else if (Inventory.slot3 == "SPHERE CHARGED")
            {
                ChargedSphereTakedMessage = true;
                timer = 150;
                displaymessage = false;
                ChargedSphereTaked = true;
                PedestalCircleSphereCharged.SetActive(false);
            }
            else if (Inventory.slot4 == "SPHERE CHARGED")
            {
                ChargedSphereTakedMessage = true;
                timer = 150;
                displaymessage = false;
                ChargedSphereTaked = true;
                PedestalCircleSphereCharged.SetActive(false);
            }
            else if (Inventory.slot5 == "SPHERE CHARGED")
            {
                ChargedSphereTakedMessage = true;
                timer = 150;
                displaymessage = false;
                ChargedSphereTaked = true;
                PedestalCircleSphereCharged.SetActive(false);
            }
            else if (Inventory.slot6 == "SPHERE CHARGED")
            {
                ChargedSphereTakedMessage = true;
                timer = 150;
                displaymessage = false;
                ChargedSphereTaked = true;
                PedestalCircleSphereCharged.SetActive(false);
            }
            else if (Inventory.slot7 == "SPHERE CHARGED")
            {
                ChargedSphereTakedMessage = true;
                timer = 150;
                displaymessage = false;
                ChargedSphereTaked = true;
                PedestalCircleSphereCharged.SetActive(false);
            }
            else if (Inventory.slot8 == "SPHERE CHARGED")
            {
                ChargedSphereTakedMessage = true;
                timer = 150;
                displaymessage = false;
                ChargedSphereTaked = true;
                PedestalCircleSphereCharged.SetActive(false);
            }
        }
		
        // A charge can start only from the idle state, and only when the left and right square and
        // circle buttons all report pressed.
        if ((SphereCharged == false) && (SphereCharging == false))
        {
            if (SquereButtonLeft.ButtonPressed && CircleButtonLeft.ButtonPressed && CircleButtonRight.ButtonPressed && SquereButtonRight.ButtonPressed)
            {
                StartCoroutine(ChargingSphere());
            }
        }
        // Placing the sphere raises the buttons once; ShowingButtons then blocks a repeat.
        if (SphereGreyPlaced && ShowingButtons == false)
        {
			StartCoroutine(PlacingGreySphere());
        }
		// An action press aimed at the pedestal dismisses the shared got-item message.
		if ((ActionButtonScript.ActionButtonPressed) && (SeeIT) && (InDistanse)) 
		{
			DisplayMainActionMessage.DisplayGotItemMessage = false;
		}
		// Leaving view or range clears the shared action message, unless a got-item message is
		// showing.
		if (((SeeIT == false) && (DisplayMainActionMessage.DisplayGotItemMessage == false)) || ((InDistanse == false) && (DisplayMainActionMessage.DisplayGotItemMessage == false)))
		{
			DisplayMainActionMessage.timerActionMessage = 0;
			DisplayMainActionMessage.NameOfActionMessage = "";
		}
        // Timer countdown //
        if (Time.timeScale != 0)
        {
            // Counts unpaused frames, not seconds, so the timer stops while timeScale is 0.
            timer -= 1;
        }
        if (timer <= 0)
        {
            displaymessage = true;
			// The taken message lasts only until the countdown ends.
			if (ChargedSphereTakedMessage == true)
			{
				ChargedSphereTakedMessage = false;
			}
        }

        // At exactly InDistance both tests match and the second wins. With 9.0, a distance of 8.5
        // gives true and 9.0 gives false.
        if (Vector3.Distance(Player.position, PositionObject.position) <= InDistance)
        {
            InDistanse = true;
        }
        if (Vector3.Distance(Player.position, PositionObject.position) >= InDistance)
        {
            InDistanse = false;
        }
        // This is a bounding-box test against the frustum planes, so it is true even when other
        // geometry hides the pedestal.
        if (GeometryUtility.TestPlanesAABB(GeometryUtility.CalculateFrustumPlanes(Camera), ObservingObject.gameObject.GetComponent<Collider>().bounds))
        {
            SeeIT = true;
        }
        else
        {
            SeeIT = false;
        }
		
        if ((SeeIT) && (InDistanse))
        {
			// Branch order matters. An action press with the grey sphere selected places it, and
			// the other presses only open a 150-frame message window.
			if ((ActionButtonScript.ActionButtonPressed == true) && (SphereGreyPlaced == false) && (Inventory.currentItem == "SPHERE"))
            {
                DeleteSphereGreyFromInventory();
            }
			else if ((ActionButtonScript.ActionButtonPressed == true) && (SphereGreyPlaced == false) && (Inventory.currentItem != "SPHERE"))
			{
				timer = 150;
				displaymessage = false;
			}
			else if ((ActionButtonScript.ActionButtonPressed == true) && (ChargedSphereTaked == false) && (SphereGreyPlaced == true))
			{
				timer = 150;
				displaymessage = false;
			}
			else if ((ActionButtonScript.ActionButtonPressed == true) && (ChargedSphereTaked == true) && (HideGotCharedMessage == false))
			{
				// The first press after taking only opens the window. Later presses also end the
				// taken message, so OnGUI moves on to "Nothing else to do".
				HideGotCharedMessage = true;
				timer = 150;
				displaymessage = false;
			}
			else if ((ActionButtonScript.ActionButtonPressed == true) && (ChargedSphereTaked == true) && (HideGotCharedMessage == true))
			{
				timer = 150;
				displaymessage = false;
				ChargedSphereTakedMessage = false;
			}
        }
    }

    // New world end //

    void PlaySound(AudioClip sound)
    {
		// Loop and volume are reset before each play, and assigning the clip and calling Play
		// restarts the source from the start.
		AS.loop = false;
		AS.volume = 1.0f;
        AS.clip = sound;
        AS.Play();
    }
	
    void PlaySound2(AudioClip sound)
    {
		AS2.loop = false;
		AS2.volume = 1.0f;
        AS2.clip = sound;
        AS2.Play();
    }
	
	void OnGUI() 
		{
			// Nothing is drawn during the loading screen, a pause, or a save or load message.
			if (LoadScreen.ShowingLoadingScreen == false)
			{
				if ((pauseScript.InPause == false) && (SaveStates.displaymessageSAVE == false) 
				    && (SaveStates.displaymessageLOAD == false)
					&& (pauseScript.InPause == false) && (SaveStates.displaymessageSAVE == false)
					&& (SaveStates.displaymessageLOAD == false))
				{
					 // New world messages //
					if ((ChargedSphereTaked == false) && (DisplayMainActionMessage.BlockMessage == false))
					{
						// The box is twice the text size and sits 300 px above the bottom of the
						// screen. For example, text 80 px wide on a 1920 px screen gives x = 880
						// and a width of 160.
						if ((TakingChargedSphere == false) && (InDistanse) && (SeeIT) && (displaymessage == true))
						{
							var PEDESTAL = "PEDESTAL";
							Vector2 sizePEDESTAL = GUI.skin.box.CalcSize(new GUIContent(PEDESTAL));
							GUI.Box(new Rect(Screen.width / 2 - sizePEDESTAL.x, Screen.height - 300, sizePEDESTAL.x * 2, sizePEDESTAL.y * 2), PEDESTAL, TextEdit);
						}
						if (Inventory.CombinedMessage == false)
						{
							
							if ((TakingChargedSphere == false) && (SphereGreyPlaced == false) && (DisplayMainActionMessage.DisplayGotItemMessage == false)
							    && (InDistanse) && (SeeIT) && (displaymessage == false))
							{
								// This is written every OnGUI call while the window is open, which
								// keeps refilling the shared message timer to its full value.
								DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
								DisplayMainActionMessage.NameOfActionMessage = "I can place something here";
							}
							if ((TakingChargedSphere == false) && (SphereGreyPlaced == true) && (DisplayMainActionMessage.DisplayGotItemMessage == false)
							    && (InDistanse) && (SeeIT) && (displaymessage == false))
							{
								DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
								DisplayMainActionMessage.NameOfActionMessage = "Sphere placed";
							}	
						}
					}
					if (ChargedSphereTaked == true)
					{
						// Shows the taken message while the basement door is closed and the
						// taken-message window is still open.
						if((DoorBasementScript.DOORisOPEN == false) && (ChargedSphereTakedMessage) && (displaymessage == false))
						{
							DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
							DisplayMainActionMessage.NameOfActionMessage = "SPHERE CHARGED\naquared";
							if ((InDistanse) && (SeeIT))
							{
								var PEDESTAL = "PEDESTAL";
								Vector2 sizePEDESTAL = GUI.skin.box.CalcSize(new GUIContent(PEDESTAL));
								GUI.Box(new Rect(Screen.width / 2 - sizePEDESTAL.x, Screen.height - 300, sizePEDESTAL.x * 2, sizePEDESTAL.y * 2), PEDESTAL, TextEdit);
							}
						}
						else if ((DisplayMainActionMessage.BlockMessage == false) && (Inventory.CombinedMessage == false) && (ChargedSphereTakedMessage == false) &&
						            (DisplayMainActionMessage.DisplayGotItemMessage == false) &&
							        (InDistanse) && (SeeIT) && (displaymessage == false))
						{
							DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
							DisplayMainActionMessage.NameOfActionMessage = "Nothing else to do";
						}
					}
						
					// After taking, the label still appears whenever the message window is closed
					// and the pedestal is in view and in range.
					if((ChargedSphereTaked == true) && (DisplayMainActionMessage.BlockMessage == false)) 
					{
						if((InDistanse == true) && (SeeIT == true) && (displaymessage == true))
						{
							var PEDESTAL = "PEDESTAL";
							Vector2 sizePEDESTAL = GUI.skin.box.CalcSize(new GUIContent(PEDESTAL));
							GUI.Box(new Rect(Screen.width / 2 - sizePEDESTAL.x, Screen.height - 300, sizePEDESTAL.x * 2, sizePEDESTAL.y * 2), PEDESTAL, TextEdit);
						}
					}
				}
			}
    }
	
	/// <summary>
	/// The slot's name and index joined together must equal "SPHERE". Every slot is checked, not
	/// just the first match. Each matching slot is emptied, the inventory selection is cleared, and
	/// the sphere is marked placed.
	/// </summary>
	void DeleteSphereGreyFromInventory()
	{
		// Sphere Grey slot 1 //
		if (Inventory.slot1 + Inventory.slot1Index == "SPHERE")
		{
			Inventory.slot1 = "Empty 1";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = "";
			Inventory.messagetext = "";
			Inventory.InventoryNumber = 0;
			// Restarts the inventory's message timer and raises ItemUsed and HideCombyFrame for
			// the inventory to act on.
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
			SphereGreyPlaced = true;
		}
		// Sphere Grey slot 2 //
		if (Inventory.slot2 + Inventory.slot2Index == "SPHERE")
		{
			Inventory.slot2 = "Empty 2";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = "";
			Inventory.messagetext = "";
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
			SphereGreyPlaced = true;
		}
		// Sphere Grey slot 3 //
		if (Inventory.slot3 + Inventory.slot3Index == "SPHERE")
		{
			Inventory.slot3 = "Empty 3";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = "";
			Inventory.messagetext = "";
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
			SphereGreyPlaced = true;
		}
		// Sphere Grey slot 4 //
		if (Inventory.slot4 + Inventory.slot4Index == "SPHERE")
		{
			Inventory.slot4 = "Empty 4";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = "";
			Inventory.messagetext = "";
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
			SphereGreyPlaced = true;
		}
		// Sphere Grey slot 5 //
		if (Inventory.slot5 + Inventory.slot5Index == "SPHERE")
		{
			Inventory.slot5 = "Empty 5";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = "";
			Inventory.messagetext = "";
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
			SphereGreyPlaced = true;
		}
		// Sphere Grey slot 6 //
		if (Inventory.slot6 + Inventory.slot6Index == "SPHERE")
		{
			Inventory.slot6 = "Empty 6";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = "";
			Inventory.messagetext = "";
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
			SphereGreyPlaced = true;
		}
		// Sphere Grey slot 7 //
		if (Inventory.slot7 + Inventory.slot7Index == "SPHERE")
		{
			Inventory.slot7 = "Empty 7";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = "";
			Inventory.messagetext = "";
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
			SphereGreyPlaced = true;
		}
		// Sphere Grey slot 8 //
		if (Inventory.slot8 + Inventory.slot8Index == "SPHERE")
		{
			Inventory.slot8 = "Empty 8";
			Inventory.currentItem = "None";
			Inventory.currentItemNameAndIndex = "";
			Inventory.messagetext = "";
			Inventory.InventoryNumber = 0;
			Inventory.timer = Inventory.timerValue;
			Inventory.displaymessage = true;
			Inventory.HideCombyFrame = true;
			Inventory.ItemUsed = true;
			SphereGreyPlaced = true;
		}
	}
}
