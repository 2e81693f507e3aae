/*
 * Holds eight static flags, all false at start. Loading a scene keeps their values, and the class
 * has no messages for the frame loop to call.
 */
using UnityEngine;

public class FlashOutBatteryCollider : MonoBehaviour
{
	public static bool AlreadyEnterInCollider;
	public static bool Blinking;
	public static bool FlashOutBatteryMessage;
	public static bool SecondFlashOutMessge;
	public static bool EndFlashOutBatteryMessage;
	public static bool EndSecondFlashOutMessge;
	public static bool StartSearchBattery;
	public static bool FlashLightGetBattery;
}
