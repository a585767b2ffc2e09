/*
 * Keeps a shared, lazily built catalogue of the campaign's levels (six chapters of six missions,
 * then one apocalypse entry) with their star thresholds and loader callbacks. Each level's score,
 * stars and unlock flag live in PlayerPrefs under keys built from its mission and number. Lookups
 * such as getLevel, getNextLevel, getMaxUnlocked and isChapterLocked walk the catalogue in
 * insertion order. setStars reads back the stored score, so setScore must run first for the stars
 * to reflect a new result.
 */
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Level
{
	[System.NonSerialized]
	private static Array levels = new Array();
	[System.NonSerialized]
	public static int max = 6;

	public int mission;
	public int n;
	/// <summary>
	/// Holds a LevelLoader that returns the level's Array.
	/// </summary>
	public ICallable levelCallback;
	public int score2star;
	public int score3star;

	public Level(int mission, int n, ICallable levelCallback, int score2star, int score3star)
	{
		this.mission = mission;
		this.n = n;
		this.levelCallback = levelCallback;
		this.score2star = score2star;
		this.score3star = score3star;
	}

	/// <summary>
	/// Wraps a Func&lt;Array&gt; as an ICallable; Call ignores its arguments and returns the Array
	/// the function builds.
	/// </summary>
	private sealed class LevelLoader : ICallable
	{
		private readonly System.Func<Array> load;

		public LevelLoader(System.Func<Array> load)
		{
			this.load = load;
		}

		public object Call(object[] args)
		{
			return load();
		}
	}

	/// <summary>
	/// Thresholds are inclusive and the result is at least 1. With 1-1's values (3452, 4250), a
	/// score of 4000 gives 2, a score of 4250 gives 3 and a score of 0 gives 1.
	/// </summary>
	public virtual int getStars(int score)
	{
		return (score >= score3star) ? 3 : (score >= score2star ? 2 : 1);
	}

	public virtual string getStarKey()
	{
		return mission + "-" + n + "star";
	}

	/// <summary>
	/// PlayerPrefs.GetInt returns 0 for a missing key, so a level with no record reports 0 stars.
	/// </summary>
	public virtual int getStars()
	{
		return PlayerPrefs.GetInt(getStarKey());
	}

	/// <summary>
	/// Takes the stored score rather than a fresh one and overwrites any earlier star count, even a
	/// higher one.
	/// </summary>
	public virtual void setStars()
	{
		PlayerPrefs.SetInt(getStarKey(), getStars(getScore()));
		PlayerPrefs.Save();
	}

	public virtual string getUnlockKey()
	{
		return mission + "-" + n + "unlock";
	}

	public virtual void unlock()
	{
		PlayerPrefs.SetInt(getUnlockKey(), 1);
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Uses RuntimeServices for dynamic equality and string concatenation on object arguments. It
	/// builds the same key as getUnlockKey, for example "2-3unlock".
	/// </summary>
	public static int isUnlocked(object mission, object level)
	{
		return (RuntimeServices.EqualityOperator(mission, 1) && RuntimeServices.EqualityOperator(level, 1)) ? 1 : PlayerPrefs.GetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(mission, "-"), level), "unlock"));
	}

	public virtual int isUnlocked()
	{
		return (mission == 1 && n == 1) ? 1 : PlayerPrefs.GetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(mission, "-"), n), "unlock"));
	}

	/// <summary>
	/// Returns the last unlocked entry in list order, not the highest score. Because 1-1 always
	/// counts as unlocked, the result is at least that level.
	/// </summary>
	public static Level getMaxUnlocked()
	{
		Array lvs = getLevels();
		Level m = null;
		foreach (Level l in lvs)
		{
			if (l.isUnlocked() != 0)
			{
				m = l;
			}
		}
		return m;
	}

	/// <summary>
	/// Chapter 1 is never reported locked because 1-1 is unlocked without a stored flag.
	/// </summary>
	public static bool isChapterLocked(int chapter)
	{
		Array lvs = getLevels();
		foreach (Level l in lvs)
		{
			if (l.mission == chapter && l.isUnlocked() != 0)
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// The score key is the bare "mission-n", for example "2-3". The star and unlock keys add
	/// suffixes to the same prefix, so they cannot collide with it.
	/// </summary>
	public virtual string getScoreKey()
	{
		return mission + "-" + n;
	}

	public virtual int getScore()
	{
		return PlayerPrefs.GetInt(getScoreKey());
	}

	public virtual void setScore(object score)
	{
		PlayerPrefs.SetInt(getScoreKey(), RuntimeServices.UnboxInt32(score));
		PlayerPrefs.Save();
	}

	public virtual string getAlias()
	{
		return !isApocalypse() ? "level_" + mission + "." + n : "apocalypse";
	}

	public virtual string getName()
	{
		// Survivor is checked before apocalypse. Mission 6 of a chapter shows as "Final" instead
		// of a mission number.
		return !isSurvivor() ? !isApocalypse() ? ((n != 6) ? "Chapter " + mission + "\n\nMission " + n : "Chapter " + mission + "\n\nFinal") : "Apocalypse" : "Survivor";
	}

	public virtual bool isApocalypse()
	{
		// int.MaxValue in both fields marks the apocalypse entry.
		return mission == int.MaxValue && n == int.MaxValue;
	}

	public static Array getLevels()
	{
		// Tests the count rather than null because the list is created empty when the class loads.
		if (levels.Count != 0)
		{
			return levels;
		}

		levels.Add(new Level(1, 1, new LevelLoader(Level1_1.getLevel), 3452, 4250));
		levels.Add(new Level(1, 2, new LevelLoader(Level1_2.getLevel), 3767, 4706));
		levels.Add(new Level(1, 3, new LevelLoader(Level1_3.getLevel), 5907, 6408));
		levels.Add(new Level(1, 4, new LevelLoader(Level1_4.getLevel), 6886, 7820));
		levels.Add(new Level(1, 5, new LevelLoader(Level1_5.getLevel), 7116, 8190));
		// The sixth mission of each chapter uses the matching LevelAuto loader.
		levels.Add(new Level(1, 6, new LevelLoader(LevelAuto1.getLevel), 26544, 28328));

		levels.Add(new Level(2, 1, new LevelLoader(Level2_1.getLevel), 11533, 13579));
		levels.Add(new Level(2, 2, new LevelLoader(Level2_2.getLevel), 13396, 14801));
		levels.Add(new Level(2, 3, new LevelLoader(Level2_3.getLevel), 17480, 19273));
		levels.Add(new Level(2, 4, new LevelLoader(Level2_4.getLevel), 20523, 21415));
		levels.Add(new Level(2, 5, new LevelLoader(Level2_5.getLevel), 16934, 17992));
		levels.Add(new Level(2, 6, new LevelLoader(LevelAuto2.getLevel), 24188, 29774));

		levels.Add(new Level(3, 1, new LevelLoader(Level3_1.getLevel), 16550, 20737));
		levels.Add(new Level(3, 2, new LevelLoader(Level3_2.getLevel), 24647, 27333));
		levels.Add(new Level(3, 3, new LevelLoader(Level3_3.getLevel), 23030, 23994));
		levels.Add(new Level(3, 4, new LevelLoader(Level3_4.getLevel), 27900, 30690));
		levels.Add(new Level(3, 5, new LevelLoader(Level3_5.getLevel), 34148, 38332));
		levels.Add(new Level(3, 6, new LevelLoader(LevelAuto3.getLevel), 17318, 17341));

		levels.Add(new Level(4, 1, new LevelLoader(Level4_1.getLevel), 35302, 38901));
		levels.Add(new Level(4, 2, new LevelLoader(Level4_2.getLevel), 27194, 28973));
		levels.Add(new Level(4, 3, new LevelLoader(Level4_3.getLevel), 24343, 25957));
		levels.Add(new Level(4, 4, new LevelLoader(Level4_4.getLevel), 16142, 16797));
		levels.Add(new Level(4, 5, new LevelLoader(Level4_5.getLevel), 35639, 41079));
		levels.Add(new Level(4, 6, new LevelLoader(LevelAuto4.getLevel), 40000, 66820));

		levels.Add(new Level(5, 1, new LevelLoader(Level5_1.getLevel), 35875, 36900));
		levels.Add(new Level(5, 2, new LevelLoader(Level5_2.getLevel), 21945, 22235));
		levels.Add(new Level(5, 3, new LevelLoader(Level5_3.getLevel), 34527, 34984));
		levels.Add(new Level(5, 4, new LevelLoader(Level5_4.getLevel), 45674, 47658));
		levels.Add(new Level(5, 5, new LevelLoader(Level5_5.getLevel), 17467, 17884));
		levels.Add(new Level(5, 6, new LevelLoader(LevelAuto5.getLevel), 55842, 55882));

		levels.Add(new Level(6, 1, new LevelLoader(Level6_1.getLevel), 41626, 42878));
		levels.Add(new Level(6, 2, new LevelLoader(Level6_2.getLevel), 21979, 22510));
		levels.Add(new Level(6, 3, new LevelLoader(Level6_3.getLevel), 43801, 47029));
		levels.Add(new Level(6, 4, new LevelLoader(Level6_4.getLevel), 31753, 35621));
		levels.Add(new Level(6, 5, new LevelLoader(Level6_5.getLevel), 21241, 23084));
		levels.Add(new Level(6, 6, new LevelLoader(LevelAuto6.getLevel), 55378, 56000));

		// Added last, so it is the final entry in list order.
		levels.Add(new Level(int.MaxValue, int.MaxValue, new LevelLoader(LevelApocalypse.getLevel), 323315, 500000));

		return levels;
	}

	public static Level getSurvivorLevel()
	{
		// Not in the catalogue, and each call makes a new instance. Its loader returns an empty
		// Array. Using int.MaxValue minus one keeps it apart from the apocalypse entry.
		return new Level(2147483646, 2147483646, new LevelLoader(() => new Array()), 31753, 35621);
	}

	public virtual bool isSurvivor()
	{
		return mission == 2147483646 && n == 2147483646;
	}

	/// <summary>
	/// Linear search that logs a message and returns null when no entry matches.
	/// </summary>
	public static Level getLevel(int mission, int n)
	{
		Array levels = getLevels();
		foreach (Level level in levels)
		{
			if (level.mission == mission && level.n == n)
			{
				return level;
			}
		}
		Debug.Log("Level not found !");
		return null;
	}

	/// <summary>
	/// Also sets the apocalypse unlock flag and its purchase key. Each unlock call saves on its
	/// own, and a final save covers the purchase key.
	/// </summary>
	public static void unlockAllLevel()
	{
		Array levels = getLevels();
		foreach (Level level in levels)
		{
			level.unlock();
		}
		PlayerPrefs.SetInt("purchase_" + "apocalypse", 1);
		PlayerPrefs.Save();
	}

	public static Level getApocalypse()
	{
		return getLevel(int.MaxValue, int.MaxValue);
	}

	public static object getFirstLevel()
	{
		// Index 0 is 1-1 because of the insertion order in getLevels.
		Array levels = getLevels();
		return levels[0];
	}

	public static Level getNextLevel(Level level)
	{
		// For catalogue levels, 3-2 leads to 3-3 and 2-6 leads to 3-1, while chapter 6 at mission
		// max leads to the apocalypse entry.
		return (level.mission != 6 || level.n != max) ? ((level.n != 6) ? getLevel(level.mission, level.n + 1) : getLevel(level.mission + 1, 1)) : getLevel(int.MaxValue, int.MaxValue);
	}
}
