using UnityEngine;

/// <summary>
/// In the menu, Return asks SaveStates for the new-game record; once it is written, the house
/// (build index 2) is loaded and its SaveStates reads the record in Awake.
/// </summary>
public class NewGame : MonoBehaviour
{
	public static bool NewGameState;
	public static bool StarLoadingNewGame;
	public static bool ReadingDataForNewGame;
	public static bool LoadingPlayerPosition;

	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Return))
		{
			NewGameState = true;
		}
		if (StarLoadingNewGame)
		{
			StarLoadingNewGame = false;
			ReadingDataForNewGame = true;
			LoadingPlayerPosition = true;
			Application.LoadLevel(2);
		}
	}
}
