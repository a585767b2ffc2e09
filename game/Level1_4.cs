/*
 * Returns a new UnityScript array of 36 GameElement entries built in listed order, and sets
 * Unity's engine-wide Time.timeScale to 0.7 before building them. The first argument starts at 0.0
 * and climbs in steps of at most 1.0 to 25.5, with ties kept as separate entries. The argument
 * count follows the name: "Meteorite01" and "Meteor2" entries take nine, and "minimeteorite01" and
 * "acrimsat" entries take eight.
 */
using UnityEngine;

[System.Serializable]
public class Level1_4 {
	/// <summary>
	/// The returned array does not depend on earlier calls, but the time scale write is not undone
	/// when the method returns.
	/// </summary>
	static public UnityScript.Lang.Array getLevel (){
		UnityScript.Lang.Array dict = new UnityScript.Lang.Array();
		
		// The 0.7 factor applies globally to scaled time. For example, 10 seconds of real time
		// advance Time.time by about 7 seconds.
		Time.timeScale = 0.7f;
		
		// This entry sits at index 0 with a first argument of 0.0, the lowest starting value among
		// the four level methods here.
		dict.Push (new GameElement(0.0f, "Meteorite01", 2, new Vector3(10, 10, -10), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(1.0f, "minimeteorite01", 3, new Vector3(5, 5, -12), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(2.0f, "Meteorite01", 2, new Vector3(8, 0, 14), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(3.0f, "Meteorite01", 2, new Vector3(5, -12, -10), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(4.0f, "minimeteorite01", 3, new Vector3(8, -10, 14), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(5.0f, "Meteorite01", 2, new Vector3(8, -12, 10), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(6.0f, "Meteorite01", 2, new Vector3(8, -12, -10), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(7.0f, "minimeteorite01", 3, new Vector3(9, 5, 10), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(8.0f, "Meteorite01", 2, new Vector3(10, 10, 13), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(8.0f, "minimeteorite01", 3, new Vector3(11, 0, -10), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(9.0f, "Meteorite01", 2, new Vector3(7, -10, -13), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(10.0f, "Meteorite01", 2, new Vector3(8, 0, -15), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(11.0f, "minimeteorite01", 3, new Vector3(8, -13, 7), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(12.0f, "minimeteorite01", 3, new Vector3(5, 14, -9), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(13.0f, "minimeteorite01", 3, new Vector3(7, 5, -14), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(14.0f, "Meteorite01", 2, new Vector3(12, -7, -12), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(15.0f, "minimeteorite01", 3, new Vector3(5, 15, 13), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(16.0f, "Meteorite01", 2, new Vector3(10, 15, 13), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(17.0f, "minimeteorite01", 3, new Vector3(7, 0, -14), Vector3.zero, 10, 25, false));
		// "acrimsat" entries pass 20 as the seventh argument, against 25 for "minimeteorite01" and
		// 35 for "Meteorite01" and "Meteor2".
		dict.Push (new GameElement(18.0f, "acrimsat", 3, new Vector3(8, 2, 7), Vector3.zero, 10, 20, false));
		dict.Push (new GameElement(19.0f, "minimeteorite01", 3, new Vector3(7, -11, 15), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(20.0f, "Meteor2", 2, new Vector3(10, 0, 16), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(21.0f, "Meteorite01", 2, new Vector3(5, 8, 13), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(21.0f, "Meteorite01", 2, new Vector3(8, 1, 12), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(21.0f, "minimeteorite01", 3, new Vector3(5, 5, 12), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(22.0f, "minimeteorite01", 3, new Vector3(8, -10, -17), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(22.0f, "Meteorite01", 2, new Vector3(2, -5, -15), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(23.0f, "minimeteorite01", 3, new Vector3(0, -2, 12), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(23.0f, "acrimsat", 3, new Vector3(2, 0, -10), Vector3.zero, 10, 20, false));
		dict.Push (new GameElement(24.0f, "minimeteorite01", 3, new Vector3(7, -15, -17), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(24.0f, "minimeteorite01", 3, new Vector3(7, 2, 15), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(24.0f, "Meteorite01", 2, new Vector3(10, -8, 16), Vector3.zero, 10, 35, false, 3));
		// The last four entries form two pairs. Their Vector3 values differ only in sign: in z for
		// (3, 1, 12) and (3, 1, -12), and in both y and z for (3, 7, 15) and (3, -7, -15).
		dict.Push (new GameElement(25.0f, "minimeteorite01", 3, new Vector3(3, 1, 12), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(25.0f, "minimeteorite01", 3, new Vector3(3, 1, -12), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(25.5f, "minimeteorite01", 3, new Vector3(3, 7, 15), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(25.5f, "minimeteorite01", 3, new Vector3(3, -7, -15), Vector3.zero, 10, 25, false));
		return dict;
	}
}
