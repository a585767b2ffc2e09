/*
 * Supplies one level as a fixed list of GameElement entries through the static getLevel, which
 * also sets Unity's global Time.timeScale as a side effect. Each call builds a fresh UnityScript
 * Array, pushes every entry in source order and returns it, so each caller gets its own list to
 * consume or change. The class holds no state, so getLevel needs no instance.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Level2_1 {
	/// <summary>
	/// Empty constructor; nothing here depends on an instance being created.
	/// </summary>
	public Level2_1()
	{
	}
	/// <summary>
	/// Rebuilds all 39 entries and sets the time scale again on every call, so calling it only to
	/// inspect the list still changes the game's speed.
	/// </summary>
	public static Array getLevel()
	{
		Array g = new Array();
		// Time.timeScale is global in Unity and keeps this value until other code changes it, so
		// game time runs at 70% of real time; for example, 10 real seconds advance 7 game seconds.
		// It is set before any entry is built, and nothing here restores the previous value.
		Time.timeScale = 0.7f;

		// This entry and the next share a first argument of 0. In this list only the Meteorite3,
		// Meteorite01 and Meteor2 calls pass a ninth argument (4 for Meteorite3, 3 for the other
		// two); the minimeteorite01 and acrimsat calls use the eight-argument form.
		g.Push(new GameElement(0,"Meteorite3",2,new Vector3(9, 7, 8), Vector3.zero, 15, 35, false, 4)); 
		g.Push(new GameElement(0,"minimeteorite01",3,new Vector3(3, -7, 12), Vector3.zero, 15, 25, false));
		g.Push(new GameElement(1,"Meteorite01",2,new Vector3(0, -2, -14), Vector3.zero, 15, 35, false, 3)); 
		g.Push(new GameElement(1,"minimeteorite01",3,new Vector3(2, 14, 10), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(2,"Meteor2",2,new Vector3(10, -12, 14), Vector3.zero, 15, 35, false, 3)); 
		g.Push(new GameElement(2.5f,"Meteorite01",2,new Vector3(0, 12, -13), Vector3.zero, 15, 35, false, 3)); 
		g.Push(new GameElement(3,"Meteorite3",2,new Vector3(0, -13, 12), Vector3.zero, 15, 35, false, 4)); 
		// The acrimsat entries pass 20 as the seventh argument, where the meteorite entries pass
		// 25 or 35.
		g.Push(new GameElement(3.5f,"acrimsat",3,new Vector3(5, -6, -14), Vector3.zero, 15, 20, false)); 
		g.Push(new GameElement(4,"minimeteorite01",3,new Vector3(2, 0, 14), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(5,"Meteorite01",2,new Vector3(0, -17, 0), Vector3.zero, 15, 35, false, 3)); 
		g.Push(new GameElement(6,"minimeteorite01",3,new Vector3(0, 17, 0), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(7,"minimeteorite01",3,new Vector3(0, 8, -14), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(8,"minimeteorite01",3,new Vector3(8, 5, 12), Vector3.zero, 15, 25, false));
		g.Push(new GameElement(9,"minimeteorite01",3,new Vector3(5, -5, 14), Vector3.zero, 15, 25, false));
		g.Push(new GameElement(10,"Meteorite01",2,new Vector3(0, -3, 14), Vector3.zero, 15, 35, false, 3)); 
		g.Push(new GameElement(10.5f,"Meteorite3",2,new Vector3(0, 0, -15), Vector3.zero, 15, 35, false, 4)); 
		g.Push(new GameElement(11.5f,"acrimsat",3,new Vector3(0, 3, 12), Vector3.zero, 15, 20, false));
		g.Push(new GameElement(12.5f,"Meteorite01",2,new Vector3(0, 10, -12), Vector3.zero, 15, 35, false, 3));
		g.Push(new GameElement(13.5f,"minimeteorite01",3,new Vector3(10, 7, -8), Vector3.zero, 15, 25, false));
		g.Push(new GameElement(14.5f,"Meteorite01",2,new Vector3(10, -9, -12), Vector3.zero, 15, 35, false, 3));
		g.Push(new GameElement(15.5f,"minimeteorite01",3,new Vector3(10, -7, 8), Vector3.zero, 15, 25, false));
		g.Push(new GameElement(16.5f,"minimeteorite01",3,new Vector3(0, 14, -12), Vector3.zero, 15, 25, false));
		g.Push(new GameElement(17,"Meteorite01",2,new Vector3(2, 3, -12), Vector3.zero, 15, 35, false, 3)); 
		g.Push(new GameElement(18,"Meteor2",2,new Vector3(0, -1, -14), Vector3.zero, 15, 35, false, 3)); 
		// Unlike the other acrimsat entries, this one passes 3.5 rather than 3 as its third
		// argument.
		g.Push(new GameElement(19.5f,"acrimsat",3.5f,new Vector3(1, 16, 0), Vector3.zero, 15, 20, false));
		g.Push(new GameElement(20.5f,"Meteorite01",2,new Vector3(0, 9, -12), Vector3.zero, 15, 35, false, 3)); 
		g.Push(new GameElement(21.5f,"Meteorite3",2,new Vector3(0, -9, -14), Vector3.zero, 15, 35, false, 4));
		g.Push(new GameElement(22,"Meteorite3",2,new Vector3(0, 9, -14), Vector3.zero, 15, 35, false, 4));
		g.Push(new GameElement(23.5f,"minimeteorite01",3,new Vector3(0, 12, -14), Vector3.zero, 15, 25, false));
		g.Push(new GameElement(24.5f,"Meteorite01",2,new Vector3(7, -11, 12), Vector3.zero, 15, 35, false, 3)); 
		g.Push(new GameElement(25,"acrimsat",3,new Vector3(10, -9, -9), Vector3.zero, 15, 20, false));
		g.Push(new GameElement(26.5f,"Meteorite3",2,new Vector3(0, 18, 0), Vector3.zero, 15, 35, false, 4)); 
		g.Push(new GameElement(27,"Meteorite01",2,new Vector3(5, 13, -13), Vector3.zero, 15, 35, false, 3));
		g.Push(new GameElement(28.5f,"Meteorite3",2,new Vector3(10, -14, 9), Vector3.zero, 15, 35, false, 4));
		g.Push(new GameElement(29.5f,"Meteorite3",2,new Vector3(5, 16, -10), Vector3.zero, 15, 35, false, 4)); 
		g.Push(new GameElement(30.5f,"minimeteorite01",3,new Vector3(1, -12, 10), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(31,"minimeteorite01",3,new Vector3(0, 10, -14), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(32.5f,"minimeteorite01",3,new Vector3(2, 3, 12), Vector3.zero, 15, 25, false)); 
		g.Push(new GameElement(33,"minimeteorite01",3,new Vector3(1, -3, -14), Vector3.zero, 15, 25, false)); 
		
		// The first arguments never decrease in push order, running from 0 up to 33, so an entry
		// pushed later never has a smaller first value than one pushed before it.
		return g;
	}
}
