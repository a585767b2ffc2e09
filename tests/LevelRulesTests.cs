/*
 * Checks level rules straight through static members, with no scene: mission 1-1's star
 * thresholds, the order getNextLevel follows up to the Apocalypse, and the schedule and speed
 * Level1 gives.
 */
using UnityEngine;
using Xunit;

public class LevelRulesTests
{
	[Fact]
	public void StarsOfMission11FollowItsThresholds()
	{
		Level level = Level.getLevel(1, 1);
		// 3451 gives one star and 3452 two, so the two-star step falls between them.
		Assert.Equal(1, level.getStars(3451));
		Assert.Equal(2, level.getStars(3452));
		Assert.Equal(3, level.getStars(4250));
	}

	[Fact]
	public void NextLevelGoesOnInTheChapterThenToTheNextChapterThenToTheApocalypse()
	{
		Assert.Same(Level.getLevel(2, 4), Level.getNextLevel(Level.getLevel(2, 3)));
		Assert.Same(Level.getLevel(3, 1), Level.getNextLevel(Level.getLevel(2, 6)));
		Assert.True(Level.getNextLevel(Level.getLevel(6, 6)).isApocalypse());
	}

	[Fact]
	public void Level1GivesItsScheduleAtHalfSpeed()
	{
		// Time.timeScale is shared static state, so it is reset and then read right after
		// getLevel. It is reset again before the asserts, so a failing assert can't leave later
		// tests at half speed.
		Time.timeScale = 1;
		UnityScript.Lang.Array schedule = Level1.getLevel();
		float timeScale = Time.timeScale;
		Time.timeScale = 1;
		Assert.Equal(0.5f, timeScale);
		Assert.Equal(27, schedule.length);
		for (int i = 1; i < schedule.length; i++)
			Assert.True(((GameElement)schedule[i - 1]).time <= ((GameElement)schedule[i]).time);
		GameElement first = (GameElement)schedule[0];
		Assert.Equal(1f, first.time);
		Assert.Equal("Meteorite01", first.type);
		Assert.Equal(25f, ((GameElement)schedule[26]).time);
	}
}
