// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
namespace UnityEngine
{
	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1f, 1f, 1f);

		public override Bounds bounds => new Bounds(transform.position + center, size);
	}
}
