/*
 * Makes a scene object collectable. Each frame it checks whether the player is within Distance and
 * whether the camera frustum contains the object, then highlights it and, on the action button,
 * puts it into the first free inventory slot. A picked-up object is deactivated, and its key
 * (ItemPrefix + ItemName + ItemIndex) is added to the static ItemDeleted list, which Start scans
 * so that a later copy with the same key removes itself. State is shared through statics of
 * Inventory, DisplayMainActionMessage and ActionButtonScript, and OnGUI draws the name prompt from
 * the displaymessage flag that Update sets.
 */
using UnityEngine;

public class PickUpItem : MonoBehaviour {

    /// <summary>
    /// Highlighter added in Awake; Update switches it between green, yellow and off every frame, so
    /// it must exist before the first Update.
    /// </summary>
    protected HighlightingSystem.Highlighter h;

    public GUIStyle TextEdit;
    public GUISkin InvSkin;
    /// <summary>
    /// Set by Update while the item is in range and in view; OnGUI reads it to decide whether to
    /// draw the name prompt.
    /// </summary>
    private bool displaymessage = false;    

    /// <summary>
    /// Article placed before the item name in the two-line "you get" message.
    /// </summary>
    public string TheOrA;
    public string ItemPrefix;
    public string ItemName;
    /// <summary>
    /// Suffix that makes the key unique among items sharing a prefix and name; it is kept out of
    /// the inventory slot string and stored in that slot's index field instead.
    /// </summary>
    public string ItemIndex;

    public AudioClip PickUpSound;
    public AudioClip CantPickUpSound;
    public AudioSource AS;

    public GameObject ObservingObject;
    public Transform PositionObject;
    public GameObject ObstacleObject;
    public Transform Player;
    public Camera Camera;
    /// <summary>
    /// Range in world units from Player to PositionObject; a distance of exactly Distance counts as
    /// out of range, as traced in Update.
    /// </summary>
    public int Distance = 12;
    private bool SeeIT;
    private bool InDistanse;
    private bool GotItemMessage;
    /// <summary>
    /// Frame countdown from 150 that ticks only while time is not paused; when it reaches zero it
    /// clears GotItemMessage and ItemNameMassage.
    /// </summary>
    private int timer = 150;

    /// <summary>
    /// Next free position in ItemDeleted; shared by every PickUpItem, so each pickup anywhere
    /// advances it by one.
    /// </summary>
    public static int i = 0;
    /// <summary>
    /// Keys of items picked up so far, held statically so they outlive this object; unused entries
    /// stay null and never match, because string concatenation never yields null.
    /// </summary>
    public static string[] ItemDeleted = new string[100];
    public static bool ItemNameMassage = false;

    //OnAwake, Start

    void Awake() {
        // Adding the highlighter in Awake makes h ready before Update runs, even for an object
        // that Start is about to deactivate.
        h = gameObject.AddComponent<HighlightingSystem.Highlighter>();
    }

    void Start()
    {
        // Runs once when the object first becomes active; if this item's key was recorded as
        // picked up, the object removes itself so it does not reappear.
        ChekDestroy();
    }

    private void ChekDestroy()
    {
        // Compares this item's key against all 100 ItemDeleted entries in order and stops at the
        // first match. Matches at positions 4, 8 and 9 call Destroy(gameObject); every other
        // position only deactivates the object through DestroyGO. Example: ItemPrefix "OLD ",
        // ItemName "KEY" and ItemIndex "2" give the key "OLD KEY2", and finding it at
        // ItemDeleted[3] deactivates the object.
        if ( ItemDeleted[0] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[1] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[2] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[3] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[4] == ItemPrefix + ItemName + ItemIndex ) { Destroy(gameObject); } else
        if ( ItemDeleted[5] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[6] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[7] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[8] == ItemPrefix + ItemName + ItemIndex ) { Destroy(gameObject); } else
        if ( ItemDeleted[9] == ItemPrefix + ItemName + ItemIndex ) { Destroy(gameObject); } else
        if ( ItemDeleted[10] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[11] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[12] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[13] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[14] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[15] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[16] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[17] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[18] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[19] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[20] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[21] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[22] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[23] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[24] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[25] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[26] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[27] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[28] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[29] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[30] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[31] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[32] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[33] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[34] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[35] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[36] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[37] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[38] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[39] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[40] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[41] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[42] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[43] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[44] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[45] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[46] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[47] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[48] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[49] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[50] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[51] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[52] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[53] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[54] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[55] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[56] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[57] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[58] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[59] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[60] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[61] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[62] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[63] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[64] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[65] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[66] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[67] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[68] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[69] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[70] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[71] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[72] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[73] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[74] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[75] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[76] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[77] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[78] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[79] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[80] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[81] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[82] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[83] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[84] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[85] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[86] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[87] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[88] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[89] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[90] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[91] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[92] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[93] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[94] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[95] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[96] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[97] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[98] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        if ( ItemDeleted[99] == ItemPrefix + ItemName + ItemIndex ) { DestroyGO(); } else
        {
            // No entry matched, so the object is left active.
            gameObject.SetActive(true);
        }
    }

    //OnUpdate

    void Update()
    {
        // Highlighting reads InDistanse and SeeIT as left by the previous frame, because both are
        // recomputed below; on the first frame both are still false.
        if (InDistanse && SeeIT) {
            h.ConstantOn(Color.green);
        } else if (!InDistanse && Curtains.FlashLightHiglightInTheDark && ItemPrefix + ItemName + ItemIndex == "OLD FLASHLIGHTFLASHLIGHT" ||
                   !SeeIT && Curtains.FlashLightHiglightInTheDark && ItemPrefix + ItemName + ItemIndex == "OLD FLASHLIGHTFLASHLIGHT") {
            // The yellow highlight applies only to the item whose full key equals "OLD
            // FLASHLIGHTFLASHLIGHT", while Curtains.FlashLightHiglightInTheDark is set and the
            // item is out of range or out of view; && binds tighter than ||, so each half of the
            // condition is a complete test.
            h.ConstantOn(Color.yellow);
        } else {
            h.ConstantOffImmediate();
        }

        // Both comparisons run every frame, so at exactly Distance the first sets true and the
        // second then sets false. Example: with Distance 12, a gap of 11.9 is in range and 12.0 is
        // not.
        if (Vector3.Distance(Player.position, PositionObject.position) <= Distance) {
            InDistanse = true;
        }
        if (Vector3.Distance(Player.position, PositionObject.position) >= Distance) {
            InDistanse = false;
        }

        // Visibility is a frustum test on collider bounds, not a line-of-sight check. The item
        // counts as seen when its bounds touch the camera frustum and, if an ObstacleObject is
        // assigned, the obstacle's bounds lie wholly outside the frustum. Both objects need a
        // Collider for GetComponent to return bounds.
        if (ObstacleObject != null && 
            !GeometryUtility.TestPlanesAABB(GeometryUtility.CalculateFrustumPlanes(Camera), ObstacleObject.gameObject.GetComponent<Collider>().bounds) && 
             GeometryUtility.TestPlanesAABB(GeometryUtility.CalculateFrustumPlanes(Camera), ObservingObject.gameObject.GetComponent<Collider>().bounds)) {
            SeeIT = true;
        } else if (ObstacleObject == null && GeometryUtility.TestPlanesAABB(GeometryUtility.CalculateFrustumPlanes(Camera), ObservingObject.gameObject.GetComponent<Collider>().bounds)) {
            // With no obstacle assigned, frustum containment alone decides.
            SeeIT = true;
        } else {
            SeeIT = false;
        }

        // A press clears GotItemMessage before the pickup logic below runs, so any got-item
        // message still showing is dismissed by the next press.
        if (ActionButtonScript.ActionButtonPressed) {
            GotItemMessage = false;
        }

        // Pickup needs both this frame's range test and this frame's view test.
        if (InDistanse && SeeIT) {
            displaymessage = true;
            // Slots are tried from 1 to 8, and the first one still holding its placeholder "Empty
            // N" string receives the item, so an emptied lower slot is refilled before higher
            // ones.
            if (ActionButtonScript.ActionButtonPressed) {
                if (Inventory.slot1 == "Empty 1") {
                    // The slot stores the display name without ItemIndex, so two copies of the
                    // same item read the same here; the index goes to slot1Index below.
                    Inventory.slot1 = ItemPrefix + ItemName;
                    // Starts the inventory's message countdown at timerValue and raises its
                    // message and pick-up sound flags.
                    Inventory.timer = Inventory.timerValue;
                    Inventory.displaymessage = true;
                    Inventory.PlayPickUpSound = true;
                    // Deactivating the object does not end this Update call, so the following
                    // lines still run and record the key.
                    DestroyGO();
                    // Recording the key lets ChekDestroy remove any object with this key when it
                    // starts; i then points at the next free entry.
                    PickUpItem.ItemDeleted[i] = (ItemPrefix + ItemName + ItemIndex);
                    i += 1;
                    Inventory.slot1Index = ItemIndex;
                    // Arms both message timers and sets the text. Example: "OLD " + "KEY" gives
                    // "OLD KEY" with "acquired" on the next line.
                    DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
                    DisplayMainActionMessage.NameOfActionMessage = ItemPrefix + ItemName + "\nacquired";
                    DisplayMainActionMessage.DisplayGotItemMessage = true;
                    DisplayMainActionMessage.timerGotItemMessage = DisplayMainActionMessage.timerGotItemMessageValue;
                    Inventory.HideCombyFrame = true;                    
                } else if (Inventory.slot2 == "Empty 2") {
                    // Slots 2 to 8 repeat the slot 1 steps exactly; only the slot field and its
                    // index field differ.
                    Inventory.slot2 = ItemPrefix + ItemName;
                    Inventory.timer = Inventory.timerValue;
                    Inventory.displaymessage = true;
                    Inventory.PlayPickUpSound = true;
                    DestroyGO();
                    PickUpItem.ItemDeleted[i] = (ItemPrefix + ItemName + ItemIndex);
                    i += 1;
                    Inventory.slot2Index = ItemIndex;
                    DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
                    DisplayMainActionMessage.NameOfActionMessage = ItemPrefix + ItemName + "\nacquired";
                    DisplayMainActionMessage.DisplayGotItemMessage = true;
                    DisplayMainActionMessage.timerGotItemMessage = DisplayMainActionMessage.timerGotItemMessageValue;
                    Inventory.HideCombyFrame = true;                    
                } else if (Inventory.slot3 == "Empty 3") {
                    Inventory.slot3 = ItemPrefix + ItemName;
                    Inventory.timer = Inventory.timerValue;
                    Inventory.displaymessage = true;
                    Inventory.PlayPickUpSound = true;
                    DestroyGO();
                    PickUpItem.ItemDeleted[i] = (ItemPrefix + ItemName + ItemIndex);
                    i += 1;
                    Inventory.slot3Index = ItemIndex;
                    DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
                    DisplayMainActionMessage.NameOfActionMessage = ItemPrefix + ItemName + "\nacquired";
                    DisplayMainActionMessage.DisplayGotItemMessage = true;
                    DisplayMainActionMessage.timerGotItemMessage = DisplayMainActionMessage.timerGotItemMessageValue;
                    Inventory.HideCombyFrame = true;                    
                } else if (Inventory.slot4 == "Empty 4") {
                    Inventory.slot4 = ItemPrefix + ItemName;
                    Inventory.timer = Inventory.timerValue;
                    Inventory.displaymessage = true;
                    Inventory.PlayPickUpSound = true;
                    DestroyGO();
                    PickUpItem.ItemDeleted[i] = (ItemPrefix + ItemName + ItemIndex);
                    i += 1;
                    Inventory.slot4Index = ItemIndex;
                    DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
                    DisplayMainActionMessage.NameOfActionMessage = ItemPrefix + ItemName + "\nacquired";
                    DisplayMainActionMessage.DisplayGotItemMessage = true;
                    DisplayMainActionMessage.timerGotItemMessage = DisplayMainActionMessage.timerGotItemMessageValue;
                    Inventory.HideCombyFrame = true;                    
                } else if (Inventory.slot5 == "Empty 5") {
                    Inventory.slot5 = ItemPrefix + ItemName;
                    Inventory.timer = Inventory.timerValue;
                    Inventory.displaymessage = true;
                    Inventory.PlayPickUpSound = true;
                    DestroyGO();
                    PickUpItem.ItemDeleted[i] = (ItemPrefix + ItemName + ItemIndex);
                    i += 1;
                    Inventory.slot5Index = ItemIndex;
                    DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
                    DisplayMainActionMessage.NameOfActionMessage = ItemPrefix + ItemName + "\nacquired";
                    DisplayMainActionMessage.DisplayGotItemMessage = true;
                    DisplayMainActionMessage.timerGotItemMessage = DisplayMainActionMessage.timerGotItemMessageValue;
                    Inventory.HideCombyFrame = true;                    
                } else if (Inventory.slot6 == "Empty 6") {
                    Inventory.slot6 = ItemPrefix + ItemName;
                    Inventory.timer = Inventory.timerValue;
                    Inventory.displaymessage = true;
                    Inventory.PlayPickUpSound = true;
                    DestroyGO();
                    PickUpItem.ItemDeleted[i] = (ItemPrefix + ItemName + ItemIndex);
                    i += 1;
                    Inventory.slot6Index = ItemIndex;
                    DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
                    DisplayMainActionMessage.NameOfActionMessage = ItemPrefix + ItemName + "\nacquired";
                    DisplayMainActionMessage.DisplayGotItemMessage = true;
                    DisplayMainActionMessage.timerGotItemMessage = DisplayMainActionMessage.timerGotItemMessageValue;
                    Inventory.HideCombyFrame = true;
                } else if (Inventory.slot7 == "Empty 7") {
                    Inventory.slot7 = ItemPrefix + ItemName;
                    Inventory.timer = Inventory.timerValue;
                    Inventory.displaymessage = true;
                    Inventory.PlayPickUpSound = true;
                    DestroyGO();
                    PickUpItem.ItemDeleted[i] = (ItemPrefix + ItemName + ItemIndex);
                    i += 1;
                    Inventory.slot7Index = ItemIndex;
                    DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
                    DisplayMainActionMessage.NameOfActionMessage = ItemPrefix + ItemName + "\nacquired";
                    DisplayMainActionMessage.DisplayGotItemMessage = true;
                    DisplayMainActionMessage.timerGotItemMessage = DisplayMainActionMessage.timerGotItemMessageValue;
                    Inventory.HideCombyFrame = true;
                } else if (Inventory.slot8 == "Empty 8") {
                    Inventory.slot8 = ItemPrefix + ItemName;
                    Inventory.timer = Inventory.timerValue;
                    Inventory.displaymessage = true;
                    Inventory.PlayPickUpSound = true;
                    DestroyGO();
                    PickUpItem.ItemDeleted[i] = (ItemPrefix + ItemName + ItemIndex);
                    i += 1;
                    Inventory.slot8Index = ItemIndex;
                    DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
                    DisplayMainActionMessage.NameOfActionMessage = ItemPrefix + ItemName + "\nacquired";
                    DisplayMainActionMessage.DisplayGotItemMessage = true;
                    DisplayMainActionMessage.timerGotItemMessage = DisplayMainActionMessage.timerGotItemMessageValue;
                    Inventory.HideCombyFrame = true;                    
                } else {
                    // All eight slots are taken: nothing is picked up, the object stays, and only
                    // the failure sound flag is raised.
                    Inventory.PlayCantPickUpSound = true;
                }
            }
        } else {
            // Out of range or out of view hides the name prompt.
            displaymessage = false;
        }

        // A Time.timeScale of zero freezes the countdown, so pausing does not expire the messages.
        if (Time.timeScale != 0.0f)
        {
            timer--;
        }
        // Starting from 150, the messages are cleared after 150 unpaused frames; timer then keeps
        // going negative, and the clear repeats each frame.
        if (timer <= 0)
        {
            GotItemMessage = false;
            ItemNameMassage = false;
        }

        if (ActionButtonScript.ActionButtonPressed && GotItemMessage) {
            Inventory.CombinedMessage = false;
        }
    }

    //OnGUI

    void OnGUI()
    {
        // The inventory skin is set before measuring, so CalcSize uses that skin's box style.
        GUI.skin = InvSkin;
        // Nothing is drawn while loading, while paused, or while a save or load message is
        // showing.
        if (!LoadScreen.ShowingLoadingScreen && !pauseScript.InPause && !SaveStates.displaymessageSAVE && !SaveStates.displaymessageLOAD) {
            if (InBasementChek.displaymessage && !StartMessageOfLoudSound.BlockMessage && !IceBlockSystem.BlockTakedMessage && !GhostInCorridor.BlockMessage && !DisplayMainActionMessage.BlockMessage &&
                displaymessage && !pauseScript.InPause) {
                // The box is centred by starting one measured width left of the screen middle and
                // spanning twice that width. Example: a 100-pixel name on a 1920-pixel screen
                // gives x = 860 and width 200, covering 860 to 1060, 300 pixels above the bottom
                // edge.
                Vector2 size = GUI.skin.box.CalcSize(new GUIContent(ItemPrefix + ItemName));
                GUI.Box(new Rect(Screen.width / 2 - size.x, Screen.height - 300, size.x * 2, 40), ItemPrefix + ItemName, TextEdit);
            }

            if (GotItemMessage && !Inventory.CombinedMessage && !pauseScript.InPause) {
                // Uses the same centring, placed 214 pixels above the bottom and 74 tall to fit
                // two lines; while it draws, the static ItemNameMassage is set on every GUI event
                // until the timer clears it.
                Vector2 size = GUI.skin.box.CalcSize(new GUIContent("you get " + TheOrA + "\n" + ItemPrefix + ItemName));
                GUI.Box(new Rect(Screen.width / 2 - size.x, Screen.height - 214, size.x * 2, 74), "you get " + TheOrA + "\n" + ItemPrefix + ItemName, TextEdit);
                ItemNameMassage = true;
            }
        }
    }

    /// <summary>
    /// Plays the clip once at full volume on AS, replacing whatever clip AS held.
    /// </summary>
    private void PlaySound(AudioClip sound)
    {
        AS.loop = false;
        AS.volume = 1.0f;
        AS.clip = sound;
        AS.Play();
    }

    /// <summary>
    /// Deactivates the object instead of destroying it, so it stays in the hierarchy but stops
    /// updating, highlighting and drawing.
    /// </summary>
    private void DestroyGO() {
        gameObject.SetActive(false);
    }
}
