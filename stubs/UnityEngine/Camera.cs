// Stand-in for the Unity engine's Camera and Screen (the engine can't be had here): a perspective projection
// (vertical field of view, aspect Screen.width / Screen.height) from the camera's transform, looking along +z.
// Screen space is in pixels with the origin at the bottom-left.
namespace UnityEngine
{
	public static class Screen
	{
		public static int width { get; set; } = 320;
		public static int height { get; set; } = 480;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public float nearClipPlane = 0.3f;

		// The enabled Camera on the first active scene object tagged "MainCamera"; null if none.
		public static Camera main
		{
			get
			{
				foreach (GameObject g in Engine.objects)
				{
					if (g.destroyed || g.tag != "MainCamera" || !g.activeInHierarchy)
						continue;
					foreach (Component c in g.components)
						if (c is Camera && ((Camera)c).enabled && !c.destroyed)
							return (Camera)c;
				}
				return null;
			}
		}

		// 1 / tan(half the vertical field of view).
		float Focal()
		{
			return (float)(1.0 / System.Math.Tan(fieldOfView * 0.5 * System.Math.PI / 180.0));
		}

		float Aspect()
		{
			return (float)Screen.width / Screen.height;
		}

		// x, y in pixels; z is the depth along the camera's forward axis.
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float f = Focal();
			float ndcX = local.x * f / Aspect() / local.z;
			float ndcY = local.y * f / local.z;
			return new Vector3((ndcX + 1f) * 0.5f * Screen.width, (ndcY + 1f) * 0.5f * Screen.height, local.z);
		}

		// Whether any of the sphere is on screen, in front of the near plane.
		internal bool Sees(Vector3 centre, float radius)
		{
			Vector3 s = WorldToScreenPoint(centre);
			float pad = s.z > 0 ? radius * Focal() / s.z * Screen.height * 0.5f : 0;
			return s.z + radius > nearClipPlane && s.x >= -pad && s.x <= Screen.width + pad && s.y >= -pad && s.y <= Screen.height + pad;
		}

		// The ray from the near plane through that pixel.
		public Ray ScreenPointToRay(Vector3 position)
		{
			float f = Focal();
			float ndcX = 2f * position.x / Screen.width - 1f;
			float ndcY = 2f * position.y / Screen.height - 1f;
			Vector3 local = new Vector3(ndcX * Aspect() / f, ndcY / f, 1f);
			Quaternion r = transform.rotation;
			return new Ray(transform.position + r * (local * nearClipPlane), r * local);
		}
	}
}
