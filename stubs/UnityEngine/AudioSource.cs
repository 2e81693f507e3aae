// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public bool loop;
		public float volume = 1f;
		public AudioClip clip;

		public void Play()
		{
			if (clip != null)
			{
				Engine.Log.Add("played " + clip.name);
			}
		}
	}
}
