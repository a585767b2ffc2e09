/*
 * Drives the Apocalypse purchase screen, first with InAppBilling's pays flag off and then on. It
 * checks what each purchase unlocks in PlayerPrefs, in the levels and on screen.
 * ApocalypsePlayShows finds the Apocalypse's play button by its exact rectangle, because that
 * button has no text.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PurchaseTests
{
	// The Apocalypse's play button: an empty-text button on the chapterapocalypse background.
	static bool ApocalypsePlayShows()
	{
		// The rectangle at 35,388 of size 260 by 80 has its middle at 165,428, which is the point
		// the clickat in the second test hits.
		return Engine.drawn.Any(d => d.kind == "button" && d.text == "" && d.rect.x == 35 && d.rect.y == 388 && d.rect.width == 260 && d.rect.height == 80);
	}

	[Fact]
	public void NewPlayerSeesTheApocalypseLockedAndUnpaidClicksLeaveItLocked()
	{
		using Play play = new Play();
		// Six forward clicks lead from chapter 1 past chapters 2 to 6 to the Apocalypse.
		play.Run("click Play", "wait 1", "click >", "click >", "click >", "click >", "click >", "click >", "wait 0.6");
		Assert.Equal(Stages.chooseLevel, play.game.currentStage);
		Assert.True(play.Shows("Apocalypse"));
		Assert.Contains(Engine.drawn, d => d.kind == "texture" && d.text == "lockedapocalypse");
		Assert.True(play.Shows("Unlock Apocalypse"));
		Assert.True(play.Shows("Unlock all level"));

		string output = play.Run("click Unlock Apocalypse", "click Unlock all level", "wait 0.2");
		Assert.Contains("log: purchase of apocalypse not completed", output);
		Assert.Contains("log: purchase of unlockall not completed", output);
		// A value of 0 means the unpaid clicks stored no purchase, and the unlock-all click
		// unlocked nothing.
		Assert.Equal(0, PlayerPrefs.GetInt("purchase_apocalypse"));
		Assert.Equal(0, Level.getLevel(1, 2).isUnlocked());
		Assert.Contains(Engine.drawn, d => d.kind == "texture" && d.text == "lockedapocalypse");
		Assert.True(play.Shows("Unlock Apocalypse"));
		Assert.True(play.Shows("Unlock all level"));
		Assert.False(ApocalypsePlayShows());

		// Paid, "Unlock Apocalypse" opens the Apocalypse alone.
		Camera.main.GetComponent<InAppBilling>().pays = true;
		play.Run("click Unlock Apocalypse", "wait 0.2");
		Assert.Equal(1, PlayerPrefs.GetInt("purchase_apocalypse"));
		Assert.True(ApocalypsePlayShows());
		Assert.False(play.Shows("Unlock all level"));
		// Buying the Apocalypse alone leaves mission 1-2 locked, unlike Unlock all level.
		Assert.Equal(0, Level.getLevel(1, 2).isUnlocked());
	}

	[Fact]
	public void PaidUnlockAllLevelUnlocksEveryLevelAndTheApocalypsePlays()
	{
		using Play play = new Play();
		Camera.main.GetComponent<InAppBilling>().pays = true;
		play.Run("click Play", "wait 1", "swipe left", "swipe left", "swipe left", "swipe left", "swipe left", "swipe left", "wait 0.6");
		Assert.True(play.Shows("Apocalypse"));
		Assert.False(ApocalypsePlayShows());

		play.Run("click Unlock all level", "wait 0.2");
		// Every level that getLevels returns must be unlocked, and the failure message names the
		// first locked one.
		foreach (Level level in Level.getLevels())
			Assert.True(level.isUnlocked() != 0, "level " + level.mission + "-" + level.n + " locked");
		Assert.True(ApocalypsePlayShows());
		Assert.False(play.Shows("Unlock all level"));
		Assert.DoesNotContain(Engine.drawn, d => d.kind == "texture" && d.text == "lockedapocalypse");

		play.Run("clickat 165 428", "wait 1.1");
		Assert.Equal(Stages.inGame, play.game.currentStage);
		Assert.True(play.game.currentLevel.isApocalypse());
	}
}
