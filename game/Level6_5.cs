/*
 * Builds the fixed list of 60 GameElement entries for this level in one static call, after
 * resetting Unity's global time scale, and returns them in a new UnityScript array. Only the last
 * entry is a rock; the rest are UFO and UFO2 entries. The first argument never decreases down the
 * list, running from 0.5 to 48. Every UFO entry uses 100 and 100 as its integer pair, while UFO2
 * entries use 40 or 50 with 25.
 */
using UnityEngine;

[System.Serializable]
public class Level6_5 {
	
	/// <summary>
	/// Stateless like the other level builders: each call returns a new array with new GameElement
	/// objects.
	/// </summary>
	public static UnityScript.Lang.Array getLevel () {
		// Restores normal game speed before the list is built, because the global setting could
		// otherwise still hold a pause or slow-motion value from an earlier screen.
		UnityEngine.Time.timeScale = 1;
		var level = new UnityScript.Lang.Array();
		// The opening UFO entries come in pairs where the second negates y and z of both vectors,
		// for example (15,10,8) with (0,4,0) against (15,-10,-8) with (0,-4,0).
		level.Push(new GameElement(0.5f, "UFO", 6 , new Vector3(15, 10,  8), new Vector3(0,  4, 0), 100, 100, false ));
		level.Push(new GameElement(1, "UFO", 6 , new Vector3(15, -10, -8), new Vector3(0, -4, 0), 100, 100, false ));
		level.Push(new GameElement(2.5f, "UFO", 6 , new Vector3(15,   6,  0), new Vector3(0, -3, -4), 100, 100, false ));
		level.Push(new GameElement(3.5f, "UFO", 6 , new Vector3(15,  -6,  0), new Vector3(0,  3, 4), 100, 100, false ));
		level.Push(new GameElement(4.5f, "UFO", 6 , new Vector3(15,  0, -5), new Vector3(0, -4, 4), 100, 100, false ));
		level.Push(new GameElement(5.5f, "UFO", 6 , new Vector3(15,  0,  5), new Vector3(0,  4,-4), 100, 100, false ));
		// Here x drops from 15 to 5 and y moves out to ±15, still in negated pairs.
		level.Push(new GameElement(6.5f, "UFO", 6 , new Vector3( 5, 15, -7), new Vector3(0, -5, 4), 100, 100, false ));
		level.Push(new GameElement(7.5f, "UFO", 6 , new Vector3( 5, -15, 7), new Vector3(0, 5, -4), 100, 100, false ));
		// These two reuse the first vectors of the entries at 7.5 and 6.5, with the second
		// vector's z set to 0.
		level.Push(new GameElement(8.5f, "UFO", 6 , new Vector3( 5, -15, 7), new Vector3(0, 5, 0), 100, 100, false ));
		level.Push(new GameElement(9.5f, "UFO", 6 , new Vector3( 5, 15, -7), new Vector3(0, -5, 0), 100, 100, false ));
		// These four sit at one-unit steps on the corners y ±5, z ±14. In each, the second
		// vector's y and z have the opposite signs of the first vector's.
		level.Push(new GameElement(10, "UFO2", 6 , new Vector3( 14, 5, -14), new Vector3(0, -5, 5), 40, 25, false ));
		level.Push(new GameElement(11, "UFO2", 6 , new Vector3( 14, -5, 14), new Vector3(0, 5, -5), 40, 25, false ));
		level.Push(new GameElement(12, "UFO2", 6 , new Vector3( 14, -5, -14), new Vector3(0, 5, 5), 40, 25, false ));
		level.Push(new GameElement(13, "UFO2", 6 , new Vector3( 14, 5, 14), new Vector3(0, -5, -5), 40, 25, false ));
		
		// A UFO2 stream at x 14, one unit apart until 20 and then at half-unit offsets, with z
		// alternating between -5 and 5.
		level.Push(new GameElement(14, "UFO2", 6 , new Vector3( 14, -3, -5), new Vector3(3, -2, 2), 40, 25, false ));
		level.Push(new GameElement(15, "UFO2", 6 , new Vector3( 14, -3, 5), new Vector3(3, -2, -2), 40, 25, false ));
		level.Push(new GameElement(16, "UFO2", 6 , new Vector3( 14, -3, -5), new Vector3(0, -2, 2), 40, 25, false ));
		level.Push(new GameElement(17, "UFO2", 6 , new Vector3( 14, -3, 5), new Vector3(3, -2, -2), 40, 25, false ));
		// Three entries share the first vector (14,-4,0), while the second vector's y alternates
		// -2, 2, -2.
		level.Push(new GameElement(18, "UFO2", 6 , new Vector3( 14, -4, 0), new Vector3(3, -2, 0), 40, 25, false ));
		level.Push(new GameElement(19, "UFO2", 6 , new Vector3( 14, -4, 0), new Vector3(3, 2, 0), 40, 25, false ));
		level.Push(new GameElement(20, "UFO2", 6 , new Vector3( 14, -4, 0), new Vector3(3, -2, 0), 40, 25, false ));
		// These four repeat the entries at 14 to 17 with the second vector's y changed from -2 to
		// 2.
		level.Push(new GameElement(20.5f, "UFO2", 6 , new Vector3( 14, -3, -5), new Vector3(3,  2, 2), 40, 25, false ));
		level.Push(new GameElement(21.5f, "UFO2", 6 , new Vector3( 14, -3, 5), new Vector3(3,  2, -2), 40, 25, false ));
		level.Push(new GameElement(22.5f, "UFO2", 6 , new Vector3( 14, -3, -5), new Vector3(0, 2, 2), 40, 25, false ));
		level.Push(new GameElement(23.5f, "UFO2", 6 , new Vector3( 14, -3, 5), new Vector3(3, 2, -2), 40, 25, false ));
		// These start at x 16, use 50 instead of 40, and give the second vector an x of 10. The
		// signs of y and z vary across the four.
		level.Push(new GameElement(24.5f, "UFO2", 6 , new Vector3( 16, 6, 5), new Vector3(10, 2, 1.5f), 50, 25, false ));
		level.Push(new GameElement(25.5f, "UFO2", 6 , new Vector3( 16, -6, -5), new Vector3(10, 2, -1.5f), 50, 25, false ));
		level.Push(new GameElement(26.5f, "UFO2", 6 , new Vector3( 16, 6, -5), new Vector3(10, -2, -1.5f), 50, 25, false ));
		level.Push(new GameElement(27.5f, "UFO2", 6 , new Vector3( 16, -6, 5), new Vector3(10, -2, 1.5f), 50, 25, false ));
		
		
		// Same arguments as the UFO entries at 4.5 to 7.5, moved to 28.5 to 31.5.
		level.Push(new GameElement(28.5f, "UFO", 6 , new Vector3(15,   0,  -5), new Vector3(0, -4, 4), 100, 100, false ));
		level.Push(new GameElement(29.5f, "UFO", 6 , new Vector3(15,  0,  5), new Vector3(0,  4, -4), 100, 100, false ));
		level.Push(new GameElement(30.5f, "UFO", 6 , new Vector3( 5, 15, -7), new Vector3(0, -5, 4), 100, 100, false ));
		level.Push(new GameElement(31.5f, "UFO", 6 , new Vector3( 5, -15, 7), new Vector3(0, 5, -4), 100, 100, false ));
		// First vectors use y 4, and second vectors use y -3.
		level.Push(new GameElement(32.5f, "UFO2", 6 , new Vector3( 14, 4, -5), new Vector3(3, -3, 2), 40, 25, false ));
		level.Push(new GameElement(33.5f, "UFO2", 6 , new Vector3( 14, 4, 5), new Vector3(3, -3, -2), 40, 25, false ));
		level.Push(new GameElement(34.5f, "UFO2", 6 , new Vector3( 14, 4, -5), new Vector3(0, -3, 2), 40, 25, false ));
		level.Push(new GameElement(35.5f, "UFO2", 6 , new Vector3( 14, 4, 5), new Vector3(3, -3, -2), 40, 25, false ));
		// Two triples: one entry at z 0, then two at z 3 and -3 that share a first argument. The
		// first triple uses y -4 with second-vector y -1; the second uses y 4 with second-vector y
		// 1.
		level.Push(new GameElement(36.5f, "UFO2", 6 , new Vector3( 14, -4, 0), new Vector3(3, -1, 0), 40, 25, false ));
		level.Push(new GameElement(37, "UFO2", 6 , new Vector3( 14, -4, 3), new Vector3(3, -1, -1), 40, 25, false ));
		level.Push(new GameElement(37, "UFO2", 6 , new Vector3( 14, -4, -3), new Vector3(0, -1, 1), 40, 25, false ));
		level.Push(new GameElement(37.5f, "UFO2", 6 , new Vector3( 14, 4, 0), new Vector3(3, 1, 0), 40, 25, false ));
		level.Push(new GameElement(38, "UFO2", 6 , new Vector3( 14, 4, 3), new Vector3(3, 1, -1), 40, 25, false ));
		level.Push(new GameElement(38, "UFO2", 6 , new Vector3( 14, 4, -3), new Vector3(0, 1, 1), 40, 25, false ));
		
		
		// Eight pairs, one at each whole number from 39 to 46. Each pair starts at z -6 and 6, and
		// the second vector's z points to the other side (3 and -3). On 40, 42, 44 and 46, the
		// second vector also gets y 3 and -3.
		level.Push(new GameElement(39, "UFO", 6 , new Vector3(15, 0, -6), new Vector3(0, 0, 3), 100, 100, false ));
		level.Push(new GameElement(39, "UFO", 6 , new Vector3(15, 0, 6), new Vector3(0, 0, -3), 100, 100, false ));
		level.Push(new GameElement(40, "UFO", 6 , new Vector3(15, 0, -6), new Vector3(0, 3, 3), 100, 100, false ));
		level.Push(new GameElement(40, "UFO", 6 , new Vector3(15, 0, 6), new Vector3(0, -3, -3), 100, 100, false ));
		level.Push(new GameElement(41, "UFO", 6 , new Vector3(15, 0, -6), new Vector3(0, 0, 3), 100, 100, false ));
		level.Push(new GameElement(41, "UFO", 6 , new Vector3(15, 0, 6), new Vector3(0, 0, -3), 100, 100, false ));
		level.Push(new GameElement(42, "UFO", 6 , new Vector3(15, 0, -6), new Vector3(0, 3, 3), 100, 100, false ));
		level.Push(new GameElement(42, "UFO", 6 , new Vector3(15, 0, 6), new Vector3(0, -3, -3), 100, 100, false ));
		level.Push(new GameElement(43, "UFO", 6 , new Vector3(15, 0, -6), new Vector3(0, 0, 3), 100, 100, false ));
		level.Push(new GameElement(43, "UFO", 6 , new Vector3(15, 0, 6), new Vector3(0, 0, -3), 100, 100, false ));
		level.Push(new GameElement(44, "UFO", 6 , new Vector3(15, 0, -6), new Vector3(0, 3, 3), 100, 100, false ));
		level.Push(new GameElement(44, "UFO", 6 , new Vector3(15, 0, 6), new Vector3(0, -3, -3), 100, 100, false ));
		level.Push(new GameElement(45, "UFO", 6 , new Vector3(15, 0, -6), new Vector3(0, 0, 3), 100, 100, false ));
		level.Push(new GameElement(45, "UFO", 6 , new Vector3(15, 0, 6), new Vector3(0, 0, -3), 100, 100, false ));
		level.Push(new GameElement(46, "UFO", 6 , new Vector3(15, 0, -6), new Vector3(0, 3, 3), 100, 100, false ));
		level.Push(new GameElement(46, "UFO", 6 , new Vector3(15, 0, 6), new Vector3(0, -3, -3), 100, 100, false ));
		
		// The final entry is the only rock in this list and the only nine-argument entry here,
		// with 4 as both its third and ninth argument.
		level.Push(new GameElement(48, "meteorite3", 4 , new Vector3(15, -6, -3), Vector3.zero, 50, 35, false, 4 ));
		
		return level;
	}
}
