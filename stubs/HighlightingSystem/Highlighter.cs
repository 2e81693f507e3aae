// Stand-in for the Highlighting System's Highlighter, written from the callers in src/: it only keeps
// the colour the object is outlined in, or none, so the host can show it.
using UnityEngine;

namespace HighlightingSystem
{
	public class Highlighter : MonoBehaviour
	{
		public Color? color { get; private set; }

		public void ConstantOn(Color color)
		{
			this.color = color;
		}

		public void ConstantOffImmediate()
		{
			color = null;
		}
	}
}
