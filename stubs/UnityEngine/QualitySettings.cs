// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
namespace UnityEngine
{
	public static class QualitySettings
	{
		static int level;

		public static void SetQualityLevel(int index)
		{
			level = index;
		}

		public static int GetQualityLevel()
		{
			return level;
		}
	}
}
