/*
 * Builds the content list for another level in the same way. getLevel sets Unity's global time
 * scale to 0.8, pushes GameElement entries in statement order into a new UnityScript array, and
 * returns that array. Vector3.zero, 15f and false repeat in every entry, while the name, leading
 * float, third number, position-like Vector3, seventh float and optional trailing integer differ.
 * Several entries share a leading value, such as the two at 0 and the three at 10.5.
 */
using System;
using UnityEngine;


[Serializable]
public class Level2_4
    {
        /// <summary>
        /// Empty constructor; the level data comes only from the static getLevel.
        /// </summary>
        public Level2_4()
        {
        }

        /// <summary>
        /// Builds new objects on every call, so the result is never shared with an earlier caller.
        /// </summary>
        public static UnityScript.Lang.Array getLevel()
        {
            // Entries are stored untyped here and must be cast back to GameElement when read.
            UnityScript.Lang.Array l = new UnityScript.Lang.Array();

 // At 0.8, scaled time advances 0.8 seconds per real second. That is faster than the 0.7 set by
 // Level2_3 but still below normal speed, and the setting stays in force after return.
 Time.timeScale = 0.8f;
l.Push(new GameElement(0f, "minimeteor2",3.5f, new Vector3(2,8,15), Vector3.zero, 15f, 35f, false));
// This entry and the one before both use leading value 0; Push keeps them in written order.
l.Push(new GameElement(0f, "Meteor2",2f, new Vector3(5,8,-15), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(0.5f, "minimeteorite01",3.5f, new Vector3(2,8,-16), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(1.5f, "minimeteorite01",3.5f, new Vector3(3,-5,-16), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(2.5f, "minimeteor2",3.5f, new Vector3(1,5,-16), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(3.5f, "minimeteorite01",3.5f, new Vector3(2,-10,-16), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(4f, "Meteorite01",2f, new Vector3(6,12,-15), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(5.5f, "Meteorite3",2.5f, new Vector3(4,8,-11), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(6.5f, "Meteorite3",2.5f, new Vector3(4,-15,-15), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(7.5f, "Meteor2",2f, new Vector3(6,7,16), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(8.5f, "Meteorite3",2f, new Vector3(4,16,10), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(8.5f, "acrimsat",3.5f, new Vector3(1,-16,11), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(10.5f, "minimeteor2",3.5f, new Vector3(2,-10,-16), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(10.5f, "minimeteorite01",3.5f, new Vector3(2,-5,15), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(10.5f, "minimeteorite01",3.5f, new Vector3(2,7,-15), Vector3.zero, 15f, 25f,false));
// The hst entries in this file pass 2.5 as the third argument where Level2_3 passes 3, and they
// keep the trailing 2.
l.Push(new GameElement(11.5f, "hst", 2.5f, new Vector3(0,-5,-17), Vector3.zero, 15f, 25f,false, 2));
l.Push(new GameElement(13.5f, "Meteorite3",2f, new Vector3(4,0,-16), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(15.5f, "Meteorite3",2f, new Vector3(6,7,16), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(16f, "Meteorite01",2f, new Vector3(4,8,-16), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(16.5f, "minimeteor2",3.5f, new Vector3(3,7,16), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(17f, "Meteorite3",2f, new Vector3(5,8,-16), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(18f, "Meteor2",2f, new Vector3(6,8,16), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(19f, "Meteorite3",2f, new Vector3(5,-17,-11), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(20f, "Meteorite3",2f, new Vector3(3,3,16), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(21f, "Meteor2",2f, new Vector3(4,-8,-17), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(22f, "minimeteorite01",3.5f, new Vector3(3,-16,0), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(22.5f, "minimeteor2",3.5f, new Vector3(3,-11,-18), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(23.5f, "hst", 2.5f, new Vector3(2,0,-15), Vector3.zero, 15f, 25f,false, 2));
l.Push(new GameElement(24.5f, "Meteorite3",2f, new Vector3(5,9,14), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(25.5f, "Meteorite01",2f, new Vector3(5,7,-17), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(26.5f, "Meteor2",2f, new Vector3(4,15,9), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(27f, "hst", 2.5f, new Vector3(2,-12,-18), Vector3.zero, 15f, 25f,false, 2));
l.Push(new GameElement(28f, "minimeteor2",3.5f, new Vector3(2,16,0), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(28.5f, "minimeteorite01",3.5f, new Vector3(3,17,12), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(29.5f, "minimeteor2",3.5f, new Vector3(2,-17,9), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(30.5f, "minimeteorite01",3.5f, new Vector3(2,17,-5), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(31.5f, "hst", 2.5f, new Vector3(3,-10,17), Vector3.zero, 15f, 25f,false, 2));
l.Push(new GameElement(32.5f, "Meteorite01",2f, new Vector3(5,10,-17), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(32.5f, "Meteorite3",2f, new Vector3(5,14,-18), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(33.5f, "Meteorite01",2f, new Vector3(6,-17,7), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(34.5f, "acrimsat",3.5f, new Vector3(2,17,-5), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(35.5f, "hst", 2.5f, new Vector3(2,-17,-6), Vector3.zero, 15f, 25f,false, 2));
l.Push(new GameElement(36.5f, "Meteor2",2f, new Vector3(5,-17,-12), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(37.5f, "minimeteorite01",3.5f, new Vector3(3,-16,-7), Vector3.zero, 15f, 25f,false));
// From here the third argument rises on several entries. It is 3 for this Meteorite01 and the
// final three Meteorite3 entries, and 4 for the acrimsat that follows, against 2 and 3.5 for those
// names earlier in the file.
l.Push(new GameElement(38f, "Meteorite01",3, new Vector3(7,18,8), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(38.5f, "acrimsat",4, new Vector3(3,19,-5), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(39f, "minimeteorite01",3.5f, new Vector3(2,-16,5), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(39.5f, "minimeteor2",3.5f, new Vector3(3,16,8), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(40.5f, "Meteorite3",3, new Vector3(5,15,-11), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(41f, "Meteorite3",3, new Vector3(3,-9,14), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(41.5f, "Meteorite3",3, new Vector3(5,3,15), Vector3.zero, 15f, 35f, false, 4));


            // The returned array holds 51 entries, one per Push.
            return l;
        }
    }
