/*
 * Holds three static flags, all false at start; scene loads keep them.
 */
using UnityEngine;

public class H2_R2_Bed_pillow : MonoBehaviour
{
	public static bool ClosedDoor;
	public static bool ClosedDoorMassage;
	public static bool KeyInInventory;
}
