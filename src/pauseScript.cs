/*
 * Holds one static flag, false at start; scene loads keep its value.
 */
using UnityEngine;

public class pauseScript : MonoBehaviour
{
	public static bool InPause;
}
