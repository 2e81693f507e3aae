/*
 * Holds static state shared by every script; scene loads keep it.
 */
using UnityEngine;

public class DoorLockedScript : MonoBehaviour
{
	public static int i;
	/// <summary>
	/// A fixed array of 30 strings, each null until set; i is a plain int starting at 0.
	/// </summary>
	public static string[] Activated = new string[30];
}
