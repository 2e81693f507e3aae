// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
namespace UnityEngine
{
	public static class Cursor
	{
		public static bool visible = true;
		public static CursorLockMode lockState;
	}
}
