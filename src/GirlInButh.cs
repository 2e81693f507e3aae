/*
 * Holds ten static flags, all false at start. Any script can read or set them, and loading a scene
 * keeps their values. The class defines no Update or other message, so the frame loop calls
 * nothing on it.
 */
using UnityEngine;

public class GirlInButh : MonoBehaviour
{
	public static bool ShowgirlInButh;
	public static bool GirlAlredyShowed;
	public static bool PliersRedInInventory;
	public static bool CanInInventory;
	public static bool ShowgirlInButhMessage1;
	public static bool ShowgirlInButhEndMessage1;
	public static bool ShowgirlInButhMessage2;
	public static bool ShowgirlInButhEndMessage2;
	public static bool ShowgirlInButhMessage3;
	public static bool ShowgirlInButhEndMessage3;
}
