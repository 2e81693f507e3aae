// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string name] => states[name];

		public void AddClip(AnimationClip clip, string newName)
		{
			states[newName] = new AnimationState { clip = clip };
		}

		public void Play(string animation)
		{
			Engine.Log.Add("animation " + gameObject.name + " " + animation);
		}
	}
}
