/*
 * Holds six static flags, all false at start; scene loads keep their values.
 */
using UnityEngine;

public class Curtains : MonoBehaviour
{
	public static bool Blinking;
	public static bool CurtainsPlayed;
	public static bool Message1;
	public static bool Message2;
	public static bool Message3;
	public static bool FlashLightHiglightInTheDark;
}
