/*
 * Holds eleven static flags, all false at start. Engine.Load destroys objects only, so the values
 * carry over from scene to scene. The class has no Update or other messages, so the frame loop
 * calls nothing on it.
 */
using UnityEngine;

public class CrushWall : MonoBehaviour
{
	public static bool BlocMassage;
	public static bool MapSeen;
	public static bool CanTakeAxe;
	public static bool AxeTaked;
	public static bool WallNotCrashed;
	public static bool ReadyToStartFirstCrash;
	public static bool ReadyToStartSecondCrash;
	public static bool ReadyToStartThirdCrash;
	public static bool EndCrashing;
	public static bool StearsActivated;
	public static bool BunkerUnhided;
}
