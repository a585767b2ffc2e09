/*
 * Builds a fresh UnityScript array of 27 GameElement entries and returns it, after setting Unity's
 * engine-wide Time.timeScale to 0.5 as a side effect of the same call. Callers get a new array on
 * every call, but the time scale change outlasts the call and stays in force until other code sets
 * it again.
 */
using UnityEngine;

[System.Serializable]
public class Level1_2 {
	/// <summary>
	/// Static, so no instance is needed. The first constructor argument never decreases from one
	/// pushed entry to the next: it runs from 1.0 to 25.0, and several entries share a value, such
	/// as the three at 21.0.
	/// </summary>
	static public UnityScript.Lang.Array getLevel (){
		UnityScript.Lang.Array dict = new UnityScript.Lang.Array();
		
		// Time.timeScale is global, so at 0.5 every scaled-time value such as Time.deltaTime
		// advances at half speed for all scripts, not only for the entries built here; Level1_3 to
		// Level1_5 set 0.7 instead.
		Time.timeScale = 0.5f;
		dict.Push (new GameElement(1.0f, "minimeteorite01", 3, new Vector3(6, -12, -9), Vector3.zero, 1, 25, false));
		// Entries named "Meteorite01" or "Meteor2" pass a ninth argument of 3 and a seventh of 35,
		// while "minimeteorite01" and "acrimsat" entries stop at eight arguments.
		dict.Push (new GameElement(2.0f, "Meteorite01", 2, new Vector3(7, -10, 8), Vector3.zero, 3, 35, false, 3));
		dict.Push (new GameElement(4.0f, "Meteorite01", 2, new Vector3(0, -9, 15), Vector3.zero, 3, 35, false, 3));
		dict.Push (new GameElement(6.0f, "Meteorite01", 2, new Vector3(0, -17, 6), Vector3.zero, 3, 35, false, 3));
		dict.Push (new GameElement(7.0f, "Meteorite01", 2, new Vector3(5, 7, 14), Vector3.zero, 3, 35, false, 3));
		dict.Push (new GameElement(8.0f, "minimeteorite01", 3, new Vector3(5, -14, -14), Vector3.zero, 1, 25, false));
		dict.Push (new GameElement(8.0f, "minimeteorite01", 3, new Vector3(0, 7, 12), Vector3.zero, 1, 25, false));
		dict.Push (new GameElement(10.0f, "Meteorite01", 2, new Vector3(0, 9, 12), Vector3.zero, 3, 35, false, 3));
		dict.Push (new GameElement(12.0f, "Meteorite01", 2, new Vector3(2, 12, 12), Vector3.zero, 3, 35, false, 3));
		
		// Push appends, so the array keeps this listed order, and index 9 holds this 14.0 entry
		// that follows the first nine.
		dict.Push (new GameElement(14.0f, "minimeteorite01", 3, new Vector3(0, 10, -12), Vector3.zero, 1, 25, false));
		dict.Push (new GameElement(15.0f, "minimeteorite01", 3, new Vector3(14, -4, -12), Vector3.zero, 1, 25, false));
		dict.Push (new GameElement(15.0f, "minimeteorite01", 3, new Vector3(0, 14, 12), Vector3.zero, 1, 25, false));
		dict.Push (new GameElement(17.0f, "minimeteorite01", 3, new Vector3(5, -9, -13), Vector3.zero, 1, 25, false));
		dict.Push (new GameElement(18.0f, "Meteorite01", 2, new Vector3(0, 9, 12), Vector3.zero, 3, 35, false, 3));
		dict.Push (new GameElement(19.0f, "minimeteorite01", 3, new Vector3(4, -12, 14), Vector3.zero, 1, 25, false));
		dict.Push (new GameElement(20.0f, "minimeteorite01", 3, new Vector3(0, 7, -13), Vector3.zero, 1, 25, false));
		dict.Push (new GameElement(21.0f, "minimeteorite01", 3, new Vector3(0, 6, 13), Vector3.zero, 1, 25, false));
		dict.Push (new GameElement(21.0f, "minimeteorite01", 3, new Vector3(5, 0, 9), Vector3.zero, 1, 25, false));
		dict.Push (new GameElement(21.0f, "Meteorite01", 2, new Vector3(5, -10, 12), Vector3.zero, 3, 35, false, 3));
		dict.Push (new GameElement(22.0f, "minimeteorite01", 3, new Vector3(2, -14, -7), Vector3.zero, 1, 25, false));
		dict.Push (new GameElement(22.0f, "minimeteorite01", 3, new Vector3(2, -10, -12), Vector3.zero, 1, 25, false));
		dict.Push (new GameElement(23.0f, "minimeteorite01", 3, new Vector3(1, -9, -12), Vector3.zero, 1, 25, false));
		dict.Push (new GameElement(23.0f, "minimeteorite01", 3, new Vector3(3, 12, -12), Vector3.zero, 1, 25, false));
		dict.Push (new GameElement(24.0f, "Meteorite01", 2, new Vector3(1, 16, -5), Vector3.zero, 3, 35, false, 3));
		dict.Push (new GameElement(24.0f, "acrimsat", 3, new Vector3(4, 12, 12), Vector3.zero, 1, 20, false));
		dict.Push (new GameElement(24.0f, "Meteorite01", 2, new Vector3(4, 3, 13), Vector3.zero, 3, 35, false, 3));
		dict.Push (new GameElement(25.0f, "Meteor2", 2, new Vector3(1, -7, 12), Vector3.zero, 3, 35, false, 3));
		return dict;
	}
}
