/*
 * Runs the chapter and mission selection screen: the game's stage controller, found on the main
 * camera in Start, gates swipe handling in Update, and chooseLevel draws the chapter arrows, title
 * and Escape handling each GUI pass while chooseLevelMission draws the mission buttons and
 * scoreboard panel. Changing chapter, by swipe or arrow, first updates selectedMission and
 * selectedLevel through setLevel and then calls missionChanged, which refetches the scoreboard and
 * swings the camera to that chapter's view. The mission number int.MaxValue stands for the
 * apocalypse chapter throughout, selecting a different earth material, a shifted panel and a
 * purchase check.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

[Serializable]
public class GUIChooseLevel : MonoBehaviour
{
	/// <summary>
	/// Assigned in Start by looking it up on the main camera; every drawing, camera and scoreboard
	/// method dereferences it.
	/// </summary>
	public Apocalypse game;//parent object

	//images
	public Texture2D buttonMissionBackgroundOff;
	public Texture2D buttonMissionBackgroundOn;
	public Texture2D buttonMissionBackgroundLock;

	public Texture2D buttonMissionSpecialBackgroundOff;
	public Texture2D buttonMissionSpecialBackgroundOn;
	public Texture2D buttonMissionSpecialBackgroundLock;

	public Texture2D buttonMissionBackgroundLarge;
	public Texture2D lockedapocalypse;
	public Texture2D chapterapocalypse;

	public Texture2D star;
	public Texture2D scoreBoard;
	public Texture2D starBoard;

	public int iconLevelSize;
	public int borderSize;

	public int marginLeftRight;
	public int marginTop;

	//choose level
	public int selectedMission;
	/// <summary>
	/// Selection that the scoreboard URL, chapter title, score, stars and Play target all read
	/// from, so it must be set through setLevel before chooseLevel draws.
	/// </summary>
	public Level selectedLevel;

	//swipe
	public int SwipeID;
	/// <summary>
	/// Screen position where the tracked finger touched down; each swipe is measured from here, not
	/// from the previous frame.
	/// </summary>
	public Vector2 StartPos;
	/// <summary>
	/// Distance in pixels a tracked touch must travel before it counts as a swipe; the constructor
	/// leaves it at zero, so any movement qualifies unless it is set elsewhere.
	/// </summary>
	public float minMovement;

	public GUIChooseLevel()
	{
		this.iconLevelSize = 95;
		this.borderSize = 10;
		this.marginLeftRight = 40;
		this.marginTop = 80;
		// -1 means no finger is tracked; Update adopts a new finger only while it holds this
		// value.
		this.SwipeID = -1;
	}

	public virtual void Start()
	{
		// Fetches the controller by its type name from the main camera; the cast gives null if
		// that component is absent.
		this.game = ((Apocalypse)UnityEngine.Camera.main.GetComponent("Apocalypse"));
	}

	public virtual void Update()
	{
		// Touches are ignored on every other stage, so a finger put down elsewhere is never
		// tracked.
		if (this.game.currentStage == Stages.chooseLevel)
		{
			foreach (var touch in Input.touches)
			{
				Vector2 position = touch.position;
				// Only one finger is followed at a time: a new touch is adopted only when none is
				// tracked, and touches from other fingers fall through and are ignored.
				if (touch.phase == TouchPhase.Began && this.SwipeID == -1)
				{
					this.SwipeID = touch.fingerId;
					this.StartPos = position;
				}
				else if (touch.fingerId == this.SwipeID)
				{
					Vector2 swipe = position - this.StartPos;
					// Example: start (100,200), now (180,210) gives swipe (80,10) with magnitude
					// about 80.6; once past minMovement it is horizontal with positive x, so the
					// previous chapter is shown.
					if (touch.phase == TouchPhase.Moved && swipe.magnitude > this.minMovement)
					{
						// Released as soon as the threshold is crossed, so one continuous drag
						// changes the chapter at most once; the next change needs a fresh touch.
						this.SwipeID = -1;
						// Vertical-dominant swipes are consumed with no effect; a right swipe goes
						// back a chapter and a left swipe goes forward.
						if (!(Mathf.Abs(swipe.x) > Mathf.Abs(swipe.y)))
						{
						}
						else if (swipe.x > 0)
						{
							// A right swipe steps back one chapter; the sentinel int.MaxValue marks
							// the apocalypse chapter, so stepping back from it lands on Level.max
							// rather than on 2147483646.
							if (this.selectedMission != 1 && this.selectedMission > 1)
							{
								//decrement
								if (this.selectedMission == int.MaxValue)
									this.selectedMission = Level.max;
								else
									this.selectedMission--;

								//set useless level
								if (this.selectedMission == int.MaxValue)
									this.setLevel(Level.getApocalypse());
								else
									this.setLevel(this.selectedMission, 1);

								// Called after setLevel so the scoreboard request built inside
								// uses the new selection.
								this.missionChanged();
							}
						}
						else if (this.selectedMission != int.MaxValue && this.selectedMission <= int.MaxValue)
						{
							//increment
							if (this.selectedMission == Level.max)
								this.setLevel(Level.getApocalypse());
							else
							{
								// Example: from chapter 3 this selects mission 1 of chapter 4;
								// from Level.max the branch above instead selects the apocalypse
								// level, whose own mission number becomes selectedMission.
								this.selectedMission++;
								this.setLevel(this.selectedMission, 1);
							}

							//set useless level
							this.missionChanged();
						}
					}
					else if (touch.phase == TouchPhase.Canceled || touch.phase == TouchPhase.Ended)
						this.SwipeID = -1;
				}
			}
		}
	}

	/// <summary>
	/// Refetches the scoreboard for the current selection, then tweens the main camera over half a
	/// second to a per-chapter position and rotation; mission numbers with no case here leave the
	/// camera where it is. Earth material 5 is restored for every chapter but the apocalypse.
	/// </summary>
	public virtual void missionChanged()
	{
		float t = 0.5f;
		Quaternion rotation = Quaternion.identity;
		this.loadScoreboard();

		//Move camera
		if (this.selectedMission == 1)
		{
			// Chapter 1 returns to the controller's stored selection view, and skips the move if
			// the camera is already exactly there.
			if (UnityEngine.Camera.main.transform.position != this.game.chooseLevelPos)
				this.game.helper.MoveObject(UnityEngine.Camera.main.transform, UnityEngine.Camera.main.transform.position, this.game.chooseLevelPos, UnityEngine.Camera.main.transform.rotation, this.game.chooseLevelRot, t);
		}
		else if (this.selectedMission == 2)
		{
			rotation.eulerAngles = new Vector3(6f, 262f, 0f);
			this.game.helper.MoveObject(UnityEngine.Camera.main.transform, UnityEngine.Camera.main.transform.position, new Vector3(10f, 0f, 0f), UnityEngine.Camera.main.transform.rotation, rotation, t);
		}
		else if (this.selectedMission == 3)
		{
			rotation.eulerAngles = new Vector3(6f, 225f, 0f);
			this.game.helper.MoveObject(UnityEngine.Camera.main.transform, UnityEngine.Camera.main.transform.position, new Vector3(8f, 0f, 6f), UnityEngine.Camera.main.transform.rotation, rotation, t);
		}
		else if (this.selectedMission == 4)
		{
			rotation.eulerAngles = new Vector3(6f, 172f, 0f);
			this.game.helper.MoveObject(UnityEngine.Camera.main.transform, UnityEngine.Camera.main.transform.position, new Vector3(0f, 0f, 10f), UnityEngine.Camera.main.transform.rotation, rotation, t);
		}
		else if (this.selectedMission == 5)
		{
			rotation.eulerAngles = new Vector3(6f, 120f, 0f);
			this.game.helper.MoveObject(UnityEngine.Camera.main.transform, UnityEngine.Camera.main.transform.position, new Vector3(-8f, 0f, 6f), UnityEngine.Camera.main.transform.rotation, rotation, t);
		}
		else if (this.selectedMission == 6)
		{
			rotation.eulerAngles = new Vector3(6f, 46f, 0f);
			this.game.helper.MoveObject(UnityEngine.Camera.main.transform, UnityEngine.Camera.main.transform.position, new Vector3(-8f, 0f, -6f), UnityEngine.Camera.main.transform.rotation, rotation, t);
		}

		//normal or apocalypse
		if (this.selectedMission == int.MaxValue)
		{
			// The apocalypse view gets earth material 1 and its own camera pose; the else branch
			// resets the material to 5, undoing this when the player leaves that chapter.
			this.game.cd.changeEarthMaterial(1);
			rotation.eulerAngles = new Vector3(0f, 269f, 0f);
			this.game.helper.MoveObject(UnityEngine.Camera.main.transform, UnityEngine.Camera.main.transform.position, new Vector3(8f, 0f, 0f), UnityEngine.Camera.main.transform.rotation, rotation, t);
		}
		else
			this.game.cd.changeEarthMaterial(5);
	}

	/// <summary>
	/// Draws the header and content for one GUI pass and reacts to clicks and Escape in that same
	/// pass; GUI.Label means it must be called from GUI-event code each frame.
	/// </summary>
	public virtual void chooseLevel()
	{
		Rect screenRect = default(Rect);

		GUIStyle guistyle = new GUIStyle();
		guistyle.normal.textColor = Color.white;
		guistyle.alignment = TextAnchor.MiddleCenter;
		guistyle.font = this.game.font2;

		//chapter list
		if (this.selectedMission == int.MaxValue)
		{
			// The apocalypse chapter still goes through chooseLevelMission, which skips the
			// mission buttons for int.MaxValue and shows only the apocalypse panel.
			this.chooseLevelMission(this.selectedMission);
			this.chooseLevelMissionApocalypse();
		}
		else
			this.chooseLevelMission(this.selectedMission);

		//chapter title
		int paddingY = 10;
		this.marginLeftRight = 20;

		//left
		guistyle.normal.background = null;
		// The arrow is hidden on chapter 1; by short-circuit evaluation the button is drawn, and
		// its click read, only when that test passes.
		if (this.selectedMission != 1 && GUIHelper.Button(new Rect(60f, 5f, 70f, 40f), "<", guistyle) && this.selectedMission > 1)
		{
			//decrement
			if (this.selectedMission == int.MaxValue)
				this.selectedMission = Level.max;
			else
				this.selectedMission--;

			//set useless level
			if (this.selectedMission == int.MaxValue)
				this.setLevel(Level.getApocalypse());
			else
				this.setLevel(this.selectedMission, 1);

			this.missionChanged();
		}

		//title
		guistyle.font = this.game.font3;
		// The title reads the chapter from selectedLevel rather than selectedMission, so the two
		// must agree; setLevel keeps them in step.
		if (this.selectedMission == int.MaxValue)
			GUI.Label(new Rect(0f, 5f, 320f, 40f), "Apocalypse", guistyle);
		else
			GUI.Label(new Rect(0f, 5f, 320f, 40f), RuntimeServices.op_Addition("Chapter ", selectedLevel.mission.ToString()), guistyle);
		// Restores the smaller font so the right arrow matches the left one.
		guistyle.font = this.game.font2;

		//right
		if (this.selectedMission != int.MaxValue && GUIHelper.Button(new Rect(190f, 5f, 70f, 40f), ">", guistyle) && this.selectedMission <= int.MaxValue)
		{
			//increment
			if (this.selectedMission == Level.max)
				this.setLevel(Level.getApocalypse());
			else
			{
				this.selectedMission++;
				this.setLevel(this.selectedMission, 1);
			}

			//set useless level
			this.missionChanged();
		}

		//back button
		screenRect = new Rect(20f, paddingY, 30f, 30f);
		guistyle.normal.background = this.game.buttonBack;
		// Escape leaves for the menu: it restores earth material 5, moves the camera over 1.5
		// seconds, and switches stage after the same 1.5 seconds.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			this.game.cd.changeEarthMaterial(5);
			this.game.helper.MoveObject(UnityEngine.Camera.main.transform, UnityEngine.Camera.main.transform.position, new Vector3(3.2f, 0f, -14f), UnityEngine.Camera.main.transform.rotation, Quaternion.identity, 1.5f);
			this.StartCoroutine_Auto(game.waitForAndSetStage(1.5f, Stages.inMenu));
		}
	}

	/// <summary>
	/// Selects a slot by number, taking the level object from Level.getLevel, so selectedMission
	/// and selectedLevel change together.
	/// </summary>
	public virtual void setLevel(int mission, int level)
	{
		this.selectedMission = mission;
		this.selectedLevel = Level.getLevel(mission, level);
	}

	/// <summary>
	/// Takes the chapter from the level itself, which is how the apocalypse level sets
	/// selectedMission without a number being passed in.
	/// </summary>
	public virtual void setLevel(Level level)
	{
		this.selectedMission = level.mission;
		this.selectedLevel = level;
	}

	/// <summary>
	/// Draws the six mission buttons of a normal chapter plus the scoreboard panel for
	/// selectedLevel, or the locked or purchase view when the panel cannot be shown; clicking an
	/// unlocked mission selects it and refetches its scoreboard.
	/// </summary>
	public virtual void chooseLevelMission(int mission)
	{
		GUIStyle guistyle = new GUIStyle();
		Rect screenRect = default(Rect);
		int y = default(int);

		//style set
		guistyle.font = this.game.font2;
		guistyle.normal.textColor = Color.white;
		guistyle.alignment = TextAnchor.MiddleCenter;

		int heightCase = 80;

		if (mission != int.MaxValue)
		{
			y = 1;
			while (y <= 6)
			{
				// Slots are 65 pixels apart but 80 high, so neighbours overlap by 15; slot 1
				// starts at y 45 and slot 6 at y 370.
				screenRect = new Rect(10f, -20f + y * (heightCase - 15) + 0, 100f, heightCase);
				// Locked slots are drawn as plain labels with the lock texture, so they cannot be
				// clicked.
				if (Level.isUnlocked(mission, y) != 0)
				{
					//style 
					if (selectedLevel.mission == mission && selectedLevel.n == y)
					{
						// Slot 6 uses the special textures in every state and is labelled "Final"
						// rather than "Mission 6".
						if (y == 6)
							guistyle.normal.background = this.buttonMissionSpecialBackgroundOn;
						else
							guistyle.normal.background = this.buttonMissionBackgroundOn;
					}
					else
					{
						if (y == 6)
							guistyle.normal.background = this.buttonMissionSpecialBackgroundOff;
						else
							guistyle.normal.background = this.buttonMissionBackgroundOff;
					}

					//title & stars
					string label = null;
					label = RuntimeServices.op_Addition("Mission ", y.ToString());
					if (y == 6)
						label = "Final";
					if (GUIHelper.Button(screenRect, label, guistyle))
					{
						setLevel(mission, y);
						// Only the scoreboard is refreshed here; the camera stays put because the
						// chapter has not changed.
						this.loadScoreboard();
					}
				}
				else
				{
					if (y == 6)
					{
						guistyle.normal.background = this.buttonMissionSpecialBackgroundLock;
						GUI.Label(screenRect, string.Empty, guistyle);
					}
					else
					{
						guistyle.normal.background = this.buttonMissionBackgroundLock;
						GUI.Label(screenRect, string.Empty, guistyle);
					}
				}

				y++;
			}
		}

		//scoreboard
		if (!Level.isChapterLocked(selectedMission) || (selectedLevel.isApocalypse() && PlayerPrefs.GetInt(RuntimeServices.op_Addition("purchase_", "apocalypse")) != 0))
		{
			// Reached when the chapter is unlocked, or for the apocalypse level once the
			// "purchase_apocalypse" flag is set in PlayerPrefs. The apocalypse panel sits 35
			// pixels further left; the start buttons use fixed positions instead of this offset.
			int delta = 0;
			if (selectedLevel.isApocalypse())
				delta = -35;

			//style 
			guistyle = new GUIStyle();
			guistyle.normal.background = scoreBoard;

			//bg
			GUI.Box(new Rect(80f + delta, 8f, 250f, 290f), string.Empty, guistyle);

			//star board
			if (selectedLevel.getScore() != 0)
			{
				guistyle.normal.background = starBoard;
				GUI.Box(new Rect(80f + delta, 240f, 250f, 140f), string.Empty, guistyle);
			}

			//style 
			guistyle.alignment = TextAnchor.MiddleCenter;
			guistyle.font = this.game.font2;
			guistyle.normal.textColor = Color.white;
			guistyle.normal.background = null;

			//title
			GUI.Label(new Rect(80f + delta, 55f, 250f, 40f), "Top players", guistyle);

			//list
			string[] columns = this.game.web["scoreboard"].ToString().Split(new char[] { "\t"[0] });
			// The scoreboard text is split on tabs: three or four fields are shown as three
			// side-by-side columns, and any other text is shown whole in the middle of the panel.
			if (columns.Length == 3 || columns.Length == 4)
			{
				guistyle.alignment = TextAnchor.UpperLeft;
				GUI.Label(new Rect(130f + delta, 105f, 150f, 300f), columns[0], guistyle);

				guistyle.alignment = TextAnchor.UpperLeft;
				GUI.Label(new Rect(170f + delta, 105f, 150f, 300f), columns[1], guistyle);

				guistyle.alignment = TextAnchor.UpperRight;
				GUI.Label(new Rect(200f + delta, 105f, 80f, 300f), columns[2], guistyle);
			}
			else
			{
				guistyle.alignment = TextAnchor.MiddleCenter;
				GUI.Label(new Rect(80f + delta, 5f, 250f, 290f), this.game.web["scoreboard"].ToString(), guistyle);
			}

			//star
			guistyle.font = this.game.font3;
			if (selectedLevel.getScore() != 0)
			{
				guistyle.alignment = TextAnchor.MiddleCenter;
				// A fourth field replaces the locally stored score in the large display; with
				// three fields getScore is shown instead.
				if (columns.Length == 4)
					GUI.Label(new Rect(80f + delta, 145f, 250f, 290f), columns[3], guistyle);
				else
					GUI.Label(new Rect(80f + delta, 145f, 250f, 290f), selectedLevel.getScore().ToString(), guistyle);
			}

			int nbrStar = selectedLevel.getStars();
			if (nbrStar != 0)
			{
				guistyle.normal.background = star;
				y = 0;
				while (y < nbrStar)
				{
					// Stars sit 40 pixels apart from x 140, so three stars land at 140, 180 and
					// 220, or 105, 145 and 185 on the apocalypse panel.
					screenRect = new Rect(140 + y * 40 + delta, 300, 50, 50);
					GUI.Box(screenRect, string.Empty, guistyle);
					y++;
				}
			}

			//start button
			if (!selectedLevel.isApocalypse())
			{
				guistyle.normal.background = this.buttonMissionBackgroundLarge;
				guistyle.alignment = TextAnchor.MiddleCenter;
				guistyle.font = this.game.font2;
				screenRect = new Rect(110f, 388f, 200f, 55f);
				// The game starts through a coroutine on this component, using the controller's
				// start delay.
				if (GUIHelper.Button(screenRect, "Play", guistyle))
					StartCoroutine_Auto(this.game.inGame(this.selectedLevel, this.game.timeToWaitBeforeStartGame));
			}
			else
			{
				screenRect = new Rect(35f, 388f, 260f, 80f);

				//test we own if apocalypse
				if (PlayerPrefs.GetInt(RuntimeServices.op_Addition("purchase_", "apocalypse")) != 0)
				{
					// Only after purchase does the apocalypse artwork become a button that starts
					// the apocalypse level.
					guistyle.normal.background = this.chapterapocalypse;
					if (GUIHelper.Button(screenRect, string.Empty, guistyle))
						StartCoroutine_Auto(this.game.inGame(Level.getApocalypse(), this.game.timeToWaitBeforeStartGame));
				}
			}
		}
		else if (selectedLevel.isApocalypse())
		{
			// Locked apocalypse: the lock artwork, then purchase buttons stacked at y 360 and 420,
			// shown only while billing reports available.
			screenRect = new Rect(35f, 200f, 260f, 80f);
			GUI.DrawTexture(screenRect, lockedapocalypse);

			//button
			screenRect.x = 85f;
			screenRect.y = 360f;
			screenRect.height = 50f;
			screenRect.width = 150f;

			//style
			guistyle.normal.background = this.game.buttonBackground;
			guistyle.normal.textColor = Color.white;
			guistyle.alignment = TextAnchor.MiddleCenter;
			guistyle.font = this.game.font2;

			if (game.iap.billingIsAvailable())
			{
				if (GUIHelper.Button(screenRect, "Unlock Apocalypse", guistyle))
					game.iap.purchaseProduct("apocalypse");

				screenRect.y += 60;
				if (GUIHelper.Button(screenRect, "Unlock all level", guistyle))
					game.iap.purchaseProduct("unlockall");
			}
		}
		else
		{
			// Any other locked chapter shows only this notice; the mission buttons drawn above
			// show their own lock state.
			guistyle.normal.background = null;
			guistyle.normal.textColor = Color.white;
			guistyle.alignment = TextAnchor.MiddleCenter;
			GUI.Label(new Rect(80f, 80f, 250f, 40f), "Chapter locked !", guistyle);
		}
	}

	/// <summary>
	/// Builds the same request as the overload below but from the given mission and level; whether
	/// it asks for the apocalypse board still depends on selectedLevel, not on the arguments.
	/// Example: mission 2, level 3 gives scoreURL + "?type=level_2.3&amp;platform_id=" + the device
	/// identifier.
	/// </summary>
	public virtual void loadScoreboard(object mission, object level)
	{
		string url = null;
		if (selectedLevel.mission == int.MaxValue)
			url = RuntimeServices.op_Addition(RuntimeServices.op_Addition(this.game.scoreURL, "?type=apocalypse&platform_id="), SystemInfo.deviceUniqueIdentifier);
		else
			url = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(this.game.scoreURL, "?type=level_"), mission), "."), level), "&platform_id=") + SystemInfo.deviceUniqueIdentifier;
		// The board is requested under the "scoreboard" key, the same key chooseLevelMission reads
		// back from game.web.
		this.StartCoroutine_Auto(this.game.executeGet("scoreboard", url, "Loading . . ."));
	}

	/// <summary>
	/// Requests the board for selectedLevel: the apocalypse board when its mission is int.MaxValue,
	/// otherwise the board for its mission and slot number.
	/// </summary>
	public virtual void loadScoreboard()
	{
		string url = null;
		if (this.selectedLevel.mission == int.MaxValue)
			url = RuntimeServices.op_Addition(RuntimeServices.op_Addition(this.game.scoreURL, "?type=apocalypse&platform_id="), SystemInfo.deviceUniqueIdentifier);
		else
			url = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(this.game.scoreURL, "?type=level_"), this.selectedLevel.mission), "."), this.selectedLevel.n), "&platform_id=") + SystemInfo.deviceUniqueIdentifier;
		this.StartCoroutine_Auto(this.game.executeGet("scoreboard", url, "Loading . . ."));
	}

	public virtual void chooseLevelMissionApocalypse()
	{
	}

	public virtual void Main()
	{
	}
}
