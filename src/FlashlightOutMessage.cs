/*
 * Holds one static flag, false at start; scene loads keep its value.
 */
using UnityEngine;

public class FlashlightOutMessage : MonoBehaviour
{
	public static bool FlashlightMessageActivated;
}
