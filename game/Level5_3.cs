/*
 * Builds another fixed level list of GameElement records and lowers Unity's global time scale.
 * getLevel sets Time.timeScale to 0.9, pushes each entry in source order into a new UnityScript
 * Array and returns it. Entries are grouped by a shared first argument, often laid out as
 * symmetric sets of positions. Only the "UFO2" entries pass a nonzero fifth vector. The
 * nine-argument form appears on the "meteor", "meteorite", "jason-1" and "hst" entries, with last
 * values 2 to 5.
 */
using System;
using UnityScript.Lang;

[Serializable]
public class Level5_3
{
	/// <summary>
	/// Stateless; callers use the static getLevel without an instance.
	/// </summary>
	public Level5_3() {}
	/// <summary>
	/// A new Array and new GameElement objects are created per call, so results from separate calls
	/// never share entries.
	/// </summary>
	public static UnityScript.Lang.Array getLevel()
	{
		// Global Unity setting: this affects all game time, not only this level's elements, and
		// persists after the method returns.
		UnityEngine.Time.timeScale = 0.9f;
		UnityScript.Lang.Array g = new UnityScript.Lang.Array();
		// These four use the nine-argument form with 3 as the ninth value and 35 as the eighth, a
		// pairing kept by every "meteor" and "meteorite" entry in this method.
		g.Push(new GameElement(0, "meteor2", 2f, new UnityEngine.Vector3(-1f, 15, -18), UnityEngine.Vector3.zero, 40, 35, false, 3));
		g.Push(new GameElement(0.5f, "meteor2", 2f, new UnityEngine.Vector3(3, -15, 20), UnityEngine.Vector3.zero, 40, 35, false, 3));
		g.Push(new GameElement(1, "meteor2", 2f, new UnityEngine.Vector3(4, 18, 3), UnityEngine.Vector3.zero, 40, 35, false, 3));
		g.Push(new GameElement(1.5f, "meteor2", 2f, new UnityEngine.Vector3(5, -17, -5), UnityEngine.Vector3.zero, 40, 35, false, 3));
		// Eight-argument form; the ninth value is omitted for the "minimeteor" and "minimeteorite"
		// entries.
		g.Push(new GameElement(2, "minimeteor4", 3, new UnityEngine.Vector3(2, -17, -10), UnityEngine.Vector3.zero, 40, 25, false));
		g.Push(new GameElement(2.5f, "minimeteor4", 3, new UnityEngine.Vector3(2, 17, 10), UnityEngine.Vector3.zero, 40, 25, false));
		g.Push(new GameElement(3, "minimeteor4", 3, new UnityEngine.Vector3(2, 17, 0), UnityEngine.Vector3.zero, 40, 25, false));
		// Only the "UFO2" entries pass a nonzero fifth vector; this pair negates z between
		// partners in both vectors.
		g.Push(new GameElement(6.5f, "UFO2", 3, new UnityEngine.Vector3(16, 5, -5), new UnityEngine.Vector3(-5, 2, 4), 40, 25, false));
		g.Push(new GameElement(6.5f, "UFO2", 3, new UnityEngine.Vector3(16, -4, 5), new UnityEngine.Vector3(-5, 2, -4), 40, 25, false));
		// From here the seventh argument drops from 40 to 25, until the final "UFO2" group returns
		// to 40.
		g.Push(new GameElement(8, "minimeteor4", 3, new UnityEngine.Vector3(5, -15, -10), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(8.5f, "minimeteor4", 3, new UnityEngine.Vector3(5, -15, 10), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(9, "minimeteor4", 3, new UnityEngine.Vector3(5, 15, 10), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(9.5f, "minimeteor4", 3, new UnityEngine.Vector3(5, 15, -10), UnityEngine.Vector3.zero, 25, 25, false));
		// Four entries share first argument 11.5, placed at the four corners of y=±15, z=±10.
		g.Push(new GameElement(11.5f, "minimeteor2", 2, new UnityEngine.Vector3(5, -15, -10), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(11.5f, "minimeteor2", 2, new UnityEngine.Vector3(5, -15, 10), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(11.5f, "minimeteor2", 2, new UnityEngine.Vector3(5, 15, 10), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(11.5f, "minimeteor2", 2, new UnityEngine.Vector3(5, 15, -10), UnityEngine.Vector3.zero, 25, 25, false));
		// Another four-entry set at 14, at the points (y,z) = (-15,0), (0,-10), (15,0), (0,10),
		// mixing three element names.
		g.Push(new GameElement(14, "minimeteor4", 3, new UnityEngine.Vector3(5, -15, 0), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(14, "minimeteorite01", 3, new UnityEngine.Vector3(5, 0, -10), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(14, "minimeteorite3", 3, new UnityEngine.Vector3(5, 15, 0), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(14, "minimeteor4", 3, new UnityEngine.Vector3(5, 0, 10), UnityEngine.Vector3.zero, 25, 25, false));
		// Set of four at 16. The "jason-1" entries take a ninth value of 2, and "acrimsat" and
		// "sputnik" pass 20 as the eighth argument.
		g.Push(new GameElement(16, "jason-1", 2.5f, new UnityEngine.Vector3(5, -15, -10), UnityEngine.Vector3.zero, 25, 25, false, 2));
		g.Push(new GameElement(16, "acrimsat", 2.5f, new UnityEngine.Vector3(5, -15, 10), UnityEngine.Vector3.zero, 25, 20, false));
		g.Push(new GameElement(16, "jason-1", 2.5f, new UnityEngine.Vector3(5, 15, 10), UnityEngine.Vector3.zero, 25, 25, false, 2));
		g.Push(new GameElement(16, "sputnik", 2.5f, new UnityEngine.Vector3(8, 15, -10), UnityEngine.Vector3.zero, 25, 20, false));
		// In this set at 18, "acrimsat" and "sputnik" pass 25 rather than the 20 used at 16, so
		// that value is not fixed per name.
		g.Push(new GameElement(18, "acrimsat", 2.5f, new UnityEngine.Vector3(5, -15, 0), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(18, "hst", 2, new UnityEngine.Vector3(5, 0, -10), UnityEngine.Vector3.zero, 25, 25, false, 2));
		g.Push(new GameElement(18, "sputnik", 2.5f, new UnityEngine.Vector3(9, 15, 0), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(18, "acrimsat", 2.5f, new UnityEngine.Vector3(5, 0, 10), UnityEngine.Vector3.zero, 25, 25, false));
		// A run spaced 0.5 apart in first argument, all at y=-15, with x and z varying per entry.
		g.Push(new GameElement(19, "minimeteor4", 3.5f, new UnityEngine.Vector3(5, -15, -10), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(20.5f, "minimeteorite3", 3.5f, new UnityEngine.Vector3(2, -15, 10), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(21, "minimeteor2", 2.5f, new UnityEngine.Vector3(0, -15, 5), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(21.5f, "minimeteor4", 2.5f, new UnityEngine.Vector3(-2, -15, -15), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(22, "minimeteor2", 3.5f, new UnityEngine.Vector3(5, -15, -10), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(22.5f, "minimeteor4", 3.5f, new UnityEngine.Vector3(1, -15, 10), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(23, "minimeteorite3", 3.5f, new UnityEngine.Vector3(7, -15, 5), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(23.5f, "minimeteorite3", 3.5f, new UnityEngine.Vector3(-4, -15, 18), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(24, "minimeteor2", 3.5f, new UnityEngine.Vector3(-2, -15, -15), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(24.5f, "minimeteor2", 3.5f, new UnityEngine.Vector3(5, -15, -10), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(25, "minimeteorite01", 3.5f, new UnityEngine.Vector3(1, -15, 10), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(25.5f, "minimeteorite3", 3.5f, new UnityEngine.Vector3(2, -15, 10), UnityEngine.Vector3.zero, 25, 25, false));
		// A single nine-argument entry with third argument 1.5 and ninth value 5, the largest
		// ninth value in this list.
		g.Push(new GameElement(26, "meteor4", 1.5f, new UnityEngine.Vector3(8, -15, -15), UnityEngine.Vector3.zero, 25, 35, false, 5));
		// The run switches to y=15 to 18, mirroring the earlier y=-15 run, with larger
		// nine-argument entries interleaved.
		g.Push(new GameElement(28.5f, "minimeteor4", 3.5f, new UnityEngine.Vector3(1, 18, 10), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(29, "minimeteor4", 3.5f, new UnityEngine.Vector3(1, 15, 5), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(29.5f, "minimeteorite3", 3.5f, new UnityEngine.Vector3(4, 17, 18), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(30, "minimeteor4", 3.5f, new UnityEngine.Vector3(3, 18, -10), UnityEngine.Vector3.zero, 25, 25, false));
		// "meteorite01" here passes 35 and 3 like the opening "meteor2" entries, while
		// "minimeteorite01" elsewhere uses the eight-argument form.
		g.Push(new GameElement(30.5f, "meteorite01", 2, new UnityEngine.Vector3(7, 18, 10), UnityEngine.Vector3.zero, 25, 35, false, 3));
		g.Push(new GameElement(31, "meteorite01", 2, new UnityEngine.Vector3(12, 18, 5), UnityEngine.Vector3.zero, 25, 35, false, 3));
		g.Push(new GameElement(31.5f, "minimeteor4", 3.5f, new UnityEngine.Vector3(-2, 15, -15), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(32, "meteor2", 2, new UnityEngine.Vector3(5, 18, -10), UnityEngine.Vector3.zero, 25, 35, false, 3));
		g.Push(new GameElement(32.5f, "minimeteor4", 3.5f, new UnityEngine.Vector3(1, 18, 10), UnityEngine.Vector3.zero, 25, 25, false));
		// "meteorite3" uses ninth value 4, unlike "meteorite01" and "meteor2" which use 3.
		g.Push(new GameElement(33, "meteorite3", 2, new UnityEngine.Vector3(7, 18, 5), UnityEngine.Vector3.zero, 25, 35, false, 4));
		g.Push(new GameElement(33.5f, "minimeteor4", 3.5f, new UnityEngine.Vector3(4, 18, 5), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(34, "minimeteor4", 3.5f, new UnityEngine.Vector3(3, 18, 18), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(34.5f, "minimeteor4", 3.5f, new UnityEngine.Vector3(-2, 18, -15), UnityEngine.Vector3.zero, 25, 25, false));
		g.Push(new GameElement(35, "meteorite3", 2, new UnityEngine.Vector3(8, 18, -10), UnityEngine.Vector3.zero, 25, 35, false, 4));
		// Final set: four "UFO2" at 37.5 covering all sign combinations of (y,z) = (±4,±13). Each
		// second vector has x=0 and y, z signs opposite the first vector's, e.g. (14,4,-13) paired
		// with (0,-5,5).
		g.Push(new GameElement(37.5f, "UFO2", 6, new UnityEngine.Vector3(14, 4, -13), new UnityEngine.Vector3(0, -5, 5), 40, 25, false));
		g.Push(new GameElement(37.5f, "UFO2", 6, new UnityEngine.Vector3(14, -4, 13), new UnityEngine.Vector3(0, 5, -5), 40, 25, false));
		g.Push(new GameElement(37.5f, "UFO2", 6, new UnityEngine.Vector3(14, -4, -13), new UnityEngine.Vector3(0, 5, 5), 40, 25, false));
		g.Push(new GameElement(37.5f, "UFO2", 6, new UnityEngine.Vector3(14, 4, 13), new UnityEngine.Vector3(0, -5, -5), 40, 25, false));
		// Returns the array in push order, with no sorting applied.
		return g;
	}
}
