// Stand-in for the Unity engine's Object.Instantiate (the engine can't be had here): copies a GameObject with its
// children into the scene. Each component is re-created and its public fields copied, with references to the
// original's own objects, components and transforms pointed at their copies; then Awake runs on the copy.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static partial class Engine
	{
		internal static Object Copy(Object original, Vector3 position, Quaternion rotation)
		{
			if ((object)original == null)
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = original as GameObject ?? ((Component)original).gameObject;

			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			List<Component> made = new List<Component>(); // the originals' components, in hierarchy order
			GameObject root = CopyTree(source, null, map, made);
			root.name = source.name + "(Clone)";
			root.transform.localPosition = position;
			root.transform.localRotation = rotation;

			foreach (Component c in made)
				CopyFields(c, map[c], map);

			foreach (Component c in made)
				if (map[c] is MonoBehaviour)
					Send((MonoBehaviour)map[c], "Awake");

			return map[original];
		}

		// Builds the copy's objects and components, without any message yet.
		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map, List<Component> made)
		{
			GameObject copy = new GameObject(source.name);
			map[source] = copy;
			copy.tag = source.tag;
			copy.layer = source.layer;
			copy.SetActive(source.activeSelf);
			if (parent != null)
				copy.transform.parent = parent;
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component c in source.components)
			{
				if (c is Transform)
				{
					map[c] = copy.transform;
					continue;
				}
				Component fresh = (Component)Activator.CreateInstance(c.GetType(), true);
				copy.Attach(fresh);
				map[c] = fresh;
				made.Add(c);
			}
			foreach (Transform child in source.transform.Children)
				CopyTree(child.gameObject, copy.transform, map, made);
			return copy;
		}

		// Public instance fields, shallow; references into the original's hierarchy go to the copy's counterparts.
		static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
		{
			foreach (FieldInfo f in from.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.IsInitOnly || f.IsLiteral)
					continue;
				object value = f.GetValue(from);
				Object reference = value as Object;
				Object counterpart;
				if ((object)reference != null && map.TryGetValue(reference, out counterpart))
					value = counterpart;
				f.SetValue(to, value);
			}
		}
	}
}
