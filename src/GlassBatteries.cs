/*
 * Holds three static flags, all false at start; scene loads keep them.
 */
using UnityEngine;

public class GlassBatteries : MonoBehaviour
{
	public static bool AnimationPlayed;
	public static bool AlreadyChekButh;
	public static bool BatteryTaked;
}
