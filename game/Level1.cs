/*
 * Builds the first level as a UnityScript Array of GameElement spawns and changes the global time
 * scale as a side effect.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Level1 {
	/// <summary>
	/// Returns a new Array on each call, holding 27 entries pushed in non-decreasing time order.
	/// Several entries share a time (8, 15, 21, 22, 23 and 24), so any reader must handle equal
	/// times.
	/// </summary>
	public static UnityScript.Lang.Array getLevel (){
		UnityScript.Lang.Array level = new UnityScript.Lang.Array();
		// Set on every call, so Time.time and Time.deltaTime then advance at half the real rate;
		// for example, Time.time reaches 25 after about 50 real seconds.
		Time.timeScale = 0.5f;

		// Every entry uses the eight-argument constructor with end position Vector3.zero, score
		// factor 10, damage 50 and no child, so each gets numberOfTap and currentNumberOfTap of
		// one. Only the time, the type string, the speed (2 to 4) and the start position vary.
		level.Push(new GameElement(1f, "Meteorite01", 2f, new Vector3(5, 10, -5), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(3f, "Meteorite01", 2f, new Vector3(0, 0, 12), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(5f, "Meteorite01", 3f, new Vector3(2, -10, 10), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(6f, "Meteorite3", 2f, new Vector3(0, 9, -10), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(7f, "Meteorite01", 3f, new Vector3(5, 5, 13), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(8f, "Meteorite3", 2.5f, new Vector3(10, -10, -10), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(8f, "Meteorite01", 3.5f, new Vector3(0, -10, 10), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(10f, "Meteorite3", 2f, new Vector3(0, 0, -10), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(12f, "Meteorite01", 2.5f, new Vector3(0, 13, 0), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(14f, "Meteorite3", 3f, new Vector3(0, 10, -10), Vector3.zero, 10f, 50f, false));
		// First of three "acrimsat" entries, the others being at times 21 and 23; the remaining
		// entries use "Meteorite01" or "Meteorite3".
		level.Push(new GameElement(15f, "acrimsat", 2f, new Vector3(16, -4, -7), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(15f, "Meteorite01", 3f, new Vector3(0, 12, 10), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(17f, "Meteorite01", 3.5f, new Vector3(0, -7, -10), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(18f, "Meteorite01", 3f, new Vector3(0, 15, 3), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(19f, "Meteorite01", 3.5f, new Vector3(5, -10, 10), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(20f, "Meteorite01", 3.5f, new Vector3(0, 6, -10), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(21f, "acrimsat", 3.5f, new Vector3(0, 8, 10), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(21f, "Meteorite3", 3.5f, new Vector3(4, 0, 6), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(21f, "Meteorite01", 3.5f, new Vector3(4, -8, 10), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(22f, "Meteorite3", 3.5f, new Vector3(0, -12, -1), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(22f, "Meteorite01", 3.5f, new Vector3(1, -8, -9), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(23f, "acrimsat", 3.5f, new Vector3(0, -3, -9), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(23f, "Meteorite01", 3f, new Vector3(1, 10, -9), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(24f, "Meteorite01", 3.5f, new Vector3(0, 13, -1), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(24f, "Meteorite01", 3f, new Vector3(2, 10, 9), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(24f, "Meteorite3", 4f, new Vector3(3, 1, 10), Vector3.zero, 10f, 50f, false));
		level.Push(new GameElement(25f, "Meteorite01", 3.5f, new Vector3(0, -4, 10), Vector3.zero, 10f, 50f, false));

		return level;
	}
}
