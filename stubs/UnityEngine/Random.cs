// Stand-in for the Unity engine's Random (the engine can't be had here).
using System;

namespace UnityEngine
{
	public static class Random
	{
		private static readonly System.Random rng = new System.Random();

		// min inclusive, max exclusive (min itself when they are equal).
		public static int Range(int min, int max)
		{
			if (min == max)
				return min;
			if (min < max)
				return rng.Next(min, max);
			return rng.Next(max + 1, min + 1);
		}

		// Both ends inclusive.
		public static float Range(float min, float max)
		{
			return min + (max - min) * value;
		}

		// In [0, 1], both ends inclusive.
		public static float value
		{
			get { return (float)(rng.Next() / (double)(int.MaxValue - 1)); }
		}

		public static Vector3 insideUnitSphere
		{
			get
			{
				while (true)
				{
					Vector3 v = new Vector3(Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f));
					if (v.sqrMagnitude <= 1f)
						return v;
				}
			}
		}

		public static Vector3 onUnitSphere
		{
			get
			{
				while (true)
				{
					Vector3 v = insideUnitSphere;
					float m = v.magnitude;
					if (m > 1e-3f)
						return v / m;
				}
			}
		}
	}
}
