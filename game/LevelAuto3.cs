/*
 * Builds the script for an automatic sequence as a list of GameElement records and resets Unity's
 * global clock to normal speed. A local offset, time, is added to every first argument. It starts
 * at 0 and is raised to 66 partway through, so the final UFO section is written with small offsets
 * but lands after everything before it. Entries are appended in non-decreasing order of first
 * argument, from 0 to 91. RotateEarth entries are the only ones whose final boolean is true. The
 * closing section, opened by a BossMusic entry, consists only of UFO entries.
 */
using System;
using UnityEngine;
/// <summary>
/// No fields are declared, so serialization stores nothing; the static method holds all behavior.
/// </summary>
[System.Serializable]
public class LevelAuto3 {
	public LevelAuto3(){}
	public static UnityScript.Lang.Array getLevel() {
		// A fresh array is made on every call, so each caller gets its own copy of the list.
		UnityScript.Lang.Array elements = new UnityScript.Lang.Array();
		// Time.timeScale is global and persists after return. Setting it to 1 clears a slowdown
		// left by an earlier level, such as the 0.8 that Level4_1.getLevel sets.
		UnityEngine.Time.timeScale = 1;
		// Base offset for the first argument of every entry. Changing it moves all following
		// entries by the same amount without editing each call.
		float time = 0;
		// RotateEarth entries pass a non-zero second Vector3, 100 for both integer arguments and
		// true as the last argument. They appear at 0, 10, 20, 38, 40 and 42.
		elements.Add(new GameElement(time+0, "RotateEarth", 3, new UnityEngine.Vector3(90,-90,0),new UnityEngine.Vector3(0,15,0), 100,100, true));
    	// Five UFO2 entries between 1 and 5.5, each with its own pair of vectors.
    	elements.Add(new GameElement(time+1, "UFO2", 4, new UnityEngine.Vector3(-10,20,8),new UnityEngine.Vector3(-3,8,-2), 100,100, false));
    	elements.Add(new GameElement(time+2.5f, "UFO2", 4, new UnityEngine.Vector3(-10,15,10),new UnityEngine.Vector3(-3,7,0), 100,100, false));
		elements.Add(new GameElement(time+3.5f, "UFO2", 4, new UnityEngine.Vector3(10,10,-17),new UnityEngine.Vector3(-2,6,2), 100,100, false));
		elements.Add(new GameElement(time+4.5f, "UFO2", 4, new UnityEngine.Vector3(0,9,5),new UnityEngine.Vector3(0,5,2.5f), 100,100, false));
		elements.Add(new GameElement(time+5.5f, "UFO2", 4, new UnityEngine.Vector3(-5,3,-10),new UnityEngine.Vector3(3,6,-2), 100,100, false));
		elements.Add(new GameElement(time+10, "RotateEarth", 3, new UnityEngine.Vector3(30,0,0),new UnityEngine.Vector3(0,5,-7), 100, 100, true));
		// Two UFO entries mirror each other: the first vectors are negatives of one another, as
		// are the second vectors, (0,4,0) and (0,-4,0).
		elements.Add(new GameElement(time+12, "UFO", 6, new UnityEngine.Vector3(-10,20,8),new UnityEngine.Vector3(0,4,0), 100, 100, false));
		elements.Add(new GameElement(time+13, "UFO", 6, new UnityEngine.Vector3(10,-20,-8),new UnityEngine.Vector3(0,-4,0), 100, 100, false));
		
		elements.Add(new GameElement(time+20, "RotateEarth", 3, new UnityEngine.Vector3(15,104,-56),new UnityEngine.Vector3(-9,5,-4), 100, 100, true));
		// Twelve small-meteor entries from 24 to 36 start from only two points, (1,6,-16) and
		// (2,12,-11). The third argument grows through the run: 4 for the first six, 6 for the
		// next four, then 8 and 9.
		elements.Add(new GameElement(time+24, "minimeteorite01", 4, new UnityEngine.Vector3(1,6,-16),Vector3.zero, 10, 25, false));
		elements.Add(new GameElement(time+25, "minimeteor2", 4, new UnityEngine.Vector3(1,6,-16),Vector3.zero, 10, 25, false));
		elements.Add(new GameElement(time+27, "minimeteor2", 4, new UnityEngine.Vector3(1,6,-16),Vector3.zero, 10, 25, false));
		elements.Add(new GameElement(time+28, "minimeteor2", 4, new UnityEngine.Vector3(2,12,-11),Vector3.zero, 10, 25, false));
		elements.Add(new GameElement(time+29, "minimeteorite01", 4, new UnityEngine.Vector3(2,12,-11),Vector3.zero, 10, 25, false));
		elements.Add(new GameElement(time+30, "minimeteor2", 4, new UnityEngine.Vector3(2,12,-11),Vector3.zero, 10, 25, false));
		elements.Add(new GameElement(time+31, "minimeteor2", 6, new UnityEngine.Vector3(1,6,-16),Vector3.zero, 10, 5, false));
		elements.Add(new GameElement(time+32, "minimeteorite01", 6, new UnityEngine.Vector3(1,6,-16),Vector3.zero, 10, 25, false));
		elements.Add(new GameElement(time+33, "minimeteor2", 6, new UnityEngine.Vector3(2,12,-11),Vector3.zero, 10, 25, false));
		elements.Add(new GameElement(time+34, "minimeteorite01", 6, new UnityEngine.Vector3(2,12,-11),Vector3.zero, 10, 25, false));
		elements.Add(new GameElement(time+35, "minimeteor2", 8, new UnityEngine.Vector3(1,6,-16),Vector3.zero, 10, 25, false));
		elements.Add(new GameElement(time+36, "minimeteor2", 9, new UnityEngine.Vector3(2,12,-11),Vector3.zero, 10, 25, false));
		
		
		// RotateEarth entries at 38, 40 and 42 come two units apart and use 2 as the third
		// argument, where the earlier ones use 3.
		elements.Add(new GameElement(time+38, "RotateEarth", 2, new UnityEngine.Vector3(12,120,7),new UnityEngine.Vector3(-5,2.6f,3.3f), 100, 100, true));
		
		elements.Add (new GameElement(time+40, "RotateEarth", 2, new UnityEngine.Vector3(0,-130,0),new UnityEngine.Vector3(10,1,4), 100, 100, true));
		elements.Add  (new GameElement(time + 42, "RotateEarth", 2, new UnityEngine.Vector3(0,-60,0),new UnityEngine.Vector3(18,0,-3.5f), 100, 100, true));
		// Entries from here to 61 use 10 as the seventh argument, like the earlier meteor run,
		// while UFO and RotateEarth entries use 100. The ninth integer follows the name: 3 for
		// Meteorite01 and meteor2, 4 for Meteorite3, 2 for hst and jason-1.
		elements.Add(new GameElement(time + 43, "Meteorite01", 3, new UnityEngine.Vector3(19,0,-2),Vector3.zero, 10, 35, false, 3));
		elements.Add(new GameElement(time + 44, "meteor2", 3, new UnityEngine.Vector3(0,20,0),Vector3.zero, 10, 35, false, 3));
		elements.Add(new GameElement(time + 44, "Meteorite01", 3, new UnityEngine.Vector3(15,0,10),Vector3.zero, 10, 35, false, 3));
		elements.Add(new GameElement(time + 45, "Meteorite3", 2.5f, new UnityEngine.Vector3(0, -20, 0),Vector3.zero, 10, 35, false, 4));
		// This run reuses a small set of starting points: (19,0,-2), (15,0,10), (0,20,0),
		// (0,-20,0), (15,10,10) and (15,-10,10).
		elements.Add (new GameElement(time + 47, "minimeteor2", 4, new UnityEngine.Vector3(19,0,-2),Vector3.zero, 10, 50, false));
		elements.Add (new GameElement(time + 48, "hst", 3, new UnityEngine.Vector3(15,0,10),Vector3.zero, 10, 25, false, 2));
		elements.Add (new GameElement(time + 49, "acrimsat", 4, new UnityEngine.Vector3(0,20,0),Vector3.zero, 10, 20, false));
		elements.Add (new GameElement(time + 51, "minimeteor2", 7, new UnityEngine.Vector3(19,0,-2),Vector3.zero, 10, 25, false));
		elements.Add (new GameElement(time + 52, "minimeteorite01", 7, new UnityEngine.Vector3(19,0,-2),Vector3.zero, 10, 25, false));
		elements.Add (new GameElement(time + 53, "minimeteorite3", 7, new UnityEngine.Vector3(15,10,10),Vector3.zero, 10, 25, false));
		elements.Add (new GameElement(time + 54, "minimeteor2", 7, new UnityEngine.Vector3(15,-10,10),Vector3.zero, 10, 5, false));
		elements.Add (new GameElement(time + 55, "acrimsat", 5, new UnityEngine.Vector3(0,-20,0),Vector3.zero, 10, 20, false));
		elements.Add (new GameElement(time + 56, "minimeteorite01", 7, new UnityEngine.Vector3(0,20,0),Vector3.zero, 10, 25, false));
		elements.Add (new GameElement(time + 58, "hst", 4, new UnityEngine.Vector3(15,0,10),Vector3.zero, 10, 25, false, 2));
		elements.Add (new GameElement(time + 59, "minimeteorite01", 7, new UnityEngine.Vector3(15,-10,10),Vector3.zero, 10, 25, false));
		elements.Add (new GameElement(time + 60, "minimeteor2", 7, new UnityEngine.Vector3(15,10,10),Vector3.zero, 10, 25, false));
		elements.Add (new GameElement(time + 61, "jason-1", 4, new UnityEngine.Vector3(19,0,-2),Vector3.zero, 10, 25, false, 2));
		// The largest first argument before this point is 61. After the offset becomes 66, time +
		// 2 gives 68, so a gap of 7 opens before the final section. Its last entries, at time +
		// 25, give 91.
		time = time + 66;

		// Every argument besides the name and the first argument is zero. At 68 it comes one unit
		// before the first UFO entries at 69.
		elements.Add(new GameElement(time + 2, "BossMusic", 0, Vector3.zero, Vector3.zero, 0,0, false));
		// Three UFO entries share one first argument and start from (15,0,5), (17,0,10) and
		// (20,0,5). This set comes again at time + 8 with y raised to 5 and at time + 9 with y
		// lowered to -5.
		elements.Add (new GameElement(time + 3, "UFO", 5, new UnityEngine.Vector3(15,0,5), new UnityEngine.Vector3(0,0,5),100, 100, false));
elements.Add (new GameElement(time + 3, "UFO", 5, new UnityEngine.Vector3(17,0,10), new UnityEngine.Vector3(4,0,4),100 ,100, false));
elements.Add (new GameElement(time + 3, "UFO", 5, new UnityEngine.Vector3(20,0,5), new UnityEngine.Vector3(5,0,0),100, 100, false));
// Singles alternate between (-10,25,8) and (-10,-20,-8). Each pair's second vectors differ only in
// the sign of y, (2,4,0) against (2,-4,0), then (5,2,0) against (5,-2,0).
elements.Add (new GameElement(time + 4 , "UFO", 6,new UnityEngine.Vector3(-10,25,8), new UnityEngine.Vector3(2,4,0),100, 100, false));
elements.Add (new GameElement(time + 5 , "UFO", 6,new UnityEngine.Vector3(-10,-20,-8), new UnityEngine.Vector3(2,-4,0),100, 100, false));
elements.Add (new GameElement(time + 6 , "UFO", 6,new UnityEngine.Vector3(-10,25,8), new UnityEngine.Vector3(5,2,0),100, 100, false));
elements.Add (new GameElement(time + 7 , "UFO", 6,new UnityEngine.Vector3(-10,-20,-8), new UnityEngine.Vector3(5,-2,0),100, 100, false));
elements.Add( new GameElement (time + 8,"UFO",5,new UnityEngine.Vector3(15,5,5), new UnityEngine.Vector3(0,0,5),100, 100, false));
elements.Add (new GameElement(time + 8, "UFO", 5, new UnityEngine.Vector3(17,5,10), new UnityEngine.Vector3(4,0,4), 100, 100, false));
elements.Add (new GameElement(time + 8, "UFO", 5, new UnityEngine.Vector3(20,5,5), new UnityEngine.Vector3(5,0,0), 100, 100, false));
elements.Add (new GameElement(time + 9, "UFO", 5, new UnityEngine.Vector3(15,-5,5), new UnityEngine.Vector3(0,2,5), 100, 100, false));
elements.Add (new GameElement(time + 9, "UFO", 5, new UnityEngine.Vector3(17,-5,10), new UnityEngine.Vector3(4,-2,4), 100, 100, false));
elements.Add (new GameElement(time + 9, "UFO", 5, new UnityEngine.Vector3(20,-5,5), new UnityEngine.Vector3(5,2,0), 100, 100, false));
// Repeats the four alternating singles at time + 4 to 7 twice with identical vectors, one entry
// per unit from 76 to 83.
elements.Add (new GameElement(time + 10 , "UFO", 6,new UnityEngine.Vector3(-10,25,8), new UnityEngine.Vector3(2,4,0), 100, 100, false));
elements.Add (new GameElement(time + 11 , "UFO", 6,new UnityEngine.Vector3(-10,-20,-8), new UnityEngine.Vector3(2,-4,0), 100, 100, false));
elements.Add (new GameElement(time + 12 , "UFO", 6,new UnityEngine.Vector3(-10,25,8), new UnityEngine.Vector3(5,2,0), 100, 100, false));
elements.Add (new GameElement(time + 13 , "UFO", 6,new UnityEngine.Vector3(-10,-20,-8), new UnityEngine.Vector3(5,-2,0), 100, 100, false));
elements.Add (new GameElement(time + 14 , "UFO", 6,new UnityEngine.Vector3(-10,25,8), new UnityEngine.Vector3(2,4,0), 100, 100, false));
elements.Add (new GameElement(time + 15 , "UFO", 6,new UnityEngine.Vector3(-10,-20,-8), new UnityEngine.Vector3(2,-4,0), 100, 100, false));
elements.Add (new GameElement(time + 16 , "UFO", 6,new UnityEngine.Vector3(-10,25,8), new UnityEngine.Vector3(5,2,0), 100, 100, false));
elements.Add (new GameElement(time + 17 , "UFO", 6,new UnityEngine.Vector3(-10,-20,-8), new UnityEngine.Vector3(5,-2,0), 100, 100, false));
// Sends the three-entry set from time + 8 one entry at a time at 84, 85 and 86, rather than all at
// once.
elements.Add (new GameElement(time + 18 , "UFO", 5, new UnityEngine.Vector3(15,5,5), new UnityEngine.Vector3(0,0,5), 100, 100, false));
elements.Add( new GameElement(time + 19,"UFO", 5, new UnityEngine.Vector3(17,5,10), new UnityEngine.Vector3(4,0,4), 100, 100, false));
elements.Add (new GameElement(time + 20, "UFO", 5, new UnityEngine.Vector3(20,5,5), new UnityEngine.Vector3(5,0,0), 100, 100, false));
// The lowered set from time + 9 comes again together at 87. It is followed by the raised set one
// at a time at 88 to 90, then the lowered set together at 91.
elements.Add (new GameElement(time + 21, "UFO", 5, new UnityEngine.Vector3(15,-5,5), new UnityEngine.Vector3(0,2,5), 100, 100, false));
elements.Add (new GameElement(time + 21, "UFO", 5, new UnityEngine.Vector3(17,-5,10), new UnityEngine.Vector3(4,-2,4), 100, 100, false));
elements.Add (new GameElement(time + 21, "UFO", 5, new UnityEngine.Vector3(20,-5,5), new UnityEngine.Vector3(5,2,0), 100, 100, false));
elements.Add (new GameElement(time + 22, "UFO", 5, new UnityEngine.Vector3(15,5,5), new UnityEngine.Vector3(0,0,5), 100, 100, false));
elements.Add (new GameElement(time + 23, "UFO", 5, new UnityEngine.Vector3(17,5,10), new UnityEngine.Vector3(4,0,4), 100, 100, false));
elements.Add (new GameElement(time + 24, "UFO", 5, new UnityEngine.Vector3(20,5,5), new UnityEngine.Vector3(5,0,0), 100, 100, false));
elements.Add (new GameElement(time + 25, "UFO", 5, new UnityEngine.Vector3(15,-5,5), new UnityEngine.Vector3(0,2,5), 100, 100, false));
elements.Add (new GameElement(time + 25, "UFO", 5, new UnityEngine.Vector3(17,-5,10), new UnityEngine.Vector3(4,-2,4), 100, 100, false));
elements.Add (new GameElement(time + 25, "UFO", 5, new UnityEngine.Vector3(20,-5,5), new UnityEngine.Vector3(5,2,0), 100, 100, false));






	// The returned list ends with the three entries at 91.
	return elements;
	}
}
