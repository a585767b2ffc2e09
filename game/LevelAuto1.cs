/*
 * Builds a longer entry list that mixes meteorite and satellite entries with RotateEarth,
 * BossMusic and BossMeteor2 entries, all pushed by the static getLevel into a new UnityScript
 * Array. getLevel first sets the global time scale to 0.6, then pushes 46 entries and returns the
 * array. Unlike the two Level2 lists, the push order here does not always follow the first
 * argument, so the array order and the first-value order can differ.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class LevelAuto1 {
	public LevelAuto1()
	{
	}
	/// <summary>
	/// Like the other levels, it creates the list afresh and reapplies the time scale on every
	/// call.
	/// </summary>
	public static Array getLevel()
	{
		Array g = new Array();
		// This is lower than the 0.7 used by the Level2 lists: 10 real seconds advance 6 game
		// seconds. The value stays in effect globally after the method returns.
		Time.timeScale = 0.6f;
		// Non-RotateEarth entries in this level pass 10 as the sixth argument, where the Level2
		// lists pass 15.
		g.Push(new GameElement(0,"Meteorite01",2,new Vector3(2, -16, 10), Vector3.zero, 10, 35, false, 3)); 
		g.Push(new GameElement(0,"Meteorite01",2,new Vector3(3, 16, 0), Vector3.zero, 10, 35, false, 3));
		g.Push(new GameElement(0,"acrimsat",3,new Vector3(3, -12, -12), Vector3.zero, 10, 20, false)); 
		g.Push(new GameElement(0,"Meteorite01",2,new Vector3(2, -16, 0), Vector3.zero, 10, 35, false, 3));
		// Only RotateEarth calls pass a non-zero second Vector3 and 100 for both the sixth and
		// seventh arguments; the last boolean is true here and in two later RotateEarth calls, and
		// false in the rest.
		g.Push(new GameElement(0,"RotateEarth",2,new Vector3(0, -90, 0),new Vector3(15, 0, -4), 100, 100, true)); 
		g.Push(new GameElement(7,"hst",3,new Vector3(-3, 14, -14),Vector3.zero, 10, 25, false, 2)); 
		g.Push(new GameElement(7,"acrimsat",3,new Vector3(-5, 7, -17), Vector3.zero, 10, 20, false)); 
		g.Push(new GameElement(7,"Meteorite01",2,new Vector3(4, 1, -13), Vector3.zero, 10, 35, false, 3)); 
		g.Push(new GameElement(7,"Meteorite01",2,new Vector3(-3, -6, -16), Vector3.zero, 10, 35, false, 3)); 
		g.Push(new GameElement(7,"minimeteorite01",3,new Vector3(1, -14, -14), Vector3.zero, 10, 25, false)); 
		g.Push(new GameElement(8.5f,"minimeteorite01",4,new Vector3(2, 19, -7), Vector3.zero, 10, 25, false)); 
		g.Push(new GameElement(9.5f,"minimeteorite01",4,new Vector3(2, -13, -3), Vector3.zero, 10, 25, false)); 
		g.Push(new GameElement(13,"RotateEarth",1.5f,new Vector3(0, -90, 0),new Vector3(10, 0, 4), 100, 100, true)); 
		g.Push(new GameElement(15,"Meteorite01",2,new Vector3(-3, 16, 8), Vector3.zero, 10, 35, false, 3)); 
		g.Push(new GameElement(15,"hst",5,new Vector3(-5, 6, 14), Vector3.zero, 10, 25, false, 2)); 
		g.Push(new GameElement(16.5f,"Meteorite01",2,new Vector3(-4, 0, 14), Vector3.zero, 10, 35, false, 3)); 
		g.Push(new GameElement(18,"minimeteorite01",3,new Vector3(-5, 3, 17), Vector3.zero, 10, 25, false)); 
		g.Push(new GameElement(18.5f,"minimeteorite01",3,new Vector3(-7, -15, 7), Vector3.zero, 10, 25, false)); 
		// The first Vector3 here has -225 in y, while the other RotateEarth calls use -90, 0 or
		// 300.
		g.Push(new GameElement(22,"RotateEarth",3,new Vector3(0, -225, 0),new Vector3(-7, 2, 3), 100, 100, false)); 
		g.Push(new GameElement(24.8f,"minimeteorite01",5,new Vector3(-4, 14, -18),Vector3.zero, 10, 25, false)); 
		g.Push(new GameElement(24.9f,"minimeteorite01",5,new Vector3(-3, 1, -17), Vector3.zero, 10, 25, false)); 
		g.Push(new GameElement(25,"minimeteorite01",5,new Vector3(-1, 16, -10),Vector3.zero, 10, 25, false));
		// Pushed after entries with first values 24.8 to 25, so the list is out of first-value
		// order from this point; the same happens with 22 after 25.5 and 30 after 31.
		g.Push(new GameElement(21.5f,"Meteorite01",2,new Vector3(10, 18, 0),Vector3.zero, 10, 35, false, 3)); 
		g.Push(new GameElement(25.5f,"jason-1",3,new Vector3(6, 26, -20), Vector3.zero, 10, 25, false, 2)); 
		g.Push(new GameElement(22,"Meteorite01",2,new Vector3(-7, 0, -18),Vector3.zero, 10, 35, false, 3)); 
		g.Push(new GameElement(28.5f,"RotateEarth",2,new Vector3(0, 0, 0),new Vector3(0, 5, -12), 100, 100, false)); 
		g.Push(new GameElement(31,"acrimsat",3,new Vector3(12, 17, 0), Vector3.zero, 10, 20, false));
		g.Push(new GameElement(31,"Meteorite01",2,new Vector3(-1, 12, -5), Vector3.zero, 10, 35, false, 3)); 
		// This minimeteorite01 call passes 20 as the seventh argument instead of the 25 that most
		// minimeteorite01 calls use; the call two entries below does the same.
		g.Push(new GameElement(31,"minimeteorite01",3,new Vector3(-10, 10, 0), Vector3.zero, 10, 20, false));
		g.Push(new GameElement(30,"Meteorite01",2,new Vector3(5, 15, 0), Vector3.zero, 10, 35, false, 3)); 
		g.Push(new GameElement(35,"RotateEarth",2,new Vector3(0, 0, 0),new Vector3(-3, 0, -12), 100, 100, false)); 
		g.Push(new GameElement(37,"Meteorite01",2,new Vector3(-17, 0, 0),Vector3.zero, 10, 35, false, 3)); 
		g.Push(new GameElement(37,"minimeteorite01",3,new Vector3(-12, -8, 0),Vector3.zero, 10, 20, false));
		g.Push(new GameElement(37.5f,"hst",3,new Vector3(-17, -12, 0),Vector3.zero, 10, 25, false, 2)); 
		g.Push(new GameElement(37.5f,"Meteorite01",2,new Vector3(-12, -15, 0),Vector3.zero, 10, 35, false, 3)); 
		g.Push(new GameElement(42,"RotateEarth",2,new Vector3(0, 0, 0),new Vector3(0, -5, -12), 100, 100, false)); 
		g.Push(new GameElement(44,"Meteorite01",2,new Vector3(0, -17, 0),Vector3.zero, 10 , 35, false, 3)); 
		g.Push(new GameElement(44,"Meteorite01",2,new Vector3(8, -17, 0),Vector3.zero, 10, 35, false, 3)); 
		g.Push(new GameElement(44,"acrimsat",3,new Vector3(12, -7, 0),Vector3.zero, 10, 20, false));
		g.Push(new GameElement(49,"RotateEarth",1,new Vector3(0, 0, 0),new Vector3(3, 0, -12), 100, 100, false)); 
		g.Push(new GameElement(50.5f,"Meteorite01",2,new Vector3(12, 7, 0), Vector3.zero, 10, 35, false, 3)); 
		g.Push(new GameElement(54,"RotateEarth",3,new Vector3(0, 0, 0),new Vector3(5, 0, -18), 100, 100, false)); 
		// BossMusic passes 0 for every number and Vector3.zero for both vectors, so it carries
		// only the name and its first argument.
		g.Push(new GameElement(56,"BossMusic",0,Vector3.zero, Vector3.zero, 0, 0, false)); 
		g.Push(new GameElement(59,"acrimsat",5,new Vector3(16, 0, 0), Vector3.zero, 10, 20, false));
		// BossMeteor2 passes the largest ninth argument in the list (30) and 100 as the seventh
		// argument, values otherwise seen only on RotateEarth calls.
		g.Push(new GameElement(59.5f,"BossMeteor2",1.5f,new Vector3(10, 0, -15), Vector3.zero, 10, 100, false, 30)); 
		// This is the final entry. Its third argument is 0, its first Vector3 has 300 in y, and
		// its boolean is true, matching only the first two RotateEarth calls.
		g.Push(new GameElement(64,"RotateEarth",0,new Vector3(0, 300, 0),new Vector3(5, 0, -2.9f), 100, 100, true));
		
		return g;
	}
}
