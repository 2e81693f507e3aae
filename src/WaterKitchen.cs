/*
 * Holds fifteen static flags, all false at start. They belong to the class rather than to an
 * object, so loading a scene leaves them as they are.
 */
using UnityEngine;

public class WaterKitchen : MonoBehaviour
{
	public static bool WaterActivated;
	public static bool CanPlacePanStartMassage;
	public static bool StopTap;
	public static bool ReadyToPlacePan;
	public static bool PanInSink;
	public static bool PanInSinkMassage;
	public static bool StartFillingPan;
	public static bool StartFillingPanMassage;
	public static bool StartFillingPanMassage2;
	public static bool PanFilled;
	public static bool PanFilledMassage;
	public static bool ReadyToTakeHandle;
	public static bool HandleTaked;
	public static bool HandleTakedEndMessage;
	/// <summary>
	/// Like the rest, this flag has no code here that changes it.
	/// </summary>
	public static bool HighlighHide;
}
