// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
namespace UnityEngine
{
	public class Transform : Component
	{
		Vector3 angles;

		public Vector3 position;

		public Vector3 eulerAngles
		{
			get => angles;
			set => angles = new Vector3(Degrees(value.x), Degrees(value.y), Degrees(value.z));
		}

		static float Degrees(float angle)
		{
			angle %= 360f;
			return angle < 0f ? angle + 360f : angle;
		}
	}
}
