using System;
using UnityEngine;
using Array = UnityScript.Lang.Array;

/// <summary>
/// Each call builds a fresh list and changes the global game speed, so calling it during play also
/// alters Time.timeScale.
/// </summary>
[Serializable()]
public class Level3_3
{
	#pragma warning disable 414
	/// <summary>
	/// Returns the stage's spawn list as an untyped UnityScript Array. Every element is a
	/// GameElement, so readers must cast when pulling items out. Calling it twice gives two
	/// independent lists.
	/// </summary>
	public static Array getLevel ()
	{
		Array array = new Array();
		// Time.timeScale is a global Unity setting, so this persists after the method returns
		// until something else sets it. At 0.7, scaled time runs at 70% of real time. If entry
		// times are read in scaled seconds, an entry at 10 appears after about 14.3 real seconds.
		Time.timeScale = (float)0.7;
		// Entries share the same shape. The first value is the time within the stage, then the
		// type name, a speed-like value and a start position. A zero vector and two scoring values
		// follow, then a false flag. Type names must match names the spawner knows, or that entry
		// has nothing to create.
		array.Push(new GameElement((float)0, "acrimsat", (float)4, new Vector3((float)3, (float)17, (float)4), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)0, "acrimsat", (float)4, new Vector3((float)2, (float)18, (float)8), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)0.5, "acrimsat", (float)4, new Vector3((float)4, (float)12, (float)13), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)1, "acrimsat", (float)4, new Vector3((float)3, (float)5, (float)15), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)1.5, "acrimsat", (float)4, new Vector3((float)1, (float)0, (float)17), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)2, "acrimsat", (float)4, new Vector3((float)4, (float)(-5), (float)17), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)2.5, "acrimsat", (float)4, new Vector3((float)1, (float)(-10), (float)16), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)3, "acrimsat", (float)4, new Vector3((float)2, (float)(-15), (float)20), Vector3.zero, (float)25, (float)20, false));
		// The list is not in time order. This entry at 1 comes after one at 3, so ordering must
		// not be inferred from position in the array.
		array.Push(new GameElement((float)1, "acrimsat", (float)4, new Vector3((float)3, (float)3, (float)(-15)), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)2.5, "acrimsat", (float)4, new Vector3((float)5, (float)(-7), (float)(-14)), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)3.5, "acrimsat", (float)4, new Vector3((float)2, (float)(-13), (float)(-15)), Vector3.zero, (float)25, (float)20, false));
		// Only some entries pass a trailing count, here 2. The "acrimsat" entries omit it, so they
		// take the constructor's default. In this stage the count grows with the type: 2 for
		// "hst", 3 for "meteor2" and "meteorite01", and 4 for "meteorite3".
		array.Push(new GameElement((float)4.5, "hst", (float)3.5, new Vector3((float)4, (float)(-15), (float)(-14)), Vector3.zero, (float)25, (float)30, false, 2));
		array.Push(new GameElement((float)6, "acrimsat", (float)4, new Vector3((float)2, (float)15, (float)0), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)6.5, "hst", (float)3.5, new Vector3((float)2, (float)(-15), (float)0), Vector3.zero, (float)25, (float)30, false, 2));
		array.Push(new GameElement((float)7.5, "acrimsat", (float)4, new Vector3((float)4, (float)0, (float)12), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)8.5, "acrimsat", (float)4, new Vector3((float)5, (float)0, (float)(-12)), Vector3.zero, (float)25, (float)20, false));
		// These four entries share the time 10 and sit at mirrored corners (y ±17, z ±12), giving
		// a simultaneous wave from four sides. Their x values differ.
		array.Push(new GameElement((float)10, "hst", (float)3.5, new Vector3((float)3, (float)(-17), (float)(-12)), Vector3.zero, (float)25, (float)30, false, 2));
		array.Push(new GameElement((float)10, "hst", (float)3.5, new Vector3((float)2, (float)(-17), (float)12), Vector3.zero, (float)25, (float)30, false, 2));
		array.Push(new GameElement((float)10, "hst", (float)3.5, new Vector3((float)1, (float)17, (float)12), Vector3.zero, (float)25, (float)30, false, 2));
		array.Push(new GameElement((float)10, "hst", (float)3.5, new Vector3((float)3, (float)17, (float)(-12)), Vector3.zero, (float)25, (float)30, false, 2));
		// This wave at 14.5 repeats the corner pattern with z ±10. The waves at 18.5 and 22 below
		// follow the same layout.
		array.Push(new GameElement((float)14.5, "acrimsat", (float)4, new Vector3((float)2, (float)(-17), (float)(-10)), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)14.5, "acrimsat", (float)4, new Vector3((float)4, (float)(-17), (float)10), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)14.5, "acrimsat", (float)4, new Vector3((float)2, (float)17, (float)10), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)14.5, "acrimsat", (float)4, new Vector3((float)3, (float)17, (float)(-10)), Vector3.zero, (float)25, (float)20, false));
		// The wave at 17.5 uses the four axis points instead: z ±15 with y 0, and y ±16 with z 0.
		array.Push(new GameElement((float)17.5, "acrimsat", (float)4, new Vector3((float)2, (float)0, (float)(-15)), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)17.5, "acrimsat", (float)4, new Vector3((float)2, (float)0, (float)15), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)17.5, "acrimsat", (float)4, new Vector3((float)3, (float)16, (float)0), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)17.5, "acrimsat", (float)4, new Vector3((float)1, (float)(-16), (float)0), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)18.5, "acrimsat", (float)4, new Vector3((float)3, (float)(-16), (float)(-10)), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)18.5, "acrimsat", (float)4, new Vector3((float)3, (float)(-16), (float)10), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)18.5, "acrimsat", (float)4, new Vector3((float)2, (float)16, (float)10), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)18.5, "acrimsat", (float)4, new Vector3((float)3, (float)16, (float)(-10)), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)20, "acrimsat", (float)4, new Vector3((float)1, (float)0, (float)(-12)), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)20, "acrimsat", (float)4, new Vector3((float)2, (float)0, (float)10), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)20, "acrimsat", (float)4, new Vector3((float)3, (float)15, (float)0), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)20, "acrimsat", (float)4, new Vector3((float)1, (float)(-16), (float)0), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)22, "acrimsat", (float)4, new Vector3((float)2, (float)(-15), (float)(-10)), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)22, "acrimsat", (float)4, new Vector3((float)1, (float)(-15), (float)10), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)22, "acrimsat", (float)4, new Vector3((float)3, (float)15, (float)10), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)22, "acrimsat", (float)4, new Vector3((float)2, (float)15, (float)(-10)), Vector3.zero, (float)25, (float)20, false));
		// The meteor section starts here. These entries are slower (2.5 and 2), score 35 instead
		// of 20 or 30, and carry hit counts of 3 or 4.
		array.Push(new GameElement((float)24, "meteor2", (float)2.5, new Vector3((float)4, (float)(-13), (float)(-10)), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)24, "meteor2", (float)2.5, new Vector3((float)4, (float)(-13), (float)10), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)24, "meteor2", (float)2.5, new Vector3((float)5, (float)13, (float)10), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)24, "meteor2", (float)2.5, new Vector3((float)7, (float)13, (float)(-10)), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)26, "meteor2", (float)2, new Vector3((float)7, (float)(-17), (float)4), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)26, "meteorite3", (float)2, new Vector3((float)7, (float)(-18), (float)(-8)), Vector3.zero, (float)25, (float)35, false, 4));
		array.Push(new GameElement((float)26.5, "meteorite01", (float)2, new Vector3((float)8, (float)(-15), (float)(-13)), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)27, "meteorite3", (float)2, new Vector3((float)7, (float)(-5), (float)16), Vector3.zero, (float)25, (float)35, false, 4));
		array.Push(new GameElement((float)27.5, "meteorite3", (float)2, new Vector3((float)8, (float)0, (float)(-16)), Vector3.zero, (float)25, (float)35, false, 4));
		array.Push(new GameElement((float)28, "meteorite3", (float)2, new Vector3((float)9, (float)5, (float)(-17)), Vector3.zero, (float)25, (float)35, false, 4));
		array.Push(new GameElement((float)28.5, "meteorite3", (float)2, new Vector3((float)5, (float)9, (float)17), Vector3.zero, (float)25, (float)35, false, 4));
		// "minimeteorite3" passes no trailing count, unlike the larger meteorites, and scores 25.
		array.Push(new GameElement((float)29, "minimeteorite3", (float)4, new Vector3((float)5, (float)13, (float)(-20)), Vector3.zero, (float)25, (float)25, false));
		// The last wave at 33 is the stage's latest spawn time. Anything added after it extends
		// the stage.
		array.Push(new GameElement((float)33, "acrimsat", (float)4, new Vector3((float)2, (float)0, (float)(-15)), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)33, "acrimsat", (float)4, new Vector3((float)3, (float)0, (float)15), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)33, "acrimsat", (float)4, new Vector3((float)4, (float)16, (float)0), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)33, "acrimsat", (float)4, new Vector3((float)1, (float)(-17), (float)0), Vector3.zero, (float)25, (float)20, false));
		return array;
	}
	#pragma warning restore 414
}
