/*
 * Builds the spawn list for one level and returns it as a UnityScript Array. Each call creates a
 * fresh array, pushes 56 GameElement objects in the written order, and also sets Unity's global
 * Time.timeScale to 0.7 as a side effect. Entries mostly come in groups of four that share a first
 * argument, with their y and z components mirrored by sign.
 */
using System;
using UnityEngine;
using Array = UnityScript.Lang.Array;

[Serializable()]
public class Level3_3
{
	#pragma warning disable 414
	public static Array getLevel ()
	{
		Array array = new Array();
		// Time.timeScale is global Unity state, so this slows every scaled-time system in the
		// scene, and the value stays 0.7 after the method returns until other code changes it; at
		// 0.7, 7 seconds of scaled time take 10 real seconds.
		Time.timeScale = 0.7f;
		// Every entry in this file passes Vector3.zero, 25 and false in the fifth, sixth and
		// eighth positions; only the name, the first, third and seventh numbers, the position
		// vector and the optional ninth argument vary.
		array.Push(new GameElement(0, "acrimsat", 4, new Vector3(3, 17, 4), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(0, "acrimsat", 4, new Vector3(2, 18, 8), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(0.5f, "acrimsat", 4, new Vector3(4, 12, 13), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(1, "acrimsat", 4, new Vector3(3, 5, 15), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(1.5f, "acrimsat", 4, new Vector3(1, 0, 17), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(2, "acrimsat", 4, new Vector3(4, -5, 17), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(2.5f, "acrimsat", 4, new Vector3(1, -10, 16), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(3, "acrimsat", 4, new Vector3(2, -15, 20), Vector3.zero, 25, 20, false));
		// The first argument drops back here from 3 to 1, so the array is not ordered by that
		// value, and a reader walking the list sees push order, not the order of this number.
		array.Push(new GameElement(1, "acrimsat", 4, new Vector3(3, 3, -15), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(2.5f, "acrimsat", 4, new Vector3(5, -7, -14), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(3.5f, "acrimsat", 4, new Vector3(2, -13, -15), Vector3.zero, 25, 20, false));
		// The hst, meteor2, meteorite3 and meteorite01 entries pass a ninth integer (2 for hst, 3
		// for meteor2 and meteorite01, 4 for meteorite3), while acrimsat and the mini name use the
		// eight-argument form.
		array.Push(new GameElement(4.5f, "hst", 3.5f, new Vector3(4, -15, -14), Vector3.zero, 25, 30, false, 2));
		array.Push(new GameElement(6, "acrimsat", 4, new Vector3(2, 15, 0), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(6.5f, "hst", 3.5f, new Vector3(2, -15, 0), Vector3.zero, 25, 30, false, 2));
		array.Push(new GameElement(7.5f, "acrimsat", 4, new Vector3(4, 0, 12), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(8.5f, "acrimsat", 4, new Vector3(5, 0, -12), Vector3.zero, 25, 20, false));
		// These four entries share the first argument 10 and cover all four sign combinations of y
		// = ±17 and z = ±12, with only x differing.
		array.Push(new GameElement(10, "hst", 3.5f, new Vector3(3, -17, -12), Vector3.zero, 25, 30, false, 2));
		array.Push(new GameElement(10, "hst", 3.5f, new Vector3(2, -17, 12), Vector3.zero, 25, 30, false, 2));
		array.Push(new GameElement(10, "hst", 3.5f, new Vector3(1, 17, 12), Vector3.zero, 25, 30, false, 2));
		array.Push(new GameElement(10, "hst", 3.5f, new Vector3(3, 17, -12), Vector3.zero, 25, 30, false, 2));
		array.Push(new GameElement(14.5f, "acrimsat", 4, new Vector3(2, -17, -10), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(14.5f, "acrimsat", 4, new Vector3(4, -17, 10), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(14.5f, "acrimsat", 4, new Vector3(2, 17, 10), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(14.5f, "acrimsat", 4, new Vector3(3, 17, -10), Vector3.zero, 25, 20, false));
		// Later groups alternate between a cross, where y or z is zero (17.5, 20, 33), and
		// corners, where both are nonzero (18.5, 22, 24).
		array.Push(new GameElement(17.5f, "acrimsat", 4, new Vector3(2, 0, -15), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(17.5f, "acrimsat", 4, new Vector3(2, 0, 15), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(17.5f, "acrimsat", 4, new Vector3(3, 16, 0), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(17.5f, "acrimsat", 4, new Vector3(1, -16, 0), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(18.5f, "acrimsat", 4, new Vector3(3, -16, -10), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(18.5f, "acrimsat", 4, new Vector3(3, -16, 10), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(18.5f, "acrimsat", 4, new Vector3(2, 16, 10), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(18.5f, "acrimsat", 4, new Vector3(3, 16, -10), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(20, "acrimsat", 4, new Vector3(1, 0, -12), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(20, "acrimsat", 4, new Vector3(2, 0, 10), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(20, "acrimsat", 4, new Vector3(3, 15, 0), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(20, "acrimsat", 4, new Vector3(1, -16, 0), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(22, "acrimsat", 4, new Vector3(2, -15, -10), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(22, "acrimsat", 4, new Vector3(1, -15, 10), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(22, "acrimsat", 4, new Vector3(3, 15, 10), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(22, "acrimsat", 4, new Vector3(2, 15, -10), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(24, "meteor2", 2.5f, new Vector3(4, -13, -10), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(24, "meteor2", 2.5f, new Vector3(4, -13, 10), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(24, "meteor2", 2.5f, new Vector3(5, 13, 10), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(24, "meteor2", 2.5f, new Vector3(7, 13, -10), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(26, "meteor2", 2, new Vector3(7, -17, 4), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(26, "meteorite3", 2, new Vector3(7, -18, -8), Vector3.zero, 25, 35, false, 4));
		array.Push(new GameElement(26.5f, "meteorite01", 2, new Vector3(8, -15, -13), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(27, "meteorite3", 2, new Vector3(7, -5, 16), Vector3.zero, 25, 35, false, 4));
		array.Push(new GameElement(27.5f, "meteorite3", 2, new Vector3(8, 0, -16), Vector3.zero, 25, 35, false, 4));
		array.Push(new GameElement(28, "meteorite3", 2, new Vector3(9, 5, -17), Vector3.zero, 25, 35, false, 4));
		array.Push(new GameElement(28.5f, "meteorite3", 2, new Vector3(5, 9, 17), Vector3.zero, 25, 35, false, 4));
		array.Push(new GameElement(29, "minimeteorite3", 4, new Vector3(5, 13, -20), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(33, "acrimsat", 4, new Vector3(2, 0, -15), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(33, "acrimsat", 4, new Vector3(3, 0, 15), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(33, "acrimsat", 4, new Vector3(4, 16, 0), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(33, "acrimsat", 4, new Vector3(1, -17, 0), Vector3.zero, 25, 20, false));
		// The returned array holds 56 entries, and the last four share the first argument 33.
		return array;
	}
	#pragma warning restore 414
}
