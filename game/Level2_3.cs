/*
 * Builds the content list for one level. getLevel sets Unity's global time scale to 0.7, then
 * appends GameElement entries, one per Push, to a new UnityScript array and returns it. Every
 * entry passes Vector3.zero, 15f and false in the same slots. The name string, the leading float,
 * the third number, the position-like Vector3, the seventh float and an optional trailing integer
 * vary from entry to entry. The class has no fields, so nothing carries over between calls except
 * the time scale.
 */
using System;
using UnityEngine;

[Serializable]
public class Level2_3
    {
        /// <summary>
        /// The constructor is empty and getLevel is static, so building the level never needs an
        /// instance.
        /// </summary>
        public Level2_3()
        {
        }

        /// <summary>
        /// Each call creates a fresh array and fresh GameElement objects, so a caller can modify
        /// the result without affecting later calls.
        /// </summary>
        public static UnityScript.Lang.Array getLevel()
        {
            // The UnityScript Array stores entries untyped, so a reader gets plain objects back
            // and has to cast them to GameElement.
            UnityScript.Lang.Array l = new UnityScript.Lang.Array();

 // This side effect outlives the method. At 0.7, one real second advances scaled game time by 0.7
 // seconds, so every time-scaled update runs at 70 percent speed until something else sets the
 // value, even if the caller only wanted the list.
 Time.timeScale = 0.7f;
// The first two hst entries differ in leading value (0 and 0.5) and mirror each other's position
// with y and z negated: (2,8,14) and (2,-8,-14).
l.Push(new GameElement(0f, "hst", 3, new Vector3(2,8,14), Vector3.zero, 15f, 25f,false, 2));
l.Push(new GameElement(0.5f, "hst", 3, new Vector3(2,-8,-14), Vector3.zero, 15f, 25f,false, 2));
// This entry, like every acrimsat and minimeteorite01 entry here, omits the trailing integer, so
// GameElement accepts both the eight- and nine-argument forms.
l.Push(new GameElement(1.5f, "acrimsat",3.5f, new Vector3(3,2,15), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(2f, "Meteor2",2f, new Vector3(0,5,-14), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(2.5f, "Meteorite3",2f, new Vector3(5,-10,16), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(3.5f, "Meteorite01",2f, new Vector3(5,12,-16), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(4.5f, "minimeteorite01",3.5f, new Vector3(3,8,16), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(5.5f, "Meteorite3",2f, new Vector3(6,-15,15), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(6f, "Meteor2",2f, new Vector3(5,10,13), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(6.5f, "minimeteorite01",3.5f, new Vector3(1,18,10), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(7f, "Meteorite3",2f, new Vector3(5,-16,7), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(8.5f, "minimeteorite01",3.5f, new Vector3(0,-16,10), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(9.5f, "Meteorite01",2f, new Vector3(5,-8,10), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(10.5f, "Meteorite01",2f, new Vector3(5,10,10), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(11.5f, "Meteor2",2f, new Vector3(5,5,13), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(12.5f, "minimeteorite01",3.5f, new Vector3(2,0,-13), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(13.5f, "Meteorite3",2f, new Vector3(4,9,16), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(14f, "Meteorite01",2f, new Vector3(5,10,-16), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(15.5f, "minimeteorite01",3.5f, new Vector3(2,7,-14), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(16f, "Meteorite3",2f, new Vector3(8,10,14), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(17f, "Meteor2",2.5f, new Vector3(6,8,12), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(18.5f, "minimeteorite01",3.5f, new Vector3(1,-16,-11), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(19.5f, "Meteorite3",2f, new Vector3(5,5,16), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(20f, "Meteor2",2.5f, new Vector3(4,-16,-16), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(21f, "Meteorite3",2f, new Vector3(3,-16,0), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(21.5f, "Meteor2",2f, new Vector3(6,-20,16), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(22.5f, "hst", 3, new Vector3(1,0,-19), Vector3.zero, 15f, 25f,false, 2));
l.Push(new GameElement(23.5f, "Meteorite3",2f, new Vector3(3,-11,16), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(24.5f, "Meteorite01",2f, new Vector3(4,10,-16), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(25.5f, "Meteor2",2f, new Vector3(5,15,9), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(26.5f, "hst", 3, new Vector3(2,10,16), Vector3.zero, 15f, 25f,false, 2));
l.Push(new GameElement(27.5f, "minimeteorite01",3.5f, new Vector3(1,-16,0), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(28.5f, "minimeteorite01",3.5f, new Vector3(2,12,-15), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(29f, "minimeteorite01",3.5f, new Vector3(1,-16,7), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(30f, "minimeteorite01",3.5f, new Vector3(2,15,5), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(30.5f, "hst", 3, new Vector3(3,-12,-15), Vector3.zero, 15f, 25f,false, 2));
l.Push(new GameElement(31.5f, "Meteorite01",2f, new Vector3(4,-16,6), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(32.5f, "Meteorite3",2f, new Vector3(5,16,15), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(33.5f, "minimeteorite01",3.5f, new Vector3(2,16,-7), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(34.5f, "acrimsat",3.5f, new Vector3(2,-16,5), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(36f, "hst", 3, new Vector3(1,17,6), Vector3.zero, 15f, 25f,false, 2));
l.Push(new GameElement(36.5f, "minimeteorite01",3.5f, new Vector3(2,16,16), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(37.5f, "Meteor2",2f, new Vector3(6,14,7), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(38f, "acrimsat",3.5f, new Vector3(2,16,3), Vector3.zero, 15f, 20f,false));
// Push appends, so array order is statement order rather than order of the leading value: this
// entry, with 37, lands after the one with 38.
l.Push(new GameElement(37f, "Meteorite3",2.5f, new Vector3(10,-15,-15), Vector3.zero, 15f, 35f,false, 4));



            // The returned array holds 45 entries, one per Push above.
            return l;
        }
    }
