using System.Globalization;
using UnityEngine;
using Xunit;

public class MenuTests
{
	static readonly Vector3 home = new Vector3(3.2f, 0, -14);

	// The main menu's three buttons, as a new player sees them.
	static void AssertMenu(Play play)
	{
		Assert.Equal(Stages.inMenu, play.game.currentStage);
		Assert.True(play.Shows("Play") && play.Shows("Online") && play.Shows("Sound on"));
	}

	[Fact]
	public void PlayOpensTheChapterScreenAndEscapeLeadsBackToTheMenu()
	{
		using Play play = new Play();
		play.Run("click Play", "wait 1");
		Assert.Equal(Stages.chooseLevel, play.game.currentStage);
		Assert.True(play.Shows("Chapter 1") && play.Shows("Mission 1") && play.Shows("Top players"));
		Assert.True(Camera.main.transform.position == play.game.chooseLevelPos);

		play.Run("key escape");
		Assert.True(play.Until(() => play.game.currentStage == Stages.inMenu, "wait 0.1", 30));
		play.Run("wait 0.1");
		AssertMenu(play);
		Assert.True(Camera.main.transform.position == home);
		Assert.True(Camera.main.transform.rotation == Quaternion.identity);
	}

	[Fact]
	public void OnlineTurnsToTheOnlineMenuAndEscapeLeadsBackToTheMenu()
	{
		using Play play = new Play();

		play.Run("click Online", "wait 0.1");
		Assert.Equal(Stages.multiPlayer, play.game.currentStage);
		Assert.False(play.Shows("Survivor")); // not before the camera has turned
		Assert.True(play.Until(() => play.Shows("Survivor"), "wait 0.1", 20));
		Assert.True(Camera.main.transform.rotation == play.game.mm.chooseRot);
		Assert.True(Camera.main.transform.position == home);

		play.Run("key escape");
		Assert.True(play.Until(() => play.game.currentStage == Stages.inMenu, "wait 0.1", 20));
		play.Run("wait 0.1");
		AssertMenu(play);
		Assert.True(Camera.main.transform.rotation == Quaternion.identity);
	}

	[Fact]
	public void SoundToggleIsKeptAcrossARestartAndApplied()
	{
		using Play play = new Play();
		AudioSource audio = Camera.main.GetComponent<AudioSource>();
		Assert.Equal(1f, audio.volume);

		play.Run("click Sound on", "wait 0.1");
		Assert.True(play.Shows("Sound off"));
		Assert.Equal(0f, audio.volume);

		play.Restart();
		audio = Camera.main.GetComponent<AudioSource>();
		play.Run("wait 0.1");
		Assert.True(play.Shows("Sound off"));
		Assert.Equal(0f, audio.volume);

		// A first start on a device whose numbers take a decimal comma plays at full sound too.
		using Play comma = new Play();
		CultureInfo culture = CultureInfo.CurrentCulture;
		CultureInfo.CurrentCulture = new CultureInfo("de-DE");
		try { comma.Restart(); comma.Run("wait 0.1"); } finally { CultureInfo.CurrentCulture = culture; }
		Assert.Equal(1f, Camera.main.GetComponent<AudioSource>().volume);
	}

	[Fact]
	public void ChaptersAreBrowsedWithArrowsAndSwipesAndAnUnlockedMissionIsChosen()
	{
		using Play play = new Play();
		// Mission 1-2 won before, with a score of another player on the server.
		Level.getLevel(1, 2).unlock();
		Assert.Null(new WWW(play.server.url + "/submit?level=level_1.2&platform_id=other&pseudo=Ann&score=500").error);

		// The chapter screen opens on the last unlocked mission, with its scoreboard.
		play.Run("click Play", "wait 0.2");
		Assert.Same(Level.getLevel(1, 2), play.game.cl.selectedLevel);
		Assert.True(play.Shows("Chapter 1") && play.Shows("Ann") && play.Shows("500"));
		Assert.False(play.Shows("<"));

		// Choosing another unlocked mission selects it and loads its scoreboard; a locked one is no button.
		play.Run("click Mission 1", "wait 0.1");
		Assert.Same(Level.getLevel(1, 1), play.game.cl.selectedLevel);
		Assert.True(play.Shows("No score yet"));
		Assert.EndsWith("/scores?type=level_1.1&platform_id=" + SystemInfo.deviceUniqueIdentifier, play.server.requests[play.server.requests.Count - 1]);
		Assert.Contains("no button: Mission 3", play.Run("click Mission 3"));
		play.Run("click Mission 2", "wait 0.1");
		Assert.Same(Level.getLevel(1, 2), play.game.cl.selectedLevel);
		Assert.True(play.Shows("Ann"));

		// Forward to the Apocalypse and back, first with the arrows, then with swipes.
		foreach (string[] way in new[] { new[] { "click >", "click <" }, new[] { "swipe left", "swipe right" } }) {
			for (int n = 2; n <= 6; n++) {
				play.Run(way[0], "wait 0.1");
				Assert.True(play.Shows("Chapter " + n));
				Assert.True(play.Shows("Chapter locked !"));
				Assert.False(play.Shows("Mission 1"));
			}
			play.Run(way[0], "wait 0.1");
			Assert.True(play.Shows("Apocalypse"));
			Assert.True(play.game.cl.selectedLevel.isApocalypse());
			Assert.False(play.Shows(">"));
			Assert.True(play.Shows("Unlock Apocalypse"));
			play.Run(way[0], "wait 0.1"); // no further
			Assert.True(play.Shows("Apocalypse"));

			for (int n = 6; n >= 1; n--) {
				play.Run(way[1], "wait 0.1");
				Assert.True(play.Shows("Chapter " + n));
			}
			Assert.True(play.Shows("Mission 1") && play.Shows("Top players"));
			Assert.False(play.Shows("Chapter locked !"));
			play.Run(way[1], "wait 0.1"); // no further
			Assert.True(play.Shows("Chapter 1"));
		}
	}
}
