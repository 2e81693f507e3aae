/*
 * Holds seven static flags, all false at start. Scene loads keep them, and the class has no
 * messages to call.
 */
using UnityEngine;

public class GhostInCorridor : MonoBehaviour
{
	public static bool WOOD2InInventory;
	public static bool ShowGhost;
	public static bool GhostShown;
	public static bool ShowGhostInCorridorMessage;
	public static bool ShowgGhostInCorridorEndMessage;
	public static bool KEYcorridorInInventory;
	public static bool BlockMessage;
}
