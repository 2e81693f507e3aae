// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
using System;

namespace UnityEngine
{
	public static class GeometryUtility
	{
		const float FieldOfView = 60f;
		const float Near = 0.3f;
		const float Far = 1000f;

		/// <summary>
		/// Left, right, bottom, top, near and far planes, normals pointing inwards, from the camera's
		/// position and angles (Unity's order: roll about z, then pitch about x, then yaw about y).
		/// </summary>
		public static Plane[] CalculateFrustumPlanes(Camera camera)
		{
			Transform t = camera.transform;
			Vector3 right = Rotate(new Vector3(1f, 0f, 0f), t.eulerAngles);
			Vector3 up = Rotate(new Vector3(0f, 1f, 0f), t.eulerAngles);
			Vector3 forward = Rotate(new Vector3(0f, 0f, 1f), t.eulerAngles);
			double v = FieldOfView * Math.PI / 360.0;
			double h = Math.Atan(Math.Tan(v) * Screen.width / Screen.height);
			float cv = (float)Math.Cos(v), sv = (float)Math.Sin(v), ch = (float)Math.Cos(h), sh = (float)Math.Sin(h);
			Vector3 p = t.position;
			return new[] {
				new Plane(right * ch + forward * sh, p),
				new Plane(right * -ch + forward * sh, p),
				new Plane(up * cv + forward * sv, p),
				new Plane(up * -cv + forward * sv, p),
				new Plane(forward, p + forward * Near),
				new Plane(forward * -1f, p + forward * Far)
			};
		}

		/// <summary>
		/// False as soon as the box lies wholly behind one plane.
		/// </summary>
		public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
		{
			Vector3 c = bounds.center, e = bounds.extents;
			foreach (Plane plane in planes)
			{
				Vector3 n = plane.normal;
				float reach = Math.Abs(n.x) * e.x + Math.Abs(n.y) * e.y + Math.Abs(n.z) * e.z;
				if (n.x * c.x + n.y * c.y + n.z * c.z + plane.distance + reach < 0f)
				{
					return false;
				}
			}
			return true;
		}

		static Vector3 Rotate(Vector3 v, Vector3 angles)
		{
			double x = angles.x * Math.PI / 180.0, y = angles.y * Math.PI / 180.0, z = angles.z * Math.PI / 180.0;
			double a = v.x * Math.Cos(z) - v.y * Math.Sin(z), b = v.x * Math.Sin(z) + v.y * Math.Cos(z), c = v.z;
			double b2 = b * Math.Cos(x) - c * Math.Sin(x), c2 = b * Math.Sin(x) + c * Math.Cos(x);
			return new Vector3((float)(a * Math.Cos(y) + c2 * Math.Sin(y)), (float)b2, (float)(-a * Math.Sin(y) + c2 * Math.Cos(y)));
		}
	}
}
