/*
 * Holds eight static flags, all false at start. Scene loads keep them, and the class has no
 * messages to call.
 */
using UnityEngine;

public class IceBlockSystem : MonoBehaviour
{
	public static bool NeedIcePickMassageShown;
	public static bool BlockCrashed;
	public static bool BlockCrashedMassage;
	public static bool IcePickUsed;
	public static bool BlockTaked;
	public static bool BlockTakedMessage;
	public static bool StartSearchPan;
	public static bool PanInInventory;
}
