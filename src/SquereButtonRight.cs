/*
 * Holds two static flags, both false at start; scene loads keep them.
 */
using UnityEngine;

public class SquereButtonRight : MonoBehaviour
{
	public static bool ButtonPressed;
	public static bool PressedFirstTime;
}
