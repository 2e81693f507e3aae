/*
 * Holds three static flags, all false at start; scene loads keep them.
 */
using UnityEngine;

public class SearchLight : MonoBehaviour
{
	public static bool CabelConnected;
	public static bool LightSwiychOFF;
	public static bool LightSwiychOFFMassage;
}
