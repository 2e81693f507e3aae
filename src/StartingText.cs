/*
 * Holds two static flags, both false at start; scene loads keep them.
 */
using UnityEngine;

public class StartingText : MonoBehaviour
{
	public static bool ShowText;
	public static bool StartTextAlredyShowed;
}
