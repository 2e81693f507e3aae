/*
 * Holds six static flags, all false at start; scene loads keep their values.
 */
using UnityEngine;

public class GasTurnOn : MonoBehaviour
{
	public static bool FirstVentOpen;
	public static bool SecondVentOpen;
	public static bool MatchUsed;
	public static bool PanIcePlaced;
	public static bool IceMelted;
	public static bool IceMeltedAndTaked;
}
