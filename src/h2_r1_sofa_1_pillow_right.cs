/*
 * Holds three static flags, all false at start; scene loads keep them.
 */
using UnityEngine;

public class h2_r1_sofa_1_pillow_right : MonoBehaviour
{
	public static bool ClosedDoor;
	public static bool ClosedDoorMassage;
	public static bool HideHoseMessageText;
}
