/*
 * Holds one static flag, false at start; scene loads keep its value.
 */
using UnityEngine;

public class H2_R1_R3_Door : MonoBehaviour
{
	public static bool CloseDoorBehind;
}
