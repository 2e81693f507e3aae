/*
 * Holds one static flag, false at start; scene loads keep its value.
 */
using UnityEngine;

public class LoadScreen : MonoBehaviour
{
	public static bool ShowingLoadingScreen;
}
