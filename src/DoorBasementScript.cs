/*
 * Holds one static flag, false at start; scene loads keep its value.
 */
using UnityEngine;

public class DoorBasementScript : MonoBehaviour
{
	public static bool DOORisOPEN;
}
