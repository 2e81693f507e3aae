/*
 * Holds one static flag, false at start; scene loads keep its value.
 */
using UnityEngine;

public class cabinet_1_drawer_2 : MonoBehaviour
{
	public static bool TopDrawerDeactivated;
}
