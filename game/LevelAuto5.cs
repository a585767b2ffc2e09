/*
 * Builds a fixed, hand-timed script of game events for one level and returns it as an untyped
 * list. The single static method sets Unity's global time scale, then appends one GameElement per
 * event. Each carries a time offset, a name string, a float, two vectors, two ints and a bool, and
 * some names also get an extra int. Nothing here runs the events; the code that consumes the list
 * decides what the offsets, names and numbers mean. The list holds 117 entries, the latest at
 * offset 126.5, and their array order is not their time order.
 */
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// The attribute marks the class for Unity serialization, but the class declares no fields, so
/// there is no state to save; all data is rebuilt by getLevel.
/// </summary>
[System.Serializable]
public class LevelAuto5 {
   /// <summary>
   /// Empty constructor; instances carry nothing, and the level is reached through the static
   /// method without one.
   /// </summary>
   public LevelAuto5() {
   }
   /// <summary>
   /// Each call allocates a new Array filled from the literals below, so callers never share or
   /// mutate an earlier result. Each call also resets the global time scale as a side effect.
   /// </summary>
   public static Array getLevel() {
      // Push appends at the end, so the resulting index order is exactly the source order of the
      // statements below.
      Array levelContent = new Array();
      // Time.timeScale is global Unity state and stays at 1.2 after this method returns, affecting
      // every scaled timer and physics step in the scene, not just these events. If the offsets
      // are read in scaled time, they pass 1.2 times faster than real time: the final entry at
      // 126.5 comes after about 105.4 real seconds.
      Time.timeScale = 1.2f;

      // Base added to every offset, so changing it shifts the whole script at once. With time = 5
      // the first UFO2 would move from 3.5 to 8.5, while the gaps between entries stay the same.
      float time = 0;
      // The first entry sits at offset 0; this RotateEarth name recurs six more times (offsets 10,
      // 20, 38, 63, 83, 87), always with both ints at 100.
      levelContent.Push(new GameElement(time + 0,     "RotateEarth",       4.5f,     new Vector3(0,100,0),     new Vector3(-6,0,-3),           100, 100, false));
      levelContent.Push(new GameElement(time + 3.5f,     "UFO2",         7,     new Vector3(15, 0, 0),    new Vector3(  0, 0,-5),100,  25,false));
      // Pushed after a 3.5 entry though its offset is 2.5, so the array is not sorted by time;
      // code that reads it in index order cannot assume earlier indices come first in time.
      levelContent.Push(new GameElement(time + 2.5f,     "UFO2",         7,     new Vector3(15, -5, 0),    new Vector3(  5, 5,-5),100,  25,false));
      levelContent.Push(new GameElement(time + 3.5f,     "UFO2",         7,     new Vector3(15, -5, 0),    new Vector3(  5,-5,-5),100,  25,false));

      // Across the whole list the sixth argument is 100 on every entry except BossMusic, and the
      // bool is false on every entry. Only the seventh int varies: 0 for BossMusic, otherwise 20
      // as here, or 25, 35, 100 or 104.
      levelContent.Push(new GameElement(time + 7,     "acrimsat",     5,     new Vector3(6,  0, -19),  new Vector3(  0, 2,  0),100,  20, false));
      // A ninth int is passed only on some entries, always with the value 2, 3 or 4. It appears
      // with names such as meteorite01, meteorite3, meteor2, hst and jason-1 and their capitalised
      // forms, while the rest use the eight-argument constructor.
      levelContent.Push(new GameElement(time + 9,     "meteorite01",  2,     new Vector3(6, 7,-14),    new Vector3(  7, 0,  3),100,  35, false, 3));
      levelContent.Push(new GameElement(time + 9.5f,   "sputnik",      3,     new Vector3(5,-7,-19),    new Vector3(  1, 5,  0),100,  20, false));
      levelContent.Push(new GameElement(time + 9.5f,   "minimeteor2",  2,     new Vector3(2,1,-15),    new Vector3(  0, 5,  0),100,  25, false));
      levelContent.Push(new GameElement(time + 10.5f,  "meteorite3",   2,     new Vector3(3, 6,-15),    new Vector3(  0, 2,  0),100,  35, false, 4));
      levelContent.Push(new GameElement(time + 11,    "minimeteor2",  3,     new Vector3(7, -6,-19),    new Vector3(  0, 5,  0),100,  25,false));
      levelContent.Push(new GameElement(time + 11,    "acrimsat",     3,     new Vector3(5,11,-25),  new Vector3(  2, 0,  1),100,  20,false));
      levelContent.Push(new GameElement(time + 11.5f,  "meteor2",      2,     new Vector3(10, 2,-20),   new Vector3(  0, 2,  5),100,  35, false, 3));
      levelContent.Push(new GameElement(time + 12,    "hst",          3,     new Vector3(5, 0,-26),    new Vector3(  0, 0,  0),100,  25, false, 2));
      levelContent.Push(new GameElement(time + 12.5f,  "jason-1",      3,     new Vector3(5, 5,-20),    new Vector3(  7, 0,  0),100,  25, false, 2));
      
      // Another out-of-order push: offset 11.5 follows entries at 12 and 12.5, and the RotateEarth
      // after it is at 10.
      levelContent.Push(new GameElement(time + 11.5f,   "minimeteorite3",  4,     new Vector3(-10, 9,-28),    new Vector3( 0, 5,  7),100,  25, false));

      // Same name as the first entry but with different vectors and float; repeated names are not
      // merged, since each push adds a separate entry.
      levelContent.Push(new GameElement(time + 10,    "RotateEarth",       2,     new Vector3(0,112,270),   new Vector3(-10, 0,-3),100, 100, false));

      // Six entries lie between offsets 14.5 and 15.5, with larger vector components than the
      // opening wave, e.g. 55 and 54 in the second vector here.
      levelContent.Push(new GameElement(time + 14.5f,   "jason-1",      5,     new Vector3(16,-16,-51),    new Vector3( 55, 2,54),100,  25, false, 2));
      levelContent.Push(new GameElement(time + 14.5f,   "minimeteor2",  5,     new Vector3(16, 0,-50),    new Vector3( 4 , 0, 1),100,  25, false));
      levelContent.Push(new GameElement(time + 15,   "minimeteor4",  4,     new Vector3(13, 12,-55),    new Vector3( 0 , 7, 44),100,  25, false));
      levelContent.Push(new GameElement(time + 15,   "minimeteorite3",  5,  new Vector3(16,  -16, -51),  new Vector3( 4, 2,  0),100,  25,false));
      levelContent.Push(new GameElement(time + 15.5f,   "minimeteor2",  6,     new Vector3(10, 0,-50),    new Vector3( 0 , 2, 10),100,  25, false));
      levelContent.Push(new GameElement(time + 15.5f,   "minimeteorite3",  6,  new Vector3(17, 17, -55),  new Vector3( 1, 2, 50),100,  25,false));
       
      // This RotateEarth at 20 reuses both vectors of the one at 10 and differs only in the float
      // (3 instead of 2).
      levelContent.Push(new GameElement(time + 20,    "RotateEarth",       3,     new Vector3(0,112,270),   new Vector3(-10, 0,-3),100, 100, false));
      
      // Ten entries run from 26.5 to 30.5, and the first three share one offset. Several entries
      // can carry an identical time, and nothing in this method orders or separates them.
      levelContent.Push(new GameElement(time + 26.5f,   "minimeteorite01",  6,     new Vector3(10,-16,-40),    new Vector3( 1, 0, 0),100,  25, false));
      levelContent.Push(new GameElement(time + 26.5f,   "minimeteorite3",  6,     new Vector3(10, 0, -39),    new Vector3( 0 , 2, 1),100,  25, false));
      levelContent.Push(new GameElement(time + 26.5f,   "minimeteor2",  6,     new Vector3(10, 12,-40),    new Vector3( 2, 1, 0),100,  25, false));
      levelContent.Push(new GameElement(time + 27,   "minimeteorite3",  6,     new Vector3(9, -10, -40),    new Vector3( 0, 0, 2),100,  25, false));
      levelContent.Push(new GameElement(time + 27,   "minimeteorite01",  6,     new Vector3(10, 0, -39),    new Vector3( 2, 1, 0),100,  25, false));
      levelContent.Push(new GameElement(time + 27,   "jason-1",  8,     new Vector3(10, 17, -40),    new Vector3( 1, 0, 2),100,  25, false, 2));
      levelContent.Push(new GameElement(time + 27.5f,   "minimeteor4",  8,     new Vector3(10, -16,-40),    new Vector3( 1, 0, 0),100,  25, false));
      levelContent.Push(new GameElement(time + 28.5f,   "minimeteor4",  7,     new Vector3(10, 0, -39),    new Vector3( 0 , 2, 1),100,  25, false));
      levelContent.Push(new GameElement(time + 29.5f,   "minimeteor2",  8,     new Vector3(10, 12,-40),    new Vector3( 2, 1, 0),100,  25, false));
      levelContent.Push(new GameElement(time + 30.5f,   "minimeteor4",  9,     new Vector3(10, -12,-40),    new Vector3( 1, 0, 0),100,  25, false));
 
      // Begins the longest block, 19 entries from 38 to 57.5; this RotateEarth is the only one
      // with a fractional vector component (-1.5f).
      levelContent.Push(new GameElement(time + 38,   "RotateEarth",    8,     new Vector3(0,80,360),   new Vector3(-8, 3,-1.5f),100, 100, false));       
      // UFO2 appears here with seventh int 104, while the ones at 49 and 74 use 100 and the
      // opening ones 25, so a name is not tied to one value.
      levelContent.Push(new GameElement(time + 46,   "UFO2",      8,     new Vector3(16, 18, 23),  new Vector3( 22, 0, -5),100, 104, false));
      levelContent.Push(new GameElement(time + 47,   "UFO2",      8,     new Vector3(18, -9, -18), new Vector3( 22, 3, -3),100, 104, false));          
      levelContent.Push(new GameElement(time + 49,   "minimeteor2",   5,     new Vector3(23,16,-17),  new Vector3( 0, 0, 3),100,  25,false));       
      levelContent.Push(new GameElement(time + 49,   "UFO2",      6,     new Vector3(12, 10, 20),  new Vector3(  8, 2, -5),100, 100, false));
      levelContent.Push(new GameElement(time + 49,   "UFO2",      5,     new Vector3(12, -5, -20),  new Vector3( 7, 2, -5),100, 100, false));  
      // Names are passed verbatim: 'Meteor2' and 'Meteorite3' here differ only in case from
      // 'meteor2' and 'meteorite3' earlier, so any exact string comparison treats them as
      // distinct.
      levelContent.Push(new GameElement(time + 51,   "Meteor2",   3,     new Vector3(22,26,2),  new Vector3( 4, 0,  3),100,  35, false, 3));    
      levelContent.Push(new GameElement(time + 52,   "Meteorite3",    3,     new Vector3(15,24,8), new Vector3( 0, 5,  0),100,  35, false, 4));      
      levelContent.Push(new GameElement(time + 52,   "Meteorite01",   3,     new Vector3(15,24,-2),  new Vector3( 0, 0,  3),100,  35, false, 3));      
      levelContent.Push(new GameElement(time + 53,   "Meteor2",       4,     new Vector3(10,18,-4),    new Vector3( 0, 5,  3),100,  35, false, 3));  
      levelContent.Push(new GameElement(time + 54,   "jason-1",       4,     new Vector3(15,24,-10),    new Vector3(0, 0,  0),100,  25, false, 2));   
      levelContent.Push(new GameElement(time + 54.5f,   "acrimsat",    5,     new Vector3(5, 17, 10),  new Vector3( 4, 0,  3),100,  20, false));      
      levelContent.Push(new GameElement(time + 55,   "minimeteor2",   5,     new Vector3(10, 20,5),    new Vector3( 0, 2,  0),100,  25, false));   
      levelContent.Push(new GameElement(time + 55.5f,   "minimeteorite01",   4,     new Vector3(15,0,-1),    new Vector3( 0, 0, 0),100,  25, false));  
      levelContent.Push(new GameElement(time + 56,   "minimeteorite3",  5, new Vector3(20, 27, 0),   new Vector3( 0, 0, 3),100,  25, false));    
      levelContent.Push(new GameElement(time + 56.5f,   "minimeteor2",    4, new Vector3(20, 28, 7),   new Vector3( 0, 1, 3),100,  25, false));    
      levelContent.Push(new GameElement(time + 56.5f,   "sputnik",    5, new Vector3(10, 28, -7),   new Vector3( 1, 0, 3),100,  20, false));    
      levelContent.Push(new GameElement(time + 57,   "minimeteorite3",    5,     new Vector3(10, 28,0),    new Vector3( 0, 0, 3),100,  25, false));    
      levelContent.Push(new GameElement(time + 57.5f,   "minimeteor4",    6,     new Vector3(15, 28,9),    new Vector3( 0, 0, 3),100,  25, false));    
      
      
      // The nine entries after this RotateEarth all use first-vector y values between -22 and -28.
      levelContent.Push(new GameElement(time + 63,    "RotateEarth",       4.5f,     new Vector3(0,90,0),   new Vector3(-4, -3, 0),100, 100, false));
      
      levelContent.Push(new GameElement(time + 67,   "minimeteorite01",   4, new Vector3(20, -25,0),    new Vector3( 0, 5, 0),100,  25, false));    
      levelContent.Push(new GameElement(time + 67,   "minimeteor2",   4, new Vector3(19, -22,4),    new Vector3( 0, 0, 4),100,  25, false));    
      levelContent.Push(new GameElement(time + 68,   "minimeteorite01",   4, new Vector3(20, -25, -6),    new Vector3( 1, 40, 0),100,  25, false));    
      levelContent.Push(new GameElement(time + 69,   "minimeteor2",   4, new Vector3(21, -23,-5),    new Vector3( 0, 0, 0),100,  25, false));    
      levelContent.Push(new GameElement(time + 69.5f,   "minimeteorite3",   4, new Vector3(22, -25,0),   new Vector3( 0, 0, 2),100,  25, false));    
      levelContent.Push(new GameElement(time + 70,   "acrimsat",   4, new Vector3(20, -25, 4),    new Vector3( 10, 0, 0),100,  20, false));    
      // Second-vector components reach 55 here and 45 two entries later, against single digits in
      // most of the block.
      levelContent.Push(new GameElement(time + 70.5f,   "Meteorite01",   3, new Vector3(21, -27, 5),    new Vector3( 0, 5, 55),100,  35, false, 3));    
      levelContent.Push(new GameElement(time + 71,   "Meteorite3",    3, new Vector3(27, -28, 7), new Vector3( 1, 0, 2),100,  35, false, 4));     
      levelContent.Push(new GameElement(time + 72,   "Meteorite01",     3, new Vector3(23, -25,0), new Vector3( 4, 45, 0),100,  35, false, 3));  
       
      // Each of these two UFO2 entries has first and second vectors that share x and y (6,-4 and
      // 6,-6) and differ only in the sign of z.
      levelContent.Push(new GameElement(time + 74,   "UFO2",   5, new Vector3(6, -4, 5), new Vector3( 6, -4, -3),100,  100, false));    
      levelContent.Push(new GameElement(time + 74.5f,   "UFO2",   5, new Vector3(6, -6, -5), new Vector3( 6, -6, 3),100,  100, false));    
      levelContent.Push(new GameElement(time + 75.5f,   "Meteor2",   3, new Vector3(26, -25, 0), new Vector3(5, 0,0),100,  35, false, 3));    
      // The RotateEarth entries at 83 and 87 share the first vector (-90,270,0) and differ in the
      // float (4 vs 5) and second-vector y (-5 vs -20).
      levelContent.Push(new GameElement(time + 83,    "RotateEarth",       4,     new Vector3(-90,270,0),   new Vector3(0, -5,0), 100, 100, false));
      levelContent.Push(new GameElement(time + 87,    "RotateEarth",       5,     new Vector3(-90,270,0),   new Vector3(0, -20,0), 100, 100, false));
      // BossMusic passes zero for the float, both vectors and both ints, unlike every other entry.
      // It is pushed after the 87 entry though its offset is 86.
      levelContent.Push(new GameElement(time + 86,    "BossMusic",       0,     Vector3.zero,         Vector3.zero, 0, 0, false));
      
      // Starts the 49 missile entries, offsets 93 to 126.5, that end the list. Every one uses
      // first-vector y -20, x from -2, 0, 1 or 2, and z from -1.5, 0 or 1.5. All share the second
      // vector (2,0,2) and ints 100 and 25. Each pair sharing one offset takes opposite z values,
      // e.g. 1.5 and -1.5 at 97.5.
      levelContent.Push(new GameElement(time + 93,   "missile",           2.5f, new Vector3(2, -20, 1.5f),  new Vector3(2, 0,2),100, 25, false));
      levelContent.Push(new GameElement(time + 94,   "missile",           2.5f, new Vector3(-2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 95,   "missile",           2.5f, new Vector3(2, -20, -1.5f),  new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 95.5f,  "missile",          2.5f, new Vector3(-2, -20, 1.5f), new Vector3(2,0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 97,   "missile",           3, new Vector3(-2, -20, 0), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 97.5f,   "missile",           2.5f, new Vector3(-2, -20, 1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 97.5f,   "missile",           2.5f, new Vector3(-2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 98.5f,   "missile",           3, new Vector3(2, -20, 0), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 99.5f,   "missile",           2.5f, new Vector3(2, -20, 1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 99.5f,   "missile",           2.5f, new Vector3(2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 100,   "missile",           2.5f, new Vector3(0, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 101,   "missile",           2.5f, new Vector3(0, -20, 1.5f), new Vector3(2, 0,2),100,  25, false));
      
      
      // The second missile run starts 1.5 after the entry at 101. Its float stays at 2.5 or 3
      // through offset 122.
      levelContent.Push(new GameElement(time + 102.5f,   "missile",           2.5f, new Vector3(2, -20, 1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 103.5f,   "missile",           3, new Vector3(-2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 104.5f,   "missile",           2.5f, new Vector3(2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 104.5f,  "missile",            3, new Vector3(-2, -20, 1.5f), new Vector3(2,0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 105.5f,   "missile",           3, new Vector3(2, -20, 0), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 106.5f,   "missile",           2.5f, new Vector3(2, -20, 1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 106.5f,   "missile",           2.5f, new Vector3(2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 107.5f,   "missile",           2.5f, new Vector3(-2, -20, 1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 107.5f,   "missile",           2.5f, new Vector3(-2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 108.5f,   "missile",           3, new Vector3(2, -20, 0), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 109,   "missile",           2.5f, new Vector3(2, -20, 1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 109,   "missile",           2.5f, new Vector3(2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 110,   "missile",           3, new Vector3(0, -20, 1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 110,   "missile",           3, new Vector3(0, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 111,   "missile",           3, new Vector3(-2, -20, 1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 111,   "missile",           3, new Vector3(2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 111.5f,   "missile",           3, new Vector3(0, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 112.5f,   "missile",           3, new Vector3(2, -20, 1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 112.5f,   "missile",           3, new Vector3(-2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 113,   "missile",           3, new Vector3(1, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 114,   "missile",           3, new Vector3(2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 114.5f,   "missile",           3, new Vector3(-2, -20, 1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 116,   "missile",           3, new Vector3(2, -20, 1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 116,   "missile",           3, new Vector3(-2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 117,   "missile",           3, new Vector3(-2, -20, 0), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 118,   "missile",           3, new Vector3(-2, -20, 1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 118,   "missile",           3, new Vector3(-2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 119,   "missile",           3, new Vector3(2, -20, 0), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 120,   "missile",           3, new Vector3(2, -20, 1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 120,   "missile",           3, new Vector3(2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 121,   "missile",           3, new Vector3(2, -20, 0), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 122,   "missile",           3, new Vector3(2, -20, 1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 122,   "missile",           3, new Vector3(2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      // The float rises to 5 for the final four entries, at 124, 124.5, 125.5 and 126.5.
      levelContent.Push(new GameElement(time + 124,   "missile",           5, new Vector3(2, -20, 1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 124.5f,   "missile",           5, new Vector3(-2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 125.5f,   "missile",           5, new Vector3(2, -20, -1.5f), new Vector3(2, 0,2),100,  25, false));
      levelContent.Push(new GameElement(time + 126.5f,  "missile",            5, new Vector3(-2, -20, 1.5f), new Vector3(2,0,2),100,  25, false));
      
      // Returns the filled list, which the caller owns. The time-scale change has already
      // happened, so discarding the list does not undo it.
      return levelContent;
   }
}
