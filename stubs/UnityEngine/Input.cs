// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
namespace UnityEngine
{
	public static class Input
	{
		public static bool GetKeyDown(KeyCode key)
		{
			return Engine.keys.Contains(key);
		}

		public static bool GetMouseButtonDown(int button)
		{
			return Engine.buttons.Contains(button);
		}
	}
}
