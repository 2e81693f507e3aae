// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
namespace UnityEngine
{
	/// <summary>
	/// A silent clip: only its name and length.
	/// </summary>
	public class AudioClip : Object
	{
		public float length { get; private set; }

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			return new AudioClip { name = name, length = (float)lengthSamples / frequency };
		}
	}
}
