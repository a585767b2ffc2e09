/*
 * Sets the global Time.timeScale to 0.7 and returns a new UnityScript array of 37 GameElement
 * entries in pushed order, with the first argument rising from 1.0 to 26.0 without ever falling.
 * It is the only level method here whose Vector3 arguments use fractional values such as 2.5f, and
 * the only one with an "hst" entry. As in Level1_4, the nine-argument form goes with "Meteorite01"
 * and "Meteor2", and the eight-argument form with "minimeteorite01" and "acrimsat".
 */
using UnityEngine;

[System.Serializable]
public class Level1_5 {
	/// <summary>
	/// As with the other level methods, a call both builds a fresh array and overwrites the shared
	/// time scale. Calling it only to inspect the entries therefore still changes game speed.
	/// </summary>
	static public UnityScript.Lang.Array getLevel (){
		UnityScript.Lang.Array dict = new UnityScript.Lang.Array();
		
		// At 0.7, Time.deltaTime is about 0.7 times the real frame time, for example roughly
		// 0.0117 s per frame at 60 frames per second.
		Time.timeScale = 0.7f;
		dict.Push (new GameElement(1.0f, "minimeteorite01", 3, new Vector3(3, 3, -15), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(2.0f, "minimeteorite01", 3, new Vector3(3, 5, 15), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(3.0f, "Meteorite01", 2, new Vector3(12, -3, 15), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(5.0f, "minimeteorite01", 3, new Vector3(2.5f, 1.5f, -15), Vector3.zero, 10, 25, false));
		// This "minimeteorite01" entry passes 2 as the third argument, like the "Meteorite01"
		// entries, where the other "minimeteorite01" entries here pass 3.
		dict.Push (new GameElement(6.0f, "minimeteorite01", 2, new Vector3(2, -1.5f, 12), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(7.0f, "minimeteorite01", 3, new Vector3(3, 1, -14), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(8.5f, "minimeteorite01", 3, new Vector3(3.5f, -1, 15), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(9.0f, "Meteorite01", 2, new Vector3(12, 0.5f, -12), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(9.5f, "Meteorite01", 2, new Vector3(12, -0.5f, 10), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(10.0f, "Meteorite01", 2, new Vector3(12, 0, -12), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(10.5f, "minimeteorite01", 3, new Vector3(3, 0, 13), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(11.0f, "Meteorite01", 2, new Vector3(10, -10, 0), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(11.5f, "minimeteorite01", 3, new Vector3(2, 14, 0), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(12.0f, "minimeteorite01", 3, new Vector3(3, 0, 12), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(12.5f, "Meteorite01", 2, new Vector3(12, 0, -12), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(12.5f, "Meteorite01", 2, new Vector3(10, -17, -17), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(13.0f, "minimeteorite01", 3, new Vector3(2, 10, 14), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(13.5f, "Meteorite01", 2, new Vector3(10, -7, 8), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(15.0f, "minimeteorite01", 3, new Vector3(3, 5, -12), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(15.5f, "minimeteorite01", 3, new Vector3(4, 15, 15), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(15.5f, "Meteorite01", 2, new Vector3(5, 15, 13), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(16.0f, "minimeteorite01", 3, new Vector3(3, 7, 15), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(17.0f, "acrimsat", 3, new Vector3(2.5f, 8, 15), Vector3.zero, 10, 20, false));
		dict.Push (new GameElement(18.0f, "minimeteorite01", 3, new Vector3(2, 10, 15), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(18.5f, "Meteorite01", 2, new Vector3(4, 15, -12), Vector3.zero, 10, 35, false, 3));
		// The third argument is 3 here, where the other "Meteor2" entries in this method pass 2.
		dict.Push (new GameElement(18.5f, "Meteor2", 3, new Vector3(3.5f, 14, -2), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(19.0f, "minimeteorite01", 3, new Vector3(3, 8, -14), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(20.0f, "Meteorite01", 2, new Vector3(2.5f, 14, -14), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(21.0f, "Meteor2", 2, new Vector3(6, 7, -12), Vector3.zero, 10, 35, false, 3));
		// Five entries share the first value 23.5. Each is pushed separately and keeps its place,
		// so they fill consecutive indices 29 to 33.
		dict.Push (new GameElement(23.5f, "Meteor2", 2, new Vector3(8, -15, -5), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(23.5f, "acrimsat", 3, new Vector3(5, -13, 5), Vector3.zero, 10, 20, false));
		dict.Push (new GameElement(23.5f, "minimeteorite01", 3, new Vector3(3, -14, -4), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(23.5f, "Meteor2", 2, new Vector3(5, -12, 2), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(23.5f, "minimeteorite01", 3, new Vector3(4, -15, 0), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(25.0f, "Meteor2", 2, new Vector3(4, 12, 0), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(26.0f, "acrimsat", 3, new Vector3(4, 14, 0), Vector3.zero, 10, 20, false));
		// The "hst" entry ends the array at index 36 and passes nine arguments, with 25 as the
		// seventh and 2 as the ninth, where the other nine-argument entries use 35 and 3.
		dict.Push (new GameElement(26.0f, "hst", 3, new Vector3(3, -14, 0), Vector3.zero, 10, 25, false, 2));
		return dict;
	}
}
