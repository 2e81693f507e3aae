// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
namespace UnityEngine
{
	public class GUIStyle
	{
		public Vector2 CalcSize(GUIContent content)
		{
			string[] lines = (content.text ?? string.Empty).Split('\n');
			int longest = 0;
			foreach (string line in lines)
			{
				longest = line.Length > longest ? line.Length : longest;
			}
			return new Vector2(longest * 9 + 12, lines.Length * 18 + 6);
		}
	}
}
