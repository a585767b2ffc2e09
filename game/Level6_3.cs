/*
 * Builds and returns a fresh UnityScript array for a level of drone and jason-1 entries, a missile
 * burst and then a long run of small and large meteor entries, after setting Unity's global time
 * scale to 1. Every entry here has a zero second vector and a false flag. The start x is 15 except
 * for the missiles, at 19 and 21. Large meteor names take the pair 2, 35 and a trailing integer,
 * while the mini names take 3, 25 and no trailing integer.
 */
using UnityEngine;

[System.Serializable]
public class Level6_3 {
	
	public static UnityScript.Lang.Array getLevel () {
		// This sets scaled time back to 1 before the list is built; the array itself carries no
		// speed setting.
		Time.timeScale = 1;
		UnityScript.Lang.Array a = new UnityScript.Lang.Array ();
		
		// Waves
		a.Add (new GameElement (0.5f,"drone",2,new Vector3(15f,6,-3f),new Vector3(0,0,0),(50),(25),false,2));
		a.Add (new GameElement (1,"drone",2,new Vector3(15f,-6,3f),new Vector3(0,0,0),(50),(25),false,2));
		a.Add (new GameElement (1.5f,"jason-1",2,new Vector3(15f,-6,-3f),new Vector3(0,0,0),(50),(25),false,2));
		a.Add (new GameElement (2,"jason-1",2,new Vector3(15f,6,3f),new Vector3(0,0,0),(50),(25),false,2));
		
		// Missile
		a.Add (new GameElement (3.5f,"missile",2.5f,new Vector3(21f,0f,1f),new Vector3(0,0,0),(50),(25),false));
		a.Add (new GameElement (4,"missile",2.5f,new Vector3(21f,0f,-1),new Vector3(0,0,0),(50),(25),false));
		a.Add (new GameElement (4.5f,"missile",2.5f,new Vector3(19f,3f,0),new Vector3(0,0,0),(50),(25),false));
		a.Add (new GameElement (5,"missile",2.5f,new Vector3(19f,-3f,0),new Vector3(0,0,0),(50),(25),false));
		a.Add (new GameElement (5.5f,"missile",2.5f,new Vector3(21f,1.5f,-1),new Vector3(0,0,0),(50),(25),false));
		a.Add (new GameElement (6,"missile",2.5f,new Vector3(21f,-1.5f,1),new Vector3(0,0,0),(50),(25),false));
		a.Add (new GameElement (6.5f,"missile",2.5f,new Vector3(21f,-1.5f,-1),new Vector3(0,0,0),(50),(25),false));
		a.Add (new GameElement (7,"missile",2.5f,new Vector3(21f,1.5f,1),new Vector3(0,0,0),(50),(25),false));
		
		
		// Meteors
		a.Add (new GameElement (8.5f,"meteor4",2,new Vector3(15f,-6,-3f),new Vector3(0,0,0),50,35,false,5));

		// Mini entries follow roughly every 0.5 of leading value, with start y and z each ranging
		// from -8 to 6 so they spread to both sides.
		a.Add (new GameElement (9.5f,"minimeteorite01",3,new Vector3(15f,-6,6f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (10.5f,"minimeteorite3",3,new Vector3(15f,-1,-6f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (11,"minimeteorite01",3,new Vector3(15f,-6,6f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (11.5f,"minimeteor4",3,new Vector3(15f,-2,-6f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (12,"minimeteorite01",3,new Vector3(15f,-6,6f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement(12.5f,"minimeteorite01",3,new Vector3(15f,-3,6f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (13,"minimeteorite01",3,new Vector3(15f,0,5f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (13.5f,"minimeteorite01",3,new Vector3(15f,4,6f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (14,"minimeteorite01",3,new Vector3(15f,6,1),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (14.5f,"minimeteorite01",3,new Vector3(15f,6,-6f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (15f,"minimeteorite01",3,new Vector3(15f,6,6f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (15.2f,"meteorite3",2,new Vector3(15f,6,-6f),new Vector3(0,0,0),50,35,false,4));
		a.Add (new GameElement (16f,"meteor2",2,new Vector3(15f,-6,-3f),new Vector3(0,0,0),50,35,false,3));

		// The -0 here is the integer 0, so this vector equals the other entries' (0, 0, 0).
		a.Add (new GameElement (16.5f,"minimeteor4",3,new Vector3(15f,-8,5f),new Vector3(-0,0,0),50,25,false));
		a.Add (new GameElement (17.5f,"minimeteorite01",3,new Vector3(15f,6,6f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (18f,"minimeteorite01",3,new Vector3(15f,-6,4f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (19.3f,"minimeteor2",3,new Vector3(15f,0,5f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (20f,"minimeteorite3",3,new Vector3(15f,-4f,6f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (21.5f,"minimeteor2",3,new Vector3(15f,-6,4f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (22f,"minimeteorite3",3,new Vector3(15f,-1,-6f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (23.3f,"minimeteor4",3,new Vector3(15f,-6,6f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (24.5f,"minimeteor4",3,new Vector3(15f,-6,-6f),new Vector3(0,0,0),50,25,false));	
		a.Add (new GameElement (25f,"minimeteor2",3,new Vector3(15f,-8,4f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (26.5f,"minimeteor4",3,new Vector3(15f,-8,0),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (27f,"minimeteorite01",3,new Vector3(15f,0,6f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (28.5f,"minimeteor2",3,new Vector3(15f,6,3f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (29f,"minimeteorite01",3,new Vector3(15f,6,1f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (30.5f,"minimeteorite3",3,new Vector3(15f,6,-3f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (31f,"minimeteor4",3,new Vector3(15f,6,-4f),new Vector3(0,0,0),50,25,false));
		
		// Meteorites
		a.Add (new GameElement (31,"meteor2",2,new Vector3(15f,-6,-3f),new Vector3(0,0,0),50,35,false,3));
		a.Add (new GameElement (31.5f,"meteorite3",2,new Vector3(15f,8,-3f),new Vector3(0,0,0),50,35,false,4));

		a.Add (new GameElement (32,"meteorite01",2,new Vector3(15f,8,3f),new Vector3(0,0,0),50,35,false,3));
		a.Add (new GameElement (32.5f,"meteor2",2,new Vector3(15f,-6,3f),new Vector3(0,0,0),50,35,false,3));
		// Its leading value of 32 comes after 32.5 in the list and matches the earlier
		// meteorite01, so list order and leading-value order differ here.
		a.Add (new GameElement (32,"minimeteorite01",3,new Vector3(15f,-8,2f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (32.4f,"minimeteorite3",3,new Vector3(15f,-1,-6f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (33f,"minimeteor4",3,new Vector3(15f,-8,1f),new Vector3(0,0,0),50,25,false));
		a.Add (new GameElement (33.5f,"minimeteor2",3,new Vector3(15f,-8,-8f),new Vector3(0,0,0),50,25,false));
		
		// The closing run places large meteors 0.5 to 1.5 units apart in leading value, from 34.5
		// up to 38.5.
		a.Add (new GameElement (34.5f,"meteor4",2,new Vector3(15f,-6,-3f),new Vector3(0,0,0),50,35,false,5));	
		a.Add (new GameElement (35.5f,"meteor2",2,new Vector3(15f,6,3f),new Vector3(0,0,0),50,35,false,3));
		// This meteorite01 carries trailing 4 where the other meteorite01 entries in this level
		// carry 3.
		a.Add (new GameElement (36,"meteorite01",2,new Vector3(15f,-8,-3f),new Vector3(0,0,0),50,35,false,4));
		a.Add (new GameElement (37.5f,"meteorite01",2,new Vector3(15f,8,3f),new Vector3(0,0,0),50,35,false,3));	
		a.Add (new GameElement (38.5f,"meteor2",2,new Vector3(15f,-6,-3f),new Vector3(0,0,0),50,35,false,3));

		// The array returns entries in the order they were added; nothing sorts them.
		return a;
	}		
	
}
