using UnityEngine;

/// <summary>
/// The action button: true only in the frame the E key went down. Added before the scripts that
/// read it.
/// </summary>
public class ActionButtonScript : MonoBehaviour
{
	public static bool ActionButtonPressed;

	void Update()
	{
		ActionButtonPressed = Input.GetKeyDown(KeyCode.E);
	}
}
