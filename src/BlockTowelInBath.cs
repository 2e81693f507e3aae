/*
 * Holds one static flag, false until some code sets it; loading a scene leaves it as is.
 */
using UnityEngine;

public class BlockTowelInBath : MonoBehaviour
{
	public static bool TowelTaked;
}
