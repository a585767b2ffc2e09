/*
 * Builds a longer level. getLevel resets Unity's global time scale to 1, then pushes GameElement
 * entries onto a new UnityScript array and returns it. Every first argument is written as an
 * offset from the local i and runs from 0 to 68 without ever decreasing. RotateEarth entries carry
 * non-zero second vectors and the pair 100, 100. The other entries pass Vector3.zero, apart from
 * one BossMusic entry at 42 that passes zeros throughout, and there is one BossMeteor4 entry at
 * 57. No state is kept between calls apart from the time scale.
 */
using UnityEngine;

[System.Serializable]
public class LevelAuto4 {
 
    /// <summary>
    /// The method is static and self-contained. Each call allocates a new array, so callers can
    /// change the result without affecting later calls.
    /// </summary>
    public static UnityScript.Lang.Array getLevel()
    {
	      UnityScript.Lang.Array gameElements = new UnityScript.Lang.Array ();
		  
		   // Time.timeScale outlives the level that set it. Without this line, a 0.9 written
		   // earlier by Level5_1.getLevel would stay in effect.
		   Time.timeScale = 1;
		  // i is an int that is only read. Every offset below is added to it, so changing it
		  // shifts the whole schedule; for example, i = 5 moves BossMusic from 42 to 47. Adding a
		  // float such as 63.5f gives a float, so int and float offsets can be mixed.
		  var i = 0;
		  
		    // This first RotateEarth entry has third argument 0 and second vector (0,0,-999). More
		    // RotateEarth entries follow at offsets 0, 2, 3, 11, 12, 14, 19, 27, 35 and 40, each
		    // with its own vectors and third argument.
		    gameElements.Push(new GameElement( i+0,
				"RotateEarth", 0, new Vector3(0,0,0),new Vector3(0,0,-999), 100, 100,false));
			//开头
		  
		  
		    gameElements.Push(new GameElement( i+0,//minimeteorite01
				"minimeteorite01", 4, new Vector3(0,4,-49), Vector3.zero, 10, 25,false));
				
			gameElements.Push(new GameElement( i+0,//minimeteorite3
				"minimeteorite3", 4, new Vector3(-5,1,-50), Vector3.zero, 10, 25,false));	
				
			gameElements.Push(new GameElement( i+0,//minimeteorite01
				"minimeteorite01", 4, new Vector3(5,-5,-52), Vector3.zero, 10, 25,false));
					
			gameElements.Push(new GameElement( i+0,//minimeteorite3
				"minimeteorite3", 4, new Vector3(20,5,-30), Vector3.zero, 10, 25,false));
				
			gameElements.Push(new GameElement( i+0,
				"minimeteor2", 4, new Vector3(-20,5,-30), Vector3.zero, 10, 25,false));
				
			// This entry is pushed after the five mini entries even though it shares their offset
			// 0. Entries with equal offsets keep their push order in the returned array.
			gameElements.Push(new GameElement( i+0,
				"RotateEarth", 1, new Vector3(0,0,0),new Vector3(0,5,-60), 100, 100,false));
				
				
				gameElements.Push(new GameElement( i+2,
				"RotateEarth", 1, new Vector3(0,0,0),new Vector3(0,0,-10), 100, 100,false));
				
				gameElements.Push(new GameElement( i+3,
				"RotateEarth", 4, new Vector3(15,180, 0),new Vector3(0,5, 5), 100, 100,false));
				
				gameElements.Push(new GameElement( i+11,
				"RotateEarth", 1, new Vector3(0,-225, 0),new Vector3(0,5, 0), 100, 100,false));
				
				gameElements.Push(new GameElement( i+12,
				"RotateEarth", 1, new Vector3(0,-225, 0),new Vector3(50, 5, -50), 100, 100,false));
				
				// This is the only Meteor4 entry. Its third argument is 16, while every other
				// non-RotateEarth entry uses at most 6. Its first vector (55,5,-55) is close to
				// the (50,5,-50) of the RotateEarth entry one offset earlier.
				gameElements.Push(new GameElement( i+13,
				"Meteor4", 16, new Vector3(55,5, -55), Vector3.zero, 10, 35,false,5));
				
				gameElements.Push(new GameElement( i+14,
				"RotateEarth", 1, new Vector3(15,-225, 0),new Vector3(-5, 5, 5), 100, 100,false));
				
				gameElements.Push(new GameElement( i+19,
				"RotateEarth", 2, new Vector3(20,330, 0),new Vector3(5, 5,-9), 100, 100,false));
				
				// Four entries share offset 21. Meteorite01, Meteor2 and Meteorite3 pass a ninth
				// integer, while minimeteorite3 does not, and no mini entry in this list ever
				// does.
				gameElements.Push(new GameElement( i+21,
				"minimeteorite3", 2, new Vector3(4,7,8),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+21,
				"Meteorite01", 2, new Vector3(-10,7,-3),Vector3.zero, 10, 35,false,3));
				
				gameElements.Push(new GameElement( i+21,
				"Meteor2", 2, new Vector3(0,15,-5),Vector3.zero, 10, 35,false,3));
				
				gameElements.Push(new GameElement( i+21,
				"Meteorite3", 2, new Vector3(0,4,-9),Vector3.zero, 10, 35,false,4));
				
				
				
				gameElements.Push(new GameElement( i+24,
				"minimeteorite3", 3, new Vector3(7,10,3),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+27,
				"RotateEarth", 2, new Vector3(20,330, 0),new Vector3(9, 5.5f,-9), 100, 100,false));
				
				gameElements.Push(new GameElement( i+28,
				"minimeteorite3", 3, new Vector3(8,10,4),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+29,
				"Meteorite01", 2, new Vector3(13,2,4),Vector3.zero, 10, 35,false,3));
				
				gameElements.Push(new GameElement( i+30,
				"Meteor2", 2, new Vector3(10,-15,4),Vector3.zero, 10, 35,false,3));
				
				// This is the only non-RotateEarth entry with fractional coordinates,
				// (20,-22.55,3.45). The RotateEarth entry at 35 also uses a fractional value,
				// 141.49.
				gameElements.Push(new GameElement( i+31,
				"Meteorite01", 2, new Vector3(20,-22.55f,3.45f),Vector3.zero, 10, 35,false,3));
				
				
				gameElements.Push(new GameElement( i+32,
				"minimeteorite3", 4, new Vector3(10,2,0),Vector3.zero, 10, 25,false));
				
				
				gameElements.Push(new GameElement( i+35,
				"RotateEarth", 2, new Vector3(20,141.49f, 0),new Vector3(-7, 4, 9), 100, 100,false));
				
				
				gameElements.Push(new GameElement( i+36,
				"minimeteorite3", 4, new Vector3(20,2,-6),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+37,
				"minimeteorite01", 4, new Vector3(7,16,-10),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+38,
				"minimeteorite3", 4, new Vector3(-7,7,-1),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+40,
				"RotateEarth", 2, new Vector3(30,0, 0),new Vector3(5, 1,-18), 100, 100,false));
				
				
				
				
				// Unlike every other entry, BossMusic passes zeros for all its numbers and
				// vectors. From the next offset up to 68, entries arrive at about one per unit of
				// offset, with up to three sharing an offset.
				gameElements.Push(new GameElement( i+42,
				"BossMusic",0, Vector3.zero,Vector3.zero, 0, 0,false));
				
				// From 43 on, most first vectors reuse a few points: (0,-45,-12), (17,-45,-12),
				// (17,-5,-12), (17,-15,-16) and (15,0,-12).
				gameElements.Push(new GameElement( i+43,
				"minimeteorite3", 5, new Vector3(0,-45,-12),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+44,
				"minimeteorite01", 5, new Vector3(17,-45,-12),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+45,
				"meteorite01", 3.5f, new Vector3(0,-45,-12),Vector3.zero, 10, 35,false,3));
				
				gameElements.Push(new GameElement( i+46,
				"minimeteorite3", 5, new Vector3(17,-45,-12),Vector3.zero, 10, 25,false));
				
				
				gameElements.Push(new GameElement( i+47,
				"minimeteorite01", 5, new Vector3(17,-5,-12),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+48,
				"meteorite3", 3, new Vector3(0,-45,-12),Vector3.zero, 10, 35,false,4));
				
				gameElements.Push(new GameElement( i+49,
				"minimeteorite01", 5, new Vector3(17,-5,-12),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+50,
				"minimeteorite3", 5, new Vector3(17,-45,-12),Vector3.zero, 10, 25,false));
				
				
				gameElements.Push(new GameElement( i+51,
				"meteor2", 3, new Vector3(15,0,-12),Vector3.zero, 10, 35,false,3));
				
				
				gameElements.Push(new GameElement( i+52,
				"minimeteorite01", 5, new Vector3(0,-15,-16),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+53,
				"minimeteorite3", 5, new Vector3(17,-5,-16),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+53,
				"minimeteor2", 5, new Vector3(17,-15,-16),Vector3.zero, 10, 25,false));
				
				
				gameElements.Push(new GameElement( i+54,
				"minimeteorite01", 5, new Vector3(0,-45,-12),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+55,
				"minimeteor2", 5, new Vector3(17,-45,-12),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+56,
				"minimeteorite3", 5, new Vector3(15,-15,-16),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+57,
				"acrimsat", 5, new Vector3(0,-45,-16),Vector3.zero, 10,20,false));
				
				gameElements.Push(new GameElement( i+57,
				"minimeteorite3", 5, new Vector3(17,-5,-12),Vector3.zero, 10, 25,false));
				
				// BossMeteor4 passes ninth integer 45, where every other entry uses 2 to 5, and
				// sixth argument 100, where the other non-RotateEarth entries use 20 to 35. Its
				// first vector (17,-15,-16) is also used by minimeteor2 at 53 and minimeteor4 at
				// 63.
				gameElements.Push(new GameElement( i+57,
				"BossMeteor4", 1, new Vector3(17,-15,-16),Vector3.zero, 10,100,false,45));
				
				
				gameElements.Push(new GameElement( i+58,
				"minimeteorite01", 5, new Vector3(17,-5,-12),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+59,
				"minimeteorite3", 5, new Vector3(17,-45,-12),Vector3.zero, 10, 25,false));
				
				
				gameElements.Push(new GameElement( i+60,
				"minimeteor4", 5, new Vector3(15,0,-12),Vector3.zero, 10, 25,false));
				
				
				gameElements.Push(new GameElement( i+61,
				"minimeteorite01", 5, new Vector3(0,-15,-16),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+62,
				"minimeteor4", 5, new Vector3(17,-5,-16),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+63,
				"minimeteor4", 6, new Vector3(17,-15,-16),Vector3.zero, 10, 25,false));
				
				
				// This is the only fractional offset. i + 63.5f with i = 0 gives the float 63.5,
				// which sorts between the entries at 63 and 64.
				gameElements.Push(new GameElement( i+63.5f,
				"minimeteor2", 5, new Vector3(0,-45,-12),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+64,
				"minimeteorite3", 6, new Vector3(17,-45,-12),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+64,
				"minimeteorite01", 6, new Vector3(17,-5,-12),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+65,
				"minimeteorite3", 5, new Vector3(0,-45,-12),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+66,
				"minimeteorite01", 5, new Vector3(17,-5,-12),Vector3.zero, 10, 25,false));
				
				gameElements.Push(new GameElement( i+67,
				"minimeteorite3", 5, new Vector3(17,-45,-12),Vector3.zero, 10, 25,false));
				
				
				gameElements.Push(new GameElement( i+68,
				"minimeteor2", 5, new Vector3(15,0,-12),Vector3.zero, 10, 25,false));

			
				
		
				
		
        // The array is returned after the last entry at offset 68. A new entry appended here needs
        // an offset of 68 or more to keep the non-decreasing order the list has now.
        return gameElements;
    }
}
