/*
 * Makes an object inspectable but not collectable: it tracks range and camera-frustum visibility
 * and highlights the object green when both hold. On the action button it swaps its name prompt
 * for a fixed line in DisplayMainActionMessage for 150 unpaused frames. Range, visibility, the
 * prompt flag and the timer are static, so all instances share them and the last instance to
 * update in a frame decides their values.
 */
using UnityEngine;

public class Pliers_Part1Dublicate : MonoBehaviour {

    protected HighlightingSystem.Highlighter h;

    public GUIStyle TextEdit;
    public GameObject ObservingObject;
    public Transform PositionObject;
    public Transform Player;
    public Camera Camera;
    /// <summary>
    /// Static, so other classes can read these flags and every instance overwrites the same values.
    /// </summary>
    public static bool SeeIT;
    public static bool InDistanse;
    public int Distance = 15;

    public static bool displaymessage = true;
    public static int timer = 150;

    void Awake() {
        h = gameObject.AddComponent<HighlightingSystem.Highlighter>();
        // Starts with the countdown expired and the name prompt showing.
        timer = 0;
        displaymessage = true;
    }

    private void Update() {
        if (ActionButtonScript.ActionButtonPressed && SeeIT && InDistanse) {
            DisplayMainActionMessage.DisplayGotItemMessage = false;
        }

        // && binds before ||, so the action message is cleared when the object is out of view or
        // out of range, provided no got-item message is showing.
        if (!SeeIT && !DisplayMainActionMessage.DisplayGotItemMessage || !InDistanse && !DisplayMainActionMessage.DisplayGotItemMessage) {
            DisplayMainActionMessage.timerActionMessage = 0;
            DisplayMainActionMessage.NameOfActionMessage = string.Empty;
        }

        if (Inventory.CombinedMessage && SeeIT && InDistanse) {
            Inventory.CombinedMessage = false;
            timer = 0;
            displaymessage = true;
        }

        if (Inventory.CombinedMessage && Inventory.timerCombi >= 149) {
            timer = 0;
            displaymessage = true;
        }

        // Leaving range or view cancels any running countdown, so coming back shows the name
        // prompt again.
        if (SeeIT == false || InDistanse == false) {
            timer = 0;
            displaymessage = true;
        }

        // The highlight uses the previous frame's range and view values, since both are recomputed
        // below.
        if (SeeIT && InDistanse) {
            h.ConstantOn(Color.green);
        } else {
            h.ConstantOffImmediate();
        }

        // At exactly Distance both tests run, and the object ends up out of range.
        if (Vector3.Distance(Player.position, PositionObject.position) <= Distance) {
            InDistanse = true;
        }

        if (Vector3.Distance(Player.position, PositionObject.position) >= Distance) {
            InDistanse = false;
        }            

        if (GeometryUtility.TestPlanesAABB(GeometryUtility.CalculateFrustumPlanes(Camera), ObservingObject.gameObject.GetComponent<Collider>().bounds)) {
            SeeIT = true;
        } else {
            SeeIT = false;
        }

        if (Time.timeScale != 0.0f) {
            timer--;
        }

        if (timer <= 0) {
            displaymessage = true;
        }
            // A press in range and in view hides the prompt and starts 150 frames during which
            // OnGUI shows the action message; the countdown ticks only while timeScale is not
            // zero.
            if (InDistanse && SeeIT && ActionButtonScript.ActionButtonPressed)
               {
                timer = 150;
                displaymessage = false;
               }
        }

    void OnGUI()
    {
        if (!LoadScreen.ShowingLoadingScreen && !pauseScript.InPause && !SaveStates.displaymessageSAVE && !SaveStates.displaymessageLOAD) {
            if (!DisplayMainActionMessage.BlockMessage && displaymessage && InDistanse && SeeIT && !pauseScript.InPause && !SaveStates.displaymessageSAVE && !SaveStates.displaymessageLOAD) {

                string message = "PLAERS";
                Vector2 size = GUI.skin.box.CalcSize(new GUIContent(message));
                GUI.Box(new Rect(Screen.width / 2 - size.x, Screen.height - 300, size.x * 2, size.y * 2), message, TextEdit);
            }

            // Re-arms the action message timer on every GUI event while the prompt is hidden, so
            // the text stays up until displaymessage turns true again.
            if (!Inventory.CombinedMessage && !DisplayMainActionMessage.BlockMessage && !displaymessage && InDistanse && SeeIT && !pauseScript.InPause && !SaveStates.displaymessageSAVE && !SaveStates.displaymessageLOAD) {
                DisplayMainActionMessage.timerActionMessage = DisplayMainActionMessage.timerActionMessageValue;
                DisplayMainActionMessage.NameOfActionMessage = "It is visible nothing\n at such dim lighting";
            }
        }
    }
}
