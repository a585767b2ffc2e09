using UnityEngine;
using System.Collections;
using GooglePlayGames;

// The game controller, on the main camera: the menus and screens, a mission's start, taps, win
// and game over, and the score server's replies.
public class Apocalypse : MonoBehaviour {

	//fonts
	public Font font1;
	public Font font2;
	public Font font3;
	public Font fontUbuntu;

	//images
	public Texture2D buttonBack;
	public Texture2D buttonBackground;

	//sounds
	public AudioClip audioButton;
	public AudioClip starSound;
	public AudioClip Apocalypse2Music;

	//scene objects
	public GameObject star1;
	public GameObject star2;
	public GameObject star3;
	public GameObject earth;
	public GameObject lasershot;

	//camera pose of the chapter screen
	public Vector3 chooseLevelPos;
	public Quaternion chooseLevelRot;

	public float timeToWaitBeforeStartGame;

	//score server
	public string scoreURL;
	public string submitURL;
	public string survivorTopURL;
	public string submitSurvivorURL;

	//components
	public FileHelper fh;
	public GUIChooseLevel cl;
	public collisionDetector cd;
	public Helper helper;
	public GUIWin gw;
	public multiplayerMenu mm;
	public InAppBilling iap;
	public GoogleAnalyticsV3 googleAnalytics;

	//game
	public Stages currentStage = Stages.inMenu;
	public Level currentLevel;
	public int currentScore;

	// The server's replies by key, with the texts shown until the first reply; "survivor" reads
	// as a survivor reply with a total of 0.
	public Hashtable web = new Hashtable() {
		{ "scoreboard", "Loading . . ." },
		{ "submit", "Submitting score . . ." },
		{ "survivor_top", "Loading ..." },
		{ "survivor", "saved;0" }
	};

	//Play Games id, empty until signed in
	public string googleId = string.Empty;

	//nickname
	public string playerName = string.Empty;
	public int typingState;
	public TouchScreenKeyboard keyboard;

	public virtual void Start() {
		fh = (FileHelper) GetComponent(typeof(FileHelper));
		cl = (GUIChooseLevel) GetComponent(typeof(GUIChooseLevel));
		cd = (collisionDetector) earth.GetComponent(typeof(collisionDetector));
		helper = (Helper) GetComponent(typeof(Helper));
		gw = (GUIWin) GetComponent(typeof(GUIWin));
		mm = (multiplayerMenu) GetComponent(typeof(multiplayerMenu));
		iap = (InAppBilling) GetComponent(typeof(InAppBilling));
		googleAnalytics = (GoogleAnalyticsV3) GetComponent(typeof(GoogleAnalyticsV3));

		// The sound level kept in soundlevel.txt.
		GetComponent<AudioSource>().volume = fh.soundLevel;

		PlayGamesPlatform.Instance.Authenticate(delegate(bool success) {
			if (success) googleId = PlayGamesPlatform.Instance.localUser.id;
		});
	}

	public virtual IEnumerator waitForAndSetStage(float seconds, Stages stage) {
		yield return new WaitForSeconds(seconds);
		currentStage = stage;
	}

	public virtual void Update() {
		if (currentStage == Stages.inGame) {
			foreach (Touch t in Input.touches) {
				RaycastHit hit;
				// The earth is on layer 2, which the raycast skips.
				if (t.phase == TouchPhase.Began && Physics.Raycast(Camera.main.ScreenPointToRay(t.position), out hit)) {
					GameElementContainer gec = (GameElementContainer) hit.transform.gameObject.GetComponent(typeof(GameElementContainer));
					if (gec && !gec.gameElement.locked) {
						gec.gameElement.currentNumberOfTap--;
						// Locked so that the element counts once. Shot the moment it shows, it gives
						// 100 a score-factor unit, 10 less each second after, and at least 10.
						if (gec.gameElement.currentNumberOfTap == 0) {
							gec.gameElement.locked = true;
							currentScore += (int) (gec.gameElement.scoreFactor * Mathf.Max(10, 100 - 10 * (Time.time - gec.gameElement.startTime)));
							Destroy(hit.transform.gameObject);
						}
					}
				}
			}
		}
	}

	public virtual void OnGUI() {
		GUIStyle myGUIStyle = new GUIStyle();
		myGUIStyle.normal.textColor = Color.white;
		myGUIStyle.alignment = TextAnchor.MiddleCenter;
		myGUIStyle.font = font2;

		if (currentStage == Stages.inMenu) {
			myGUIStyle.normal.background = buttonBackground;

			if (GUIHelper.Button(new Rect(85, 200, 150, 50), "Play", myGUIStyle)) {
				cl.setLevel(Level.getMaxUnlocked());
				cl.missionChanged();
				currentStage = Stages.chooseLevel;
			}

			// The camera turns in place; the online menu shows once the turn is done.
			if (GUIHelper.Button(new Rect(85, 260, 150, 50), "Online", myGUIStyle)) {
				helper.MoveObject(Camera.main.transform, Camera.main.transform.position, Camera.main.transform.position, Camera.main.transform.rotation, mm.chooseRot, 1);
				StartCoroutine(mm.waitForAndSetState(1, MultiPlayerState.choose));
				currentStage = Stages.multiPlayer;
			}

			if (GUIHelper.Button(new Rect(85, 320, 150, 50), fh.soundLevel > 0 ? "Sound on" : "Sound off", myGUIStyle)) {
				fh.setSoundLevel(fh.soundLevel > 0 ? 0 : 1);
				GetComponent<AudioSource>().volume = fh.soundLevel;
			}
		}
		else if (currentStage == Stages.chooseLevel)
			cl.chooseLevel();
		else if (currentStage == Stages.score)
			// Driven once per GUI pass, as scoreAnimation asks.
			StartCoroutine(gw.scoreAnimation());
		else if (currentStage == Stages.chooseNickname)
			gw.chooseNickname();
		else if (currentStage == Stages.win)
			gw.winView();
		else if (currentStage == Stages.multiPlayer)
			mm.updateGUIView();
		else if (currentStage == Stages.inGame)
			GUI.Label(new Rect(0, 5, 320, 40), currentScore.ToString(), myGUIStyle);
		else if (currentStage == Stages.gameOver) {
			myGUIStyle.font = font1;
			GUI.Label(new Rect(50, 100, 220, 60), "Game over", myGUIStyle);
			myGUIStyle.font = font3;
			GUI.Label(new Rect(50, 160, 220, 60), currentScore.ToString(), myGUIStyle);

			myGUIStyle.font = font2;
			myGUIStyle.normal.background = buttonBackground;
			if (GUIHelper.Button(new Rect(85, 320, 150, 50), "Menu", myGUIStyle)) {
				GetComponent<AudioSource>().Stop();
				earth.SetActive(true);
				// The survivor level is no chapter: back to the online menu, still in its
				// survivorMenu state.
				if (currentLevel.isSurvivor())
					currentStage = Stages.multiPlayer;
				else {
					cl.setLevel(currentLevel);
					cl.loadScoreboard();
					currentStage = Stages.chooseLevel;
					cl.missionChanged();
				}
			}
		}
	}

	/// <summary>
	/// Starts a mission: the earth back to full health and the in-game stage, then after wait a
	/// MeteoriteGenerator, which reads currentLevel in its Start.
	/// </summary>
	public virtual IEnumerator inGame(Level level, float wait) {
		currentLevel = level;
		currentScore = 0;
		earth.SetActive(true);
		cd.damageToEarth = 0;
		cd.changeEarthMaterial(5);
		// In game at once, so that the screen that started it takes no second click while waiting.
		currentStage = Stages.inGame;
		yield return new WaitForSeconds(wait);
		gameObject.AddComponent<MeteoriteGenerator>();
	}

	public virtual Object getResource(string type) {
		return Resources.Load(type);
	}

	// A camera position 10 to 14 from the earth, and the Euler angles that face the earth from it.
	public virtual System.Array getRandomPositionAndRotation() {
		Vector3 pos = earth.transform.position + Random.onUnitSphere * Random.Range(10f, 14f);
		return new object[] { pos, Quaternion.LookRotation(earth.transform.position - pos).eulerAngles };
	}

	/// <summary>
	/// Keeps the score when it beats the stored one, unlocks the next level (the Apocalypse stage
	/// has none) and starts the score count-up.
	/// </summary>
	public virtual IEnumerator win() {
		if (currentScore > currentLevel.getScore()) {
			currentLevel.setScore(currentScore);
			currentLevel.setStars();
		}
		if (!currentLevel.isApocalypse()) Level.getNextLevel(currentLevel).unlock();
		gw.animatedScore = 0;
		gw.flagStarLock = 0;
		currentStage = Stages.score;
		yield break;
	}

	// Stops the mission; collisionDetector deactivates the earth once this ends.
	public virtual IEnumerator gameOver() {
		MeteoriteGenerator mg = (MeteoriteGenerator) GetComponent(typeof(MeteoriteGenerator));
		// Disabled at once, as Destroy waits for the end of the frame.
		if (mg) { mg.enabled = false; Destroy(mg); }
		foreach (GameObject meteorite in GameObject.FindGameObjectsWithTag("Meteorite"))
			Destroy(meteorite);
		Time.timeScale = 1;
		currentStage = Stages.gameOver;
		yield break;
	}

	// web[key] shows loadingText until the reply, or the error's text, arrives.
	public virtual IEnumerator executeGet(string key, string url, string loadingText) {
		web[key] = loadingText;
		WWW www = new WWW(url);
		yield return www;
		web[key] = www.error == null ? www.text : www.error;
	}

	// Counts the mission; this build has no ad network, so the callback runs at once, unpaused.
	public virtual void showInterstitial(Boo.Lang.ICallable callback) {
		fh.increaseInterstitialCount();
		callback.Call(new object[] { false });
	}

	public virtual void pauseGame() {
		Time.timeScale = 0;
	}

	// Sent by InAppBilling when a purchase completes.
	public virtual void purchaseSucceeded(string productId) {
		if (productId == "unlockall")
			Level.unlockAllLevel();
		else {
			PlayerPrefs.SetInt("purchase_" + productId, 1);
			PlayerPrefs.Save();
		}
	}
}
