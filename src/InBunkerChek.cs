/*
 * Holds one static flag, false at start; scene loads keep its value.
 */
using UnityEngine;

public class InBunkerChek : MonoBehaviour
{
	public static bool InCollider;
}
