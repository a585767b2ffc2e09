/*
 * Builds the element list for another level, again setting Time.timeScale to 0.8 before returning
 * a UnityScript array of 62 GameElement entries. getLevel constructs the entries in a local array
 * and pushes each one, in order, into a new UnityScript.Lang.Array. Some entries pass a ninth
 * integer argument and others pass eight, so two GameElement constructor overloads are in use.
 * Nothing is stored between calls except the global time scale.
 */
using UnityEngine;

/// <summary>
/// The class has no fields or instance members; callers use only the static getLevel.
/// </summary>
[System.Serializable]
public class Level4_5 {
	/// <summary>
	/// The result follows the literal order below. First arguments are non-decreasing, from 0 up to
	/// 45.4, and use fractional steps such as 0.5 and 39.8. Several entries share a value, for
	/// example four "meteorite01" entries at 31.
	/// </summary>
	public static UnityScript.Lang.Array getLevel () {
		// The change to the global clock multiplier affects all scaled-time code in the game, not
		// just this level's elements. It remains until something else sets Time.timeScale.
		Time.timeScale = 0.8f;
		// From 4 to 19, the "mini" entries alternate between y = -17 and y = 17 while z cycles
		// through -13, 13, -5, 5 and 0, so each z lane is used from both sides. The four "UFO2"
		// entries at 20–21 share the start (16, -3, 1) and cover all four sign combinations of (5,
		// ±5, ±2). Ninth arguments appear only on the "meteor2", "meteorite3", "meteorite01" and
		// "hst" entries: "meteorite3" always passes 4, "meteorite01" passes 3, "hst" passes 2, and
		// "meteor2" passes 3, or 2 from 40.5 on. The "meteor2" entries from 40.5 to 42.3 start on
		// four different sides: y = -17, y = 17, z = -17 and z = 17.
		GameElement[] enemies = new GameElement[] {
			new GameElement (0, "meteor2", 2.5f, new Vector3 (5, (-15), (-10)), Vector3.zero, 25, 35, false, 3),
			new GameElement (0.5f, "meteor2", 2.5f, new Vector3 (5, (-15), 10), Vector3.zero, 25, 35, false, 3),
			new GameElement (1, "meteorite3", 2, new Vector3 (5, 15, 10), Vector3.zero, 25, 35, false, 4),
			new GameElement (1.5f, "meteorite01", 2, new Vector3 (5, 15, (-10)), Vector3.zero, 25, 35, false, 3),
			new GameElement (4, "minimeteorite3", 3.5f, new Vector3 (5, (-17), (-13)), Vector3.zero, 25, 25, false),
			new GameElement (5, "minimeteorite01", 3.5f, new Vector3 (5, 17, (-13)), Vector3.zero, 25, 25, false),
			new GameElement (5.5f, "minimeteor2", 3.5f, new Vector3 (5, (-17), 13), Vector3.zero, 25, 25, false),
			new GameElement (6, "minimeteor2", 3.5f, new Vector3 (5, 17, 13), Vector3.zero, 25, 25, false),
			new GameElement (7, "minimeteorite3", 3.5f, new Vector3 (5, (-17), (-5)), Vector3.zero, 25, 25, false),
			new GameElement (8, "minimeteorite3", 3.5f, new Vector3 (5, 17, (-5)), Vector3.zero, 25, 25, false),
			new GameElement (8.5f, "minimeteor2", 3.5f, new Vector3 (5, (-17), 5), Vector3.zero, 25, 25, false),
			new GameElement (9, "minimeteorite3", 3.5f, new Vector3 (5, 17, 5), Vector3.zero, 25, 25, false),
			new GameElement (10, "minimeteorite3", 3.5f, new Vector3 (5, (-17), 0), Vector3.zero, 25, 25, false),
			new GameElement (10.5f, "minimeteorite3", 3.5f, new Vector3 (5, 17, 0), Vector3.zero, 25, 25, false),
			new GameElement (11.5f, "minimeteorite3", 3.5f, new Vector3 (7, (-17), 0), Vector3.zero, 25, 25, false),
			new GameElement (12, "minimeteorite3", 3.5f, new Vector3 (7, 17, 0), Vector3.zero, 25, 25, false),
			new GameElement (12.5f, "minimeteor2", 3.5f, new Vector3 (5, (-17), (-13)), Vector3.zero, 25, 25, false),
			new GameElement (13.5f, "minimeteorite3", 3.5f, new Vector3 (5, 17, (-13)), Vector3.zero, 25, 25, false),
			new GameElement (14, "minimeteorite01", 3.5f, new Vector3 (5, (-17), 13), Vector3.zero, 25, 25, false),
			new GameElement (14.5f, "minimeteorite01", 3.5f, new Vector3 (5, 17, 13), Vector3.zero, 25, 25, false),
			new GameElement (15.5f, "minimeteorite3", 3.5f, new Vector3 (5, (-17), (-5)), Vector3.zero, 25, 25, false),
			new GameElement (16, "minimeteor2", 3.5f, new Vector3 (5, 17, (-5)), Vector3.zero, 25, 25, false),
			new GameElement (16.5f, "minimeteorite3", 3.5f, new Vector3 (5, (-17), 5), Vector3.zero, 25, 25, false),
			new GameElement (17.5f, "minimeteorite3", 3.5f, new Vector3 (5, 17, 5), Vector3.zero, 25, 25, false),
			new GameElement (18, "minimeteorite01", 3.5f, new Vector3 (5, (-17), 0), Vector3.zero, 25, 25, false),
			new GameElement (19, "minimeteor2", 3.5f, new Vector3 (5, 17, 0), Vector3.zero, 25, 25, false),
			new GameElement (20, "UFO2", 8, new Vector3 (16, (-3), 1), new Vector3 (5, 5, (-2)), 30, 25, false),
			new GameElement (20, "UFO2", 7, new Vector3 (16, (-3), 1), new Vector3 (5, (-5), 2), 30, 25, false),
			new GameElement (21, "UFO2", 6, new Vector3 (16, (-3), 1), new Vector3 (5, 5, 2), 30, 25, false),
			new GameElement (21, "UFO2", 5.5f, new Vector3 (16, (-3), 1), new Vector3 (5, (-5), (-2)), 30, 25, false),
			new GameElement (22, "acrimsat", 3, new Vector3 (3, (-17), (-12)), Vector3.zero, 25, 20, false),
			new GameElement (22.5f, "acrimsat", 3, new Vector3 (3, (-17), 12), Vector3.zero, 25, 20, false),
			new GameElement (23, "acrimsat", 3, new Vector3 (3, 17, 12), Vector3.zero, 25, 20, false),
			new GameElement (23.5f, "acrimsat", 3, new Vector3 (4, 17, (-12)), Vector3.zero, 25, 20, false),
			new GameElement (24, "meteorite3", 2, new Vector3 (4, (-15), (-10)), Vector3.zero, 25, 35, false, 4),
			new GameElement (24, "meteorite3", 2, new Vector3(1, (-15), 10), Vector3.zero, 25, 35, false, 4),
			new GameElement (25, "meteorite3", 2, new Vector3 (3, 15, 10), Vector3.zero, 25, 35, false,  4),
			new GameElement (25.5f, "meteorite3", 2, new Vector3 (2, 15, (-10)), Vector3.zero, 25, 35, false, 4),
			new GameElement (26.5f, "meteor2", 2, new Vector3 (3, (-15), (-10)), Vector3.zero, 25, 35, false, 3),
			new GameElement (27.5f, "meteor2", 2, new Vector3 (4, (-15), 10), Vector3.zero, 25, 35, false, 3),
			new GameElement (28.5f, "meteor2", 2, new Vector3 (3, 15, 10), Vector3.zero, 25, 35, false, 3),
			new GameElement (29.5f, "meteor2", 2, new Vector3 (4, 15, (-10)), Vector3.zero, 25, 35, false, 3),
			new GameElement (31, "meteorite01", 2, new Vector3 (1, (-17), (-13)), Vector3.zero, 25, 35, false, 3),
			new GameElement (31, "meteorite01", 2, new Vector3 (1, (-17), 13), Vector3.zero, 25, 35, false, 3),
			new GameElement (31, "meteorite01", 2, new Vector3 (4, 17, 13), Vector3.zero, 25, 35, false, 3),
			new GameElement (31, "meteorite01", 2, new Vector3 (1, 17, (-13)), Vector3.zero, 25, 35, false, 3),
			new GameElement (33, "meteorite01", 2, new Vector3 (5, (-17), (-13)), Vector3.zero, 25, 35, false, 3),
			new GameElement (33.5f, "meteor2", 2, new Vector3 (4, (-17), 13), Vector3.zero, 25, 35, false, 3),
			new GameElement (34, "meteorite3", 2, new Vector3 (4, 17, 13), Vector3.zero, 25, 35, false, 4),
			new GameElement (34.5f, "meteorite01", 2, new Vector3 (4, 17, (-13)), Vector3.zero, 25, 35, false, 3),
			new GameElement (37, "hst", 2.5f, new Vector3 (2, (-17), (-12)), Vector3.zero, 25, 25, false, 2),
			new GameElement (38.5f, "hst", 2.5f, new Vector3 (3, (-17), 12), Vector3.zero, 25, 25, false, 2),
			new GameElement (39, "hst", 2.5f, new Vector3 (2, 17, 12), Vector3.zero, 25, 25, false, 2),
			new GameElement (39.8f, "hst", 2.5f, new Vector3 (4, 17, (-12)), Vector3.zero, 25, 25, false, 2),
			new GameElement (40.5f, "meteor2", 2, new Vector3 (7, (-17), 0), Vector3.zero, 25, 35, false, 2),
			new GameElement (41.5f, "meteor2", 2, new Vector3 (3, 17, 0), Vector3.zero, 25, 35, false, 2),
			new GameElement (41.8f, "meteor2", 2, new Vector3 (5, 0, (-17)), Vector3.zero, 25, 35, false, 2),
			new GameElement (42.3f, "meteor2", 2, new Vector3 (4, 0, 17), Vector3.zero, 25, 35, false, 2),
			new GameElement (43, "meteorite3", 2, new Vector3 (7, (-17), (-12)), Vector3.zero, 25, 35, false, 4),
			new GameElement (43.5f, "meteorite3", 2, new Vector3 (8, (-17), 12), Vector3.zero, 25, 35, false, 4),
			new GameElement (44.8f, "meteorite3", 2, new Vector3 (7, 17, 12), Vector3.zero, 25, 35, false, 4),
			new GameElement (45.4f, "meteorite3", 2.5f, new Vector3 (5, 17, (-12)), Vector3.zero, 25, 35, false, 4)
		};
		// UnityScript.Lang.Array holds untyped objects, so consumers must cast each entry back to
		// GameElement.
		UnityScript.Lang.Array level = new UnityScript.Lang.Array ();
		// Iterating front to back keeps the ascending order of first arguments in the returned
		// array.
		foreach (GameElement enemy in enemies) {
			// Push appends, so index i of the result is the i-th entry of enemies, from 0 to 61.
			level.Push (enemy);
		}
		// A new array and new GameElement objects are produced on every call, so callers never
		// receive shared instances from an earlier call.
		return level;
	}
}
