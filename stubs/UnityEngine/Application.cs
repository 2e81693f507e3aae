// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
namespace UnityEngine
{
	public static class Application
	{
		public static string persistentDataPath { get; set; }

		public static int loadedLevel { get; internal set; }

		/// <summary>
		/// Loads the scene of that build index at the end of this frame.
		/// </summary>
		public static void LoadLevel(int index)
		{
			Engine.pendingLevel = index;
		}
	}
}
