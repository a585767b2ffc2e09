/*
 * Builds the fixed list of 39 GameElement entries for this level and returns it in a new
 * UnityScript array, after first resetting Unity's global time scale. The list falls into five
 * groups: small "mini" rocks, larger rocks with one drone, four UFO entries, four UFO2 entries,
 * and eight more UFO2 entries. Apart from the third entry, the first argument never decreases down
 * the list. No state is kept between calls.
 */
using UnityEngine;

[System.Serializable]
public class Level6_4 {
	
	/// <summary>
	/// Static and stateless: nothing is cached, so every call builds new GameElement objects and a
	/// new array, and the caller owns the one it gets.
	/// </summary>
	public static UnityScript.Lang.Array getLevel () {
		// Unity's time scale is global, so a pause or slow-motion value left over from an earlier
		// screen would keep time-driven updates frozen or slowed for every script once this level
		// starts; setting it to 1 restores normal speed.
		UnityEngine.Time.timeScale = 1;
		// Push appends at the end, so the array keeps exactly the order of the lines below.
		var level = new UnityScript.Lang.Array();
		// The mini rocks use the eight-argument form, with a zero second vector and the integers
		// 50 and 25.
		level.Push(new GameElement(0, "minimeteorite01", 3, new Vector3(15, 9, 2), Vector3.zero, 50, 25, false));
		level.Push(new GameElement(0.4f , "minimeteorite3", 3, new Vector3(15, 1, -8), Vector3.zero, 50, 25, false));
		// Its first argument (0) is lower than the entry before it (0.4), so the list is not
		// ordered on that value at its very start.
		level.Push(new GameElement(0, "minimeteor4", 3, new Vector3(15, -9, 1), Vector3.zero, 50, 25, false));
		level.Push(new GameElement(0.5f, "minimeteor2", 3, new Vector3(15, 5, -5), Vector3.zero, 50, 25, false ));
		// The larger rocks add a ninth integer argument, from 3 to 5 in this group, and use 35
		// where the mini rocks use 25.
		level.Push(new GameElement(1.3f, "meteor4", 2 , new Vector3(15, -6, -3), Vector3.zero, 50, 35, false, 5 ));
		level.Push(new GameElement(2, "meteor2", 2 , new Vector3(15, 6, -3), Vector3.zero, 50, 35, false, 3 ));
		level.Push(new GameElement(2.5f, "meteorite01", 2 , new Vector3(15, 8, -3), Vector3.zero, 50, 35, false, 4 ));
		level.Push(new GameElement(3.5f, "meteorite01", 2 , new Vector3(15, 8, 3), Vector3.zero, 50, 35, false, 3 ));
		level.Push(new GameElement(4.5f, "meteor2", 2 , new Vector3(15, -6, 3), Vector3.zero, 50, 35, false, 3 ));
		level.Push(new GameElement(4.8f, "meteorite3", 2 , new Vector3(15, 6, -3), Vector3.zero, 50, 35, false, 5 ));
		level.Push(new GameElement(5.5f, "meteorite01", 2 , new Vector3(15, -8, -3), Vector3.zero, 50, 35, false, 4 ));
		level.Push(new GameElement(6.5f, "meteor2", 2 , new Vector3(15, 8, 3), Vector3.zero, 50, 35, false, 3 ));
		level.Push(new GameElement(7.5f, "meteor4", 2 , new Vector3(15, -6, 3), Vector3.zero, 50, 35, false, 5 ));
		
		// The second mini-rock wave keeps x at 15 like every rock here; only y and z vary.
		level.Push(new GameElement(8.3f, "minimeteorite01", 3, new Vector3(15, -8, 2), Vector3.zero, 50, 25, false));
		level.Push(new GameElement(9.3f, "minimeteorite3", 3, new Vector3(15, 1, -6), Vector3.zero, 50, 25, false));
		level.Push(new GameElement(10, "minimeteor4", 3, new Vector3(15, 8, 1), Vector3.zero, 50, 25, false));
		level.Push(new GameElement(10.5f, "minimeteor2", 3, new Vector3(15, -3, -5), Vector3.zero, 50, 25, false ));
		level.Push(new GameElement(11.5f, "minimeteorite3", 3, new Vector3(15, -1, -6), Vector3.zero, 50, 25, false));
		level.Push(new GameElement(12, "minimeteor4", 3, new Vector3(15, 8, -1), Vector3.zero, 50, 25, false));
		level.Push(new GameElement(12.5f, "meteorite3", 2 , new Vector3(15, -6, -3), Vector3.zero, 50, 35, false, 3 ));
		// This is the only nine-argument entry in this list that is not a rock; it has 4 as its
		// third argument and 2 as its ninth.
		level.Push(new GameElement(12.8f, "drone", 4 , new Vector3(15, 6, 3), Vector3.zero, 50, 35, false, 2 ));
		level.Push(new GameElement(13.3f, "meteorite01", 2 , new Vector3(15, 6, -3), Vector3.zero, 50, 35, false, 3 ));
		level.Push(new GameElement(14, "meteorite01", 2 , new Vector3(15, -6, 3), Vector3.zero, 50, 35, false, 3 ));
		
		// These are the first entries with a nonzero second vector. Each pair mirrors in z:
		// (16,7,-3) with (4,2,-3) against (16,7,3) with (4,2,3). The pair at 19 repeats this with
		// y negated.
		level.Push(new GameElement(18.5f, "UFO", 5 , new Vector3(16, 7, -3), new Vector3( 4, 2, -3), 40, 25, false ));
		level.Push(new GameElement(18.5f, "UFO", 5 , new Vector3(16, 7, 3), new Vector3(4, 2, 3), 40, 25, false ));
		level.Push(new GameElement(19, "UFO", 4 , new Vector3(16, -7, -3), new Vector3(4, -2, -3), 40, 25, false ));
		level.Push(new GameElement(19, "UFO", 4 , new Vector3(16, -7, 3), new Vector3(4, -2, 3), 40, 25, false ));
		
		// The four entries at 21 form two pairs that negate y and z in both vectors, for example
		// (14,4,-13) with (0,-5,5) against (14,-4,13) with (0,5,-5).
		level.Push(new GameElement(21, "UFO2", 3 , new Vector3(14, 4, -13), new Vector3(0, -5, 5), 40, 25, false ));
		level.Push(new GameElement(21, "UFO2", 3 , new Vector3(14, -4, 13), new Vector3(0, 5, -5), 40, 25, false ));
		level.Push(new GameElement(21, "UFO2", 3 , new Vector3(14, -4, -13), new Vector3(0, 5, 5), 40, 25, false ));
		level.Push(new GameElement(21, "UFO2", 3 , new Vector3(14, 4, 13), new Vector3(0, -5, -5), 40, 25, false ));
		
		// Each pair shares a first argument and negates y and z of the first vector and y of the
		// second. The second vector's y runs ±6, ±5, ±7, ±8 across the four pairs.
		level.Push(new GameElement(22.5f, "UFO2", 3 , new Vector3(14, 4, -13), new Vector3(0, -6, 0), 40, 25, false ));
		level.Push(new GameElement(22.5f, "UFO2", 3 , new Vector3(14, -4, 13), new Vector3(0, 6, 0), 40, 25, false ));
		level.Push(new GameElement(23.5f, "UFO2", 3 , new Vector3(14, -7, 10), new Vector3(0, 5, 0), 40, 25, false ));
		level.Push(new GameElement(23.5f, "UFO2", 3 , new Vector3(14, 7, -10), new Vector3(0, -5, 0), 40, 25, false ));
		level.Push(new GameElement(24.5f, "UFO2", 3 , new Vector3(14, -7, 10), new Vector3(0, 7, 0), 40, 25, false ));
		level.Push(new GameElement(24.5f, "UFO2", 3 , new Vector3(14, 7, -10), new Vector3(0, -7, 0), 40, 25, false ));
		level.Push(new GameElement(25.5f, "UFO2", 3 , new Vector3(14, -7, 10), new Vector3(0, 8, 0), 40, 25, false ));
		level.Push(new GameElement(25.5f, "UFO2", 3 , new Vector3(14, 7, -10), new Vector3(0, -8, 0), 40, 25, false ));
		
		return level;
	}
}
