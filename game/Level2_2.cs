/*
 * Builds the entry list for a level in the same shape as the other level classes. The static
 * getLevel sets the global Unity time scale, then pushes 39 GameElement entries in source order
 * into a new UnityScript Array and returns it. Nothing is cached between calls, so every call
 * yields a separate list and applies the time scale again.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Level2_2 {
	/// <summary>
	/// Empty constructor; getLevel is static and uses no instance state.
	/// </summary>
	public Level2_2()
	{
	}
	/// <summary>
	/// Returns a newly built Array each time; callers can change what they get back without
	/// affecting later calls.
	/// </summary>
	public static Array getLevel()
	{
		Array g = new Array();
		// This is the same 0.7 value as the preceding level and is global and persistent, so game
		// time keeps running at 70% of real time until something else sets it.
		Time.timeScale = 0.7f;

		// Unlike the preceding level, only one entry here has a first argument of 0. Meteor2,
		// Meteorite01 and Meteorite3 calls pass a ninth argument (3, 3 and 4), while
		// minimeteorite01 calls omit it.
		g.Push(new GameElement(0,"Meteor2",2,new Vector3(5, -8, 10), Vector3.zero, 15, 35, false, 3));
		g.Push(new GameElement(1,"minimeteorite01",3,new Vector3(5, 10, -14), Vector3.zero, 15, 25, false));
		g.Push(new GameElement(2,"Meteor2",2,new Vector3(3, 2, -12), Vector3.zero, 15, 35, false, 3)); 
		g.Push(new GameElement(3,"Meteorite01",2,new Vector3(4, 5, 13), Vector3.zero, 15, 35, false, 3)); 
		g.Push(new GameElement(4.5f,"Meteorite3",2,new Vector3(10, 14, 16), Vector3.zero, 15, 35, false, 4)); 
		g.Push(new GameElement(5,"Meteorite01",2,new Vector3(2, 12, 13), Vector3.zero, 15, 35, false, 3)); 
		g.Push(new GameElement(6.5f,"minimeteorite01",3,new Vector3(1, -9, 14), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(7.5f,"Meteorite3",2,new Vector3(1, 0, -14), Vector3.zero, 15, 35, false, 4)); 
		g.Push(new GameElement(8,"Meteor2",2,new Vector3(2, 0, 14), Vector3.zero, 15, 35, false, 3)); 
		g.Push(new GameElement(9.5f,"Meteorite3",2,new Vector3(0, 18, 5), Vector3.zero, 15, 35, false, 4)); 
		g.Push(new GameElement(10.5f,"minimeteorite01",3,new Vector3(2, -15, 2), Vector3.zero, 15, 25, false));
		g.Push(new GameElement(11.5f,"minimeteorite01",3,new Vector3(3, 9, 12), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(12,"Meteorite01",2,new Vector3(8, 6, 15), Vector3.zero, 15, 35, false, 3));
		g.Push(new GameElement(13.5f,"Meteorite01",2,new Vector3(6, -9, 15), Vector3.zero, 15, 35, false, 3)); 
		g.Push(new GameElement(14.5f,"minimeteorite01",3,new Vector3(1, -8, 13), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(15.5f,"Meteorite3",2,new Vector3(0, 0, -15), Vector3.zero, 15, 35, false, 4)); 
		g.Push(new GameElement(16,"minimeteorite01",3,new Vector3(2, 5, 12), Vector3.zero, 15, 25, false));
		g.Push(new GameElement(17.5f,"minimeteorite01",3,new Vector3(3, 10, -15), Vector3.zero, 15, 25, false));
		g.Push(new GameElement(18.5f,"minimeteorite01",3,new Vector3(2, 9, -15), Vector3.zero, 15, 25, false));
		g.Push(new GameElement(19,"Meteorite3",2,new Vector3(11, 9, -16), Vector3.zero, 15, 35, false, 4));
		g.Push(new GameElement(20.5f,"Meteor2",2,new Vector3(9, -9, 12), Vector3.zero, 15, 35, false, 3)); 
		g.Push(new GameElement(21.5f,"minimeteorite01",3,new Vector3(2, 16, -16), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(22,"minimeteorite01",3,new Vector3(1, 3, -13), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(23.5f,"Meteor2",2,new Vector3(1, 0, -14), Vector3.zero, 15, 35, false, 3)); 
		g.Push(new GameElement(24.5f,"minimeteorite01",3,new Vector3(2, 17, 0), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(25.5f,"Meteor2",2,new Vector3(2, 10, -16), Vector3.zero, 15, 35, false, 3));
		// hst calls pass 2 as the ninth argument and otherwise match the minimeteorite01 arguments
		// except for the name.
		g.Push(new GameElement(26.5f,"hst",3,new Vector3(2, 0, 14), Vector3.zero, 15, 25, false, 2)); 
		g.Push(new GameElement(27.5f,"minimeteorite01",3,new Vector3(3, 16, 16), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(28.5f,"Meteorite3",2,new Vector3(5, 7, -16), Vector3.zero, 15, 35, false, 4)); 
		g.Push(new GameElement(29.5f,"minimeteorite01",3,new Vector3(4, 14, 14), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(30.5f,"hst",3,new Vector3(3, 14, -14), Vector3.zero, 15, 25, false, 2)); 
		g.Push(new GameElement(31.5f,"minimeteorite01",3,new Vector3(2, 17, 0), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(32.5f,"Meteorite01",2,new Vector3(5, 15, -15), Vector3.zero, 15, 35, false, 3));
		g.Push(new GameElement(33.5f,"minimeteorite01",3,new Vector3(3, 14, 16), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(34.5f,"Meteorite3",2,new Vector3(4, 16, 13), Vector3.zero, 15, 35, false, 4)); 
		// These four consecutive entries share the first argument 35 and differ only in position,
		// so any consumer keyed on that first value sees them together at the end of the list.
		g.Push(new GameElement(35,"minimeteorite01",3,new Vector3(3, -14, -14), Vector3.zero, 15, 25, false));
		g.Push(new GameElement(35,"minimeteorite01",3,new Vector3(2, 14, 14), Vector3.zero, 15, 25, false));
		g.Push(new GameElement(35,"minimeteorite01",3,new Vector3(1, 14, -14), Vector3.zero, 15, 25, false));
		g.Push(new GameElement(35,"minimeteorite01",3,new Vector3(4, -14, 14), Vector3.zero, 15, 25, false));

		// The first arguments never decrease in push order, from 0 up to 35, so the list's order
		// and the order of those values match.
		return g;
	}
}
