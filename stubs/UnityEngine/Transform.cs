// Stand-in for the Unity engine's Transform (the engine can't be had here): local position, rotation and scale
// under an optional parent; world values are the simple composition parent * local.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		Vector3 localPositionValue = Vector3.zero;
		Quaternion localRotationValue = Quaternion.identity;
		Vector3 localScaleValue = Vector3.one;
		Transform parentValue;
		readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition
		{
			get { return localPositionValue; }
			set { localPositionValue = value; }
		}

		public Quaternion localRotation
		{
			get { return localRotationValue; }
			set { localRotationValue = Normalized(value); }
		}

		public Vector3 localScale
		{
			get { return localScaleValue; }
			set { localScaleValue = value; }
		}

		public Vector3 position
		{
			get
			{
				if (parentValue == null)
					return localPositionValue;
				return parentValue.position + parentValue.rotation * Mul(parentValue.lossyScale, localPositionValue);
			}
			set
			{
				if (parentValue == null)
					localPositionValue = value;
				else
					localPositionValue = Div(Quaternion.Inverse(parentValue.rotation) * (value - parentValue.position), parentValue.lossyScale);
			}
		}

		public Quaternion rotation
		{
			get { return parentValue == null ? localRotationValue : parentValue.rotation * localRotationValue; }
			set { localRotationValue = Normalized(parentValue == null ? value : Quaternion.Inverse(parentValue.rotation) * value); }
		}

		// The world scale, ignoring rotation (what Unity calls lossyScale).
		internal Vector3 lossyScale
		{
			get { return parentValue == null ? localScaleValue : Mul(parentValue.lossyScale, localScaleValue); }
		}

		// The largest component of the world scale: what a sphere's radius is multiplied by.
		internal float largestScale
		{
			get
			{
				Vector3 s = lossyScale;
				return Mathf.Max(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z));
			}
		}

		// Setting the parent keeps the local values as they are. A fresh object (no component but this Transform)
		// put under an asset becomes an asset too.
		public Transform parent
		{
			get { return parentValue; }
			set
			{
				if (parentValue != null)
					parentValue.children.Remove(this);
				parentValue = value;
				if (value != null)
				{
					value.children.Add(this);
					if (value.gameObject.asset && !gameObject.asset && gameObject.components.Count == 1)
						Engine.MakeAsset(gameObject);
				}
			}
		}

		public int childCount
		{
			get { return children.Count; }
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public Vector3 forward
		{
			get { return rotation * Vector3.forward; }
		}

		public Vector3 right
		{
			get { return rotation * Vector3.right; }
		}

		public Vector3 up
		{
			get { return rotation * Vector3.up; }
		}

		// In local space, as Unity's default Space.Self.
		public void Rotate(Vector3 eulerAngles)
		{
			localRotation = localRotationValue * Quaternion.Euler(eulerAngles);
		}

		public void LookAt(Transform target)
		{
			LookAt(target.position);
		}

		public void LookAt(Vector3 worldPosition)
		{
			Vector3 direction = worldPosition - position;
			if (direction.sqrMagnitude < 1e-12f)
				return;
			rotation = Quaternion.LookRotation(direction);
		}

		// The children become roots and stay where they are in the world.
		public void DetachChildren()
		{
			foreach (Transform child in children.ToArray())
			{
				Vector3 p = child.position;
				Quaternion r = child.rotation;
				Vector3 s = child.lossyScale;
				child.parent = null;
				child.localPositionValue = p;
				child.localRotationValue = r;
				child.localScaleValue = s;
			}
		}

		internal List<Transform> Children
		{
			get { return children; }
		}

		// Unity keeps rotations unit length; a zero quaternion (new Quaternion()) reads as no rotation.
		static Quaternion Normalized(Quaternion q)
		{
			float n = Mathf.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			if (n < 1e-6f)
				return Quaternion.identity;
			return new Quaternion(q.x / n, q.y / n, q.z / n, q.w / n);
		}

		static Vector3 Mul(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
		}

		static Vector3 Div(Vector3 a, Vector3 b)
		{
			return new Vector3(b.x == 0 ? 0 : a.x / b.x, b.y == 0 ? 0 : a.y / b.y, b.z == 0 ? 0 : a.z / b.z);
		}
	}
}
