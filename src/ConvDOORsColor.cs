/*
 * Replaces a conveyor door with a red door and steam once the gramophone's red state is on. When
 * the player is within 12 units and looking at the door, the action button plays a door sound and,
 * after 0.6 seconds, sets EndAuthors and loads scene index 1. Start clears EndAuthors and restores
 * the plain door.
 */
using UnityEngine;
using System.Collections;

public class ConvDOORsColor : MonoBehaviour {
	
	public GUIStyle TextEdit;
	

	
	/// <summary>
	/// These are updated only while the red door state holds, so otherwise they keep their last
	/// values.
	/// </summary>
	bool SeeIT, InDistanse;


    public static bool EndAuthors = false;
    IEnumerator TimeCountForNextLevel()
    {
        // The delay lets the door sound start before the level changes.
        yield return new WaitForSeconds(0.6f);
        EndAuthors = true;
        Application.LoadLevel(1);
    }

    public GameObject ObservingObject;
    public Transform PositionObject;
    public Transform Player;
    public Camera Camera;
    public AudioClip DoorOpen;
    public AudioClip LoudREDSound;
    public AudioSource AS;
    public GameObject ConvDOOR, ConvDOORdublicate, ConvDOORBOX, REDDOOR, RedSteam;

	void Start () {
        EndAuthors = false;
            ConvDOOR.gameObject.SetActive(true);
			ConvDOORdublicate.gameObject.SetActive(false);
            ConvDOORBOX.gameObject.SetActive(true);
            REDDOOR.gameObject.SetActive(false);
            RedSteam.SetActive(false);
	}
	
	void Update () {
        // While the red message is on but the red state is not, the duplicate door is shown in
        // place of the plain one.
        if ((GramaphoneScript.PlayingRed == false) && (GramaphoneScript.PlayingRedMassage == true))
        {
            ConvDOOR.gameObject.SetActive(false);
            ConvDOORdublicate.gameObject.SetActive(true);
            ConvDOORBOX.gameObject.SetActive(true);
            REDDOOR.gameObject.SetActive(false);
            RedSteam.SetActive(false);
        }
        if ((GramaphoneScript.PlayingRed == true) && (GramaphoneScript.PlayingRedMassage == false))
        {
            ConvDOOR.gameObject.SetActive(false);
            ConvDOORdublicate.gameObject.SetActive(false);
            ConvDOORBOX.gameObject.SetActive(false);
            // Played once, on the frame the red door appears.
            if (!REDDOOR.activeSelf) PlaySound(LoudREDSound);
            REDDOOR.gameObject.SetActive(true);
            RedSteam.SetActive(true);
            // Fixed 12-unit radius; at exactly 12 the second test wins and the result is false.
            if (Vector3.Distance(Player.position, PositionObject.position) <= 12)
            {
                InDistanse = true;
            }
            if (Vector3.Distance(Player.position, PositionObject.position) >= 12)
            {
                InDistanse = false;
            }
            if (GeometryUtility.TestPlanesAABB(GeometryUtility.CalculateFrustumPlanes(Camera), ObservingObject.gameObject.GetComponent<Collider>().bounds))
            {
                SeeIT = true;
            }
            else
            {
                SeeIT = false;
            }
            if ((InDistanse) && (SeeIT) && (ActionButtonScript.ActionButtonPressed))
            {
                PlaySound(DoorOpen);
                StartCoroutine(TimeCountForNextLevel());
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
	
	void OnGUI() {
	if(pauseScript.InPause == false && SaveStates.displaymessageSAVE == false &&
				SaveStates.displaymessageLOAD == false)
	{
        // Uses the same centred box layout as the pedestal label.
        if ((SeeIT == true) && (InDistanse == true))
        {
            if ((pauseScript.InPause == false) && (SaveStates.displaymessageSAVE == false) && (SaveStates.displaymessageLOAD == false))
            {
                var message = "open the door";
                Vector2 size = GUI.skin.box.CalcSize(new GUIContent(message));
                GUI.Box(new Rect(Screen.width / 2 - size.x, Screen.height - 300, size.x * 2, size.y * 2), message, TextEdit);
            }
        }
	}
	}
}
