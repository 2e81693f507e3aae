/*
 * Holds four static flags, all false at start; scene loads keep them.
 */
using UnityEngine;

public class StartMessageOfLoudSound : MonoBehaviour
{
	public static bool TurnRedLightOFF;
	public static bool SearchLightStateOFF;
	public static bool EndMessageOfLoudSound;
	public static bool BlockMessage;
}
