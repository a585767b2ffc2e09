			/*
			 * Builds one level's element list. A static method slows Unity's global clock, pushes
			 * a fixed sequence of GameElement entries onto a fresh UnityScript array, and returns
			 * that array. Between calls, nothing is shared except Time.timeScale, which stays at
			 * 0.7 after the method returns until other code changes it. The array holds entries in
			 * push order, and in this list the first constructor argument never decreases from one
			 * push to the next.
			 */
			using UnityEngine;
using System;
			
			[System.Serializable]
public class Level3_1 {

		/// <summary>
		/// Every call allocates a new array and new GameElement objects, so a caller can consume or
		/// change the result without affecting later calls. UnityScript.Lang.Array stores untyped
		/// objects, so readers must cast each item back to GameElement.
		/// </summary>
		public  static UnityScript.Lang.Array getLevel() {
				var l = new UnityScript.Lang.Array();
			// Time.timeScale is engine-wide, not per level. At 0.7, scaled time advances 0.7
			// seconds per real second, so 10 scaled seconds take about 14.3 real seconds, and
			// every delta-time-based timer or movement slows by the same factor.
			Time.timeScale = 0.7f;
			
		// Two argument shapes recur below. Meteorite01, meteor2 and Meteorite3 pass 2, then 35,
		// then a ninth argument: 3 for Meteorite01 and meteor2, 4 for Meteorite3. The mini and
		// acrimsat entries pass 3, then 25 or 20, and stop at eight arguments. Because both forms
		// compile, GameElement must accept an eight-argument call, either through an optional
		// parameter or an overload. The fifth vector is zero in every entry here.
		l.Push(new GameElement(0, "Meteorite01", 2, new Vector3(5, 15, -12), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(0, "acrimsat", 3, new Vector3(2, 15, 8), new Vector3(0, 0, 0), 25, 20, false));
		l.Push(new GameElement(0, "Meteorite01", 2, new Vector3(5, -15, 0), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(1, "Meteorite3", 2, new Vector3(7, -15, 11), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(1.5f, "Meteorite01", 2, new Vector3(7, 15, -10), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(2.5f, "Meteorite3", 2, new Vector3(0, -15, -12), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(3.5f, "Meteorite01", 2, new Vector3(2, 15, 13), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(4.5f, "acrimsat", 3, new Vector3(2, -9, -15), new Vector3(0, 0, 0), 25, 20, false));
		l.Push(new GameElement(5.5f, "Meteorite01", 2, new Vector3(5, -5, -15), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(6.5f, "Meteorite3", 2, new Vector3(7, 5, -15), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(7.5f, "meteor2", 2, new Vector3(7, 14, 1), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(8.5f, "minimeteorite3", 3, new Vector3(2, 16, 5), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(9, "minimeteorite01", 3, new Vector3(3, 5, 12), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(9.5f, "minimeteorite3", 3, new Vector3(2, 0, 11), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(10.5f, "meteor2", 2, new Vector3(7, -5, 15), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(11.5f, "Meteorite01", 2, new Vector3(5, -15, 8), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(12, "acrimsat", 3, new Vector3(2, -14, 2), new Vector3(0, 0, 0), 25, 20, false));
		l.Push(new GameElement(12.5f, "minimeteorite3", 3, new Vector3(2, -15, 2), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(13.5f, "minimeteorite01", 3, new Vector3(1, 15, 8), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(14.5f, "minimeteor2", 3, new Vector3(3, -15, -10), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(15.5f, "minimeteorite3", 3, new Vector3(2, 15, 8), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(16, "Meteorite3", 2, new Vector3(5, -15, -10), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(17, "minimeteor2", 3, new Vector3(3, -15, 0), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(17.5f, "Meteorite01", 2, new Vector3(5, -15, 10), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(18.5f, "minimeteor2", 3, new Vector3(3, 17, 0), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(19.5f, "Meteorite01", 2, new Vector3(7, -15, 12), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(20.5f, "acrimsat", 3, new Vector3(3, 13, -15), new Vector3(0, 0, 0), 25, 20, false));
		l.Push(new GameElement(21.5f, "minimeteorite3", 3, new Vector3(2, -15, 12), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(22.5f, "minimeteor2", 3, new Vector3(3, 5, -15), new Vector3(0, 0, 0), 25, 25, false));
		// Entries with an equal first value, such as 22.5 here and 26.5 and 29.5 further down,
		// stay separate items. Their relative order in the array is only their push order.
		l.Push(new GameElement(22.5f, "minimeteorite01", 3, new Vector3(5, -15, 12), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(23.5f, "minimeteorite3", 3, new Vector3(7, 0, 12), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(23.5f, "Meteorite01", 2, new Vector3(7, 0, -15), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(24, "minimeteor2", 3, new Vector3(2, 15, 0), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(25, "Meteorite01", 2, new Vector3(7, -16, 0), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(25.5f, "acrimsat", 3, new Vector3(3, -15, -12), new Vector3(0, 0, 0), 25, 20, false));
		l.Push(new GameElement(26.5f, "minimeteorite01", 3, new Vector3(3, 15, 12), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(26.5f, "minimeteorite3", 3, new Vector3(2, 13, -15), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(26.5f, "Meteorite3", 2, new Vector3(8, -16, 12), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(27.5f, "minimeteorite3", 3, new Vector3(2, -15, 5), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(27.5f, "minimeteorite01", 3, new Vector3(1, 16, -8), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(28.8f, "minimeteorite01", 3, new Vector3(3, -5, 15), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(29.5f, "minimeteorite3", 3, new Vector3(2, 5, -15), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(29.5f, "Meteorite3", 2, new Vector3(7, 5, 15), new Vector3(0, 0, 0), 25, 35, false, 4));
			
						// The returned array holds 43 entries, one per Push above.
						return l;
						
			}
	}
