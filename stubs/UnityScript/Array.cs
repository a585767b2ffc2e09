// Stand-in for UnityScript's Array (the UnityScript runtime can't be had here).
using System.Collections;
using System.Collections.Generic;

namespace UnityScript.Lang
{
	// A growable list of untyped items.
	public class Array : IEnumerable
	{
		private readonly List<object> items = new List<object>();

		public Array()
		{
		}

		// Returns the new length.
		public int Push(object value)
		{
			items.Add(value);
			return items.Count;
		}

		public void Add(object value)
		{
			items.Add(value);
		}

		public void RemoveAt(int index)
		{
			items.RemoveAt(index);
		}

		public int length
		{
			get { return items.Count; }
		}

		public int Count
		{
			get { return items.Count; }
		}

		public object this[int index]
		{
			get { return items[index]; }
			set { items[index] = value; }
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}

		// A copy holding the same items.
		public static implicit operator Array(System.Array a)
		{
			if (a == null)
				return null;
			Array result = new Array();
			foreach (object item in a)
				result.Add(item);
			return result;
		}
	}
}
