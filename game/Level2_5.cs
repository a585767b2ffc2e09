/*
 * Builds the content list for a third level with the same pattern. getLevel sets Unity's global
 * time scale to 0.8, pushes GameElement entries in statement order into a new UnityScript array,
 * and returns it. Vector3.zero, 15f and false fill the same slots in every entry, while the name,
 * leading float, third number, position-like Vector3, seventh float and optional trailing integer
 * vary. Compared with the other levels, acrimsat entries appear far more often here.
 */
using System;
using UnityEngine;


[Serializable]
public class Level2_5
    {
        /// <summary>
        /// Empty constructor; getLevel is static and needs no instance.
        /// </summary>
        public Level2_5()
        {
        }

        /// <summary>
        /// Each call allocates a new array and new entries, so callers never share results.
        /// </summary>
        public static UnityScript.Lang.Array getLevel()
        {
            // The array is untyped, so readers cast each element back to GameElement.
            UnityScript.Lang.Array l = new UnityScript.Lang.Array();

 // Same speed as Level2_4: scaled time runs at 0.8 seconds per real second, and this persists
 // after the method returns.
 Time.timeScale = 0.8f;
l.Push(new GameElement(0f, "Meteor2",2f, new Vector3(5,7,15), Vector3.zero, 15f, 35f, false,3));
l.Push(new GameElement(0.5f, "minimeteorite3",3.5f, new Vector3(1,-5,-16), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(1.5f, "minimeteorite3",3.5f, new Vector3(2,5,16), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(2.5f, "minimeteorite3",3.5f, new Vector3(1,-16,14), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(3f, "Meteorite3",2f, new Vector3(5,16,-10), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(4.5f, "Meteor2",2f, new Vector3(6,8,16), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(5.5f, "Meteor2",2f, new Vector3(6,0,16), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(6f, "Meteorite3",2f, new Vector3(5,15,-16), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(6.5f, "Meteor2",2f, new Vector3(5,-16,-10), Vector3.zero, 15f, 35f, false, 3));
// Three entries here share leading value 6.5 or 8.5 with a neighbour; Push keeps written order
// among them.
l.Push(new GameElement(6.5f, "acrimsat",4f, new Vector3(2,18,-16), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(7.5f, "minimeteorite01",3f, new Vector3(2,-10,-16), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(8.5f, "minimeteorite3",3f, new Vector3(2,5,15), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(8.5f, "Meteorite3",2f, new Vector3(6,7,-16), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(8.5f, "minimeteorite01",3f, new Vector3(2,-5,16), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(9.5f, "minimeteorite01",3f, new Vector3(2,0,-16), Vector3.zero, 15f, 25f,false));
l.Push(new GameElement(10.5f, "Meteorite3",2f, new Vector3(6,7,16), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(11.5f, "Meteorite3",2f, new Vector3(6,8,-16), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(12.5f, "Meteorite01",2f, new Vector3(7,-7,-16), Vector3.zero, 15f, 35f, false, 3));
// Four acrimsat entries follow at 13, 13.5, 14.5 and 15.5, each with third argument 3 and seventh
// 20, and acrimsat keeps recurring through the rest of the list.
l.Push(new GameElement(13f, "acrimsat",3f, new Vector3(3,-7,16), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(13.5f, "acrimsat",3f, new Vector3(3,15,-16), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(14.5f, "acrimsat",3f, new Vector3(3,-15,15), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(15.5f, "acrimsat",3f, new Vector3(3,-3,17), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(16.5f, "Meteor2",2f, new Vector3(8,8,-17), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(17f, "acrimsat",3f, new Vector3(3,16,0), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(17.5f, "Meteor2",2f, new Vector3(5,9,17), Vector3.zero, 15f, 35f, false, 3));
// Only the hst entries in this file carry a trailing 2. The acrimsat and mini entries leave it
// out, and the Meteor2, Meteorite3 and Meteorite01 entries carry 3 or 4.
l.Push(new GameElement(18.5f, "hst", 2.5f, new Vector3(2,-2,-16), Vector3.zero, 15f, 25f,false, 2));
l.Push(new GameElement(19.5f, "acrimsat",3f, new Vector3(2,-5,-17), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(20.5f, "Meteorite01",2f, new Vector3(5,7,17), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(21.5f, "Meteor2",2f, new Vector3(7,10,-17), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(22f, "hst", 2.5f, new Vector3(2,-10,17), Vector3.zero, 15f, 25f,false,2));
l.Push(new GameElement(23f, "acrimsat",3f, new Vector3(2,18,8), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(23.5f, "Meteor2",2f, new Vector3(5,12,-16), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(24.5f, "acrimsat",3f, new Vector3(2,-3,-17), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(25.5f, "Meteor2",2f, new Vector3(7,-17,5), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(26.5f, "acrimsat",3f, new Vector3(2,-14,-16), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(27.5f, "Meteorite01",2f, new Vector3(5,17,-6), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(27.5f, "acrimsat",3f, new Vector3(3,16,16), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(28f, "Meteorite01",2f, new Vector3(5,15,7), Vector3.zero, 15f, 35f, false, 3));
l.Push(new GameElement(29f, "acrimsat",3f, new Vector3(2,-16,5), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(29.5f, "acrimsat",3f, new Vector3(2,-10,-17), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(30.5f, "Meteorite3",2f, new Vector3(6,12,-17), Vector3.zero, 15f, 35f, false, 4));
l.Push(new GameElement(30.5f, "acrimsat",3f, new Vector3(2,17,-9), Vector3.zero, 15f, 20f,false));
l.Push(new GameElement(31.5f, "Meteorite3",2f, new Vector3(7,-17,8), Vector3.zero, 15f, 35f, false, 4));
// The last two entries share leading value 31.5, as do the pair at 30.5 and the pair at 27.5, and
// Push keeps each pair in written order.
l.Push(new GameElement(31.5f, "hst", 2.5f, new Vector3(2,-17,-5), Vector3.zero, 15f, 25f,false,2));





            // The returned array holds 44 entries, one per Push.
            return l;
        }
    }
