/*
 * Builds a fixed, hand-authored list of GameElement records for one level and also sets Unity's
 * global time scale as a side effect. getLevel is the only entry point. It lowers Time.timeScale,
 * then pushes each GameElement in source order into a new UnityScript Array and returns it. The
 * constructor's meaning for each positional argument lives in GameElement, so these comments only
 * note the patterns the values follow: groupings by first argument, mirrored vectors, and which
 * entries use the nine-argument form.
 */
using System;
using UnityScript.Lang;

[Serializable]
public class Level5_2
{
	/// <summary>
	/// Instances carry no state; all level data comes from the static getLevel, so constructing
	/// this class is never required.
	/// </summary>
	public Level5_2() {}
	/// <summary>
	/// Each call allocates a fresh Array and fresh GameElement objects, so a caller can mutate the
	/// result without affecting later calls.
	/// </summary>
	public static UnityScript.Lang.Array getLevel()
	{
		// Time.timeScale is process-wide Unity state: 0.9 runs game time at 90% of real time for
		// everything, not just these elements, and it stays in effect after this method returns
		// until something else assigns it.
		UnityEngine.Time.timeScale = 0.9f;
		// Entries are appended with Push, so array index order is exactly the order of the lines
		// below.
		UnityScript.Lang.Array g = new UnityScript.Lang.Array();
		// Every "hst" entry here uses the nine-argument form with 2 as the last value and 25 as
		// the eighth; no other entry type in this method passes a ninth argument.
		g.Push(new GameElement(0, "hst", 2.5f, new UnityEngine.Vector3(7, 15, -18), UnityEngine.Vector3.zero, 40, 25, false, 2));
		g.Push(new GameElement(0.5f, "hst", 2.5f, new UnityEngine.Vector3(3, -15, 20), UnityEngine.Vector3.zero, 40, 25, false, 2));
		g.Push(new GameElement(1, "hst", 2.5f, new UnityEngine.Vector3(3, 15, 3), UnityEngine.Vector3.zero, 40, 25, false, 2));
		g.Push(new GameElement(1.5f, "hst", 2.5f, new UnityEngine.Vector3(5, -17, -5), UnityEngine.Vector3.zero, 40, 25, false, 2));
		// Shares first argument 1.5 with the previous entry but passes 2 instead of 2.5 as the
		// third argument.
		g.Push(new GameElement(1.5f, "hst", 2, new UnityEngine.Vector3(3, -18, -7), UnityEngine.Vector3.zero, 40, 25, false, 2));
		g.Push(new GameElement(2.5f, "hst", 2, new UnityEngine.Vector3(3, -16, 7), UnityEngine.Vector3.zero, 40, 25, false, 2));
		// "acrimsat" entries use the eight-argument form and pass 20, not 25, as the eighth
		// argument.
		g.Push(new GameElement(3, "acrimsat", 4, new UnityEngine.Vector3(5, -18, 0), UnityEngine.Vector3.zero, 40, 20, false));
		// The first entries with a nonzero fifth vector; this pair negates y and z of the first
		// vector, (16,4,-1) versus (16,-4,1), but negates only z of the second.
		g.Push(new GameElement(7.5f, "UFO2", 2, new UnityEngine.Vector3(16, 4, -1), new UnityEngine.Vector3(-5, 2, 4), 40, 25, false));
		g.Push(new GameElement(7.5f, "UFO2", 2.5f, new UnityEngine.Vector3(16, -4, 1), new UnityEngine.Vector3(-5, 2, -4), 40, 25, false));
		g.Push(new GameElement(9.5f, "UFO", 3.5f, new UnityEngine.Vector3(8, 5, 14), new UnityEngine.Vector3(3, 5, 1), 40, 25, false));
		g.Push(new GameElement(10.5f, "UFO", 3.5f, new UnityEngine.Vector3(8, -8, -14), new UnityEngine.Vector3(1, -5, -1), 40, 25, false));
		g.Push(new GameElement(11.5f, "UFO", 3.5f, new UnityEngine.Vector3(8, 5, -13), new UnityEngine.Vector3(-5, -5, -1), 40, 25, false));
		g.Push(new GameElement(12.5f, "UFO", 3.5f, new UnityEngine.Vector3(8, -5, 10), new UnityEngine.Vector3(-2, 5, 1), 40, 25, false));
		// Three entries share first argument 14, so they are adjacent in the array but in no
		// further order among themselves.
		g.Push(new GameElement(14, "acrimsat", 4, new UnityEngine.Vector3(4, -15, -10), UnityEngine.Vector3.zero, 40, 20, false));
		g.Push(new GameElement(14, "acrimsat", 4, new UnityEngine.Vector3(5, -16, -5), UnityEngine.Vector3.zero, 40, 20, false));
		g.Push(new GameElement(14, "acrimsat", 3.5f, new UnityEngine.Vector3(2, 15, 0), UnityEngine.Vector3.zero, 40, 20, false));
		g.Push(new GameElement(15.5f, "acrimsat", 4, new UnityEngine.Vector3(3, -14, 5), UnityEngine.Vector3.zero, 40, 20, false));
		// Push order does not match the first argument here: 15 comes after 15.5, so the array is
		// not strictly sorted by that value.
		g.Push(new GameElement(15, "acrimsat", 4, new UnityEngine.Vector3(3, -16, 8), UnityEngine.Vector3.zero, 40, 20, false));
		g.Push(new GameElement(15.5f, "acrimsat", 4, new UnityEngine.Vector3(4, 18, 11), UnityEngine.Vector3.zero, 40, 20, false));
		g.Push(new GameElement(16.5f, "hst", 2.5f, new UnityEngine.Vector3(5, -18, 10), UnityEngine.Vector3.zero, 40, 25, false, 2));
		g.Push(new GameElement(17.5f, "hst", 2.5f, new UnityEngine.Vector3(8, 18, 13), UnityEngine.Vector3.zero, 40, 25, false, 2));
		// Again out of order by first argument: 17 follows 17.5.
		g.Push(new GameElement(17, "hst", 2.5f, new UnityEngine.Vector3(7, 18, -15), UnityEngine.Vector3.zero, 40, 25, false, 2));
		g.Push(new GameElement(18.5f, "hst", 2.5f, new UnityEngine.Vector3(5, -18, -2), UnityEngine.Vector3.zero, 40, 25, false, 2));
		g.Push(new GameElement(19, "hst", 2.5f, new UnityEngine.Vector3(6, 15, 13), UnityEngine.Vector3.zero, 40, 25, false, 2));
		g.Push(new GameElement(19.5f, "acrimsat", 4, new UnityEngine.Vector3(8, -18, -15), UnityEngine.Vector3.zero, 40, 20, false));
		g.Push(new GameElement(20.5f, "hst", 2.5f, new UnityEngine.Vector3(5, 18, -5), UnityEngine.Vector3.zero, 40, 25, false, 2));
		// From here every entry is "UFO2" and they come in pairs sharing a first argument, with
		// the first vectors at x=10 and y, z of opposite signs between partners.
		g.Push(new GameElement(22, "UFO2", 2.5f, new UnityEngine.Vector3(10, 4, -10), new UnityEngine.Vector3(2, 3, 4), 40, 25, false));
		g.Push(new GameElement(22, "UFO2", 2.5f, new UnityEngine.Vector3(10, -3, 10), new UnityEngine.Vector3(2, 3, -4), 40, 25, false));
		g.Push(new GameElement(25, "UFO2", 2.5f, new UnityEngine.Vector3(10, 3, -10), new UnityEngine.Vector3(2, -3, 4), 40, 25, false));
		g.Push(new GameElement(25, "UFO2", 2.5f, new UnityEngine.Vector3(10, -4, 10), new UnityEngine.Vector3(2, -3, -4), 40, 25, false));
		// Each pair from here through the end negates both y and z of both vectors, e.g.
		// (10,4,-10)/(2,-5,5) against (10,-4,10)/(2,5,-5). The second vector's y and z signs are
		// opposite those of the first vector.
		g.Push(new GameElement(28.5f, "UFO2", 3, new UnityEngine.Vector3(10, 4, -10), new UnityEngine.Vector3(2, -5, 5), 40, 25, false));
		g.Push(new GameElement(28.5f, "UFO2", 3, new UnityEngine.Vector3(10, -4, 10), new UnityEngine.Vector3(2, 5, -5), 40, 25, false));
		g.Push(new GameElement(29.5f, "UFO2", 3, new UnityEngine.Vector3(10, -4, -10), new UnityEngine.Vector3(2, 5, 5), 40, 25, false));
		g.Push(new GameElement(29.5f, "UFO2", 3, new UnityEngine.Vector3(10, 4, 10), new UnityEngine.Vector3(2, -5, -5), 40, 25, false));
		// Repeats the previous four-entry pattern at 30.5 to 33.5 with the third argument raised
		// from 3 to 4.
		g.Push(new GameElement(30.5f, "UFO2", 4, new UnityEngine.Vector3(10, 4, -10), new UnityEngine.Vector3(2, -5, 5), 40, 25, false));
		g.Push(new GameElement(30.5f, "UFO2", 4, new UnityEngine.Vector3(10, -4, 10), new UnityEngine.Vector3(2, 5, -5), 40, 25, false));
		g.Push(new GameElement(31.5f, "UFO2", 4, new UnityEngine.Vector3(10, -4, -10), new UnityEngine.Vector3(2, 5, 5), 40, 25, false));
		g.Push(new GameElement(31.5f, "UFO2", 4, new UnityEngine.Vector3(10, 4, 10), new UnityEngine.Vector3(2, -5, -5), 40, 25, false));
		g.Push(new GameElement(32.5f, "UFO2", 4, new UnityEngine.Vector3(10, 4, -10), new UnityEngine.Vector3(2, -5, 5), 40, 25, false));
		g.Push(new GameElement(32.5f, "UFO2", 4, new UnityEngine.Vector3(10, -4, 10), new UnityEngine.Vector3(2, 5, -5), 40, 25, false));
		g.Push(new GameElement(33.5f, "UFO2", 4, new UnityEngine.Vector3(10, -4, -10), new UnityEngine.Vector3(2, 5, 5), 40, 25, false));
		g.Push(new GameElement(33.5f, "UFO2", 4, new UnityEngine.Vector3(10, 4, 10), new UnityEngine.Vector3(2, -5, -5), 40, 25, false));
		// Returns the populated array; nothing in this method filters or sorts it.
		return g;
	}
}
