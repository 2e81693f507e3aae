// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
namespace UnityEngine
{
	public static class Screen
	{
		public static int width => 1920;

		public static int height => 1080;
	}
}
