/*
 * Holds three static flags, all false at start; scene loads keep them.
 */
using UnityEngine;

public class CircleButtonLeft : MonoBehaviour
{
	public static bool ButtonShowen;
	public static bool ButtonPressed;
	public static bool PressedFirstTime;
}
