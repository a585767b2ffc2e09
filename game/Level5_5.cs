/*
 * Builds the spawn list for level 5-5 in the same way as level 5-4. It sets the global time scale,
 * fills a new UnityScript Array with GameElement entries and returns it, keeping no state between
 * calls. The level is UFOs and missiles only. An opening UFO and missile wave is followed by a
 * long run of UFO2 pairs, then three rounds of missiles that end at time 23.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class Level5_5 : object
{
    //   Level: 5-5
    public Level5_5() //Level constructor; define any variables used in the getLevel() method here
    {
    }

    public static Array getLevel()
    {
        // This is the same engine-wide 0.9 slowdown as level 5-4. It stays in effect after the
        // method returns.
        Time.timeScale = 0.9f;
        Array level = new Array();
        // Time | Type | Speed | Starting Position | Clockwise Angular Velocity | Drop Speed | Boundary | PosOrNeg
        level.Push(new GameElement(0, "UFO", 5, new Vector3(16, 7, -3), new Vector3(4, 2, -3), 40, 25, false));
        level.Push(new GameElement(0, "UFO", 5, new Vector3(16, 7, 3), new Vector3(4, 2, 3), 40, 25, false));
        level.Push(new GameElement(1, "UFO", 5, new Vector3(16, -7, -3), new Vector3(4, -2, -3), 40, 25, false));
        level.Push(new GameElement(1, "UFO", 5, new Vector3(16, -7, 3), new Vector3(4, -2, 3), 40, 25, false));

        // The missiles use the corners y ±8, z ±5 and spawn between times 2 and 3.5.
        level.Push(new GameElement(2, "missile", 3, new Vector3(19, 8, 5), Vector3.zero, 40, 25, false));
        level.Push(new GameElement(2.5f, "missile", 3, new Vector3(19, -8, -5), Vector3.zero, 40, 25, false));
        level.Push(new GameElement(2, "missile", 3, new Vector3(19, 8, -5), Vector3.zero, 40, 25, false));
        level.Push(new GameElement(3.5f, "missile", 3, new Vector3(18, -8, 5), Vector3.zero, 40, 25, false));

        // These eight entries repeat the UFO2 opening of level 5-4 with the same times, positions
        // and spins, but at speed 3 instead of 4.
        level.Push(new GameElement(6, "UFO2", 3, new Vector3(14, 4, -13), new Vector3(0, -5, 5), 40, 25, false));
        level.Push(new GameElement(6, "UFO2", 3, new Vector3(14, -4, 13), new Vector3(0, 5, -5), 40, 25, false));
        level.Push(new GameElement(6, "UFO2", 3, new Vector3(14, -4, -13), new Vector3(0, 5, 5), 40, 25, false));
        level.Push(new GameElement(6, "UFO2", 3, new Vector3(14, 4, 13), new Vector3(0, -5, -5), 40, 25, false));
        level.Push(new GameElement(7.5f, "UFO2", 3, new Vector3(14, 4, -13), new Vector3(0, -6, 0), 40, 25, false));
        level.Push(new GameElement(7.5f, "UFO2", 3, new Vector3(14, -4, 13), new Vector3(0, 6, 0), 40, 25, false));
        level.Push(new GameElement(8.5f, "UFO2", 3, new Vector3(14, -7, 10), new Vector3(0, 5, 0), 40, 25, false));
        level.Push(new GameElement(8.5f, "UFO2", 3, new Vector3(14, 7, -10), new Vector3(0, -5, 0), 40, 25, false));
        // From 9.5 to 14.5, a mirrored pair spawns every second. In each pair, the y spin is
        // opposite in sign to the y position. Its size runs 7, 8, 6, 5, 7, 8.
        level.Push(new GameElement(9.5f, "UFO2", 3, new Vector3(14, -7, 10), new Vector3(0, 7, 0), 40, 25, false));
        level.Push(new GameElement(9.5f, "UFO2", 3, new Vector3(14, 7, -10), new Vector3(0, -7, 0), 40, 25, false));
        level.Push(new GameElement(10.5f, "UFO2", 3, new Vector3(14, -7, 10), new Vector3(0, 8, 0), 40, 25, false));
        level.Push(new GameElement(10.5f, "UFO2", 3, new Vector3(14, 7, -10), new Vector3(0, -8, 0), 40, 25, false));
        level.Push(new GameElement(11.5f, "UFO2", 3, new Vector3(14, -4, 13), new Vector3(0, 6, 0), 40, 25, false));
        level.Push(new GameElement(11.5f, "UFO2", 3, new Vector3(14, 4, -13), new Vector3(0, -6, 0), 40, 25, false));
        level.Push(new GameElement(12.5f, "UFO2", 3, new Vector3(14, 7, -10), new Vector3(0, -5, 0), 40, 25, false));
        level.Push(new GameElement(12.5f, "UFO2", 3, new Vector3(14, -7, 10), new Vector3(0, 5, 0), 40, 25, false));
        level.Push(new GameElement(13.5f, "UFO2", 3, new Vector3(14, 7, -10), new Vector3(0, -7, 0), 40, 25, false));
        level.Push(new GameElement(13.5f, "UFO2", 3, new Vector3(14, -7, 10), new Vector3(0, 7, 0), 40, 25, false));
        level.Push(new GameElement(14.5f, "UFO2", 3, new Vector3(14, 7, -10), new Vector3(0, -8, 0), 40, 25, false));
        level.Push(new GameElement(14.5f, "UFO2", 3, new Vector3(14, -7, 10), new Vector3(0, 8, 0), 40, 25, false));

        // Three missile rounds follow. This round and the last one use the cross positions from
        // level 5-4. The middle round uses the y ±8, z ±5 corners from the opening wave.
        level.Push(new GameElement(18, "missile", 3, new Vector3(18, 5, 0), Vector3.zero, 40, 25, false));
        level.Push(new GameElement(18.5f, "missile", 3, new Vector3(19, 0, -2), Vector3.zero, 40, 25, false));
        level.Push(new GameElement(19, "missile", 3, new Vector3(19, 0, 2), Vector3.zero, 40, 25, false));
        level.Push(new GameElement(18.5f, "missile", 3, new Vector3(18, -5, 0), Vector3.zero, 40, 25, false));
        level.Push(new GameElement(19.5f, "missile", 3, new Vector3(19, 8, 5), Vector3.zero, 40, 25, false));
        level.Push(new GameElement(20.5f, "missile", 3, new Vector3(19, -8, -5), Vector3.zero, 40, 25, false));
        level.Push(new GameElement(21, "missile", 3, new Vector3(19, 8, -5), Vector3.zero, 40, 25, false));
        level.Push(new GameElement(20.5f, "missile", 3, new Vector3(18, -8, 5), Vector3.zero, 40, 25, false));
        level.Push(new GameElement(21.5f, "missile", 3, new Vector3(18, 5, 0), Vector3.zero, 40, 25, false));
        level.Push(new GameElement(22, "missile", 3, new Vector3(19, 0, -2), Vector3.zero, 40, 25, false));
        level.Push(new GameElement(23, "missile", 3, new Vector3(19, 0, 2), Vector3.zero, 40, 25, false));
        level.Push(new GameElement(22, "missile", 3, new Vector3(18, -5, 0), Vector3.zero, 40, 25, false));

        // The returned list holds 40 elements, and the last spawn is at time 23.
        return level;
    }
}
