// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
namespace UnityEngine
{
	public abstract class Collider : Component
	{
		public abstract Bounds bounds { get; }
	}
}
