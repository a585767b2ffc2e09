/*
 * Builds a fixed script of sixty GameElement records for one level and, as a side effect, slows
 * Unity's global clock. getLevel is static and keeps no state of its own. Each call sets
 * Time.timeScale, allocates a new UnityScript array, appends the records in source order and
 * returns that array. The first constructor argument never decreases down the list, running from 0
 * to 53.5. Several first arguments repeat, such as 16.5, 17.5 and 47.5, so entries can share a
 * value.
 */
using System;
using UnityEngine;
/// <summary>
/// The class declares no fields, so marking it serializable gives Unity no data to store; all
/// behavior sits in the static method.
/// </summary>
[System.Serializable]
public class Level4_1 {
	/// <summary>
	/// getLevel is static, so no instance is needed to build the list.
	/// </summary>
	public Level4_1(){}
	/// <summary>
	/// Returns an untyped UnityScript array, so a caller gets each entry back as object and must
	/// cast it to GameElement before use.
	/// </summary>
	public static UnityScript.Lang.Array getLevel(){
		// Time.timeScale is a process-wide Unity setting, so 0.8 stays in effect after this method
		// returns until other code changes it; at this value 10 real seconds advance scaled game
		// time by 8. LevelAuto3.getLevel sets it back to 1.
		UnityEngine.Time.timeScale = 0.8f;
		// A new array is made on every call, so a caller that removes or changes entries does not
		// affect the list returned by the next call.
		UnityScript.Lang.Array elements = new UnityScript.Lang.Array();
		// Only some names take a ninth integer argument, and each name always gets the same value
		// here: 4 for Meteorite3, 3 for Meteorite01 and Meteor2, 2 for hst. The other names use
		// the eight-argument form.
		elements.Add (new GameElement(0, "Meteorite3", 2f, new Vector3(13,2,7),Vector3.zero, 30, 35, false, 4));
		elements.Add (new GameElement(1f, "Meteorite01", 2f, new Vector3(4,-14,-10),Vector3.zero, 30, 35, false, 3));
		elements.Add (new GameElement(2, "acrimsat", 3f, new Vector3(3,2,15),Vector3.zero, 30, 20, false));
		elements.Add (new GameElement(3, "Meteorite01", 2f, new Vector3(8,15,15),Vector3.zero, 30, 35, false, 3));
		elements.Add (new GameElement(4, "Meteorite3", 2f, new Vector3(8,-15,-15),Vector3.zero, 30, 35, false, 4));
		elements.Add (new GameElement(5, "Meteorite01", 2f, new Vector3(7,-5,-15),Vector3.zero, 30, 35, false, 3));
		elements.Add (new GameElement(5.5f, "Meteorite01", 2f, new Vector3(10,-1,-15),Vector3.zero, 30, 35, false, 3));
		elements.Add (new GameElement(6.5f, "acrimsat", 3f, new Vector3(4,1,17),Vector3.zero, 30, 20, false));
		elements.Add (new GameElement(8, "minimeteorite01", 3.5f, new Vector3(4,-1,-13),Vector3.zero, 30, 25, false));
		elements.Add (new GameElement(9, "minimeteorite01", 3.5f, new Vector3(4,-1,13),Vector3.zero, 30, 25, false));
		elements.Add (new GameElement(10, "minimeteorite01", 3.5f, new Vector3(3,-17,0),Vector3.zero, 30, 25, false));
		elements.Add (new GameElement(11, "Meteorite3", 2f, new Vector3(7,-17,9),Vector3.zero, 30, 35, false, 4));
		elements.Add (new GameElement(12, "acrimsat", 3f, new Vector3(4,-17,-9),Vector3.zero, 30, 20, false));
		elements.Add (new GameElement(12.5f, "minimeteorite01", 3.5f, new Vector3(5,17,0),Vector3.zero, 30, 25, false));
		elements.Add (new GameElement(13.5f, "minimeteorite01", 3.5f, new Vector3(5,17,9),Vector3.zero, 30, 25, false));
		elements.Add (new GameElement(14.5f, "Meteorite01", 2f, new Vector3(7,17,-9),Vector3.zero, 30, 35, false, 3));
		elements.Add (new GameElement(15.5f, "Meteorite3", 2f, new Vector3(5,17,0),Vector3.zero, 30, 35, false, 4));
		elements.Add (new GameElement(16.5f, "Meteorite01", 2f, new Vector3(8,17,9),Vector3.zero, 30, 35, false, 3));
		// Shares the first argument 16.5 with the entry above, so code reading this list must
		// accept equal first arguments.
		elements.Add (new GameElement(16.5f, "Meteor2", 2f, new Vector3(10,17,-9),Vector3.zero, 30, 35, false, 3));
		// UFO2 entries are the only ones in this list with a non-zero second Vector3; every other
		// name passes Vector3.zero. All three entries in this group share 17.5.
		elements.Add (new GameElement(17.5f, "UFO2", 3, new UnityEngine.Vector3(18,-5,0), new UnityEngine.Vector3(8,0,0), 30, 50, false));
		elements.Add (new GameElement(17.5f,"UFO2", 3, new UnityEngine.Vector3(5,0,13), new UnityEngine.Vector3(10,0,2), 30, 50, false));
		elements.Add (new GameElement(17.5f, "UFO2", 3, new UnityEngine.Vector3(5,0,-13), new UnityEngine.Vector3(10,0,-2), 30, 50, false));
		elements.Add (new GameElement(19, "Meteorite01", 2f, new Vector3(5,16,16),Vector3.zero, 30, 35, false, 3));
		elements.Add (new GameElement(19, "minimeteorite01", 3f, new Vector3(4,-16,-16),Vector3.zero, 30, 25, false));
		elements.Add (new GameElement(20.5f, "Meteorite01", 2f, new Vector3(5,17,10),Vector3.zero, 30, 35, false, 3));
		elements.Add (new GameElement(21.5f, "Meteor2", 2f, new Vector3(7,-17,-10),Vector3.zero, 30, 35, false, 3));
		elements.Add (new GameElement(22.5f, "Meteorite01", 2f, new Vector3(7,17,10),Vector3.zero, 30, 35, false, 3));
		elements.Add (new GameElement(23.5f, "Meteor2", 2f, new Vector3(7,-17,-10),Vector3.zero, 30, 35, false, 3));
		elements.Add (new GameElement(24.5f, "acrimsat", 4f, new Vector3(5,-10,12),Vector3.zero, 30, 20, false));
		elements.Add (new GameElement(25.5f, "Meteorite3", 2f, new Vector3(8,-12,-12),Vector3.zero, 30, 35, false, 4));
		elements.Add (new GameElement(26.5f, "Meteorite3", 2f, new Vector3(4,12,12),Vector3.zero, 30, 35, false, 4));
		elements.Add (new GameElement(27.5f, "hst", 2.5f, new Vector3(5,17,-8),Vector3.zero, 30, 25, false, 2));
		elements.Add (new GameElement(28.5f, "minimeteor2", 3.5f, new Vector3(5,-17,-12),Vector3.zero, 30, 25, false));
		elements.Add (new GameElement(28.5f, "minimeteor2", 3.5f, new Vector3(4,11,-17),Vector3.zero, 30, 25, false));
		elements.Add (new GameElement(29.5f, "minimeteor2", 3.5f, new Vector3(3,12,17),Vector3.zero, 30, 25, false));
		elements.Add (new GameElement(30, "minimeteor2", 3.5f, new Vector3(4,-9,17),Vector3.zero, 30, 25, false));

	// Four UFO2 entries spaced over 32 to 36.5 use 5 as the third argument, where the other UFO2
	// groups use 3.
	elements.Add (new GameElement(32f, "UFO2", 5, new UnityEngine.Vector3(15,17,0), new UnityEngine.Vector3(7,2,2), 30, 50, false));
	elements.Add (new GameElement(34f, "UFO2", 5, new UnityEngine.Vector3(15,13,0), new UnityEngine.Vector3(7,2,-2), 30, 50, false));
	elements.Add (new GameElement(35.5f,"UFO2", 5, new UnityEngine.Vector3(15,-15,0), new UnityEngine.Vector3(7,-2,0), 30, 50, false));
	elements.Add (new GameElement(36.5f, "UFO2", 5, new UnityEngine.Vector3(15,-13,0), new UnityEngine.Vector3(7,-2,-2), 30, 50, false));

	// The only entry in the list whose final boolean is true. It is also the only one with 1 as
	// its third argument.
	elements.Add (new GameElement(37, "UFO2", 1, new UnityEngine.Vector3(15,7,8), new UnityEngine.Vector3(7,7,0), 30, 50, true));
	
		elements.Add (new GameElement(38.5f, "minimeteorite01", 3.5f, new Vector3(5,-17,0),Vector3.zero, 30, 25, false));
	elements.Add (new GameElement(39.5f, "minimeteor2", 3.5f, new Vector3(5,17,9),Vector3.zero, 30, 25, false));
	elements.Add (new GameElement(40.5f, "Meteorite01", 2f, new Vector3(7,-17,-9),Vector3.zero, 30, 35, false, 3));
	elements.Add (new GameElement(41.5f, "minimeteorite01", 3.5f, new Vector3(5,17,9),Vector3.zero, 30, 25, false));
	elements.Add (new GameElement(42.5f, "Meteorite01", 2f, new Vector3(8,-17,9),Vector3.zero, 30, 35, false, 3));
	elements.Add (new GameElement(42.5f, "minimeteor2", 3.5f, new Vector3(5,17,9),Vector3.zero, 30, 25, false));
	
	// Follows the 17.5 formation. The second entry is identical apart from its first argument, and
	// the first and third keep their second Vector3 but start from (18,7,0) and (18,-7,0).
	elements.Add (new GameElement(43.5f,"UFO2", 3, new UnityEngine.Vector3(18,7,0), new UnityEngine.Vector3(8,0,0), 30, 50, false));
	elements.Add (new GameElement(44.5f, "UFO2", 3, new UnityEngine.Vector3(5,0,13), new UnityEngine.Vector3(10,0,2), 30, 50, false));
	elements.Add (new GameElement(44.5f, "UFO2", 3, new UnityEngine.Vector3(18,-7,0), new UnityEngine.Vector3(10,0,-2), 30, 50, false));
	
	elements.Add (new GameElement(45.5f, "minimeteor2", 3.5f, new Vector3(5,17,9),Vector3.zero, 30, 25, false));
	
	// At 46.5 and 47.5 the group repeats the 17.5 formation again. Only the first entry's starting
	// vector changes, to (18,-2,0).
	elements.Add (new GameElement(46.5f, "UFO2", 3, new UnityEngine.Vector3(18,-2,0), new UnityEngine.Vector3(8,0,0), 30, 50, false));
	elements.Add (new GameElement(47.5f, "UFO2", 3, new UnityEngine.Vector3(5,0,13), new UnityEngine.Vector3(10,0,2), 30, 50, false));
	elements.Add (new GameElement(47.5f, "UFO2", 3, new UnityEngine.Vector3(5,0,-13), new UnityEngine.Vector3(10,0,-2), 30, 50, false));
	
	elements.Add (new GameElement(48.5f, "minimeteor2", 3.5f, new Vector3(5,17,9),Vector3.zero, 30, 25, false));
	elements.Add (new GameElement(49.5f, "Meteorite3", 2f, new Vector3(5,17,10),Vector3.zero, 30, 35, false, 4));
elements.Add (new GameElement(50.5f, "Meteorite01", 2f, new Vector3(7,17,10),Vector3.zero, 30, 35, false, 3));
elements.Add (new GameElement(51.5f, "Meteorite3", 2f, new Vector3(7,-17,-10),Vector3.zero, 30, 35, false, 4));
	// The last two entries copy every argument of the acrimsat and Meteorite3 entries at 24.5 and
	// 25.5. Only the first argument changes, to 53 and 53.5.
	elements.Add (new GameElement(53f, "acrimsat", 4f, new Vector3(5,-10,12),Vector3.zero, 30, 20, false));
	elements.Add (new GameElement(53.5f, "Meteorite3", 2f, new Vector3(8,-12,-12),Vector3.zero, 30, 35, false, 4));

	
	
		
		
		// The array is returned in insertion order, which is already non-decreasing by first
		// argument, so a caller can walk it front to back.
		return elements;
	}
}
