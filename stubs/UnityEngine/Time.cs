// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1f;

		public static float time => (float)Engine.time;
	}
}
