using System;
using UnityEngine;
using Array = UnityScript.Lang.Array;

/// <summary>
/// This stage uses the same slowdown and entry shape as the previous stage, but with more entries
/// and mostly lower speed values.
/// </summary>
[Serializable()]
public class Level3_4
{
	#pragma warning disable 414
	/// <summary>
	/// Returns a new untyped Array of GameElement entries and sets Time.timeScale as a side effect.
	/// The global slowdown stays in effect after return.
	/// </summary>
	public static Array getLevel ()
	{
		Array array = new Array();
		// The same 0.7 factor as the previous stage. Changing it here affects only play after this
		// stage loads, not the stored entry times. If the spawner counts scaled time, the final
		// entry at 49 appears after about 70 real seconds.
		Time.timeScale = (float)0.7;
		// Unlike the previous stage, "acrimsat" speeds vary here between 4, 3.5 and 3. Most are
		// lower, not a single fixed value.
		array.Push(new GameElement((float)0, "acrimsat", (float)3.5, new Vector3((float)5, (float)17, (float)(-4)), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)0.5, "acrimsat", (float)3.5, new Vector3((float)4, (float)18, (float)8), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)1, "acrimsat", (float)4, new Vector3((float)3, (float)12, (float)(-17)), Vector3.zero, (float)25, (float)20, false));
		// In this stage "hst" scores 25, not the 30 used in the previous stage. Its speed drops
		// from 3 toward 2 as the stage goes on, and the trailing count stays 2.
		array.Push(new GameElement((float)1.5, "hst", (float)3, new Vector3((float)2, (float)5, (float)(-17)), Vector3.zero, (float)25, (float)25, false, 2));
		array.Push(new GameElement((float)2, "hst", (float)3, new Vector3((float)2, (float)0, (float)15), Vector3.zero, (float)25, (float)25, false, 2));
		array.Push(new GameElement((float)2.5, "hst", (float)3, new Vector3((float)3, (float)(-10), (float)(-20)), Vector3.zero, (float)25, (float)25, false, 2));
		// Meteors appear from early on here, mixed with satellites, rather than in a separate
		// section. The "meteorite3" count is still 4 and the "meteor2"/"meteorite01" counts are 3.
		array.Push(new GameElement((float)2.5, "meteorite3", (float)2, new Vector3((float)7, (float)9, (float)17), Vector3.zero, (float)25, (float)35, false, 4));
		array.Push(new GameElement((float)3, "meteorite01", (float)2, new Vector3((float)8, (float)13, (float)(-20)), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)3.5, "meteor2", (float)2.5, new Vector3((float)5, (float)3, (float)(-15)), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)4.5, "meteor2", (float)2.5, new Vector3((float)4, (float)(-7), (float)14), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)4.5, "meteor2", (float)2.5, new Vector3((float)5, (float)(-13), (float)(-17)), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)5.5, "hst", (float)2.5, new Vector3((float)3, (float)(-15), (float)17), Vector3.zero, (float)25, (float)25, false, 2));
		array.Push(new GameElement((float)7, "acrimsat", (float)3.5, new Vector3((float)2, (float)15, (float)0), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)8, "hst", (float)2.5, new Vector3((float)3, (float)(-15), (float)0), Vector3.zero, (float)25, (float)25, false, 2));
		array.Push(new GameElement((float)9, "acrimsat", (float)3.5, new Vector3((float)3, (float)0, (float)12), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)10, "acrimsat", (float)3.5, new Vector3((float)4, (float)0, (float)(-12)), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)11.5, "meteor2", (float)2, new Vector3((float)5, (float)(-17), (float)(-12)), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)11.5, "meteorite3", (float)2, new Vector3((float)7, (float)(-17), (float)12), Vector3.zero, (float)25, (float)35, false, 4));
		array.Push(new GameElement((float)12.5, "meteorite01", (float)2, new Vector3((float)8, (float)17, (float)12), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)12.5, "acrimsat", (float)3, new Vector3((float)5, (float)17, (float)(-14)), Vector3.zero, (float)25, (float)20, false));
		// Several entries share the time 15.5. They are grouped by equal time values, not by
		// position, and their starts sit at y ±15 to ±17 and z ±10 to ±12.
		array.Push(new GameElement((float)15.5, "hst", (float)2, new Vector3((float)2, (float)(-15), (float)(-10)), Vector3.zero, (float)25, (float)25, false, 2));
		// The "mini" types never pass a trailing count and always score 25, unlike their full-size
		// counterparts at 35.
		array.Push(new GameElement((float)15.5, "minimeteorite01", (float)3, new Vector3((float)4, (float)(-17), (float)10), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)15.5, "minimeteorite3", (float)3, new Vector3((float)3, (float)17, (float)10), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)15.5, "hst", (float)2, new Vector3((float)3, (float)13, (float)(-12)), Vector3.zero, (float)25, (float)25, false, 2));
		array.Push(new GameElement((float)18.5, "minimeteorite01", (float)3, new Vector3((float)3, (float)0, (float)(-15)), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)19.5, "acrimsat", (float)3, new Vector3((float)3, (float)0, (float)15), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)20.5, "meteor2", (float)2, new Vector3((float)3, (float)17, (float)0), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)21.5, "minimeteor2", (float)3, new Vector3((float)4, (float)(-17), (float)0), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)22.5, "acrimsat", (float)3, new Vector3((float)3, (float)(-17), (float)(-10)), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)23.5, "acrimsat", (float)3, new Vector3((float)3, (float)(-17), (float)10), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)24.5, "minimeteor2", (float)3, new Vector3((float)3, (float)17, (float)10), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)25.5, "meteor2", (float)2, new Vector3((float)5, (float)17, (float)(-10)), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)26, "minimeteorite01", (float)2, new Vector3((float)6, (float)0, (float)(-15)), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)27, "acrimsat", (float)3, new Vector3((float)3, (float)0, (float)15), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)28, "acrimsat", (float)3, new Vector3((float)3, (float)17, (float)0), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)29, "meteorite3", (float)2, new Vector3((float)8, (float)(-17), (float)0), Vector3.zero, (float)25, (float)35, false, 4));
		array.Push(new GameElement((float)30, "minimeteorite01", (float)3, new Vector3((float)5, (float)(-16), (float)(-10)), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)30, "acrimsat", (float)3, new Vector3((float)2, (float)(-16), (float)10), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)31, "minimeteorite01", (float)3, new Vector3((float)8, (float)16, (float)10), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)31, "acrimsat", (float)3, new Vector3((float)3, (float)16, (float)(-10)), Vector3.zero, (float)25, (float)20, false));
		array.Push(new GameElement((float)32, "meteorite01", (float)2, new Vector3((float)4, (float)(-13), (float)(-17)), Vector3.zero, (float)25, (float)35, false, 3));
		// "minimeteorite" has no numeric suffix, unlike the other mini types. It must match a name
		// the spawner recognises for this entry to appear.
		array.Push(new GameElement((float)32, "minimeteorite", (float)3, new Vector3((float)3, (float)15, (float)17), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)33, "meteorite01", (float)2, new Vector3((float)5, (float)(-15), (float)10), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)34, "minimeteorite3", (float)3, new Vector3((float)3, (float)(-15), (float)(-15)), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)34, "meteor2", (float)2.5, new Vector3((float)5, (float)15, (float)(-10)), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)35, "minimeteorite01", (float)3, new Vector3((float)3, (float)13, (float)17), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)36, "minimeteorite3", (float)3, new Vector3((float)3, (float)(-18), (float)8), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)36.5, "meteorite01", (float)2, new Vector3((float)7, (float)12, (float)17), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)37, "minimeteorite3", (float)3, new Vector3((float)3, (float)(-7), (float)17), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)37.5, "meteorite01", (float)2, new Vector3((float)7, (float)0, (float)17), Vector3.zero, (float)25, (float)35, false, 3));
		array.Push(new GameElement((float)38, "minimeteorite3", (float)3.5, new Vector3((float)3, (float)7, (float)17), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)38.5, "minimeteor2", (float)2.5, new Vector3((float)3, (float)12, (float)17), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)39, "minimeteorite01", (float)3, new Vector3((float)3, (float)15, (float)20), Vector3.zero, (float)25, (float)25, false));
		// From here to 149 the spawns alternate one per second between opposite sides. Axis starts
		// swap sign, such as y -17 then y 17, with the other coordinate at 0.
		array.Push(new GameElement((float)40.5, "minimeteor2", (float)3.5, new Vector3((float)3, (float)0, (float)15), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)41.5, "minimeteorite01", (float)3.5, new Vector3((float)3, (float)0, (float)(-15)), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)42.5, "minimeteor2", (float)3.5, new Vector3((float)4, (float)(-17), (float)0), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)43.5, "minimeteorite3", (float)3.5, new Vector3((float)2, (float)17, (float)0), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)44.5, "minimeteor2", (float)3.5, new Vector3((float)4, (float)(-17), (float)0), Vector3.zero, (float)25, (float)25, false));
		array.Push(new GameElement((float)45.5, "minimeteorite3", (float)3.5, new Vector3((float)3, (float)17, (float)0), Vector3.zero, (float)25, (float)25, false));
		// This stage's "meteorite3" speeds are 2 and 2.5. Its score (35) and count (4) stay as in
		// the previous stage.
		array.Push(new GameElement((float)46, "meteorite3", (float)2.5, new Vector3((float)7, (float)(-13), (float)17), Vector3.zero, (float)25, (float)35, false, 4));
		array.Push(new GameElement((float)48, "acrimsat", (float)3, new Vector3((float)2, (float)5, (float)15), Vector3.zero, (float)25, (float)20, false));
		// "jason-1" appears only in this stage and takes the same trailing count of 2 as "hst".
		// Both entries share the time 48 but start on different axes.
		array.Push(new GameElement((float)48, "jason-1", (float)2.5, new Vector3((float)5, (float)0, (float)(-14)), Vector3.zero, (float)25, (float)25, false, 2));
		array.Push(new GameElement((float)48, "jason-1", (float)2.5, new Vector3((float)3, (float)(-14), (float)0), Vector3.zero, (float)25, (float)25, false, 2));
		// This entry has the latest time, 49, so it marks the end of this stage's spawn list. Its
		// start y of 20 is higher than the 12 to 18 range used by the other entries in this stage.
		array.Push(new GameElement((float)49, "hst", (float)2.5, new Vector3((float)7, (float)20, (float)0), Vector3.zero, (float)25, (float)25, false, 2));
		return array;
	}
	#pragma warning restore 414
}
