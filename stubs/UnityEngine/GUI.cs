// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
namespace UnityEngine
{
	public static class GUI
	{
		static GUISkin current;
		static readonly GUISkin defaultSkin = new GUISkin();

		public static GUISkin skin
		{
			get => ReferenceEquals(current, null) ? defaultSkin : current;
			set => current = value;
		}

		public static void Box(Rect position, string text, GUIStyle style)
		{
			Engine.drawing.Add(text);
		}
	}
}
