/*
 * Holds three static flags, all false at start; scene loads keep them.
 */
using UnityEngine;

public class cabinet_1_drawer_1 : MonoBehaviour
{
	public static bool SeeIT;
	public static bool IcePickInInventory;
	public static bool HideIcePickMessageText;
}
