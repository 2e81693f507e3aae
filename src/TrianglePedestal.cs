/*
 * Holds fourteen static flags, all false at start. They belong to the class rather than to an
 * object, so loading a scene leaves them as they are.
 */
using UnityEngine;

public class TrianglePedestal : MonoBehaviour
{
	public static bool GreySphereTaked;
	public static bool GreySphereTakedMessage;
	public static bool SphereChargedPlaced;
	public static bool SphereChargedPlacedMessage;
	public static bool LeftButtonActivated;
	public static bool RightButtonActivated;
	public static bool LeftButtonPressed;
	public static bool RightButtonPressed;
	public static bool RoomStateLeft;
	public static bool RoomStateMidle;
	public static bool RoomStateRight;
	public static bool RoomStateMidleBlack;
	public static bool RoomStateMidleWhite;
	/// <summary>
	/// Like the rest, this flag has no code here that changes it.
	/// </summary>
	public static bool ShakingActivated;
}
