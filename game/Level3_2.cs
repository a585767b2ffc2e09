			/*
			 * Produces a second fixed level list the same way. It sets the global time scale,
			 * appends GameElement entries in ascending order of their first argument, and returns
			 * the new array. Compared with Level3_1, the third argument varies more (2, 2.5, 3,
			 * 3.5 and 4), the list runs longer, and it ends in a dense closing group of Meteorite3
			 * entries.
			 */
			using UnityEngine;
using System;
			
			[System.Serializable]
public class Level3_2 {

		/// <summary>
		/// Returns a freshly built array on each call. Items come back as untyped objects in push
		/// order, and callers cast them to GameElement.
		/// </summary>
		public  static UnityScript.Lang.Array getLevel() {
				var l = new UnityScript.Lang.Array();
			// Uses the same 0.7 as Level3_1, so moving between these two levels leaves the engine
			// clock unchanged. The value persists globally after this method returns.
			Time.timeScale = 0.7f;
		l.Push(new GameElement(0, "Meteorite3", 2, new Vector3(5, 18, -7), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(0, "Meteorite01", 2, new Vector3(5, 17, 10), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(0.5f, "Meteorite3", 2, new Vector3(4, 15, 15), new Vector3(0, 0, 0), 25, 35, false, 4));
		// The third argument of 2.5 here, and the 3.5 and 4 used for later mini and acrimsat
		// entries, break the fixed 2 or 3 pattern of Level3_1. Each entry's third value is set on
		// its own.
		l.Push(new GameElement(1, "Meteor2", 2.5f, new Vector3(5, -15, -18), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(1.5f, "Meteorite3", 2, new Vector3(9, -15, 15), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(2, "minimeteorite01", 3, new Vector3(3, 17, 4), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(3, "minimeteorite3", 3, new Vector3(3, -18, 10), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(4.5f, "Meteorite3", 2, new Vector3(4, 14, 12), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(5.5f, "minimeteorite3", 3, new Vector3(2, 12, -17), new Vector3(0, 0, 0), 25, 25, false));
		// acrimsat entries pass 20 as the seventh argument and no ninth argument. Their third
		// value differs per entry: 3.5 here, 2 at 15.5 and 4 at 18.
		l.Push(new GameElement(6.5f, "acrimsat", 3.5f, new Vector3(2, -9, 15), new Vector3(0, 0, 0), 25, 20, false));
		l.Push(new GameElement(7.5f, "Meteor2", 2, new Vector3(6, 5, -12), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(8.5f, "Meteorite3", 2, new Vector3(8, -5, 10), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(9.5f, "minimeteorite3", 3.5f, new Vector3(3, -14, 10), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(10.5f, "Meteorite01", 2, new Vector3(8, -13, 7), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(11.5f, "minimeteorite3", 3.5f, new Vector3(3, 5, -12), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(12.5f, "Meteorite01", 2, new Vector3(8, 0, -17), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(13.5f, "Meteorite3", 2, new Vector3(7, -5, -16), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(14.5f, "minimeteorite3", 3.5f, new Vector3(3, 8, -15), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(15.5f, "acrimsat", 2, new Vector3(3, 15, 5), new Vector3(0, 0, 0), 25, 20, false));
		l.Push(new GameElement(16.5f, "minimeteorite3", 3.5f, new Vector3(2, 6, -15), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(17.5f, "minimeteorite01", 3.5f, new Vector3(3, -17, 10), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(18, "acrimsat", 4, new Vector3(3, -17, -10), new Vector3(0, 0, 0), 25, 20, false));
		l.Push(new GameElement(19, "Meteorite3", 2, new Vector3(7, 17, -8), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(20, "Meteorite3", 2, new Vector3(8, -10, 15), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(21, "acrimsat", 3.5f, new Vector3(2, 17, 0), new Vector3(0, 0, 0), 25, 20, false));
		l.Push(new GameElement(22, "Meteorite3", 2, new Vector3(7, 15, -15), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(23, "minimeteorite3", 3.5f, new Vector3(2, -17, 0), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(23, "Meteorite01", 2, new Vector3(7, 13, 17), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(24, "acrimsat", 3.5f, new Vector3(2, 5, 17), new Vector3(0, 0, 0), 25, 20, false));
		l.Push(new GameElement(25, "Meteorite3", 2, new Vector3(7, -10, -16), new Vector3(0, 0, 0), 25, 35, false, 3));
		l.Push(new GameElement(26, "minimeteorite3", 3.5f, new Vector3(3, -5, 16), new Vector3(0, 0, 0), 25, 25, false));
		// hst is the only entry in this list outside the meteor names that passes a ninth
		// argument, here 2, alongside a seventh value of 25.
		l.Push(new GameElement(27.5f, "hst", 3.5f, new Vector3(2, 10, -17), new Vector3(0, 0, 0), 25, 25, false, 2));
		l.Push(new GameElement(28.5f, "minimeteorite3", 3.5f, new Vector3(3, 5, -17), new Vector3(0, 0, 0), 25, 20, false));
		l.Push(new GameElement(28.5f, "Meteorite3", 2, new Vector3(7, 3, 17), new Vector3(0, 0, 0), 25, 35, false, 4));
		
		l.Push(new GameElement(29.5f, "minimeteorite3", 3.5f, new Vector3(5, -17, 0), new Vector3(0, 0, 0), 25, 20, false));
		l.Push(new GameElement(30, "minimeteorite3", 3.5f, new Vector3(3, -16, 16), new Vector3(0, 0, 0), 25, 25, false));
		l.Push(new GameElement(31, "Meteorite3", 2, new Vector3(7, 14, -17), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(32, "acrimsat", 3.5f, new Vector3(3, -14, -15), new Vector3(0, 0, 0), 25, 20, false));
		
		// Closing group: six Meteorite3 entries whose first values run from 33.5 to 35.5 in half
		// steps, with two sharing 33.5. The fourth vector's x rises 8, 9, 10, 11, 12, 13, while y
		// and z mix signs at magnitudes 12 to 17.
		l.Push(new GameElement(33.5f, "Meteorite3", 2, new Vector3(8, -17, -12), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(33.5f, "Meteorite3", 2, new Vector3(9, -16, 12), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(34, "Meteorite3", 2, new Vector3(10, 17, 12), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(34.5f, "Meteorite3", 2, new Vector3(11, 17, -12), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(35, "Meteorite3", 2, new Vector3(12, -15, 12), new Vector3(0, 0, 0), 25, 35, false, 4));
		l.Push(new GameElement(35.5f, "Meteorite3", 2, new Vector3(13, -16, -12), new Vector3(0, 0, 0), 25, 35, false, 4));
		
						// The returned array holds 44 entries in push order.
						return l;
						
			}
	}
