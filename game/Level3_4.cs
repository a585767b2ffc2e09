/*
 * Builds the spawn list for another level in the same way: a fresh UnityScript Array is filled
 * with 64 GameElement objects and returned, and Time.timeScale is set to 0.7 on each call as a
 * global side effect. Here the first argument never decreases from one entry to the next, so push
 * order and the order of that value agree. The mix shifts along the list from acrimsat and hst
 * toward meteor and mini names, and it ends with an acrimsat, two jason-1 entries and an hst.
 */
using System;
using UnityEngine;
using Array = UnityScript.Lang.Array;

[Serializable()]
public class Level3_4
{
	#pragma warning disable 414
	/// <summary>
	/// The method is static and uses no fields, so each call starts from an empty array and cannot
	/// see the list built by an earlier call.
	/// </summary>
	public static Array getLevel ()
	{
		Array array = new Array();
		// Level3_3 sets the same global value; whichever getLevel runs last decides the scale,
		// because neither one restores the previous value.
		Time.timeScale = 0.7f;
		// As in Level3_3, the fifth, sixth and eighth arguments are always Vector3.zero, 25 and
		// false, but the third argument varies more here, from 2 to 4, even within one name.
		array.Push(new GameElement(0, "acrimsat", 3.5f, new Vector3(5, 17, -4), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(0.5f, "acrimsat", 3.5f, new Vector3(4, 18, 8), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(1, "acrimsat", 4, new Vector3(3, 12, -17), Vector3.zero, 25, 20, false));
		// Here hst takes a seventh value of 25, where Level3_3 gives it 30, and its third value
		// falls from 3 to 2.5 and then 2 further down; its ninth argument stays 2.
		array.Push(new GameElement(1.5f, "hst", 3, new Vector3(2, 5, -17), Vector3.zero, 25, 25, false, 2));
		array.Push(new GameElement(2, "hst", 3, new Vector3(2, 0, 15), Vector3.zero, 25, 25, false, 2));
		array.Push(new GameElement(2.5f, "hst", 3, new Vector3(3, -10, -20), Vector3.zero, 25, 25, false, 2));
		// The meteorite3 entries keep the ninth value 4, and the meteorite01 and meteor2 entries
		// keep 3, the same as in Level3_3.
		array.Push(new GameElement(2.5f, "meteorite3", 2, new Vector3(7, 9, 17), Vector3.zero, 25, 35, false, 4));
		array.Push(new GameElement(3, "meteorite01", 2, new Vector3(8, 13, -20), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(3.5f, "meteor2", 2.5f, new Vector3(5, 3, -15), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(4.5f, "meteor2", 2.5f, new Vector3(4, -7, 14), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(4.5f, "meteor2", 2.5f, new Vector3(5, -13, -17), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(5.5f, "hst", 2.5f, new Vector3(3, -15, 17), Vector3.zero, 25, 25, false, 2));
		array.Push(new GameElement(7, "acrimsat", 3.5f, new Vector3(2, 15, 0), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(8, "hst", 2.5f, new Vector3(3, -15, 0), Vector3.zero, 25, 25, false, 2));
		array.Push(new GameElement(9, "acrimsat", 3.5f, new Vector3(3, 0, 12), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(10, "acrimsat", 3.5f, new Vector3(4, 0, -12), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(11.5f, "meteor2", 2, new Vector3(5, -17, -12), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(11.5f, "meteorite3", 2, new Vector3(7, -17, 12), Vector3.zero, 25, 35, false, 4));
		array.Push(new GameElement(12.5f, "meteorite01", 2, new Vector3(8, 17, 12), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(12.5f, "acrimsat", 3, new Vector3(5, 17, -14), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(15.5f, "hst", 2, new Vector3(2, -15, -10), Vector3.zero, 25, 25, false, 2));
		// Mini names first appear here; like acrimsat, they use the eight-argument form, and each
		// takes a seventh value of 25.
		array.Push(new GameElement(15.5f, "minimeteorite01", 3, new Vector3(4, -17, 10), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(15.5f, "minimeteorite3", 3, new Vector3(3, 17, 10), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(15.5f, "hst", 2, new Vector3(3, 13, -12), Vector3.zero, 25, 25, false, 2));
		array.Push(new GameElement(18.5f, "minimeteorite01", 3, new Vector3(3, 0, -15), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(19.5f, "acrimsat", 3, new Vector3(3, 0, 15), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(20.5f, "meteor2", 2, new Vector3(3, 17, 0), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(21.5f, "minimeteor2", 3, new Vector3(4, -17, 0), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(22.5f, "acrimsat", 3, new Vector3(3, -17, -10), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(23.5f, "acrimsat", 3, new Vector3(3, -17, 10), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(24.5f, "minimeteor2", 3, new Vector3(3, 17, 10), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(25.5f, "meteor2", 2, new Vector3(5, 17, -10), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(26, "minimeteorite01", 2, new Vector3(6, 0, -15), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(27, "acrimsat", 3, new Vector3(3, 0, 15), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(28, "acrimsat", 3, new Vector3(3, 17, 0), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(29, "meteorite3", 2, new Vector3(8, -17, 0), Vector3.zero, 25, 35, false, 4));
		array.Push(new GameElement(30, "minimeteorite01", 3, new Vector3(5, -16, -10), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(30, "acrimsat", 3, new Vector3(2, -16, 10), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(31, "minimeteorite01", 3, new Vector3(8, 16, 10), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(31, "acrimsat", 3, new Vector3(3, 16, -10), Vector3.zero, 25, 20, false));
		array.Push(new GameElement(32, "meteorite01", 2, new Vector3(4, -13, -17), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(32, "minimeteorite", 3, new Vector3(3, 15, 17), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(33, "meteorite01", 2, new Vector3(5, -15, 10), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(34, "minimeteorite3", 3, new Vector3(3, -15, -15), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(34, "meteor2", 2.5f, new Vector3(5, 15, -10), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(35, "minimeteorite01", 3, new Vector3(3, 13, 17), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(36, "minimeteorite3", 3, new Vector3(3, -18, 8), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(36.5f, "meteorite01", 2, new Vector3(7, 12, 17), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(37, "minimeteorite3", 3, new Vector3(3, -7, 17), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(37.5f, "meteorite01", 2, new Vector3(7, 0, 17), Vector3.zero, 25, 35, false, 3));
		array.Push(new GameElement(38, "minimeteorite3", 3.5f, new Vector3(3, 7, 17), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(38.5f, "minimeteor2", 2.5f, new Vector3(3, 12, 17), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(39, "minimeteorite01", 3, new Vector3(3, 15, 20), Vector3.zero, 25, 25, false));
		// From 40.5 to 45.5, entries come one whole step of the first argument apart; the first
		// two mirror z between 15 and -15, then y alternates between -17 and 17 with z at 0.
		array.Push(new GameElement(40.5f, "minimeteor2", 3.5f, new Vector3(3, 0, 15), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(41.5f, "minimeteorite01", 3.5f, new Vector3(3, 0, -15), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(42.5f, "minimeteor2", 3.5f, new Vector3(4, -17, 0), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(43.5f, "minimeteorite3", 3.5f, new Vector3(2, 17, 0), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(44.5f, "minimeteor2", 3.5f, new Vector3(4, -17, 0), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(45.5f, "minimeteorite3", 3.5f, new Vector3(3, 17, 0), Vector3.zero, 25, 25, false));
		array.Push(new GameElement(46, "meteorite3", 2.5f, new Vector3(7, -13, 17), Vector3.zero, 25, 35, false, 4));
		array.Push(new GameElement(48, "acrimsat", 3, new Vector3(2, 5, 15), Vector3.zero, 25, 20, false));
		// The jason-1 name appears only in these last entries; it takes the ninth argument 2, like
		// hst, and three entries share the first argument 48.
		array.Push(new GameElement(48, "jason-1", 2.5f, new Vector3(5, 0, -14), Vector3.zero, 25, 25, false, 2));
		array.Push(new GameElement(48, "jason-1", 2.5f, new Vector3(3, -14, 0), Vector3.zero, 25, 25, false, 2));
		array.Push(new GameElement(49, "hst", 2.5f, new Vector3(7, 20, 0), Vector3.zero, 25, 25, false, 2));
		// The returned array holds 64 entries, and the final one carries the largest first
		// argument, 49.
		return array;
	}
	#pragma warning restore 414
}
