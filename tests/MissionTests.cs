using UnityEngine;
using Xunit;

public class MissionTests
{
	[Fact]
	public void Mission11PlayedByTappingEverythingIsWonAndKept()
	{
		using Play play = new Play();
		play.Run("click Play", "wait 1", "click Play");
		Assert.True(play.Until(() => play.game.currentStage != Stages.inGame && play.game.currentStage != Stages.chooseLevel, "tapall"));
		Assert.Equal(Stages.score, play.game.currentStage);
		Level level = Level.getLevel(1, 1);
		Assert.Equal(play.game.currentScore, level.getScore());
		Assert.Equal(level.getStars(play.game.currentScore), level.getStars());
		Assert.Equal(1, Level.getLevel(1, 2).isUnlocked());
		System.Console.WriteLine("score " + play.game.currentScore + " stars " + level.getStars() + " damage " + play.game.cd.damageToEarth);
	}
}
