/*
 * Builds the spawn list for a multi-stage level. A single static method resets the global game
 * speed to 1, pushes GameElement entries into a UnityScript array using the constructor form with
 * two Vector3 arguments, and returns the array. After the first stage, the first argument of most
 * entries is an offset from a running float, timePoint, which is advanced between stages so that
 * each stage's offsets count from its own start. The entries are not pushed in ascending order of
 * that first argument, so the array order and that value disagree in several places.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

    [Serializable]
    public class LevelApocalypse {
	public static UnityScript.Lang.Array getLevel () {
		var GameElements = new UnityScript.Lang.Array();
		// This resets the global time scale that Level1_1.getLevel sets to 0.5. Without it, this
		// level would keep running at half speed if it started after that one.
		Time.timeScale = 1;
		// timePoint is declared without a value and first assigned at the second stage, and the
		// first-stage entries use literals, so C# definite assignment is satisfied. After that it
		// only increases: 16, then 39.8, 57.8 and 82.8.
		float timePoint;
		// The RotateEarth entries differ in their final boolean, which is true only for the three
		// whose first arguments are 8, 31 and 41.8.
		GameElements.Push(new GameElement(0, "RotateEarth", 0, new Vector3(0, 120, 0), new Vector3(-4f, 2.0f, 0.0f), 101, 100, false ));
		
		//Boss1
		GameElements.Push(new GameElement(0, "BossMeteorite3", 3, new Vector3(40, 20, -40), Vector3.zero, 100, 50, false , 20));
		
		
		// These two drones pass 101 in the seventh position, the same value as most RotateEarth
		// entries. Every later drone passes 100 there.
		GameElements.Push(new GameElement(0, "drone", 6, new Vector3(50, 35, -40), Vector3.zero, 101, 25, false, 2 ));
		GameElements.Push(new GameElement(0, "Meteorite3", 4, new Vector3(30, 20, -10), Vector3.zero, 100, 35, false, 4 ));
		GameElements.Push(new GameElement(0, "drone", 6, new Vector3(30, 25, -20), Vector3.zero, 101, 25, false, 2 ));
		// The four UFO2 entries are half a step apart, from 4.0 to 5.5. The first two share the
		// same first vector and differ only in the second vector.
		GameElements.Push(new GameElement(4.0f, "UFO2", 20, new Vector3(10, 18, -30), new Vector3(6,8,-6), 100, 100, false  ));
		GameElements.Push(new GameElement(4.5f, "UFO2", 20, new Vector3(10, 18, -30), new Vector3(4, 8, -8), 100, 100, false  ));
		GameElements.Push(new GameElement(5.0f, "UFO2", 20, new Vector3(12, 18, -10), new Vector3(7, 6, -5), 100, 100, false  ));
		GameElements.Push(new GameElement(5.5f, "UFO2", 20, new Vector3(10, 18, -12), new Vector3(4, 3, -8), 100, 100, false  ));
		
		//2-ой Уровень
		timePoint = 16;
		// This RotateEarth entry uses the literal 8 instead of an offset from timePoint. It
		// therefore falls well before the second-stage entries, which start at 16 + 1.5 = 17.5.
		GameElements.Push(new GameElement(8f, "RotateEarth", 4, new Vector3(0, 80, 0), new Vector3( - 15f, 1.0f, - 8.0f), 100, 100, true ));
		
		// With timePoint at 16, this entry is at 17.5. The stage's offsets run up to timePoint +
		// 10 = 26.
		GameElements.Push(new GameElement(timePoint+1.5f, "minimeteor4", 4, new Vector3(3.0f, -15, -5), Vector3.zero, 100, 25, false  ));
		GameElements.Push(new GameElement(timePoint+1.5f, "minimeteorite3", 5, new Vector3(3.0f, -15, -10), Vector3.zero, 100, 25, false  ));
		GameElements.Push(new GameElement(timePoint+1.5f, "sputnik", 5, new Vector3(3.0f, -15, -20), Vector3.zero, 100, 25, false  ));
		GameElements.Push(new GameElement(timePoint+1.5f, "minimeteor2", 4, new Vector3(3.0f, -7, -15), Vector3.zero, 100, 25, false  ));
		GameElements.Push(new GameElement(timePoint+1.5f, "minimeteor4", 4, new Vector3(3.0f, 3, -20), Vector3.zero, 100, 25, false  ));
		
		GameElements.Push(new GameElement(timePoint+2.5f, "sputnik", 5, new Vector3(3.0f, 9, -20), Vector3.zero, 100, 20, false  ));
		GameElements.Push(new GameElement(timePoint+2.5f, "minimeteorite01", 5, new Vector3(3.0f, 15, -20), Vector3.zero, 100, 25, false  ));
		GameElements.Push(new GameElement(timePoint+2.5f, "sputnik", 5, new Vector3(3.0f, 30, -20), Vector3.zero, 100, 25, false  ));
		
		GameElements.Push(new GameElement(timePoint+3.5f, "drone", 4, new Vector3(3.0f, 30, 0), Vector3.zero, 100, 25, false, 2 ));
		
		GameElements.Push(new GameElement(timePoint+4.5f, "minimeteorite3", 5, new Vector3(3.0f, 30, -15), Vector3.zero, 100, 25, false  ));
		
		// The trailing integer 25 on this boss entry is much larger than the 2 to 4 that ordinary
		// drones and meteors pass in the same position.
		GameElements.Push(new GameElement(timePoint+5.5f, "BossMeteor2", 1, new Vector3(3.0f, 15, -15), Vector3.zero, 100, 50, false , 25));
		GameElements.Push(new GameElement(timePoint+6.5f, "minimeteor2", 5, new Vector3(3.0f, 9, -15), Vector3.zero, 100, 25, false  ));
		
		GameElements.Push(new GameElement(timePoint+7.5f, "minimeteorite3", 5, new Vector3(3.0f, 3, -15), Vector3.zero, 100, 25, false  ));
		GameElements.Push(new GameElement(timePoint+7.5f, "minimeteorite01", 5, new Vector3(3.0f, -7, -15), Vector3.zero, 100, 25, false  ));
		
		// This entry at timePoint + 8.5 (24.5) is pushed before the two timePoint + 8 (24) entries
		// below, so here the push order and the first-argument order disagree.
		GameElements.Push(new GameElement(timePoint+8.5f, "drone", 4, new Vector3(3.0f, -15, -15), Vector3.zero, 100, 25, false, 2 ));
		
		GameElements.Push(new GameElement(timePoint+8, "Meteor2", 3, new Vector3(3.0f, -15, -10), Vector3.zero, 100, 35, false , 3));
		GameElements.Push(new GameElement(timePoint+8, "drone", 4, new Vector3(3.0f, -25, -20), Vector3.zero, 100, 25, false, 2 ));
		GameElements.Push(new GameElement(timePoint+10, "minimeteorite3", 5, new Vector3(0.0f, 0, -20), Vector3.zero, 100, 25, false  ));
		
		//3-ий уровень
		GameElements.Push(new GameElement(timePoint+12+3, "RotateEarth", 3, new Vector3(0, -90, 0), new Vector3( 15f, 0, 0), 101, 100, true ));
		
		// Both RotateEarth offsets are still computed from 16, before timePoint advances below: 16
		// + 12 + 3 = 31 for the entry above and 16 + 17.8 + 8 = 41.8 here.
		GameElements.Push(new GameElement(timePoint+17.8f+8, "RotateEarth", 4, new Vector3(25, -9, -4), new Vector3( 3f, 2.5f, -3), 101, 100, true));
		// This advances timePoint to 16 + 23.8 = 39.8. The UFO wave below therefore spans 43.8
		// (timePoint + 4) to 55.8 (timePoint + 16), after the 41.8 RotateEarth entry.
		timePoint+=16.8f+7;
		// Every entry in this wave shares the first vector (10, 0, 0). They differ in the name,
		// the integer after it and the second vector.
		GameElements.Push(new GameElement(timePoint+4, "UFO", 8, new Vector3(10, 0, 0), new Vector3( 3f, 0f, 4), 100, 100, false ));
		GameElements.Push(new GameElement(timePoint+4, "UFO2", 4, new Vector3(10, 0, 0), new Vector3( 4f, 0f, 2), 100, 100, false ));
		GameElements.Push(new GameElement(timePoint+4, "UFO2", 4, new Vector3(10, 0, 0), new Vector3( 3f, 2.5f, 1f), 100, 100, false ));
		GameElements.Push(new GameElement(timePoint+5, "UFO2", 4, new Vector3(10, 0, 0), new Vector3( 4f, -0.5f, 0f), 100, 100, false ));
		
		GameElements.Push(new GameElement(timePoint+7, "UFO2", 8, new Vector3(10, 0, 0), new Vector3( 3, 2f, 2), 100, 100, false ));
		GameElements.Push(new GameElement(timePoint+8, "UFO2", 8, new Vector3(10, 0, 0), new Vector3( 3.5f, 0f, 2), 100, 100, false ));
		GameElements.Push(new GameElement(timePoint+9, "UFO2", 8, new Vector3(10, 0, 0), new Vector3( 3.5f, 3f, 5), 100, 100, false ));
		GameElements.Push(new GameElement(timePoint+11, "UFO2", 8, new Vector3(10, 0, 0), new Vector3( 4, -1, 3), 100, 100, false ));
		GameElements.Push(new GameElement(timePoint+12, "UFO2", 8, new Vector3(10, 0, 0), new Vector3( 3, 2.5f, 2), 100, 100, false ));
		
		GameElements.Push(new GameElement(timePoint+14, "UFO2", 8, new Vector3(10, 0, 0), new Vector3( 0, 3, 6), 100, 100, false ));
		GameElements.Push(new GameElement(timePoint+15, "UFO2", 8, new Vector3(10, 0, 0), new Vector3( 3.5f, 1, 4), 100, 100, false ));
		GameElements.Push(new GameElement(timePoint+16, "UFO2", 8, new Vector3(10, 0, 0), new Vector3( 3, 0, 6), 100, 100, false ));
		
		// This advances timePoint to 39.8 + 18 = 57.8. The fourth stage then runs from 57.8 to
		// timePoint + 19 = 76.8.
		timePoint+=18;
		//4-ый уровень
		GameElements.Push(new GameElement(timePoint, "RotateEarth", 3, new Vector3(37, -225, 0), new Vector3(-2f, 4f, 1.5f), 101, 100, false ));
		// This second RotateEarth, at timePoint + 3.5 (61.3), is pushed ahead of the three drones
		// at timePoint + 2.5 (60.3).
		GameElements.Push(new GameElement(timePoint+3.5f, "RotateEarth", 4, new Vector3(-23, 104, -90), new Vector3(-3.7f, 1.6f, 0.9f), 101, 100, false ));
		
		GameElements.Push(new GameElement(timePoint+2.5f, "drone", 5, new Vector3(25, 18, -35), new Vector3( 3, 2.5f, -1f), 100, 25, false, 2 ));
		GameElements.Push(new GameElement(timePoint+2.5f, "drone", 5, new Vector3(28, 18, -30), new Vector3( 3, 2.5f, -1f), 100, 25, false, 2 ));
		GameElements.Push(new GameElement(timePoint+2.5f, "drone", 5, new Vector3(30, 15, -30), new Vector3( 3, 2.5f, -1f), 100, 25, false, 2 ));
		
		GameElements.Push(new GameElement(timePoint+5f, "hst", 4, new Vector3(13, 30, -13), new Vector3( 3, 2.5f, -1f), 100, 25, false, 2 ));
		GameElements.Push(new GameElement(timePoint+6f, "jason-1", 4, new Vector3(13, 30, -14), new Vector3( 3, 2.5f, -1f), 100, 25, false, 2 ));
		GameElements.Push(new GameElement(timePoint+10f, "sputnik", 5, new Vector3(13, 30, -15), new Vector3( 3, 2.5f, -1f), 100, 20, false  ));
		
		GameElements.Push(new GameElement(timePoint+12f, "UFO2", 10, new Vector3(0, 8, 0), new Vector3( 0, 4, -2), 100, 25, false ));
		GameElements.Push(new GameElement(timePoint+12f, "UFO2", 10, new Vector3(0, 8, 0), new Vector3( 0, 4, 2), 100, 25, false ));
		
		GameElements.Push(new GameElement(timePoint+15f, "UFO2", 10, new Vector3(0, 8, 0), new Vector3( 0, 4, 0), 100, 25, false ));
		GameElements.Push(new GameElement(timePoint+15f, "UFO2", 10, new Vector3(0, 8, 0), new Vector3( 0, 4, -2), 100, 25, false ));
		GameElements.Push(new GameElement(timePoint+15f, "UFO2", 10, new Vector3(0, 8, 0), new Vector3( 0, 4, 2), 100, 25, false ));
		
		// The two-component Vector3 constructor sets z to 0. This drone therefore starts at (13,
		// 10, 0), while every neighbouring entry has a nonzero third coordinate.
		GameElements.Push(new GameElement(timePoint+16f, "drone", 4, new Vector3(13, 10), new Vector3( 3, 2.5f, -1f), 100, 25, false, 2 ));
		GameElements.Push(new GameElement(timePoint+16f, "Meteorite01", 3, new Vector3(13, 30, -10), new Vector3( 3, 2.5f, -1f), 100, 35, false, 3 ));
		
		GameElements.Push(new GameElement(timePoint+17f, "acrimsat", 5, new Vector3(13, 30, -15), new Vector3( 3, 2.5f, -1f), 100, 20, false  ));
		GameElements.Push(new GameElement(timePoint+17f, "Meteor2", 3, new Vector3(15, 32, -18), new Vector3( 3, 2.5f, -1f), 100, 35, false ));
		
		GameElements.Push(new GameElement(timePoint+18f, "jason-1", 4, new Vector3(10, 30, -14), new Vector3( 3, 2.5f, -1f), 100, 25, false, 2 ));
		GameElements.Push(new GameElement(timePoint+18f, "minimeteorite01", 6, new Vector3(14, 30, -18), new Vector3( 3, 2.5f, -1f), 100, 25, false  ));
		GameElements.Push(new GameElement(timePoint+19f, "minimeteorite3", 6, new Vector3(14, 31, -18), new Vector3( 3, 2.5f, -1f), 100, 25, false  ));
		GameElements.Push(new GameElement(timePoint+19f, "minimeteorite01", 6, new Vector3(14, 28, -18), new Vector3( 3, 2.5f, -1f), 100, 25, false  ));
		GameElements.Push(new GameElement(timePoint+19f, "minimeteor2", 6, new Vector3(14, 27, -18), new Vector3( 3, 2.5f, -1f), 100, 25, false  ));
		
		// This advances timePoint to 57.8 + 25 = 82.8. The BossMusic and RotateEarth entries both
		// sit at that value, and the three bosses follow at 89.8, 94.8 and 98.8.
		timePoint+=25;
		//5-ый уровень Boss
		GameElements.Push(new GameElement(timePoint, "BossMusic", 3, Vector3.zero, Vector3.zero, 0, 0, false));
		GameElements.Push(new GameElement(timePoint, "RotateEarth", 3, new Vector3(22, 90, 0), new Vector3( -10, 7, 0), 101, 100, false ));
		// The three boss entries share x = 0 and y = 13 and differ only in z: 0, 6 and -6.
		GameElements.Push(new GameElement(timePoint+7,  "BossMeteorite3", 1, new Vector3(0.0f, 13, 0), Vector3.zero, 100, 50, false , 15));
		GameElements.Push(new GameElement(timePoint+12, "BossMeteor2", 1, new Vector3(0.0f, 13, 6), Vector3.zero, 100, 50, false , 15));
		GameElements.Push(new GameElement(timePoint+16, "BossMeteor2", 1, new Vector3(0.0f, 13, -6), Vector3.zero, 100, 50, false , 15));
		
		//Rain
		GameElements.Push(new GameElement(timePoint+20, "minimeteorite3", 3, new Vector3(15, 17, 5), Vector3.zero, 100, 25, false));
		GameElements.Push(new GameElement(timePoint+21, "minimeteor4", 3, new Vector3(15, 17, -5), Vector3.zero, 100, 25, false));
		
		//BossUFO
		GameElements.Push(new GameElement(timePoint+25, "ufoboss", 1, new Vector3(20, 17, 0), new Vector3(0, 5, 0), 100, 35, false , 40));
		// This UFO2 entry at timePoint + 24 (106.8) is pushed after the ufoboss at timePoint + 25
		// (107.8).
		GameElements.Push(new GameElement(timePoint+24, "UFO2", 4, new Vector3(-4, 1, -6), new Vector3(-4, 1, -2), 100, 100, false  ));
		GameElements.Push(new GameElement(timePoint+25.5f, "UFO2", 4, new Vector3(-4.5f, 8, -4), new Vector3(-4.5f, 8, 1), 100, 100, false  ));
		
		GameElements.Push(new GameElement(timePoint+27, "UFO2", 4, new Vector3(-4, 1, 6), new Vector3(-4, 1, 2), 100, 100, false  ));	
		GameElements.Push(new GameElement(timePoint+28.5f, "UFO2", 4, new Vector3(-4, 1, 6), new Vector3(-4.5f, 8, -1), 100, 100, false  ));
		GameElements.Push(new GameElement(timePoint+29, "UFO2", 4, new Vector3(-5.5f, 5, 4), new Vector3(-5.5f, 5, 1), 100, 100, false  ));	
		GameElements.Push(new GameElement(timePoint+30.5f, "UFO2", 4, new Vector3(-5.5f, 5, -4), new Vector3(-4.5f, 5, -1), 100, 100, false  ));		
		GameElements.Push(new GameElement(timePoint+32, "UFO2", 4, new Vector3(-5, 10, -4), new Vector3(-4, 5.5f, -1.5f), 100, 100, false  ));
		GameElements.Push(new GameElement(timePoint+33.5f, "UFO2", 4, new Vector3(-5, 10, 4), new Vector3(-4, 5.5f, 1.5f), 100, 100, false  ));
		
		GameElements.Push(new GameElement(timePoint+35, "UFO2", 4, new Vector3(-5, 10, 4), new Vector3(-4, 5.5f, 1.5f), 100, 100, false  ));	
		GameElements.Push(new GameElement(timePoint+36.5f, "UFO2", 4, new Vector3(-5, 10, -4), new Vector3(-4, 5.5f, -1.5f), 100, 100, false  ));		
		GameElements.Push(new GameElement(timePoint+38, "UFO2", 4, new Vector3(-5, 10, 4), new Vector3(-4, 5.5f, 1.5f), 100, 100, false  ));
		// This last entry, at timePoint + 40 = 122.8, has the highest first-argument value in the
		// list. It also passes 5 instead of 4 after the name.
		GameElements.Push(new GameElement(timePoint+40, "UFO2", 5, new Vector3(-5, 10, -4), new Vector3(-4, 5.5f, -1.5f), 100, 100, false  ));
		// The array is created inside this call, so each call returns a separate list.
		return GameElements;
	}
    }
