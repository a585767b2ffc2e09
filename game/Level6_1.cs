/*
 * Builds one level as a list of GameElement entries and returns it, making a new UnityScript array
 * on every call so callers never share a list. Each entry has a leading number that never
 * decreases through this list, then a name string, another number, two Vector3 values, two
 * integers, a flag and, for some names, one more integer. Apart from the returned array, the only
 * effect is on Unity's global time scale.
 */
using UnityEngine;

[System.Serializable]
public class Level6_1 {
	
	/// <summary>
	/// The method is static and the class has no fields, so each call rebuilds the same entries
	/// from the literals below.
	/// </summary>
	public static UnityScript.Lang.Array getLevel () {
		// Time.timeScale is global in Unity, so setting it to 1 returns every scaled-time object
		// to normal speed. A game frozen with a scale of 0 runs again once this level is
		// requested.
		Time.timeScale = 1;
		// UnityScript's Array keeps items in the order Add appends them and is untyped, so
		// whatever reads it must cast each item back to GameElement.
		UnityScript.Lang.Array a = new UnityScript.Lang.Array();
		// The first two entries share leading value 0. They differ only in start point and in the
		// sign of the second vector's z (-4 versus 4), a pairing repeated in the UFO2 groups
		// further down.
		a.Add (new GameElement (0,"UFO2",3,new Vector3(16f,-4f,1f),new Vector3(0f,-2f,-4f),50,25,false));
		a.Add (new GameElement (0,"UFO2",4,new Vector3(17f,3f,-1f),new Vector3(0f,-2f,4f),50,25,false));
		// Entries with a zero second vector carry a trailing integer when the name is Meteorite01
		// (3), Meteorite3 (4), hst or drone (2). The acrimsat and sputnik entries omit it.
		a.Add (new GameElement (2f,"Meteorite01",2,new Vector3(5f,-15f,10f),new Vector3(0,0,0),50,35,false,3));
		a.Add (new GameElement (3f,"hst",2.5f,new Vector3(1f,15f,-10f),new Vector3(0,0,0),50,25,false,2));
		a.Add (new GameElement (4f,"acrimsat",3,new Vector3(7f,-15f,-15f),new Vector3(0,0,0),50,20,false));
		a.Add (new GameElement (5f,"Meteorite01",2,new Vector3(8f,17f,10),new Vector3(0,0,0),50,35,false,3));
		a.Add (new GameElement (6f,"Meteorite3",2,new Vector3(7f,10f,10),new Vector3(0,0,0),50,35,false,4));
		a.Add (new GameElement (7f,"drone",2.5f,new Vector3(8f,-5,17),new Vector3(0,0,0),50,25,false,2));
		a.Add (new GameElement (8f,"Meteorite3",2,new Vector3(7f,5f,12),new Vector3(0,0,0),50,35,false,4));
		a.Add (new GameElement (9f,"Meteorite01",2,new Vector3(5,7f,-11),new Vector3(0,0,0),50,35,false,3));
		a.Add (new GameElement (10f,"hst",2.5f,new Vector3(6f,-5,-10),new Vector3(0,0,0),50,25,false,2));
		a.Add (new GameElement (12f,"UFO2",3,new Vector3(18f,10f,-5f),new Vector3(2f,3f,5f),50,25,false));
		a.Add (new GameElement (14f,"Meteorite01",2,new Vector3(8f,-6f,-12),new Vector3(0,0,0),50,35,false,3));
		a.Add (new GameElement (15f,"sputnik",3,new Vector3(5f,6,15),new Vector3(0,0,0),50,20,false));
		a.Add (new GameElement (16f,"Meteorite3",2,new Vector3(7f,10f,-12),new Vector3(0,0,0),50,35,false,4));
		a.Add (new GameElement (17f,"Meteorite01",2,new Vector3(5,-13f,6),new Vector3(0,0,0),50,35,false,3));
		a.Add (new GameElement (18f,"Meteorite3",2,new Vector3(10f,-8f,-12),new Vector3(0,0,0),50,35,false,4));
		a.Add (new GameElement (19f,"hst",2.5f,new Vector3(4,-5,-12),new Vector3(0,0,0),50,25,false,2));
		a.Add (new GameElement (20f,"Meteorite01",2,new Vector3(5,16f,4),new Vector3(0,0,0),50,35,false,3));
		
		// UFO1
		a.Add (new GameElement (22f,"UFO2",2,new Vector3(16f,5f,0f),new Vector3(0f,2f,-4f),50,25,false));
		a.Add (new GameElement (23f,"UFO2",1,new Vector3(16f,5f,0f),new Vector3(0f,2f,4f),50,25,false));
		a.Add (new GameElement (24f,"UFO2",2,new Vector3(10f,6f,0f),new Vector3(0f,-2f,0f),50,25,false));
		// UFO2
		a.Add (new GameElement (25f,"UFO2",2,new Vector3(15f,-5f,0f),new Vector3(0f,2f,-4f),50,25,false));
		a.Add (new GameElement (26f,"UFO2",2,new Vector3(15f,-5f,0f),new Vector3(0f,2f,4f),50,25,false));
		// UF01
		a.Add (new GameElement (27f,"UFO2",2,new Vector3(15f,-5f,0f),new Vector3(0f,2f,-4f),50,25,false));
		a.Add (new GameElement (28f,"UFO2",2,new Vector3(15f,-5f,0f),new Vector3(0f,2f,4f),50,25,false));
		a.Add (new GameElement (29f,"UFO2",2,new Vector3(15f,-5f,0f),new Vector3(0f,2f,0f),50,25,false));
		// UFO2
		a.Add (new GameElement (30.5f,"UFO2",1,new Vector3(10f,-9f,10f),new Vector3(4,4,4),50,25,true));
		// This Meteorite3 uses 5 and 25 where the other Meteorite3 entries use 2 and 35, while
		// keeping the trailing 4.
		a.Add (new GameElement (33f,"Meteorite3",5,new Vector3(0f,13f,-9f),new Vector3(0,0,0),50,25,false,4));
		// UFO1
		a.Add (new GameElement (34f,"UFO2",2,new Vector3(16f,-6f,0f),new Vector3(0f,2f,-4f),50,25,false));
		a.Add (new GameElement (35f,"UFO2",2,new Vector3(16f,-6f,0f),new Vector3(0f,2f,4f),50,25,false));
		a.Add (new GameElement (36f,"UFO2",2,new Vector3(16f,-6f,0f),new Vector3(0f,2f,-4f),50,25,false));
		a.Add (new GameElement (37f,"UFO2",2,new Vector3(16f,-6f,0f),new Vector3(0f,2f,4f),50,25,false));
		a.Add (new GameElement (38f,"UFO2",2,new Vector3(16f,-6f,0f),new Vector3(0f,2f,0f),50,25,false));

		
		//Waves
		a.Add (new GameElement (40f,"UFO2",2,new Vector3(16f,6f,3f),new Vector3(10f,2f,1.5f),50,25,false));
		a.Add (new GameElement (41f,"UFO2",2,new Vector3(16f,-6f,-3f),new Vector3(10f,2f,-1.5f),50,25,false));
		a.Add (new GameElement (42f,"UFO2",2,new Vector3(16f,6f,-3f),new Vector3(10f,-2f,-1.5f),50,25,false));
		a.Add (new GameElement (43f,"UFO2",2,new Vector3(16f,-6f,3f),new Vector3(10f,-2f,1.5f),50,25,false));
	
		// Meteors
		a.Add (new GameElement (44f,"Meteorite01",2,new Vector3(17f,5f,-2f),new Vector3(0,0,0),50,35,false,3));
		a.Add (new GameElement (45f,"acrimsat",3,new Vector3(17f,-5f,2f),new Vector3(0,0,0),50,20,false));
		a.Add (new GameElement (46f,"Meteorite01",2,new Vector3(16f,-5f,-2f),new Vector3(0,0,0),50,35,false,3));
		a.Add (new GameElement (47f,"sputnik",3,new Vector3(16f,5,2f),new Vector3(0,0,0),50,20,false));
		a.Add (new GameElement (48f,"Meteorite3",2,new Vector3(17f,-4f,0f),new Vector3(0,0,0),50,35,false,4));
		// At 49, the last entry's leading value is the largest in the list.
		a.Add (new GameElement (49f,"drone",2.5f,new Vector3(10f,10f,0f),new Vector3(0,0,0),50,25,false,2));
		return a;	
	}		
}
