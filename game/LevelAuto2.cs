		/*
		 * Builds a longer scripted level. Alongside meteorite and satellite-named entries, it
		 * interleaves RotateEarth entries and one BossMusic entry, then returns everything in a
		 * new UnityScript array after setting the global time scale. Unlike the Level3 lists, push
		 * order here does not follow the first constructor argument. The array's order therefore
		 * differs from the order of those first values.
		 */
		using UnityEngine;
using System;
			[System.Serializable]
public class LevelAuto2 {

		/// <summary>
		/// Allocates a new array and new GameElement objects on every call. Items are stored
		/// untyped, in push order.
		/// </summary>
		public  static UnityScript.Lang.Array getLevel() {
				var l = new UnityScript.Lang.Array();

			// Sets the engine-wide clock to 0.7, the same as both Level3 lists. One real second
			// advances scaled time by 0.7 seconds.
			Time.timeScale = 0.7f;

			// RotateEarth entries differ from the rest. They pass a nonzero fifth vector, 100 as
			// both the sixth and seventh arguments, and true as the eighth only in the first two
			// (at 0 and 6). Every other entry except BossMusic passes 10 as the sixth argument and
			// a zero fifth vector.
			l.Push(new GameElement(0, "RotateEarth", 3, new Vector3(0, 90, 0), new Vector3(-5, 5, 0) ,100, 100, true));

			l.Push(new GameElement(1, "Meteorite01", 4, new Vector3(15, 22, 0), new Vector3(0, 0, 0), 10, 35, false, 3));
			l.Push(new GameElement(2, "hst", 4.5f, new Vector3(15, 22, -10), new Vector3(0, 0, 0), 10, 25, false, 2));
			l.Push(new GameElement(2, "Meteorite01", 4.0f, new Vector3(15, 22, 10), new Vector3(0, 0, 0), 10, 35, false, 3));
			l.Push(new GameElement(2.5f, "Meteorite01", 3, new Vector3(10, 5, -12), new Vector3(0, 0, 0), 10, 35, false, 3));

			l.Push(new GameElement(6.00f, "RotateEarth", 3.5f, new Vector3(0, 0, 0), new Vector3(0, 5, -5) ,100, 100, true));
			
			l.Push(new GameElement(9.0f,  "Meteorite3", 3.0f, new Vector3(0, 3, 15), new Vector3(0, 0, 0), 10, 35, false, 4));
			l.Push(new GameElement(9.0f, "hst", 3.00f, new Vector3(-8, 3, 15), new Vector3(0, 0, 0), 10, 25, false, 2));
			l.Push(new GameElement(10, "Meteorite01", 2, new Vector3(-15, 3, 10), new Vector3(0, 0, 0), 10,35, false, 3));
			
			l.Push(new GameElement(10.50f, "RotateEarth", 3.5f, new Vector3(0, -90, 0), new Vector3(5, 5, 0), 100, 100, false));
			l.Push(new GameElement(12, "acrimsat", 3.0f, new Vector3(-15, 3, 0), new Vector3(0, 0, 0), 10, 20, false));
			l.Push(new GameElement(12, "Meteorite3", 3, new Vector3(-15, 5, -10), new Vector3(0, 0, 0), 10, 35, false, 4));
			l.Push(new GameElement(12.5f, "Meteorite01", 3, new Vector3(-10, 3, -15), new Vector3(0, 0, 0), 10, 35, false, 3));

			l.Push(new GameElement(14.00f, "RotateEarth", 3.5f, new Vector3(0, -180, 0), new Vector3(0, 5, 5) ,100, 100, false));
			// Since the array keeps push order, this entry with first value 13 sits after the one
			// with 14. The same happens with 22 before 21 below, and with 32 and 34 before 31 at
			// the end. Code that walks the array by index meets them in this order.
			l.Push(new GameElement(13, "Meteorite3", 3.0f, new Vector3(0, 3, -15), new Vector3(0, 0, 0), 10, 35, false, 4));
			l.Push(new GameElement(13, "Meteorite01", 3, new Vector3(10, 3, -15), new Vector3(0, 0, 0), 10, 35, false, 3));
			
			l.Push(new GameElement(18, "RotateEarth", 3.5f, new Vector3(0, -180, 0), new Vector3(7, 0, 18) ,100, 100, false));
			l.Push(new GameElement(19.0f,  "Meteorite3", 3.0f, new Vector3(20, 12, 0), new Vector3(0, 0, 0), 10, 35, false, 4));
			l.Push(new GameElement(19.5f, "Meteorite01", 3.00f, new Vector3(20, -12, 0), new Vector3(0, 0, 0), 10, 35, false, 3));
			l.Push(new GameElement(22, "hst", 3.00f, new Vector3(20, 0, 0), new Vector3(0, 0, 0), 10, 25, false, 2));

			l.Push(new GameElement(21, "Meteorite3", 3.0f, new Vector3(20, 15, 0), new Vector3(0, 0, 0), 10, 35, false, 4));
			l.Push(new GameElement(21, "Meteorite3", 3.0f, new Vector3(20, 3, 0), new Vector3(0, 0, 0), 10, 35, false, 4));
			l.Push(new GameElement(21, "Meteorite01", 3, new Vector3(20, -15, 0), new Vector3(0, 0, 0), 10, 35, false, 3));
			
			// Nine entries at half-step first values from 25 to 29. Their fourth vectors trace a
			// path with z always 0: (0,16), (10,15), (18,12), (20,8), (23,0), (20,-8), (18,-12),
			// (10,-15), (0,-16).
			l.Push(new GameElement(25, "minimeteorite3", 4, new Vector3(0, 16, 0), new Vector3(0, 0, 0), 10, 25, false));
			l.Push(new GameElement(25.5f, "minimeteorite01", 4.0f, new Vector3(10, 15, 0), new Vector3(0, 0, 0), 10, 25, false));
			l.Push(new GameElement(26, "minimeteorite3", 4, new Vector3(18, 12, 0), new Vector3(0, 0, 0), 10, 25, false));
			l.Push(new GameElement(26.5f, "minimeteor2", 4, new Vector3(20, 8, 0), new Vector3(0, 0, 0), 10, 25, false));
			l.Push(new GameElement(27, "minimeteorite3", 4, new Vector3(23, 0, 0), new Vector3(0, 0, 0), 10, 25, false));
			l.Push(new GameElement(27.5f, "minimeteor2", 4, new Vector3(20,  -8, 0), new Vector3(0, 0, 0), 10, 25, false));
			l.Push(new GameElement(28, "minimeteor2", 4, new Vector3(18, -12, 0), new Vector3(0, 0, 0), 10, 25, false));
			l.Push(new GameElement(28.5f, "acrimsat", 3, new Vector3(10, -15, 0), new Vector3(0, 0, 0), 10, 20, false));
			l.Push(new GameElement(29, "hst", 2.50f, new Vector3(0, -16, 0), new Vector3(0, 0, 0), 10, 25, false, 2));
			
			 
			l.Push(new GameElement(32, "RotateEarth", 3, new Vector3(15, 143, 5), new Vector3(-3.5f, 7, 9) ,100, 100, false));
			// BossMusic passes zero for every numeric argument and vector and stops at eight
			// arguments.
			l.Push(new GameElement(34, "BossMusic", 0, new Vector3(0, 0, 0), new Vector3(0, 0, 0), 0, 0, false));
			
			// BossMeteorite3 passes 40 as the ninth argument, where other entries use 2 to 4,
			// along with 100 as the seventh and 1.5 as the third.
			l.Push(new GameElement(31, "BossMeteorite3", 1.50f, new Vector3(22, 20, 0), new Vector3(0, 0, 0), 10, 100, false, 40));
			
			
			// The returned array holds 35 entries.
			return l;
		
		}
			
}
