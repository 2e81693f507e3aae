/*
 * Holds one static flag, false at start; scene loads keep its value.
 */
using UnityEngine;

public class InRoom2Chek : MonoBehaviour
{
	public static bool InCollider;
}
