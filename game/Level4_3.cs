/*
 * Builds the spawn list for one level as GameElement records, using the same pattern as Level4_2.
 * The one static call sets Unity's global time scale and returns a newly filled UnityScript Array
 * whose order is the push order below. Most entries come in symmetric groups: four at a time over
 * the sign pairs of two axes, or steady streams of one name. The class holds no state, so calling
 * it again gives an equal new list.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using Array = UnityScript.Lang.Array;

[Serializable]
public class Level4_3
{
    /// <summary>
    /// Returns 58 entries, untyped, so readers cast each element to GameElement.
    /// </summary>
    public static Array getLevel()
    {
        // This is the same global value Level4_2 sets; whichever getLevel ran last decides
        // Time.timeScale.
        Time.timeScale = 0.8f;
        Array readLevel = new Array();
        // Four UFO2 entries at 1 have third arguments 6 to 9. Their second vectors are (6, ±5,
        // ±3), and the z sign always matches the sign of the position's z.
        readLevel.Push(new GameElement(1, "UFO2", 6, new Vector3(5, 0, 12), new Vector3(6, 5, 3), 30, 30, false));
        readLevel.Push(new GameElement(1, "UFO2", 7, new Vector3(5, 0, -12), new Vector3(6, 5, -3), 30, 30, false));
        readLevel.Push(new GameElement(1, "UFO2", 8, new Vector3(5, 0, 12), new Vector3(6, -5, 3), 30, 30, false));
        readLevel.Push(new GameElement(1, "UFO2", 9, new Vector3(5, 0, -12), new Vector3(6, -5, -3), 30, 30, false));
        // At 3.5, four entries sit 16 from the origin on ±z and ±y, alternating hst and acrimsat.
        // Only the hst entries pass the ninth argument, 2.
        readLevel.Push(new GameElement(3.5f, "hst", 3, new Vector3(3, 0, -16), Vector3.zero, 25, 25, false, 2));
        readLevel.Push(new GameElement(3.5f, "acrimsat", 3.5f, new Vector3(5, 0, 16), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(3.5f, "hst", 3, new Vector3(4, 16, 0), Vector3.zero, 25, 25, false, 2));
        readLevel.Push(new GameElement(3.5f, "acrimsat", 3.5f, new Vector3(4, -16, 0), Vector3.zero, 25, 20, false));
        // Follows the group at 1 with positions at z ±10, second vectors (2, ±3, ±4) and third
        // arguments stepping 3, 5, 7, 9.
        readLevel.Push(new GameElement(7, "UFO2", 3, new Vector3(5, 0, 10), new Vector3(2, 3, 4), 30, 30, false));
        readLevel.Push(new GameElement(7, "UFO2", 5, new Vector3(5, 0, -10), new Vector3(2, 3, -4), 30, 30, false));
        readLevel.Push(new GameElement(7, "UFO2", 7, new Vector3(5, 0, 10), new Vector3(2, -3, 4), 30, 30, false));
        readLevel.Push(new GameElement(7, "UFO2", 9, new Vector3(5, 0, -10), new Vector3(2, -3, -4), 30, 30, false));
        // A run of acrimsat entries from 8.5 to 16.5 sits at y 16 to 19, with z values switching
        // sides. From 17.5 a second run moves to y -18.
        readLevel.Push(new GameElement(8.5f, "acrimsat", 4.5f, new Vector3(6, 16, -10), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(9.5f, "acrimsat", 4.5f, new Vector3(3, 16, 10), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(10.5f, "acrimsat", 4.5f, new Vector3(3, 16, 5), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(10.5f, "acrimsat", 4.5f, new Vector3(6, 18, -15), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(11.5f, "acrimsat", 4.5f, new Vector3(3, 16, 7), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(11.5f, "acrimsat", 4.5f, new Vector3(6, 16, -10), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(12.5f, "acrimsat", 4.5f, new Vector3(4, 17, -12), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(13.5f, "acrimsat", 4.5f, new Vector3(4, 19, 11), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(14.5f, "acrimsat", 4.5f, new Vector3(4, 17, 7), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(15.5f, "acrimsat", 4.5f, new Vector3(3, 18, -16), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(16.5f, "acrimsat", 4.5f, new Vector3(4, 18, 10), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(17.5f, "acrimsat", 5, new Vector3(5, 18, -12), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(17.5f, "acrimsat", 5, new Vector3(5, -18, -12), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(18.5f, "acrimsat", 5, new Vector3(4, -18, 12), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(19.5f, "hst", 3, new Vector3(3, -18, -10), Vector3.zero, 25, 25, false, 2));
        readLevel.Push(new GameElement(20.5f, "acrimsat", 5, new Vector3(5, -18, -10), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(21.5f, "hst", 3, new Vector3(4, -18, 7), Vector3.zero, 25, 25, false, 2));
        readLevel.Push(new GameElement(22.5f, "hst", 3, new Vector3(2, -18, -7), Vector3.zero, 25, 25, false, 2));
        // The first value drops back from 22.5 to 18.5 here. This y 18 run (18.5 to 23.5) overlaps
        // the y -18 run (17.5 to 22.5) but is pushed after it, so the array is not sorted by that
        // value.
        readLevel.Push(new GameElement(18.5f, "acrimsat", 5, new Vector3(3, 18, -12), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(19.5f, "acrimsat", 5, new Vector3(5, 18, 11), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(20.5f, "acrimsat", 5, new Vector3(4, 18, 7), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(21.5f, "acrimsat", 5, new Vector3(5, 19, -16), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(22.5f, "acrimsat", 5, new Vector3(5, 19, 8), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(23.5f, "acrimsat", 5, new Vector3(4, 19, -12), Vector3.zero, 25, 20, false));
        // These four UFO2 entries are spaced half a unit apart (25 to 26.5) instead of sharing one
        // value. Each second vector's z sign follows the position's z, and y alternates +5 and -5.
        readLevel.Push(new GameElement(25, "UFO2", 8, new Vector3(5, 0, 12), new Vector3(6, 5, 3), 30, 30, false));
        readLevel.Push(new GameElement(25.5f, "UFO2", 9, new Vector3(5, 0, -12), new Vector3(6, -5, -3), 30, 30, false));
        readLevel.Push(new GameElement(26, "UFO2", 8, new Vector3(5, 0, -12), new Vector3(6, 5, -3), 30, 30, false));
        readLevel.Push(new GameElement(26.5f, "UFO2", 9, new Vector3(5, 0, 12), new Vector3(6, -5, 3), 30, 30, false));
        // Groups at 29, 31 and 33 each cover the four sign pairs of y ±13 and z ±10; between 29
        // and 31 only x changes.
        readLevel.Push(new GameElement(29, "acrimsat", 4, new Vector3(2, -13, -10), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(29, "acrimsat", 4, new Vector3(1, -13, 10), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(29, "acrimsat", 4, new Vector3(5, 13, 10), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(29, "acrimsat", 4, new Vector3(4, 13, -10), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(31, "acrimsat", 4, new Vector3(2, -13, -10), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(31, "acrimsat", 4, new Vector3(3, -13, 10), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(31, "acrimsat", 4, new Vector3(4, 13, 10), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(31, "acrimsat", 4, new Vector3(6, 13, -10), Vector3.zero, 25, 20, false));
        // At 33 every x is 0 and the seventh argument is 50. These four are the only acrimsat
        // entries in this level not using 20.
        readLevel.Push(new GameElement(33, "acrimsat", 4.5f, new Vector3(0, -13, -10), Vector3.zero, 25, 50, false));
        readLevel.Push(new GameElement(33, "acrimsat", 4.5f, new Vector3(0, -13, 10), Vector3.zero, 25, 50, false));
        readLevel.Push(new GameElement(33, "acrimsat", 4.5f, new Vector3(0, 13, 10), Vector3.zero, 25, 50, false));
        readLevel.Push(new GameElement(33, "acrimsat", 4.5f, new Vector3(0, 13, -10), Vector3.zero, 25, 50, false));
        // The closing hst entries mix third arguments of 3 and 3.5. The four at 34.5 reuse the ±16
        // cross layout from the group at 3.5.
        readLevel.Push(new GameElement(33.5f, "hst", 3.5f, new Vector3(4, -18, 7), Vector3.zero, 25, 25, false, 2));
        readLevel.Push(new GameElement(33.5f, "hst", 3, new Vector3(2, -18, -7), Vector3.zero, 25, 25, false, 2));
        readLevel.Push(new GameElement(34.5f, "hst", 3, new Vector3(4, 0, -16), Vector3.zero, 25, 25, false, 2));
        readLevel.Push(new GameElement(34.5f, "hst", 3.5f, new Vector3(5, 0, 16), Vector3.zero, 25, 25, false, 2));
        readLevel.Push(new GameElement(34.5f, "hst", 3, new Vector3(3, 16, 0), Vector3.zero, 25, 25, false, 2));
        readLevel.Push(new GameElement(34.5f, "hst", 3.5f, new Vector3(2, -16, 0), Vector3.zero, 25, 25, false, 2));
        // The array holds 58 entries at this point.
        return readLevel;
    }
}
