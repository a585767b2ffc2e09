/*
 * Builds the spawn list for level 5-4. The static getLevel first slows the global game clock, then
 * pushes one GameElement per missile, UFO, satellite or meteor into a UnityScript Array and
 * returns it. Each call creates a new Array, and the class keeps no state between calls. The Array
 * alias picks the UnityScript growable array; with both using System and UnityScript.Lang in
 * scope, the bare name would otherwise be ambiguous. Waves go from missiles and UFO2 formations to
 * mini meteors and satellites, then to a meteor stream.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

/// <summary>
/// The class holds no fields, and getLevel is static, so callers never need an instance to get the
/// level.
/// </summary>
[Serializable]
public class Level5_4 : object
{
    //   Level: 5-4
    public Level5_4() //Level constructor; define any variables used in the getLevel() method here
    {
    }

    public static Array getLevel()
    {
        // Time.timeScale is engine-wide and stays at 0.9 after this method returns. Time-scaled
        // movement everywhere runs at 90% speed until other code sets it again.
        Time.timeScale = 0.9f;
        Array level = new Array();
        // Time | Type | Speed | Starting Position | Clockwise Angular Velocity | Drop Speed | Boundary | PosOrNeg
        level.Push(new GameElement(0, "missile", 3, new Vector3(18, 5, 0), Vector3.zero, 40, 25, false));
        // With the entry above, the opening missiles form a cross at x 18 to 19: one above and one
        // below at y ±5, and one on each side at z ±2.
        level.Push(new GameElement(.5f, "missile", 3, new Vector3(19, 0, -2), Vector3.zero, 40, 25, false));
        level.Push(new GameElement(1, "missile", 3, new Vector3(19, 0, 2), Vector3.zero, 40, 25, false));
        level.Push(new GameElement(.5f, "missile", 3, new Vector3(18, -5, 0), Vector3.zero, 40, 25, false));
        // A ninth argument, which the header comment does not name, appears only on meteor,
        // jason-1 and drone entries. In this file it depends on type: meteor4 always gets 5,
        // meteorite3 4, meteor2 and meteorite01 3, and jason-1 and drone 2.
        level.Push(new GameElement(2, "meteor4", 2.5f, new Vector3(12, 15, 5), Vector3.zero, 40, 35, false, 5));

        // The four UFO2s start at the corners y ±4, z ±13. Each angular velocity has the opposite
        // sign to its position in y and in z. For example, (4, -13) gets (-5, 5).
        level.Push(new GameElement(6, "UFO2", 4, new Vector3(14, 4, -13), new Vector3(0, -5, 5), 40, 25, false));
        level.Push(new GameElement(6, "UFO2", 4, new Vector3(14, -4, 13), new Vector3(0, 5, -5), 40, 25, false));
        level.Push(new GameElement(6, "UFO2", 4, new Vector3(14, -4, -13), new Vector3(0, 5, 5), 40, 25, false));
        level.Push(new GameElement(6, "UFO2", 4, new Vector3(14, 4, 13), new Vector3(0, -5, -5), 40, 25, false));
        // These come in mirrored pairs: the second of each pair negates both the y and z position
        // and the angular velocity of the first.
        level.Push(new GameElement(7.5f, "UFO2", 4, new Vector3(14, 4, -13), new Vector3(0, -6, 0), 40, 25, false));
        level.Push(new GameElement(7.5f, "UFO2", 4, new Vector3(14, -4, 13), new Vector3(0, 6, 0), 40, 25, false));
        level.Push(new GameElement(8.5f, "UFO2", 4, new Vector3(14, -7, 10), new Vector3(0, 5, 0), 40, 25, false));
        level.Push(new GameElement(8.5f, "UFO2", 4, new Vector3(14, 7, -10), new Vector3(0, -5, 0), 40, 25, false));

        // Mini meteorites spawn at the four corners y ±15, z ±10, closer in at x 5. They use drop
        // speed 25 instead of the 40 given to missiles and UFOs.
        level.Push(new GameElement(12.5f, "minimeteorite01", 3, new Vector3(5, -15, -10), Vector3.zero, 25, 25, false));
        level.Push(new GameElement(12.5f, "minimeteorite01", 3, new Vector3(5, -15, 10), Vector3.zero, 25, 25, false));
        level.Push(new GameElement(12.5f, "minimeteorite01", 3, new Vector3(5, 15, 10), Vector3.zero, 25, 25, false));
        level.Push(new GameElement(12.5f, "minimeteorite01", 3, new Vector3(5, 15, -10), Vector3.zero, 25, 25, false));

        // The four spawns sit at the edge midpoints instead of the corners: y -15, z -10, y 15, z
        // 10.
        level.Push(new GameElement(14, "minimeteor4", 3, new Vector3(5, -15, 0), Vector3.zero, 25, 25, false));
        level.Push(new GameElement(14, "minimeteor4", 3, new Vector3(5, 0, -10), Vector3.zero, 25, 25, false));
        level.Push(new GameElement(14, "minimeteor4", 3, new Vector3(5, 15, 0), Vector3.zero, 25, 25, false));
        level.Push(new GameElement(14, "minimeteor4", 3, new Vector3(5, 0, 10), Vector3.zero, 25, 25, false));

        // These reuse the corners of the minimeteorite01 wave at x 8, all at time 16.
        level.Push(new GameElement(16, "jason-1", 2.5f, new Vector3(8, -15, -10), Vector3.zero, 25, 25, false, 2));
        level.Push(new GameElement(16, "jason-1", 2.5f, new Vector3(8, -15, 10), Vector3.zero, 25, 25, false, 2));
        level.Push(new GameElement(16, "jason-1", 2.5f, new Vector3(8, 15, 10), Vector3.zero, 25, 25, false, 2));
        level.Push(new GameElement(16, "jason-1", 2.5f, new Vector3(8, 15, -10), Vector3.zero, 25, 25, false, 2));

        // At time 18, four different types cover the four edge midpoints: two drones, a sputnik
        // and an acrimsat. The last two use boundary 20 instead of 25.
        level.Push(new GameElement(18, "drone", 2.5f, new Vector3(8, -15, 0), Vector3.zero, 25, 25, false, 2));
        level.Push(new GameElement(18, "drone", 2.5f, new Vector3(7, 0, -10), Vector3.zero, 25, 25, false, 2));

        level.Push(new GameElement(18, "sputnik", 2.5f, new Vector3(9, 15, 0), Vector3.zero, 25, 20, false));
        level.Push(new GameElement(18, "acrimsat", 2.5f, new Vector3(5, 0, 10), Vector3.zero, 25, 20, false));

        // The meteor stream spawns about one every 1 to 2 seconds, moving around the corners. It
        // uses boundary 35, wider than the 25 used by the smaller objects.
        level.Push(new GameElement(19, "meteorite3", 2, new Vector3(7, -15, -10), Vector3.zero, 25, 35, false, 4));
        level.Push(new GameElement(20, "meteor4", 2, new Vector3(5, -15, 10), Vector3.zero, 25, 35, false, 5));
        level.Push(new GameElement(21, "meteorite3", 2, new Vector3(7, 15, 10), Vector3.zero, 25, 35, false, 4));
        level.Push(new GameElement(21.5f, "meteor4", 2, new Vector3(8, 15, -10), Vector3.zero, 25, 35, false, 5));

        level.Push(new GameElement(22.5f, "meteorite3", 2, new Vector3(8, -15, -10), Vector3.zero, 25, 35, false, 4));
        level.Push(new GameElement(23.5f, "meteor2", 2, new Vector3(5, -15, 10), Vector3.zero, 25, 35, false, 3));
        level.Push(new GameElement(24.5f, "meteorite01", 2, new Vector3(9, 15, 10), Vector3.zero, 25, 35, false, 3));
        level.Push(new GameElement(25.5f, "meteor4", 2, new Vector3(15, 3, -10), Vector3.zero, 25, 35, false, 5));
        level.Push(new GameElement(27.5f, "meteorite3", 2, new Vector3(7, 15, 10), Vector3.zero, 25, 35, false, 4));
        level.Push(new GameElement(28.5f, "meteor4", 2, new Vector3(8, 15, -10), Vector3.zero, 25, 35, false, 5));
        level.Push(new GameElement(29.5f, "meteor4", 2, new Vector3(8, -15, 10), Vector3.zero, 25, 35, false, 5));
        level.Push(new GameElement(30.5f, "meteorite3", 2, new Vector3(8, -15, -10), Vector3.zero, 25, 35, false, 4));

        // These are the same four positions as the minimeteor4 wave at 14, but spaced 1.5 seconds
        // apart (32, 33.5, 35, 36.5) instead of spawning together.
        level.Push(new GameElement(32, "minimeteor4", 3, new Vector3(5, -15, 0), Vector3.zero, 25, 25, false));
        level.Push(new GameElement(33.5f, "minimeteor4", 3, new Vector3(5, 0, -10), Vector3.zero, 25, 25, false));
        level.Push(new GameElement(35, "minimeteor4", 3, new Vector3(5, 15, 0), Vector3.zero, 25, 25, false));
        level.Push(new GameElement(36.5f, "minimeteor4", 3, new Vector3(5, 0, 10), Vector3.zero, 25, 25, false));

        level.Push(new GameElement(37.5f, "meteor4", 2, new Vector3(7, -15, -10), Vector3.zero, 25, 35, false, 5));
        level.Push(new GameElement(38.5f, "meteor4", 2, new Vector3(5, -15, 10), Vector3.zero, 25, 35, false, 5));
        level.Push(new GameElement(39.5f, "meteor4", 2, new Vector3(7, 15, 10), Vector3.zero, 25, 35, false, 5));

        level.Push(new GameElement(40.5f, "meteor4", 2, new Vector3(6, -15, 10), Vector3.zero, 25, 35, false, 5));
        // This is the last spawn, at 41.5. At y 18 it starts beyond the ±15 used by the other
        // meteors.
        level.Push(new GameElement(41.5f, "meteor4", 2, new Vector3(12, 18, 7), Vector3.zero, 25, 35, false, 5));

        // The returned list holds 50 elements.
        return level;
    }
}
