using System.Linq;
using UnityEngine;
using Xunit;

public class MissionTests
{
	[Fact]
	public void Mission11PlayedByTappingEverythingIsWonAndKept()
	{
		using Play play = new Play();
		play.Win();
		Level level = Level.getLevel(1, 1);
		Assert.Equal(play.game.currentScore, level.getScore());
		Assert.Equal(level.getStars(play.game.currentScore), level.getStars());
		Assert.Equal(1, Level.getLevel(1, 2).isUnlocked());
	}

	[Fact]
	public void Mission41PlayedByTappingEverythingIsWon()
	{
		using Play play = new Play();
		// Its UFO2s hover at their end points, which only a wide view shows.
		Level.getLevel(4, 1).unlock();
		play.Run("click Play", "wait 1", "click Play");

		// A UFO2 that comes at 37 s closes in on its orbit: it starts on the wide one.
		System.Func<GameObject> orbiting = () => GameObject.FindGameObjectsWithTag("Meteorite").FirstOrDefault(m => m.GetComponent<GameElementContainer>().gameElement.hasChild);
		Assert.True(play.Until(() => orbiting() != null, "tapall"));
		play.Run("wait 0.1");
		GameObject ufo = orbiting();
		Assert.True(Mathf.Abs(ufo.transform.position.z - play.game.earth.transform.position.z) > 1);
		Assert.True(play.Until(() => play.game.currentStage == Stages.score, "tapall"));
		Assert.Equal(1, Level.getLevel(4, 2).isUnlocked());
	}

	[Fact]
	public void Mission11LeftAloneEndsInGameOverAndItsMenuLeadsToTheChapterScreen()
	{
		using Play play = new Play();
		play.Run("click Play", "wait 1", "click Play");
		Assert.True(play.Until(() => play.game.currentStage == Stages.gameOver, "wait 1", 60));
		// The mission has stopped: nothing more comes, and no win follows.
		play.Run("wait 2");
		Assert.Equal(Stages.gameOver, play.game.currentStage);
		Assert.True(play.Shows("Game over"));
		Assert.Empty(GameObject.FindGameObjectsWithTag("Meteorite"));
		Assert.False(play.game.earth.activeSelf);

		int requests = play.server.requests.Count;
		play.Run("click Menu", "wait 0.6");
		Assert.Equal(Stages.chooseLevel, play.game.currentStage);
		Assert.True(play.Shows("Chapter 1"));
		Assert.Equal(1, play.game.cl.selectedMission);
		Assert.True(play.game.earth.activeSelf);
		Assert.Equal("earth1", play.game.earth.GetComponent<Renderer>().material.name);
		Assert.Contains("type=level_1.1&", play.server.requests[requests]);

		// The next start brings the earth back whole.
		play.Run("click Play", "wait 1.1");
		Assert.Equal(Stages.inGame, play.game.currentStage);
		Assert.Equal(0, play.game.cd.damageToEarth);
	}

	[Fact]
	public void WinScreenLeadsToTheNextMissionAndToTheMenu()
	{
		using Play play = new Play();
		play.Win();
		Assert.True(play.Until(() => play.game.currentStage == Stages.chooseNickname));
		play.Run("type Ann", "enter", "wait 0.1");
		Assert.Equal(Stages.win, play.game.currentStage);
		play.Run("click Next mission", "wait 1.1");
		Assert.Equal(Stages.inGame, play.game.currentStage);
		Assert.Same(Level.getLevel(1, 2), play.game.currentLevel);

		// With the pseudo stored, the count-up leads straight to the win screen.
		Assert.True(play.Until(() => play.game.currentStage == Stages.win, "tapall"));
		Assert.True(play.Shows("Menu"));
		play.Run("click Menu", "wait 0.1");
		Assert.Equal(Stages.chooseLevel, play.game.currentStage);
		Assert.Same(Level.getLevel(1, 3), play.game.cl.selectedLevel);
		Assert.True(play.Shows("Mission 3"));
		Assert.Contains("type=level_1.3&", play.server.requests.Last());
	}

	[Fact]
	public void SurvivorKeepsSpawningAndMovesTheCameraEveryTwentiethItem()
	{
		using Play play = new Play();
		play.Run("click Online", "wait 1.1", "click Survivor", "wait 0.1", "click Play", "wait 0.1");
		Assert.Equal(Stages.inGame, play.game.currentStage);
		MeteoriteGenerator mg = play.game.GetComponent<MeteoriteGenerator>();
		Transform cam = Camera.main.transform;
		Vector3 earth = play.game.earth.transform.position;

		Assert.True(play.Until(() => mg.survivorPhase % 20 == 0, "tapall", 1000));
		Assert.True(play.Until(() => mg.survivorPhase % 20 != 0, "tapall", 200));
		int phase = mg.survivorPhase;
		// Within 3 s the camera stands 10 to 14 from the earth (14.4 before) and faces it.
		Assert.True(play.Until(() => Vector3.Distance(cam.position, earth) is > 9.8f and < 14.2f
			&& Vector3.Dot(cam.forward, (earth - cam.position).normalized) > 0.98f, "tapall", 60));

		Assert.True(play.Until(() => mg.survivorPhase != phase, "tapall", 200));
		Assert.Equal(Stages.inGame, play.game.currentStage);
		Assert.True(play.game.currentScore > 0);
	}

	[Fact]
	public void Meteorite01FallsOnlyAtItsThirdTap()
	{
		using Play play = new Play();
		play.Run("click Play", "wait 1", "click Play", "wait 1.1");
		GameObject meteorite = GameObject.Find("Meteorite01(Clone)");
		Assert.True(play.Until(() => meteorite.GetComponent<Renderer>().isVisible));

		play.Run("tap Meteorite01(Clone)", "tap Meteorite01(Clone)");
		Assert.True(meteorite != null);
		Assert.Equal(0, play.game.currentScore);

		play.Run("tap Meteorite01(Clone)");
		Assert.True(meteorite == null);
		// Its score factor is 3: at most 100 a unit, shot the moment it shows.
		Assert.InRange(play.game.currentScore, 1, 300);
	}

	[Fact]
	public void RotateEarthTurnsTheCameraAndBossMusicChangesTheMusic()
	{
		using Play play = new Play();
		play.Run("click Play", "wait 1", "click Play", "wait 1.1");
		MeteoriteGenerator mg = play.game.GetComponent<MeteoriteGenerator>();

		// Start position holds the camera's Euler angles, end position its place; 1 s of game time at half speed.
		mg.craftItem(new GameElement(0, "RotateEarth", 1, new Vector3(0, 90, 0), new Vector3(-12, 0, 0), 0, 0, false));
		play.Run("wait 2.2");
		Transform cam = Camera.main.transform;
		Assert.True(Vector3.Distance(new Vector3(-12, 0, 0), cam.position) < 0.01f);
		Assert.True(Quaternion.Angle(Quaternion.Euler(0, 90, 0), cam.rotation) < 0.5f);

		mg.craftItem(new GameElement(0, "BossMusic", 0, Vector3.zero, Vector3.zero, 0, 0, false));
		AudioSource music = play.game.GetComponent<AudioSource>();
		Assert.Equal("Apocalypse2", music.clip.name);
		Assert.True(music.isPlaying);
	}

	[Fact]
	public void EarthMaterialFollowsItsHealth()
	{
		using Play play = new Play();
		play.Run("wait 0.1");
		collisionDetector cd = play.game.cd;
		Renderer earth = play.game.earth.GetComponent<Renderer>();
		// Damage added, then the material that health / 20 picks.
		(float damage, string material)[] steps = { (19, "earth2"), (18, "earth3"), (23, "earth4"), (1, "earth5") };
		foreach ((float damage, string material) in steps) {
			cd.StartCoroutine(cd.earthHit(damage));
			Assert.Equal(material, earth.material.name);
		}
		Assert.Equal(61, cd.damageToEarth);
	}

	[Fact]
	public void UfoLasersAndUfoNearTheEarthDamageIt()
	{
		using Play play = new Play();
		play.Run("wait 0.1");
		collisionDetector cd = play.game.cd;

		// In view and out of reach (7 from the earth): it only shoots, a laser every 2 s after 1 s in view.
		GameObject shooter = Ufo(new Vector3(0, 7, 0));
		play.Run("wait 2.7");
		Assert.Equal(5, cd.damageToEarth);
		Assert.Null(GameObject.Find("lasershot(Clone)"));
		Object.Destroy(shooter);

		// Out of view, 5 from the earth: about 30 damage a second.
		Ufo(new Vector3(-5, 0, 0));
		play.Run("wait 1");
		Assert.InRange(cd.damageToEarth - 5, 25, 35);
	}

	[Fact]
	public void UfoLaserFinalBlowEndsTheGameAndLeavesTheEarthInactive()
	{
		using Play play = new Play();
		play.Run("wait 0.1");
		play.game.cd.damageToEarth = 95;
		Ufo(new Vector3(0, 7, 0));
		play.Run("wait 2.7");
		Assert.Equal(Stages.gameOver, play.game.currentStage);
		Assert.False(play.game.earth.activeSelf);
	}

	[Fact]
	public void EarthTurnsMoonOrbitsAndAHitLeavesFlyingDebrisGoneAfterItsTimeOut()
	{
		using Play play = new Play();
		play.Run("wait 0.1");
		Transform earth = play.game.earth.transform, moon = GameObject.Find("moon").transform;
		Quaternion turn = earth.rotation;
		Vector3 orbit = moon.position;

		// Mission 1-1 left alone: its first meteorite hits the earth.
		play.Run("click Play", "wait 1", "click Play");
		Assert.True(play.Until(() => GameObject.Find("normalExplosion(Clone)") != null, "wait 0.05", 400));
		Assert.True(Quaternion.Angle(turn, earth.rotation) > 1);
		Assert.True(Vector3.Distance(orbit, moon.position) > 1);
		GameObject explosion = GameObject.Find("normalExplosion(Clone)");
		Transform debris = explosion.transform.GetChild(0);
		Vector3 start = debris.position;
		play.Run("wait 0.2");
		Assert.True(Vector3.Distance(start, debris.position) > 0.5f);
		// The mission runs at half speed: its 1 s timeOut is 2 s here.
		play.Run("wait 1.5");
		Assert.True(explosion != null);
		play.Run("wait 0.4");
		Assert.True(explosion == null);
	}

	// A still UFO from the prefab, as MeteoriteGenerator.craftItem sets it up.
	static GameObject Ufo(Vector3 position)
	{
		GameObject ufo = (GameObject)Object.Instantiate(Resources.Load("UFO"), position, Quaternion.identity);
		ufo.GetComponent<GameElementContainer>().gameElement = new GameElement(0, "UFO", 0, position, position, 1, 20, false);
		return ufo;
	}
}
