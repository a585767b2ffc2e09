/*
 * Sets Unity's global Time.timeScale to 0.7 and returns a new UnityScript array holding 30
 * GameElement entries in pushed order. Unlike Level1_2, every entry passes 10 as its sixth
 * argument, and the first argument steps from 0.5 up to 19.5 without ever falling.
 */
using UnityEngine;

[System.Serializable]
public class Level1_3 {
	/// <summary>
	/// Each call rebuilds the array and its GameElement objects from scratch, so changes a caller
	/// makes to one returned array do not reach the next call's result. The time scale, however, is
	/// shared engine state and is written again on every call.
	/// </summary>
	static public UnityScript.Lang.Array getLevel (){
		UnityScript.Lang.Array dict = new UnityScript.Lang.Array();
		
		// At 0.7, scaled time runs at 70 percent of real time for the whole game, so anything
		// driven by Time.deltaTime slows to match until another caller changes it.
		Time.timeScale = 0.7f;
		dict.Push (new GameElement(0.5f, "minimeteorite01", 3, new Vector3(-5, 10, 15), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(1.0f, "Meteorite01", 2, new Vector3(1, 5, 15), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(2.0f, "Meteorite01", 2, new Vector3(4, -10, 15), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(3.0f, "minimeteorite01", 3, new Vector3(4, 5, 10), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(4.0f, "Meteorite01", 2, new Vector3(4, 10, 13), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(5.0f, "minimeteorite01", 3, new Vector3(10, -14, 14), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(5.0f, "Meteor2", 2, new Vector3(0, -14, 14), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(6.5f, "minimeteorite01", 3, new Vector3(0, 5, -16), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(7.5f, "Meteorite01", 2, new Vector3(5, -15, 5), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(8.5f, "Meteorite01", 2, new Vector3(1, 15, -15), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(9.0f, "Meteorite01", 2, new Vector3(14, -4, -14), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(9.0f, "Meteor2", 2, new Vector3(2, 15, 13), Vector3.zero, 10, 35, false, 3));
		
		// Entries with the same first-argument value stay separate elements, such as the three at
		// 14.0 below; nothing here merges or deduplicates them.
		dict.Push (new GameElement(10.0f, "minimeteorite01", 3, new Vector3(1, -5, -14), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(11.0f, "minimeteorite01", 3, new Vector3(1, 17, 5), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(12.0f, "Meteorite01", 2, new Vector3(5, -14, 10), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(13.0f, "Meteor2", 2, new Vector3(0, 4, -14), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(14.0f, "minimeteorite01", 3, new Vector3(4, 8, 15), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(14.0f, "Meteorite01", 2, new Vector3(2, 1, 15), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(14.0f, "Meteor2", 2, new Vector3(5, -5, 16), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(15.0f, "minimeteorite01", 3, new Vector3(1, -15, -15), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(15.0f, "minimeteorite01", 3, new Vector3(2, -4, -15), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(16.0f, "acrimsat", 3, new Vector3(5, -8, -15), Vector3.zero, 10, 20, false));
		dict.Push (new GameElement(16.0f, "Meteorite01", 2, new Vector3(4, 14, 14), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(17.0f, "minimeteorite01", 3, new Vector3(10, -16, -5), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(18.0f, "Meteorite01", 2, new Vector3(5, 15, 15), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(18.0f, "minimeteorite01", 3, new Vector3(3, 1, 16), Vector3.zero, 10, 25, false));
		dict.Push (new GameElement(18.5f, "Meteor2", 2, new Vector3(1, -7, -16), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(19.0f, "Meteor2", 2, new Vector3(1, 7, 16), Vector3.zero, 10, 35, false, 3));
		dict.Push (new GameElement(19.0f, "Meteorite01", 2, new Vector3(1, 7, -16), Vector3.zero, 10, 35, false, 3));
		// This last entry passes 4 as its third argument, where every other "minimeteorite01"
		// entry in this method passes 3.
		dict.Push (new GameElement(19.5f, "minimeteorite01", 4, new Vector3(3, 5, 15), Vector3.zero, 10, 25, false));
		return dict;
	}
}
