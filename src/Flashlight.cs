/*
 * Holds four static flags, all false at start; scene loads keep them.
 */
using UnityEngine;

public class Flashlight : MonoBehaviour
{
	public static bool FlashInInventory;
	public static bool FlashOn;
	public static bool FlashWasActivatedFirstTime;
	public static bool FlashBattery;
}
