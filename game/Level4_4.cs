/*
 * Builds the enemy list for one level and, as a side effect, slows the global game clock. The
 * static getLevel sets Time.timeScale, fills a fixed local array of 53 GameElement constructions,
 * then copies them in order into a new UnityScript.Lang.Array and returns it. No state is kept
 * between calls; only the time scale change outlives the call.
 */
using UnityEngine;

/// <summary>
/// The class has no fields and no instance members; all of its work is in the static getLevel, so
/// no instance is ever needed.
/// </summary>
[System.Serializable]
public class Level4_4 {
	/// <summary>
	/// The result order matches the literal list below. That list runs in non-decreasing order of
	/// each entry's first argument, from 1 up to 32, with repeats; for example, five entries share
	/// 16 (the last "UFO2" and four "minimeteor2").
	/// </summary>
	public static UnityScript.Lang.Array getLevel () {
		// Time.timeScale is Unity's global multiplier for scaled time. At 0.8, everything driven
		// by scaled time runs at 80 percent speed across the whole game, not just for these
		// elements, and it stays that way until other code assigns the value again.
		Time.timeScale = 0.8f;
		// The first 16 entries are "UFO" and "UFO2" with a nonzero second vector. Taken on their
		// own, the "UFO2" entries alternate between starting at z = 12 and z = -12, and their
		// second vectors flip the signs of y and z to form mirrored pairs. The "UFO" entries start
		// at (16, -7, ±1). The rest are meteorite variants with Vector3.zero as the second vector,
		// mostly placed in groups of four at the corners y = ±15, z = ±10. The final two "UFO2"
		// entries share a start point and have opposite y and z in their second vectors.
		GameElement[] enemies = new GameElement[] {
			new GameElement (1, "UFO2", 5, new Vector3 (5, 0, 12), new Vector3 (6, 5, 3), 30, 50, false),
			new GameElement (2, "UFO", 5, new Vector3 (16, (-7), (-1)), new Vector3 (4, (-1), (-1)), 40, 100, false),
			new GameElement (3, "UFO", 5, new Vector3 (16, (-7), 1), new Vector3 (4, (-1), 1), 40, 100, false),
			new GameElement (4, "UFO2", 5, new Vector3 (5, 0, (-12)), new Vector3 (6, 5, 3), 30, 50, false),
			new GameElement (5, "UFO", 6, new Vector3 (16, (-7), (-1)), new Vector3 (4, 0, (-1)), 40, 100, false),
			new GameElement (6, "UFO", 6, new Vector3 (16, (-7), 1), new Vector3 (4, (-3), 1), 40, 100, false),
			new GameElement (7, "UFO", 6, new Vector3 (16, (-7), (-1)), new Vector3 (4, 0, (-1)), 40, 100, false),
			new GameElement (8, "UFO", 6, new Vector3 (16, (-7), 1), new Vector3 (4, 3, 1), 40, 100, false),
			new GameElement (9, "UFO2", 6, new Vector3 (5, 0, 12), new Vector3 (6, (-5), 3), 30, 50, false),
			new GameElement (10, "UFO2", 6, new Vector3 (5, 0, (-12)), new Vector3 (6, 5, (-3)), 30, 50, false),
			new GameElement (11, "UFO2", 6, new Vector3 (5, 0, 12), new Vector3 (6, (-5), (-3)), 30, 50, false),
			new GameElement (12, "UFO2", 6, new Vector3 (5, 0, (-12)), new Vector3 (6, 5, 3), 30, 50, false),
			new GameElement (13, "UFO2", 6, new Vector3 (5, 0, 12), new Vector3 (6, (-5), 3), 30, 50, false),
			new GameElement (14, "UFO2", 6, new Vector3 (5, 0, (-12)), new Vector3 (6, 5, (-3)), 30, 50, false),
			new GameElement (15, "UFO2", 6, new Vector3 (5, 0, 12), new Vector3 (6, (-5), (-3)), 30, 50, false),
			new GameElement (16, "UFO2", 6, new Vector3 (5, 0, (-12)), new Vector3 (6, 5, 3), 30, 50, false),
			new GameElement (16, "minimeteor2", 3, new Vector3 (5, (-15), (-10)), Vector3.zero, 25, 25, false),
			new GameElement (16, "minimeteor2", 3, new Vector3 (5, (-15), 10), Vector3.zero, 25, 25, false),
			new GameElement (16, "minimeteor2", 3, new Vector3 (5, 15, 10), Vector3.zero, 25, 25, false),
			new GameElement (16, "minimeteor2", 3, new Vector3 (5, 15, (-10)), Vector3.zero, 25, 25, false),
			new GameElement (17, "minimeteorite01", 3, new Vector3 (9, (-15), (-10)), Vector3.zero, 25, 25, false),
			new GameElement (17, "minimeteorite", 3, new Vector3 (9, (-15), 10), Vector3.zero, 25, 25, false),
			new GameElement (17, "minimeteorite", 3, new Vector3 (9, 15, 10), Vector3.zero, 25, 25, false),
			new GameElement (17, "minimeteorite", 3, new Vector3 (9, 15, (-10)), Vector3.zero, 25, 25, false),
			new GameElement (18, "minimeteorite3", 3.5f, new Vector3 (15, (-15), (-10)), Vector3.zero, 25, 25, false),
			new GameElement (18, "minimeteorite3", 3.5f, new Vector3 (15, (-15), 10), Vector3.zero, 25, 25, false),
			new GameElement (18, "minimeteorite3", 3.5f, new Vector3 (15, 15, 10), Vector3.zero, 25, 25, false),
			new GameElement (18, "minimeteorite3", 3.5f, new Vector3 (15, 15, (-10)), Vector3.zero, 25, 25, false),
			new GameElement (20, "minimeteor2", 3, new Vector3 (15, (-13), (-13)), Vector3.zero, 25, 25, false),
			new GameElement (20, "minimeteor2", 3, new Vector3 (15, (-13), 13), Vector3.zero, 25, 25, false),
			new GameElement (21, "minimeteor2", 3, new Vector3 (15, (-13), (-5)), Vector3.zero, 25, 25, false),
			new GameElement (21, "minimeteor2", 3, new Vector3 (15, (-13), 5), Vector3.zero, 25, 25, false),
			new GameElement (21, "minimeteor2", 3.5f, new Vector3 (15, (-13), 0), Vector3.zero, 25, 25, false),
			new GameElement (22, "minimeteor2", 3, new Vector3 (17, (-13), 0), Vector3.zero, 25, 25, false),
			new GameElement (23, "minimeteorite3", 3, new Vector3 (15, (-13), (-13)), Vector3.zero, 25, 25, false),
			new GameElement (23, "minimeteorite3", 3, new Vector3 (15, (-13), 13), Vector3.zero, 25, 25, false),
			new GameElement (24, "minimeteorite3", 3, new Vector3 (15, (-13), (-5)), Vector3.zero, 25, 25, false),
			new GameElement (24, "minimeteorite3", 3, new Vector3 (15, (-13), 5), Vector3.zero, 25, 25, false),
			new GameElement (24, "minimeteorite3", 3.5f, new Vector3 (15, (-13), 0), Vector3.zero, 25, 25, false),
			new GameElement (26, "minimeteorite01", 3.5f, new Vector3 (9, (-15), (-10)), Vector3.zero, 25, 25, false),
			new GameElement (26, "minimeteorite01", 3.5f, new Vector3 (9, (-15), 10), Vector3.zero, 25, 25, false),
			new GameElement (26, "minimeteorite01", 3.5f, new Vector3 (9, 15, 10), Vector3.zero, 25, 25, false),
			new GameElement (26, "minimeteorite01", 3.5f, new Vector3 (9, 15, (-10)), Vector3.zero, 25, 25, false),
			new GameElement (28, "minimeteor2", 3.5f, new Vector3 (9, (-15), (-10)), Vector3.zero, 25, 25, false),
			new GameElement (28, "minimeteorite3", 3.5f, new Vector3 (9, 15, 10), Vector3.zero, 25, 25, false),
			new GameElement (28, "minimeteorite01", 3.5f, new Vector3 (9, 0, 10), Vector3.zero, 25, 25, false),
			new GameElement (28, "minimeteorite3", 3.5f, new Vector3 (9, 0, (-10)), Vector3.zero, 25, 25, false),
			new GameElement (30, "minimeteorite3", 3.5f, new Vector3 (9, (-15), (-10)), Vector3.zero, 25, 25, false),
			new GameElement (30, "minimeteorite3", 3.5f, new Vector3 (9, (-15), 10), Vector3.zero, 25, 25, false),
			new GameElement (30, "minimeteorite3", 3.5f, new Vector3 (9, 15, 10), Vector3.zero, 25, 25, false),
			new GameElement (30, "minimeteorite3", 3.5f, new Vector3 (9, 15, (-10)), Vector3.zero, 25, 25, false),
			new GameElement (32, "UFO2", 5, new Vector3 (16, (-7), 1), new Vector3 (6, 5, (-5)), 30, 50, false),
			new GameElement (32, "UFO2", 5, new Vector3 (16, (-7), 1), new Vector3 (6, (-5), 5), 30, 50, false)
		};
		// The return type is UnityScript.Lang.Array, so the typed array is copied rather than
		// returned directly. Entries come back as untyped objects, and callers have to cast them
		// to GameElement.
		UnityScript.Lang.Array level = new UnityScript.Lang.Array ();
		// Walking the array front to back keeps the literal order in the result. An empty enemies
		// array would give back an empty level array.
		foreach (GameElement enemy in enemies) {
			// Push appends at the end, so the 53 entries keep their positions from 0 to 52.
			level.Push (enemy);
		}
		// Each call builds a new array holding newly constructed GameElement instances, so two
		// calls never share entries.
		return level;
	}
}
