/*
 * Holds three static flags that scene loads keep; only displaymessage starts true.
 */
using UnityEngine;

public class InBasementChek : MonoBehaviour
{
	public static bool InCollider;
	public static bool ShowFlashlightFistTimeMessage;
	public static bool displaymessage = true;
}
