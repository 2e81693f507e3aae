/*
 * Holds static puzzle state: one int and twenty flags, all zero or false at start. They belong to
 * the class, not to an object, so loading a scene leaves them as they are. The class has no
 * messages, so the frame loop calls nothing on it.
 */
using UnityEngine;

public class Fireplace : MonoBehaviour
{
	/// <summary>
	/// The only counter here, an int starting at 0.
	/// </summary>
	public static int NoWood;
	public static bool NoMatches;
	public static bool FireplaceIngine;
	public static bool WoodPlaced;
	public static bool WoodMoorPlaced;
	public static bool MatchesLighted;
	public static bool EndMassage;
	public static bool StartToOutOfRoomState1;
	public static bool StartToOutOfRoomState2;
	public static bool StartSearchFireIron;
	public static bool FireIronTaked;
	public static bool FireIronDelted;
	public static bool PliersTaked;
	public static bool PliersTakedMessage;
	public static bool FireIronReadyToTake;
	public static bool StartSearchWood;
	public static bool Wood1Taked;
	public static bool Wood2Taked;
	public static bool StartSearchKerosene;
	public static bool StartSearchKeroseneMessage;
	public static bool KeroseneUsed;
}
