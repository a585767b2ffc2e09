using Xunit;

public class LevelRulesTests
{
	[Fact]
	public void StarsOfMission11FollowItsThresholds()
	{
		Level level = Level.getLevel(1, 1);
		Assert.Equal(1, level.getStars(3451));
		Assert.Equal(2, level.getStars(3452));
		Assert.Equal(3, level.getStars(4250));
	}
}
