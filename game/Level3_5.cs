/*
 * Builds a fixed list of 70 GameElement entries and returns it, and as a side effect sets Unity's
 * global time scale. The method takes no input and has no branches, so every call gives the same
 * sequence in the same push order. The first constructor argument never decreases from one push to
 * the next, running from 0 up to 53.5. Several consecutive entries share a value, such as 14.5 and
 * 39.5.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class Level3_5
{
    /// <summary>
    /// Each call allocates a new Array, so callers never share or mutate one another's list. Each
    /// call also resets Time.timeScale, even if the result is thrown away.
    /// </summary>
    public static Array getLevel(){
		Array l = new Array();
		// This writes Unity's global time scale, not a per-level value. It stays at 0.75 after the
		// method returns until other code changes it, and it slows every scaled-time system. For
		// example, 4 real seconds advance Time.time by 3.
		Time.timeScale = 0.75f;
        // Entries with a ninth argument use the longer constructor overload. Across this list, the
        // ninth argument is 4 for every meteorite3, 3 for every meteor2 and meteorite01, and 2 for
        // hst alone. No mini entry passes one.
        l.Push(new GameElement(0, "hst", 3, new Vector3(4,7,15), Vector3.zero, 25, 25, false, 2));
		// This is the only entry whose seventh argument is 20. All others use 25 or 35, with 35
		// paired with a ninth argument in every case.
		l.Push(new GameElement(1.0f, "acrimsat", 3.5f, new Vector3(4,0,-18), Vector3.zero, 25, 20, false));
		// The fifth argument is Vector3.zero and the sixth is 25 in every entry. The first Vector3
		// always has a positive x between 3 and 12. Its y and z range from -17 to 20.
		l.Push(new GameElement(1.5f, "meteor2", 2.5f, new Vector3(7,8,14), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(2, "meteor2", 2.5f, new Vector3(5,-11,-17), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(3, "meteor2", 2.5f, new Vector3(7,-15,20), Vector3.zero, 25, 35, false, 3));
		// Two entries share the first value 3.5. Pushes with equal first values keep their listed
		// order in the returned Array.
		l.Push(new GameElement(3.5f, "minimeteor2", 3.5f, new Vector3(4,-13,-16), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(3.5f, "minimeteorite01", 3.5f, new Vector3(3,-15,16), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(4, "minimeteorite3", 3.5f, new Vector3(3,13,20), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(5, "minimeteorite3", 3.5f, new Vector3(3,10,-17), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(6.5f, "minimeteor2", 3.5f, new Vector3(4,-17,0), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(7, "minimeteorite01", 3.5f, new Vector3(3,13,-20), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(8, "minimeteorite3", 3.5f, new Vector3(3,-15,-8), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(8.5f, "minimeteor2", 3.5f, new Vector3(3,-17,-3), Vector3.zero, 25, 25, false));
		// Entries with 35 as the seventh argument use 2 or 2.5 as the third. Mini entries use 3 or
		// 3.5, and their x component is only 3 or 4.
		l.Push(new GameElement(9.5f, "meteorite3", 2, new Vector3(7,17,-10), Vector3.zero, 25, 35, false, 4));
		l.Push(new GameElement(10.5f, "meteor2", 2, new Vector3(6,10,-17), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(11.5f, "minimeteor2", 3, new Vector3(3,-15,-7), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(12.5f, "meteor2", 2, new Vector3(7,-10,17), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(13.5f, "minimeteor2", 3, new Vector3(3,0,-15), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(14.5f, "meteorite3", 2, new Vector3(8,10,-10), Vector3.zero, 25, 35, false, 4));
		l.Push(new GameElement(14.5f, "meteorite3", 2, new Vector3(9,-17,5), Vector3.zero, 25, 35, false, 4));
		l.Push(new GameElement(15.5f, "minimeteorite3", 3.5f, new Vector3(3,-15,6), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(16.5f, "meteorite3", 2, new Vector3(10,9,16), Vector3.zero, 25, 35, false, 4));
		l.Push(new GameElement(17, "minimeteorite3", 3, new Vector3(3,15,-4), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(18.5f, "minimeteorite3", 3, new Vector3(3,-15,5), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(19, "minimeteorite3", 3, new Vector3(3,-17,6), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(19.5f, "meteorite3", 2, new Vector3(11,16,-8), Vector3.zero, 25, 35, false, 4));
		l.Push(new GameElement(20.5f, "meteorite01", 2, new Vector3(12,12,-12), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(21, "minimeteorite01", 3, new Vector3(3,-2,14), Vector3.zero, 25, 25, false));
		// Inserting a new line anywhere but its matching position breaks the non-decreasing run of
		// first values that the list keeps end to end.
		l.Push(new GameElement(22.5f, "meteor2", 2.5f, new Vector3(10,-10,15), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(23, "minimeteorite01", 3, new Vector3(3,-8,-17), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(24, "minimeteorite01", 3, new Vector3(3,-2,-17), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(24.5f, "minimeteorite01", 3, new Vector3(3,-10,17), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(25.5f, "minimeteorite01", 3, new Vector3(4,15,-10), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(26, "meteor2", 2, new Vector3(8,-2,-15), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(26.5f, "minimeteorite01", 3, new Vector3(4,-12,17), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(27, "meteor2", 2, new Vector3(10,10,17), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(27.5f, "minimeteorite01", 3, new Vector3(3,12,-15), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(28, "minimeteorite01", 3, new Vector3(3,2,-15), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(28.5f, "minimeteorite01", 3, new Vector3(3,-10,-17), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(29, "minimeteorite01", 3, new Vector3(3,8,-17), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(30, "meteorite01", 2, new Vector3(8,-15,-10), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(31.5f, "meteor2", 2, new Vector3(7,-15,10), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(32.5f, "meteorite01", 2, new Vector3(10,15,10), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(33.5f, "meteor2", 2, new Vector3(5,15,-10), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(34.5f, "meteorite01", 2, new Vector3(7,-15,-12), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(35.5f, "meteor2", 2, new Vector3(5,-15,12), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(36.5f, "meteorite01", 2, new Vector3(4,14,13), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(37.5f, "meteorite01", 2, new Vector3(10,14,-13), Vector3.zero, 25, 35, false, 3));
		// From here through 69, the y and z components mostly sit at plus or minus 12 to 17. A
		// zero appears on one axis in entries such as 65 and 66.
		l.Push(new GameElement(38, "minimeteorite3", 3, new Vector3(4,-15,-12), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(39, "minimeteorite3", 3, new Vector3(3,-15,12), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(39.5f, "minimeteorite3", 3, new Vector3(4,15,12), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(39.5f, "minimeteorite3", 3, new Vector3(3,15,-12), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(40.5f, "minimeteorite3", 3, new Vector3(3,0,-17), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(41.5f, "minimeteorite01", 3, new Vector3(3,17,0), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(42.5f, "minimeteor2", 3, new Vector3(4,-17,0), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(43.5f, "minimeteorite01", 3, new Vector3(3,-17,-10), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(44.5f, "minimeteorite3", 3, new Vector3(3,-17,10), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(45.5f, "minimeteorite01", 3, new Vector3(3,17,10), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(45.5f, "meteorite3", 2, new Vector3(7,15,-12), Vector3.zero, 25, 35, false, 4));
		l.Push(new GameElement(46.5f, "meteor2", 2, new Vector3(5,17,0), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(46.5f, "meteor2", 2, new Vector3(7,-17,0), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(47, "meteor2", 2, new Vector3(5,0,17), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(48, "minimeteorite01", 3, new Vector3(3,0,-17), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(49, "meteorite01", 2, new Vector3(5,17,0), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(49.5f, "meteor2", 2, new Vector3(7,-17,0), Vector3.zero, 25, 35, false, 3));
		l.Push(new GameElement(51.5f, "minimeteorite3", 3, new Vector3(3,0,-17), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(51.5f, "minimeteorite3", 3, new Vector3(4,-17,-10), Vector3.zero, 25, 25, false));
		l.Push(new GameElement(52.5f, "meteorite3", 2, new Vector3(7,-17,10), Vector3.zero, 25, 35, false, 4));
		l.Push(new GameElement(53.5f, "minimeteorite3", 3.5f, new Vector3(3,17,15), Vector3.zero, 25, 25, false));
		// The last two entries both use 53.5, which is the largest first value in the list.
		l.Push(new GameElement(53.5f, "meteorite3", 2, new Vector3(7,16,-10), Vector3.zero, 25, 35, false, 4));
		// The caller receives the Array holding all 70 pushed entries, in push order.
		return l;
	}
 
}
