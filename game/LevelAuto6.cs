/*
 * Builds the timed script for one level as a list of GameElement entries and sets Unity's global
 * time scale as a side effect. Each entry is keyed by a name string and takes its start time as
 * its first argument. The script runs in three blocks: an opening meteor stream from time 0, a
 * denser close-range barrage from 31 to 40, and, from LEVEL_END onward, UFO waves, a mixed wave
 * and a boss. Entries are appended in source order, which is not always time order, so anything
 * reading the array by index sees them unsorted.
 */
using UnityEngine;

[System.Serializable]
public class LevelAuto6
{
	// Returns an array of simple game element data
	public static UnityScript.Lang.Array getLevel()
	{
		// Marks the start of the third block. It is truncated to int when copied into t, so a
		// fractional value here would lose its fraction; 53 loses nothing.
		float	LEVEL_END = 53;
		UnityScript.Lang.Array	l = new UnityScript.Lang.Array();


		// Unity's timeScale is global and outlasts this call, so every scaled timer in the game
		// runs 1.4 times faster. If the times below are read in scaled time, LEVEL_END's 53
		// seconds pass in about 37.9 real seconds (53 / 1.4).
		Time.timeScale=1.4f;


		// This offset is added to every start time. It stays 0 through the first two blocks and is
		// set to 53 for the third.
		int	t=0; // current time
		

		l.Push(new GameElement(t+0, "RotateEarth", 6,  new Vector3(0,-190, -32), new Vector3( 2 , 0, 7), 100, 100, false));
		l.Push(new GameElement(t+0, "minimeteor4",  10, new Vector3( 100   , -3, -100), new Vector3( 0,0,0), 100, 25, false));
		l.Push(new GameElement(t+1f, "minimeteorite3",  10, new Vector3( 100   , 5, -80), new Vector3( 0,0,0), 100, 25, false));
		l.Push(new GameElement(t+2f, "minimeteorite01", 11, new Vector3( 100   , -10, -100), new Vector3( 0,0,0), 100, 25, false));
		l.Push(new GameElement(t+3f, "minimeteor2",  11, new Vector3( 100   , 10, -100), new Vector3( 0,0,0), 100, 35, false));
		// Drones, meteorite3 and ufoboss use a constructor form with one extra trailing integer
		// (2, 5 and 60 here); the other entries omit it.
		l.Push(new GameElement(t+4f, "drone",  8, new Vector3( 100   , 2, -105), new Vector3( 0,0,0), 100, 25, false, 2));
		l.Push(new GameElement(t+5f, "minimeteor4",  10,new Vector3( 105   , -15, -100), new Vector3( 0,0,0), 100, 25, false));
		l.Push(new GameElement(t+6f, "minimeteor4",  11, new Vector3( 100   , 15, -100), new Vector3( 0,0,0), 100, 25, false));
		l.Push(new GameElement(t+7.5f, "minimeteorite01",  10,new Vector3( 100   , -10, -100), new Vector3( 0,0,0), 100, 25, false));
		l.Push(new GameElement(t+8f, "minimeteor2",  10, new Vector3( 100   , -4, -105), new Vector3( 0,0,0), 100, 25, false));
		l.Push(new GameElement(t+8.5f, "minimeteor4",  12, new Vector3( 100   , -3, -105), new Vector3( 0,0,0), 100, 25, false));
		l.Push(new GameElement(t+9f, "minimeteorite01",  10,new Vector3( 100   , 65, -100), new Vector3( 0,0,0), 100, 25, false));
		l.Push(new GameElement(t+10f, "minimeteor4",  11,new Vector3( 108   , 58, -100), new Vector3( 0,0,0), 100, 25, false));
		l.Push(new GameElement(t+11f, "minimeteorite3",  12, new Vector3( 102   , 49, -102), new Vector3( 0,0,0), 100, 25, false));
		l.Push(new GameElement(t+12f, "minimeteor4",  13,new Vector3( 100   , 33, -103), new Vector3( 0,0,0), 100, 25, false));

		l.Push(new GameElement(t+18f, "RotateEarth", 5,  new Vector3(0, 145, 40), new Vector3( 2 , 0, 4), 100, 100, false));


		// Second phase

		l.Push(new GameElement(t+27f, "RotateEarth", 6, new Vector3(0,-90, 0), new Vector3( 50 , 0, 0), 100, 100, false));
		
		// This entry is pushed before the 31 to 32.5 entries below even though its time is later,
		// so the array holds times 27, 33, 31, 31.5 in that order. It also shares time 33 with the
		// acrimsat entry.
		l.Push(new GameElement(t+33f, "RotateEarth", 20, new Vector3(0,-90, 0), new Vector3( 6 , 0, 0), 100, 100, false));




		// This barrage spawns at x between 40 and 46 instead of the first block's 100 to 108. Its
		// third argument is mostly 3 to 7 instead of 10 to 13.
		l.Push(new GameElement(t+31f, "sputnik", 5, new Vector3( 42   , -13, -13), new Vector3( 0, 0, 0), 100, 20, false));
		l.Push(new GameElement(t+31.5f, "minimeteor4", 3, new Vector3( 45   , 11 , 11), new Vector3( 0, 0, 0), 100, 25, false));
		l.Push(new GameElement(t+32f, "minimeteor2", 4, new Vector3( 42   , -12 , 2), new Vector3( 0, 0, 0), 100, 25, false));
		l.Push(new GameElement(t+32.5f, "minimeteorite01", 3, new Vector3( 40   , 9  , 13), new Vector3( 0, 0, 0), 100, 25, false));
		l.Push(new GameElement(t+33f, "acrimsat", 6, new Vector3( 40   , -12  , 2), new Vector3( 0, 0, 0), 100, 20, false));
		l.Push(new GameElement(t+34f, "minimeteorite01", 3, new Vector3( 40   , -9 , 12), new Vector3( 0, 0, 0), 100, 25, false));
		l.Push(new GameElement(t+34.5f, "minimeteorite3", 3, new Vector3( 40   , 13, 13), new Vector3( 0, 0, 0), 100, 25, false));
		l.Push(new GameElement(t+35f, "minimeteorite01", 4, new Vector3( 41   , 12 , 2), new Vector3( 0, 0, 0), 100, 25, false));
		l.Push(new GameElement(t+35.5f, "drone", 3, new Vector3( 46   , -9 , 11), new Vector3( 0, 0, 0), 100, 25, false, 2));
		l.Push(new GameElement(t+36f, "minimeteorite01", 4, new Vector3( 41   , 12  , 14), new Vector3( 0, 0, 0), 100, 25, false));
		l.Push(new GameElement(t+36.5f, "minimeteor2", 3, new Vector3( 41   , -11  , 2), new Vector3( 0, 0, 0), 100, 25, false));
		l.Push(new GameElement(t+37f, "minimeteorite01", 3, new Vector3( 42   , 12  , -17), new Vector3( 0, 0, 0), 100, 25, false));
		l.Push(new GameElement(t+37.5f, "sputnik", 5, new Vector3( 43   , -8 , -11), new Vector3( 0, 0, 0), 100, 25, false));
		l.Push(new GameElement(t+38f, "minimeteorite01", 6, new Vector3( 41   , 11  , 13), new Vector3( 0, 0, 0), 100, 25, false));
		l.Push(new GameElement(t+38.5f, "minimeteor4", 5, new Vector3( 42   , -13  , -12), new Vector3( 0, 0, 0), 100, 25, false));
		l.Push(new GameElement(t+39f, "drone", 4, new Vector3( 46   , 9  , 11), new Vector3( 0, 0, 0), 100, 25, false, 2));
		l.Push(new GameElement(t+39.5f, "minimeteor4", 6, new Vector3( 44   , 11 , -12), new Vector3( 0, 0, 0), 100, 25, false));
		l.Push(new GameElement(t+40f, "minimeteorite3", 7, new Vector3( 40   , 9  , 13), new Vector3( 0, 0, 0), 100, 25, false));







		// Third phase
		
		t = (int)LEVEL_END;
		
		// From here t is 53, so this entry starts at 53 and the UFO2 entries below start at 57
		// through 62.
		l.Push(new GameElement(t+0, "RotateEarth", 4, new Vector3(0,0, 0), new Vector3( 4, 0, -6), 100, 100, false));
		l.Push(new GameElement(t+4f, "UFO2", 15, new Vector3(14,0, 3), new Vector3( 5 , 0, 3), 100, 100, false));
		l.Push(new GameElement(t+5f, "UFO2", 15, new Vector3(12,3, 2), new Vector3( 6 , 3, 2), 100, 100, false));
		l.Push(new GameElement(t+5.5f, "UFO2", 15, new Vector3(12,-3, 2), new Vector3( 6 , -3, 2), 100, 100, false));
		l.Push(new GameElement(t+6f, "UFO2", 15, new Vector3(14,0, 3), new Vector3( 5 , 2, 3), 100, 100, false));
		l.Push(new GameElement(t+7f, "UFO2", 15, new Vector3(12,-2, 2), new Vector3( 6 , -2, 2), 100, 100, false));
		l.Push(new GameElement(t+7.5f, "UFO2", 15, new Vector3(12,-3, 2), new Vector3( 5 , 1, 2), 100, 100, false));
		l.Push(new GameElement(t+8f, "UFO2", 15, new Vector3(14,0, 3), new Vector3( 5 , 0, 3), 100, 100, false));
		l.Push(new GameElement(t+9f, "UFO2", 15, new Vector3(14,0, 3), new Vector3( 7 , 3, 3), 100, 100, false));


		// 2nd wave
		l.Push(new GameElement(t+12f, "RotateEarth", 4, new Vector3(0,135, 0), new Vector3( 4, 0, -6), 100, 100, false));
		// At 64 this entry comes before the RotateEarth entry above it (65) in time but is pushed
		// after it, again leaving the array out of time order.
		l.Push(new GameElement(t+11f, "meteorite3", 4, new Vector3( 20   , 0, -30), new Vector3( 0, 0, 0), 100, 35, false,5));
		l.Push(new GameElement(t+12f, "minimeteor2", 6, new Vector3( 40   , 5, -35), new Vector3( 0, 0, 0), 100, 25, false));
		l.Push(new GameElement(t+13f, "minimeteorite3", 6, new Vector3( 50   , 22  , -35), new Vector3( 0, 0, 0), 100, 25, false));
		l.Push(new GameElement(t+13.5f, "drone", 4, new Vector3( 50   , -15  , -35), new Vector3( 0, 0, 0), 100, 25, false, 2));
		l.Push(new GameElement(t+14f, "minimeteor4", 6, new Vector3( 20   , 5  , -35), new Vector3( 0, 0, 0), 100, 25, false));




		// The boss section
		l.Push(new GameElement(t+22f, "BossMusic", 0,  Vector3.zero, Vector3.zero, 0,0, false));
		// Starts at 63 (t+10), earlier than the BossMusic and RotateEarth entries at 75 around it
		// and earlier than the whole 2nd wave (64 to 67). Its extra argument is 60.
		l.Push(new GameElement(t+10f, "ufoboss", 1.5f, new Vector3(5,3, -30), new Vector3(0,5,0), 100, 100, false, 60));
		// Shares time 75 with BossMusic; the two are pushed in that order.
		l.Push(new GameElement(t+22f, "RotateEarth", 2, new Vector3(0,125, 0), new Vector3(-8,2, 5), 100, 100, false));
		


		
		// Returns the filled array with no end marker; the latest start time in it is 75 (t+22).
		return	l;
	}

}
