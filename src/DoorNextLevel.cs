/*
 * Holds one static flag, false at start; scene loads keep its value.
 */
using UnityEngine;

public class DoorNextLevel : MonoBehaviour
{
	public static bool LoadingNextLeel;
}
