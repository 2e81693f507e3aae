using UnityEngine;

/// <summary>
/// Draws the action message that the other scripts write, while its frame timer runs. Added after
/// them, so it draws what they wrote in the same frame.
/// </summary>
public class DisplayMainActionMessage : MonoBehaviour
{
	public static string NameOfActionMessage;
	public static int timerActionMessage;
	public static int timerActionMessageValue = 150;
	public static int timerGotItemMessage;
	public static int timerGotItemMessageValue = 150;
	public static bool DisplayGotItemMessage;
	public static bool BlockMessage;

	public GUIStyle TextEdit;

	void Update()
	{
		if (Time.timeScale != 0f)
		{
			if (timerActionMessage > 0)
			{
				timerActionMessage--;
			}
			if (timerGotItemMessage > 0)
			{
				timerGotItemMessage--;
			}
		}
		if (timerGotItemMessage <= 0)
		{
			DisplayGotItemMessage = false;
		}
	}

	void OnGUI()
	{
		if (timerActionMessage > 0 && !string.IsNullOrEmpty(NameOfActionMessage) && !BlockMessage && !LoadScreen.ShowingLoadingScreen &&
		    !pauseScript.InPause && !SaveStates.displaymessageSAVE && !SaveStates.displaymessageLOAD)
		{
			Vector2 size = GUI.skin.box.CalcSize(new GUIContent(NameOfActionMessage));
			GUI.Box(new Rect(Screen.width / 2 - size.x, Screen.height - 214, size.x * 2, size.y * 2), NameOfActionMessage, TextEdit);
		}
	}
}
