// The game's scene, built in code: what the Unity editor's scene and prefabs held for the scripts.
using System.Reflection;
using UnityEngine;
using UnityStandardAssets.ImageEffects;

public static class Scene
{
	// Type names the levels and survivor mode spawn, by kind (Resources.Load ignores case).
	static readonly string[] meteorites = { "Meteorite01", "Meteorite3", "Meteor2", "meteor4", "minimeteor2", "minimeteor4",
		"minimeteorite", "minimeteorite01", "minimeteorite3", "fish01" };
	static readonly string[] satellites = { "acrimsat", "hst", "jason-1", "sputnik", "drone" };
	static readonly string[] bosses = { "BossMeteor2", "BossMeteorite3", "BossMeteor4" };

	public static Apocalypse Build(string scoreServerUrl)
	{
		Engine.Reset();

		// Prefabs
		foreach (string name in meteorites) Flying(name);
		foreach (string name in satellites) Flying(name);
		Flying("missile").AddComponent<lookAtRotate>();
		foreach (string name in bosses) Flying(name).transform.localScale = new Vector3(3, 3, 3);
		Ufo("UFO", false);
		Ufo("UFO2", true);
		Ufo("ufoboss", true);

		GameObject laser = Engine.Prefab("lasershot");
		laser.tag = "Meteorite"; // cleared at game over with the rest
		laser.AddComponent<laserScript>().speed = 6;
		laser.AddComponent<Light>();
		Art(laser, "lasershot");

		GameObject normalExplosion = Explosion("normalExplosion", 1);
		GameObject finalExplosion = Explosion("finalExplosion", 4);

		// The earth
		GameObject earth = new GameObject("terre");
		earth.layer = 2; // Ignore Raycast: taps go through it
		earth.transform.localScale = new Vector3(2, 2, 2);
		Art(earth, "earth1");
		earth.AddComponent<SphereCollider>();
		earth.AddComponent<Rigidbody>();
		earth.AddComponent<earthScript>().speed = 10;
		collisionDetector cd = earth.AddComponent<collisionDetector>();
		cd.normalExplosion = normalExplosion;
		cd.finalExplosion = finalExplosion;
		cd.earthMaterial1 = earth.GetComponent<Renderer>().material;
		cd.earthMaterial2 = new Material { name = "earth2" };
		cd.earthMaterial3 = new Material { name = "earth3" };
		cd.earthMaterial4 = new Material { name = "earth4" };
		cd.earthMaterial5 = new Material { name = "earth5" };
		cd.earthExplosionSound = new AudioClip { name = "earthExplosion" };
		cd.earthShotSound = new AudioClip { name = "earthShot" };

		GameObject moon = new GameObject("moon");
		moon.AddComponent<moonScript>();
		Art(moon, "moon");

		new GameObject("gradient").AddComponent<GUITexture>().texture = Tex("gradient");


		GameObject[] stars = new GameObject[3];
		for (int i = 0; i < 3; i++) {
			stars[i] = new GameObject("star" + (i + 1));
			stars[i].SetActive(false);
		}

		// The main camera; tagged first so Camera.main works in the Awake of its scripts
		GameObject cam = new GameObject("Main Camera");
		cam.tag = "MainCamera";
		cam.transform.position = new Vector3(3.2f, 0, -14);
		cam.transform.rotation = Quaternion.identity;
		cam.AddComponent<Camera>().fieldOfView = 110; // wide enough that every hovering UFO shows from a chapter's viewpoint
		// Survivor mode spawns along the view's edges, so the limits ride with the camera, at depth 12.
		Limit(cam, "TopLeftLimit", -10, 15);
		Limit(cam, "TopRightLimit", 10, 15);
		Limit(cam, "BottomLeftLimit", -10, -15);
		Limit(cam, "BottomRightLimit", 10, -15);
		cam.AddComponent<AudioSource>();
		cam.AddComponent<FileWriter>();
		cam.AddComponent<FileHelper>();
		Apocalypse game = cam.AddComponent<Apocalypse>();
		GUIChooseLevel cl = cam.AddComponent<GUIChooseLevel>();
		cam.AddComponent<GUIWin>();
		cam.AddComponent<multiplayerMenu>();
		cam.AddComponent<ScreenShake>();
		cam.AddComponent<MotionBlur>().enabled = false;
		cam.AddComponent<Helper>();
		cam.AddComponent<gradientCamera>();
		cam.AddComponent<InAppBilling>();
		cam.AddComponent<GoogleAnalyticsV3>();

		game.font1 = new Font { name = "font1" };
		game.font2 = new Font { name = "font2" };
		game.font3 = new Font { name = "font3" };
		game.fontUbuntu = new Font { name = "Ubuntu" };
		game.buttonBack = Tex("buttonBack");
		game.buttonBackground = Tex("buttonBackground");
		game.audioButton = new AudioClip { name = "button" };
		game.starSound = new AudioClip { name = "star" };
		game.Apocalypse2Music = new AudioClip { name = "Apocalypse2" };
		game.star1 = stars[0];
		game.star2 = stars[1];
		game.star3 = stars[2];
		game.earth = earth;
		game.chooseLevelPos = new Vector3(0, 0, -10);
		game.chooseLevelRot = Quaternion.Euler(6, 352, 0);
		game.timeToWaitBeforeStartGame = 1;
		game.scoreURL = scoreServerUrl + "/scores";
		game.submitURL = scoreServerUrl + "/submit";
		game.survivorTopURL = scoreServerUrl + "/survivor_top?";
		game.submitSurvivorURL = scoreServerUrl + "/survivor_submit?";

		cl.minMovement = 50;
		// Each of its images, a blank placeholder named after its field.
		foreach (FieldInfo f in typeof(GUIChooseLevel).GetFields())
			if (f.FieldType == typeof(Texture2D))
				f.SetValue(cl, Tex(f.Name));

		return game;
	}

	static void Limit(GameObject cam, string name, float x, float y)
	{
		GameObject limit = new GameObject(name);
		limit.transform.parent = cam.transform;
		limit.transform.localPosition = new Vector3(x, y, 12);
	}

	// A blank placeholder texture.
	static Texture2D Tex(string name)
	{
		Texture2D t = new Texture2D(1, 1);
		t.name = name;
		return t;
	}

	// The only art there is: a Renderer with a named material.
	static void Art(GameObject go, string material)
	{
		go.AddComponent<Renderer>().material = new Material { name = material };
	}

	// A meteorite, satellite, missile or boss: flies to the earth.
	static GameObject Flying(string name)
	{
		GameObject p = Engine.Prefab(name);
		p.tag = "Meteorite";
		p.AddComponent<GameElementContainer>();
		p.AddComponent<goToEarth>();
		Art(p, name);
		p.AddComponent<SphereCollider>();
		p.AddComponent<Rigidbody>();
		return p;
	}

	static void Ufo(string name, bool second)
	{
		GameObject p = Engine.Prefab(name);
		p.tag = "Meteorite";
		p.AddComponent<GameElementContainer>();
		if (second) p.AddComponent<UFO2Controller>().rotationSpeed = 90;
		else p.AddComponent<UFOController>().rotationSpeed = 90;
		UFOShoot shoot = p.AddComponent<UFOShoot>();
		shoot.shotRate = 2;
		shoot.LaserShotSound = new AudioClip { name = "laserShot" };
		Art(p, name);
		p.AddComponent<SphereCollider>();
		p.AddComponent<Rigidbody>();
	}

	static GameObject Explosion(string name, float timeOut)
	{
		GameObject p = Engine.Prefab(name);
		TimedObjectDestructor t = p.AddComponent<TimedObjectDestructor>();
		t.timeOut = timeOut;
		t.detachChildren = false;
		for (int i = 0; i < 2; i++) {
			GameObject debris = new GameObject("debris");
			debris.transform.parent = p.transform; // an asset's child before any component
			debris.AddComponent<miniMeteoriteController>().speed = 5;
			Art(debris, "debris");
		}
		return p;
	}
}
