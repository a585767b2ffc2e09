/*
 * Builds the element list for one level. getLevel first changes Unity's global time scale, then
 * fills a new UnityScript array with GameElement entries and returns it. Each entry names an
 * object such as UFO2, Meteorite3, acrimsat or hst, and passes numbers, two vectors and a boolean.
 * The first argument never falls from one push to the next, running from 0 to 40. No fields are
 * kept, so every call builds a fresh array, but the time scale change stays in force after the
 * call returns.
 */
using UnityEngine;

//第五个星球 第一关

[System.Serializable]
public class Level5_1 {
 
    /// <summary>
    /// This is a static factory and needs no setup, but calling it also writes Time.timeScale, so
    /// it is not free of side effects.
    /// </summary>
    public static UnityScript.Lang.Array getLevel()
    {
		UnityScript.Lang.Array gameElements = new UnityScript.Lang.Array ();
				 
		// Time.timeScale is global in Unity. At 0.9, scaled time (Time.time, Time.deltaTime) runs
		// at 90 percent, so 10 real seconds advance it by 9. It keeps whatever value was written
		// last, and LevelAuto4.getLevel writes 1.
		Time.timeScale = 0.9f;  
                
		// The two UFO2 entries that open the list mirror each other, with (16,5,-1)/(0,2,4)
		// against (16,-5,1)/(0,2,-4). The PATROL entries are the only ones in this file with a
		// non-zero second vector.
		gameElements.Push(new GameElement( 0,//PATROL
		"UFO2", 1.5F, new Vector3(16,5,-1),new Vector3(0,2, 4), 40, 25,false));
				
		gameElements.Push(new GameElement( 0,//PATROL
				"UFO2", 1.5F, new Vector3(16,-5, 1),new Vector3(0,2,-4), 40, 25,false));
				
		// This entry stands apart in two ways. Its second vector equals its first, (10.5,2,14),
		// and it is the only entry in the list that passes true as the boolean.
		gameElements.Push(new GameElement( 0f,//PATROL
				"UFO2", 0.5F, new Vector3(10.5F,2, 14),new Vector3(10.5F,2, 14), 40, 25,true));
				
				
				// From here on, most entries pass Vector3.zero as the second vector. Many also
				// pass a ninth integer, and each name keeps the same value wherever it has one:
				// Meteorite3 4, Meteor2 and Meteorite01 3, Meteor4 5, and hst, jason-1 and drone
				// 2.
				gameElements.Push(new GameElement( 5,
				"Meteorite3", 2, new Vector3(10,20,-20),Vector3.zero, 40, 35,false,4));
				
				gameElements.Push(new GameElement( 5,
				"Meteor2", 2, new Vector3(8,-20, 28),Vector3.zero, 40, 35,false,3));
				gameElements.Push(new GameElement( 7,
				"acrimsat", 3.5f, new Vector3(5, 8,-17),Vector3.zero, 40, 20	,false));
				
				gameElements.Push(new GameElement( 7,
				"Meteorite3", 2,  new Vector3(5,-10,17),Vector3.zero, 40, 35,false,4));
				
		// This Meteorite01 entry has third argument 3 and no ninth argument. Every later
		// Meteorite01 entry passes 2 and then 3.
		gameElements.Push(new GameElement( 10f,
				"Meteorite01", 3, new Vector3(-5, 8,-17),Vector3.zero, 40, 35,false));
				
				gameElements.Push(new GameElement( 10f,
				"hst", 2.5f, new Vector3(5,-10,18),Vector3.zero, 40, 25,false,2));
				
				
				
				
	  
				
				gameElements.Push(new GameElement( 12f,
				"Meteorite3", 2, new Vector3(7,5,-18),Vector3.zero, 40, 35,false,4));
				
				gameElements.Push(new GameElement( 13f,
				"minimeteor4", 3.5f, new Vector3(4,-2, 17),Vector3.zero, 40,25	,false));
				
				
				
				gameElements.Push(new GameElement( 15f,
				"minimeteor2", 3.5f, new Vector3(5, 0,-13),Vector3.zero, 40,25,false));
				
				gameElements.Push(new GameElement( 16f,
				"minimeteor4", 3.5f,  new Vector3(4,0, 17),Vector3.zero, 40, 25,false));
				
				
				
				// This is a second patrol wave. Four UFO2 entries at 20 and 22 form sign-flipped
				// pairs: z flips between the first two, and y flips between them and the next two.
				// Two UFO entries at 22 then mirror each other in z, at (16,7,-3) and (16,7,3).
				gameElements.Push(new GameElement( 20f,//PATROL
				"UFO2", 5F, new Vector3(16,5,-1),new Vector3(10,2, -2), 40, 25,false));
				
				gameElements.Push(new GameElement( 20f,//PATROL
				"UFO2", 5F, new Vector3(16,5,1),new Vector3(10,2, 2), 40, 25,false));
				
				gameElements.Push(new GameElement( 22f,//PATROL
				"UFO2", 5F, new Vector3(16,-5, -1),new Vector3(10,-2, -2), 40, 25,false));
				
				gameElements.Push(new GameElement( 22f,//PATROL
				"UFO2", 5F, new Vector3(16,-5, 1),new Vector3(10,-2, 2), 40, 25,false));
				
				
				gameElements.Push(new GameElement( 22f,//PATROL
				"UFO", 5, new Vector3(16,7, -3),new Vector3(4,2,-3), 40, 25,false));
				
				gameElements.Push(new GameElement( 22f,//PATROL
				"UFO",5, new Vector3(16,7, 3),new Vector3(4,2, 3), 40, 25,false));
				
				
				
				gameElements.Push(new GameElement( 25f,
				"acrimsat", 3.5f, new Vector3(5,-4,-15),Vector3.zero, 40,20	,false));
				
				
				gameElements.Push(new GameElement( 25.5f,
				"Meteorite01", 2, new Vector3(16,-4, 7),Vector3.zero, 40,35,false,3));
				
				gameElements.Push(new GameElement( 25.5f,
				"sputnik", 2.5f,  new Vector3(5, 8,-14),Vector3.zero, 40, 20,false));
				
				gameElements.Push(new GameElement( 26f,
				"Meteorite01", 2, new Vector3(18,4, 3),Vector3.zero, 40, 35,false,3));
				
				
				gameElements.Push(new GameElement( 27f,
				"jason-1", 2.5f, new Vector3(3,12,0),Vector3.zero, 40,25,false,2));
				
				
				gameElements.Push(new GameElement( 28f,
				"Meteorite01", 2, new Vector3(4, 14, -6),Vector3.zero, 40, 35,false,3));
				
				gameElements.Push(new GameElement( 29.5f,
				"Meteor4", 1.8f, new Vector3(4, 14, 6),Vector3.zero, 40, 35,false,5));
				
				gameElements.Push(new GameElement( 29.5f,
				"Meteor2", 2, new Vector3(4,16,-10),Vector3.zero, 40, 35,false,3));
				
				
				gameElements.Push(new GameElement( 30f,
				"Meteorite3", 2, new Vector3(4, 16, 6),Vector3.zero, 40, 35,false,4));
				
				
				// This is the last PATROL entry. Every entry after it, up to the end at 40, passes
				// Vector3.zero as its second vector.
				gameElements.Push(new GameElement( 31f,//PATROL
				"UFO2", 3, new Vector3(10.5F,2, 17),new Vector3(5,2, 5), 40, 25,false));
				
				
				
				gameElements.Push(new GameElement( 32f,
				"Meteorite01", 2, new Vector3(0, -17, 0),Vector3.zero, 40, 35,false,3));
				
				gameElements.Push(new GameElement( 32.5f,
				"drone", 2.5f, new Vector3(4,-17,10),Vector3.zero, 40,25,false,2));
				
				gameElements.Push(new GameElement( 32.5f,
				"Meteor2", 2, new Vector3(8,-18,8),Vector3.zero, 40, 35,false,3));
				
				
				gameElements.Push(new GameElement( 33f,
				"acrimsat", 3.5f, new Vector3(4,-17,-8),Vector3.zero, 40,20	,false));
				
				
				gameElements.Push(new GameElement( 33.5f,
				"Meteorite01", 2, new Vector3(7,-18,10),Vector3.zero, 40, 35,false,3));
				
				
				gameElements.Push(new GameElement( 34f,
				"Meteorite3", 2, new Vector3(0,0,-14),Vector3.zero, 40, 35,false,4));
				
				gameElements.Push(new GameElement( 34f,
				"Meteorite3", 2, new Vector3(4,12,-17),Vector3.zero, 40, 35,false,4));
				
				gameElements.Push(new GameElement( 35f,
				"jason-1", 2.5f, new Vector3(4,6,-17),Vector3.zero, 40,25,false,2));
				
				
				gameElements.Push(new GameElement( 35.5f,
				"Meteor2", 2, new Vector3(4,-6, 19),Vector3.zero, 40, 35,false,3));
				
				
				gameElements.Push(new GameElement( 36f,
				"Meteor4", 2, new Vector3(4,6,-18),Vector3.zero, 40, 35,false,5));
				
				
				gameElements.Push(new GameElement( 37f,
				"acrimsat", 3.5f, new Vector3(2,4,-17),Vector3.zero, 40,20	,false));
				
				
				
				
				
				
				gameElements.Push(new GameElement( 38f,
				"Meteorite01", 2, new Vector3(4, -6, -17),Vector3.zero, 40, 35,false,3));
				
				gameElements.Push(new GameElement( 39f,
				"Meteorite3", 2, new Vector3(4,8,-15),Vector3.zero, 40, 35,false,4));
				
				gameElements.Push(new GameElement( 39.5f,
				"Meteor2", 2, new Vector3(4,-8,17),Vector3.zero, 40, 35,false,3));
				
				gameElements.Push(new GameElement( 40f,
				"jason-1", 2.5f, new Vector3(4,3,-18),Vector3.zero, 40,25,false,2));
				
		
        // The array is returned in push order. Because the first arguments never decrease, entries
        // that share a value stay grouped, such as the three at 0 or the four at 22.
        return gameElements;
    }
}
