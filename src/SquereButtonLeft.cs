/*
 * Holds two static flags, both false at start; scene loads keep them.
 */
using UnityEngine;

public class SquereButtonLeft : MonoBehaviour
{
	public static bool ButtonPressed;
	public static bool PressedFirstTime;
}
