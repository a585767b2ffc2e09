// Stand-in for the Unity engine's physics (the engine can't be had here): sphere colliders only. Raycasts find the
// nearest sphere; each frame, spheres that start to overlap (one of them on an object with a Rigidbody) send
// OnCollisionEnter to both objects' scripts. Nothing is moved by physics.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;

		// Centred on transform.position.
		internal float WorldRadius()
		{
			return radius * transform.largestScale;
		}
	}

	public class Rigidbody : Component
	{
		public bool freezeRotation;
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;
		public float distance;

		public Transform transform
		{
			get { return collider == null ? null : collider.transform; }
		}
	}

	public struct ContactPoint
	{
		public Vector3 point;
		public Vector3 normal;
	}

	// What the receiver of OnCollisionEnter hit: the other object.
	public class Collision
	{
		public GameObject gameObject;
		public Transform transform;
		public Collider collider;
		public ContactPoint[] contacts;
	}

	public static class Physics
	{
		// Pairs of colliders that overlapped in the last physics step.
		internal static readonly HashSet<(SphereCollider, SphereCollider)> touching = new HashSet<(SphereCollider, SphereCollider)>();

		// Enabled sphere colliders on active scene objects, in scene order.
		static List<SphereCollider> Spheres()
		{
			List<SphereCollider> list = new List<SphereCollider>();
			foreach (GameObject g in Engine.objects)
				if (!g.destroyed && g.activeInHierarchy)
					foreach (Component c in g.components)
						if (c is SphereCollider && ((SphereCollider)c).enabled && !c.destroyed)
							list.Add((SphereCollider)c);
			return list;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			return Raycast(ray, out hitInfo, float.PositiveInfinity);
		}

		// The nearest sphere in front of the origin within maxDistance; layer 2 ("Ignore Raycast") is skipped,
		// and so is a sphere the ray starts inside.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			bool hit = false;
			Vector3 d = ray.direction;
			foreach (SphereCollider s in Spheres())
			{
				if (s.gameObject.layer == 2)
					continue;
				float r = s.WorldRadius();
				Vector3 oc = ray.origin - s.transform.position;
				float b = Vector3.Dot(oc, d);
				float c = Vector3.Dot(oc, oc) - r * r;
				float disc = b * b - c;
				if (disc < 0)
					continue;
				float t = -b - (float)Math.Sqrt(disc);
				if (t < 0 || t > maxDistance || (hit && t >= hitInfo.distance))
					continue;
				hit = true;
				hitInfo.collider = s;
				hitInfo.distance = t;
				hitInfo.point = ray.origin + d * t;
			}
			return hit;
		}

		// Called by Engine.Frame before Update.
		internal static void Step()
		{
			List<SphereCollider> spheres = Spheres();
			List<(SphereCollider, SphereCollider)> now = new List<(SphereCollider, SphereCollider)>();
			for (int i = 0; i < spheres.Count; i++)
				for (int j = i + 1; j < spheres.Count; j++)
				{
					SphereCollider a = spheres[i], b = spheres[j];
					if (ReferenceEquals(a.gameObject, b.gameObject))
						continue;
					if (a.GetComponent<Rigidbody>() == null && b.GetComponent<Rigidbody>() == null)
						continue;
					float reach = a.WorldRadius() + b.WorldRadius();
					if ((a.transform.position - b.transform.position).sqrMagnitude < reach * reach)
						now.Add((a, b));
				}
			List<(SphereCollider, SphereCollider)> entered = new List<(SphereCollider, SphereCollider)>();
			foreach ((SphereCollider, SphereCollider) pair in now)
				if (!touching.Contains(pair) && !touching.Contains((pair.Item2, pair.Item1)))
					entered.Add(pair);
			touching.Clear();
			touching.UnionWith(now);
			foreach ((SphereCollider a, SphereCollider b) in entered)
			{
				Engine.SendToAll(a.gameObject, "OnCollisionEnter", Hit(a, b));
				Engine.SendToAll(b.gameObject, "OnCollisionEnter", Hit(b, a));
			}
		}

		// The collision as the receiver sees it: one contact on its sphere, toward the other's centre.
		static Collision Hit(SphereCollider receiver, SphereCollider other)
		{
			Vector3 toward = other.transform.position - receiver.transform.position;
			Vector3 normal = toward.sqrMagnitude > 0 ? toward.normalized : Vector3.up;
			ContactPoint contact = new ContactPoint();
			contact.normal = normal;
			contact.point = receiver.transform.position + normal * receiver.WorldRadius();
			Collision c = new Collision();
			c.gameObject = other.gameObject;
			c.transform = other.transform;
			c.collider = other;
			c.contacts = new ContactPoint[] { contact };
			return c;
		}
	}
}
