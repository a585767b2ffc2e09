/*
 * Builds the spawn list for one level. A single static method halves the global game speed, pushes
 * a hard-coded sequence of GameElement entries into a UnityScript array and returns that array.
 * Each call builds a new array, but the timeScale change stays in effect after the method returns.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class Level1_1  {
	public static UnityScript.Lang.Array getLevel () {
	// Time.timeScale is global Unity state, so this halving lasts beyond getLevel.
	// LevelApocalypse.getLevel sets it back to 1, and whichever of the two methods runs last
	// decides the speed.
	Time.timeScale = 0.5f;
	var GameElements = new UnityScript.Lang.Array();
	// Two argument shapes appear in this list. The Meteorite01 entries pass an eighth integer (3)
	// after the boolean, while the minimeteorite01 entries stop at seven arguments.
	GameElements.Push(new GameElement(0, "Meteorite01",2, new Vector3(18, 5, -3),  3, 35, false , 3 ));
	
	GameElements.Push(new GameElement(1, "minimeteorite01", 3, new Vector3(3, 10, 10), 1, 25, false ));
	GameElements.Push(new GameElement(2, "Meteorite01",1, new Vector3(3, 0, 12),  3, 35, false , 3));
	GameElements.Push(new GameElement(4, "minimeteorite01",3, new Vector3(2, -10, 10), 1, 25, false  ));
	
	GameElements.Push(new GameElement(5, "Meteorite01", 1, new Vector3(4, 9, -10),  3, 35, false , 3));
	GameElements.Push(new GameElement(6, "minimeteorite01",3, new Vector3(5, 5, 13),1, 25, false  ));
	// This entry and the next both have 7 as their first argument but different positions, so the
	// first argument is not unique across the list.
	GameElements.Push(new GameElement(7, "minimeteorite01", 3, new Vector3(10, -10, -10), 1, 25, false  ));
	GameElements.Push(new GameElement(7, "minimeteorite01", 3, new Vector3(4, -10, 10), 1, 25, false  ));
	// From here the first argument moves to half-steps (9.5, 10.5, and so on) and rises by 1 up to
	// 23.5. Entries that share a value, such as 19.5, 20.5, 21.5 and 22.5, are pushed one after
	// another.
	GameElements.Push(new GameElement(9.5f, "Meteorite01", 1, new Vector3(7, 0, -12),  3, 35, false , 3));
	GameElements.Push(new GameElement(10.5f, "minimeteorite01", 5, new Vector3(2, 15, 0),  1, 25, false  ));
	GameElements.Push(new GameElement(11.5f, "minimeteorite01", 3, new Vector3(3, 10, -10), 1, 25, false  ));
	
	GameElements.Push(new GameElement(12.5f, "minimeteorite01", 3, new Vector3(16, -4, -12),  1, 25, false  ));
	GameElements.Push(new GameElement(13.5f, "minimeteorite01", 3, new Vector3(3, 12, 10), 1, 25, false  ));
	GameElements.Push(new GameElement(14.5f, "Meteorite01",2, new Vector3(3, -7, -10),  3, 35, false , 3));
	GameElements.Push(new GameElement(15.5f, "minimeteorite01",3, new Vector3(4, 15, 3), 1, 25, false  ));
	GameElements.Push(new GameElement(16.5f, "minimeteorite01",3, new Vector3(5, -13, 13), 1, 25, false  ));
	GameElements.Push(new GameElement(17.5f, "minimeteorite01",3, new Vector3(4, 7, -13), 1, 25, false  ));
	GameElements.Push(new GameElement(18.5f, "Meteorite01",2, new Vector3(4, 8, 10),  3, 35, false , 3));
	GameElements.Push(new GameElement(19.5f, "minimeteorite01", 3, new Vector3(4, 0, 14),  1, 25, false  ));
	GameElements.Push(new GameElement(19.5f, "minimeteorite01", 3, new Vector3(4, -11, 12),  1, 25, false  ));
	GameElements.Push(new GameElement(20.5f, "minimeteorite01",3, new Vector3(2, -15, 0), 1, 25, false  ));
	GameElements.Push(new GameElement(20.5f, "minimeteorite01",3, new Vector3(1, -10, -12),  1, 25, false  ));
	GameElements.Push(new GameElement(21.5f, "Meteorite01",2, new Vector3(3, -6, -17),  3, 35, false , 3));
	GameElements.Push(new GameElement(21.5f, "Meteorite01",2, new Vector3(3, 16, -16),  3, 35, false , 3));
	GameElements.Push(new GameElement(22.5f, "Meteorite01",2, new Vector3(3, 15, -2), 3, 35, false , 3));
	GameElements.Push(new GameElement(22.5f, "Meteorite01",2, new Vector3(4, 13, 13),  3, 35, false , 3));
	GameElements.Push(new GameElement(22.5f, "minimeteorite01",3, new Vector3(3, 1, 10), 1, 25, false  ));
	GameElements.Push(new GameElement(23.5f, "minimeteorite01",3, new Vector3(8, 10, -10), 1, 25, false  ));
	
	// The array is created inside this call, so changes a caller makes to it do not carry over to
	// the next call.
	return GameElements;
	}
}
