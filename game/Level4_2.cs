/*
 * Builds one level's spawn list as GameElement records and returns it to the caller. A single
 * static call does two things. It changes Unity's global time scale, then fills a fresh
 * UnityScript Array with Push, so entries come back in exactly the order written. The class keeps
 * no state, so the only effect that outlasts the call is the time-scale change.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using Array = UnityScript.Lang.Array;

[Serializable]
public class Level4_2
{
    /// <summary>
    /// Returns the level's entries as an untyped UnityScript Array, so code that reads them must
    /// cast each element back to GameElement.
    /// </summary>
    public static Array getLevel()
    {
        // Time.timeScale is global in Unity, so from here on all scaled time runs at 0.8 of real
        // time. It stays that way until some other code sets it again.
        Time.timeScale = 0.8f;
        // A new Array is made on every call, so a caller that edits the returned list does not
        // change what a later call returns.
        Array readLevel = new Array();
        // Some entries pass a ninth argument (3 here) and others stop at eight. In this level only
        // the Meteorite and Meteor names carry it, so GameElement must accept both argument
        // counts.
        readLevel.Push(new GameElement(0, "Meteorite01", 4, new Vector3(10, -22, -10), Vector3.zero, 30, 35, false, 3));
        readLevel.Push(new GameElement(1, "Meteorite01", 4, new Vector3(10, -23, -15), Vector3.zero, 30, 35, false, 3));
        readLevel.Push(new GameElement(2.5f, "Meteor2", 4, new Vector3(10, -24, -12), Vector3.zero, 30, 35, false, 3));
        readLevel.Push(new GameElement(3.5f, "Meteorite3", 4, new Vector3(10, -25, -13), Vector3.zero, 30, 35, false, 3));
        readLevel.Push(new GameElement(4.5f, "Meteorite01", 4, new Vector3(10, -26, -17), Vector3.zero, 30, 35, false, 3));
        // Name strings are passed exactly as written, including different capitalisation such as
        // Meteor2 and meteor2; whatever resolves them gets them unchanged.
        readLevel.Push(new GameElement(5.5f, "meteor2", 4, new Vector3(10, -25, 0), Vector3.zero, 30, 35, false, 3));
        readLevel.Push(new GameElement(6.5f, "Meteorite01", 4, new Vector3(10, 22, -10), Vector3.zero, 30, 35, false, 3));
        readLevel.Push(new GameElement(7.5f, "acrimsat", 4, new Vector3(6, 23, -15), Vector3.zero, 30, 20, false));
        readLevel.Push(new GameElement(8.5f, "Meteor2", 4, new Vector3(9, 24, -12), Vector3.zero, 30, 35, false, 3));
        readLevel.Push(new GameElement(9.5f, "Meteor2", 4, new Vector3(5, 25, -13), Vector3.zero, 30, 35, false, 3));
        readLevel.Push(new GameElement(10.5f, "Meteorite01", 4, new Vector3(9, 26, -17), Vector3.zero, 30, 35, false, 3));
        readLevel.Push(new GameElement(11.5f, "meteorite3", 4.5f, new Vector3(9, 27, 0), Vector3.zero, 30, 35, false, 3));
        // Entries may share the same first value, as the two at 11.5 do; they are simply pushed
        // one after the other.
        readLevel.Push(new GameElement(11.5f, "minimeteorite3", 5, new Vector3(4, 20, 3), Vector3.zero, 30, 25, false));
        readLevel.Push(new GameElement(12.5f, "minimeteorite3", 5, new Vector3(4, 28, 8), Vector3.zero, 30, 25, false));
        readLevel.Push(new GameElement(13.5f, "acrimsat", 4, new Vector3(5, 29, 15), Vector3.zero, 30, 20, false));
        readLevel.Push(new GameElement(14.5f, "minimeteorite3", 5, new Vector3(4, 15, 19), Vector3.zero, 30, 5, false));
        readLevel.Push(new GameElement(15.5f, "meteorite3", 3, new Vector3(7, 9, 15), Vector3.zero, 30, 35, false, 4));
        readLevel.Push(new GameElement(16.5f, "jason-1", 3, new Vector3(4, 5, -15), Vector3.zero, 30, 25, false));
        readLevel.Push(new GameElement(17.5f, "minimeteorite3", 5, new Vector3(4, 0, 15), Vector3.zero, 30, 25, false));
        readLevel.Push(new GameElement(18, "minimeteorite3", 5, new Vector3(5, -7, 18), Vector3.zero, 30, 25, false));
        readLevel.Push(new GameElement(18, "Meteorite01", 3, new Vector3(10, 22, -10), Vector3.zero, 30, 35, false, 3));
        readLevel.Push(new GameElement(18.5f, "Meteor2", 3, new Vector3(9, 23, -15), Vector3.zero, 30, 35, false, 3));
        readLevel.Push(new GameElement(19.5f, "Meteorite01", 2, new Vector3(9, 24, -12), Vector3.zero, 30, 35, false, 3));
        readLevel.Push(new GameElement(20.5f, "Meteor2", 2, new Vector3(9, 25, -13), Vector3.zero, 30, 35, false, 3));
        readLevel.Push(new GameElement(21, "minimeteorite3", 4, new Vector3(4, 26, -17), Vector3.zero, 30, 25, false));
        // The first argument does not rise steadily through the list: these three UFO2 entries at
        // 20 come after an entry at 21. A reader that needs them in order by that value has to
        // sort them itself. These are also the first entries with a non-zero second vector. Both
        // their positions and their second vectors mirror in z (0, 12, -12 and 0, 2, -2).
        readLevel.Push(new GameElement(20, "UFO2", 5, new Vector3(16, -7, 0), new Vector3(8, 0, 0), 30, 50, false));
        readLevel.Push(new GameElement(20, "UFO2", 4, new Vector3(5, 0, 12), new Vector3(10, 0, 2), 30, 50, false));
        readLevel.Push(new GameElement(20, "UFO2", 5, new Vector3(5, 0, -12), new Vector3(10, 0, -2), 30, 50, false));
        readLevel.Push(new GameElement(22.5f, "Meteorite01", 3, new Vector3(10, -22, -10), Vector3.zero, 30, 35, false, 3));
        readLevel.Push(new GameElement(22.5f, "Meteorite01", 3, new Vector3(10, -23, -15), Vector3.zero, 30, 35, false, 3));
        readLevel.Push(new GameElement(23.5f, "minimeteor2", 3.5f, new Vector3(5, -24, -12), Vector3.zero, 30, 25, false));
        readLevel.Push(new GameElement(23.5f, "minimeteor2", 3.5f, new Vector3(4, -25, -13), Vector3.zero, 30, 25, false));
        readLevel.Push(new GameElement(24.5f, "Meteorite01", 3, new Vector3(10, -26, -17), Vector3.zero, 30, 35, false, 3));
        readLevel.Push(new GameElement(24.5f, "minimeteor2", 4, new Vector3(4, -25, 0), Vector3.zero, 30, 25, false));
        // Repeats the UFO2 group from 20 at 26 with the same third arguments and second vectors.
        // Each y moves to 5; the first entry moves from -7.
        readLevel.Push(new GameElement(26, "UFO2", 5, new Vector3(16, 5, 0), new Vector3(8, 0, 0), 30, 50, false));
        readLevel.Push(new GameElement(26, "UFO2", 4, new Vector3(5, 5, 12), new Vector3(10, 0, 2), 30, 50, false));
        readLevel.Push(new GameElement(26, "UFO2", 5, new Vector3(5, 5, -12), new Vector3(10, 0, -2), 30, 50, false));
        // Four acrimsat entries at 29.5 take every sign pair of y ±16 and z ±16. Their sixth
        // argument is 25 instead of the usual 30.
        readLevel.Push(new GameElement(29.5f, "acrimsat", 3.5f, new Vector3(3, -16, -16), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(29.5f, "acrimsat", 3.5f, new Vector3(3, -16, 16), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(29.5f, "acrimsat", 3.5f, new Vector3(3, 16, 16), Vector3.zero, 25, 20, false));
        readLevel.Push(new GameElement(29.5f, "acrimsat", 3.5f, new Vector3(3, 16, -16), Vector3.zero, 25, 20, false));
        // The last group is four UFO2 entries at 34.5. Their third argument rises 6, 8, 10, 12
        // while the second vector goes through each sign pair of y ±3 and z ±2. The first and
        // third share a position, as do the second and fourth.
        readLevel.Push(new GameElement(34.5f, "UFO2", 6, new Vector3(5, 0, 12), new Vector3(10, 3, 2), 30, 50, false));
        readLevel.Push(new GameElement(34.5f, "UFO2", 8, new Vector3(5, 0, -12), new Vector3(10, 3, -2), 30, 50, false));
        readLevel.Push(new GameElement(34.5f, "UFO2", 10, new Vector3(5, 0, 12), new Vector3(10, -3, 2), 30, 50, false));
        readLevel.Push(new GameElement(34.5f, "UFO2", 12, new Vector3(5, 0, -12), new Vector3(10, -3, -2), 30, 50, false));
        // The array holds 45 entries at this point.
        return readLevel;
    }
}
