/*
 * Plays the online features against the score server that Play starts. It covers the score
 * submitted from the win screen and its scoreboard, the nickname kept over a restart, survivor
 * submits and achievements, the survivor top list, and the error text when no server answers. The
 * game's requests are read back from server.requests, and Get sends its own.
 */
using System.Linq;
using System.Net.Http;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class OnlineTests
{
	[Fact]
	public void ScoreSubmittedFromTheWinScreenShowsInTheLevelsScoreboardWithThePlayersBest()
	{
		using Play play = new Play();
		play.Win();
		Assert.True(play.Until(() => play.game.currentStage == Stages.chooseNickname));
		play.Run("type NAME", "enter", "wait 0.1");
		Assert.Equal(Stages.win, play.game.currentStage);
		// Each Play starts a new server, so this submit is its only one.
		Assert.True(play.Shows("Rank 1 of 1"));

		play.Run("click Menu", "wait 1", "click Mission 1", "wait 0.1");
		string score = Level.getLevel(1, 1).getScore().ToString();
		Assert.True(play.Shows("Top players"));
		Assert.True(play.Shows("1") && play.Shows("NAME") && play.Shows(score));

		// A better score kept on the server from this device (an earlier install): the 4th column, the
		// player's best on the server, shows instead of the score kept here.
		Get(play.server.url + "/submit?level=level_1.1&platform_id=" + SystemInfo.deviceUniqueIdentifier + "&pseudo=NAME&score=99999");
		play.Run("click Mission 1", "wait 0.1");
		Assert.Equal(2, Engine.drawn.Count(d => d.kind == "label" && d.text == "99999"));
		// The submit reached only the server; the score kept on the device is unchanged.
		Assert.Equal(score, Level.getLevel(1, 1).getScore().ToString());
	}

	[Fact]
	public void NicknameIsKeptAcrossARestartAndEachWinSubmitsOnce()
	{
		using Play play = new Play();
		play.Win();
		Assert.True(play.Until(() => play.game.currentStage == Stages.chooseNickname));
		play.Run("type NAME", "enter", "wait 1");
		// After a second more there is still one submit only.
		Assert.Single(play.server.requests, r => r.StartsWith("/submit?"));

		// The restart reads the same data folder, so the pseudo entered before is loaded. The
		// second win therefore reaches the win stage without asking for a nickname.
		play.Restart();
		Assert.Equal("NAME", play.game.GetComponent<FileHelper>().currentPseudo);
		play.Win();
		Assert.True(play.Until(() => play.game.currentStage == Stages.win));
		play.Run("wait 1");
		string[] submits = play.server.requests.Where(r => r.StartsWith("/submit?")).ToArray();
		Assert.Equal(2, submits.Length);
		Assert.Contains("level=level_1.2&", submits[1]);
		Assert.Contains("&pseudo=NAME&", submits[1]);
	}

	[Fact]
	public void SurvivorSubmitsThePointsSinceTheLastSubmitAndReportsTheAchievementsTheTotalReached()
	{
		// PlayGamesPlatform.Instance outlives each Play, so reports left by earlier tests are
		// cleared first.
		PlayGamesPlatform.Instance.reported.Clear();
		using Play play = new Play();
		play.Run("click Online", "wait 1", "click Survivor", "wait 0.1", "click Play");
		int before = 0, seen = 0, total = 0, previousTotal = 0;
		Assert.True(play.Until(() => {
			string[] submits = play.server.requests.Where(r => r.StartsWith("/survivor_submit?")).ToArray();
			for (; seen < submits.Length; seen++) {
				previousTotal = total;
				// Adds the number after the last "&score=" (7 characters) of each new submit. For
				// example, a submit ending in &score=12 after a total of 30 gives 42, and
				// previousTotal keeps 30.
				total += int.Parse(submits[seen].Substring(submits[seen].LastIndexOf("&score=") + 7));
				// The sums sent so far are the points at that submit: in the command's first frame (no
				// taps) or in its second (the taps).
				Assert.Contains(total, new[] { before, play.game.currentScore });
				// The check reads the reply before this submit; the first reads a total of 0.
				if (seen == 0) Assert.Empty(PlayGamesPlatform.Instance.reported);
			}
			// Kept so the next round can accept the score as it stood before its tapall.
			before = play.game.currentScore;
			return seen >= 3;
		}, "tapall"));
		Assert.Equal(Stages.inGame, play.game.currentStage);
		// The reported achievements must be exactly the thresholds up to previousTotal; for
		// example, 120 gives 10, 50 and 100.
		int[] thresholds = { 10, 50, 100, 200, 300, 400, 500, 1000, 10000 };
		Assert.Equal(thresholds.Where(t => t <= previousTotal).Select(t => "ACHIEVEMENT_ID_SURVIVOR_" + t).OrderBy(s => s),
			PlayGamesPlatform.Instance.reported.Keys.OrderBy(s => s));
	}

	[Fact]
	public void SurvivorTopShowsInTheOnlineMenu()
	{
		using Play play = new Play();
		Get(play.server.url + "/survivor_submit?google_id=x&score=5");
		play.Run("click Online", "wait 1", "click Survivor", "wait 0.1");
		Assert.True(play.Shows("Survivor TOP"));
		Assert.True(play.Shows("1") && play.Shows("x") && play.Shows("5"));
	}

	[Fact]
	public void WithTheServerDownTheScoreboardShowsTheErrorText()
	{
		using Play play = new Play(serverUp: false);
		string error;
		// The server was never started, so this request fails; its exception message is the text
		// the scoreboard must show.
		try { Get(play.server.url + "/scores"); error = null; }
		catch (HttpRequestException e) { error = e.Message; }
		Assert.NotNull(error);

		play.Run("click Play", "wait 0.1");
		Assert.True(play.Shows("Top players"));
		Assert.True(play.Shows(error));
	}

	/// <summary>
	/// Blocks on the async call; a failing status or no reply throws HttpRequestException.
	/// </summary>
	static string Get(string url)
	{
		using HttpClient client = new HttpClient();
		return client.GetStringAsync(url).GetAwaiter().GetResult();
	}
}
