/*
 * Draws the multiplayer menu with immediate-mode GUI whenever updateGUIView is called, switching
 * on currentState. In the choose state a Survivor button requests the survivor_top leaderboard
 * through game.executeGet and moves to survivorMenu. That menu then reads the reply from game.web
 * under the same key and offers Play and Achievement buttons. Escape sends the camera and stage
 * back to the main menu from any state.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class multiplayerMenu : MonoBehaviour {
	public Apocalypse game;
	public bool mWaitingForAuth;
	public string mStatusText = string.Empty;
	public Quaternion chooseRot;
	public MultiPlayerState currentState;

	/// <summary>
	/// While the delay runs the state is transition, which updateGUIView draws nothing for. With
	/// zero seconds nothing is yielded, so the new state is set at once.
	/// </summary>
	public virtual IEnumerator waitForAndSetState(float seconds, MultiPlayerState state) {
		currentState = MultiPlayerState.transition;

		if(seconds!=0)
			yield return new WaitForSeconds(seconds); 

		currentState = state;
	}
	
	public virtual  void Start () {
		// updateGUIView relies on game being found here.
		game = (Apocalypse)Camera.main.GetComponent("Apocalypse");
		chooseRot.eulerAngles = new Vector3(340,315,0);
	}
	
	public virtual  void updateGUIView()
	{
		if(currentState==MultiPlayerState.choose) 
			chooseMode();
		else if(currentState==MultiPlayerState.survivorMenu) 
			survivorMenu();
		
		// This is checked in every state, including transition.
		if (Input.GetKeyDown (KeyCode.Escape))
		{
			game.cd.changeEarthMaterial(5);
			
			game.helper.MoveObject(Camera.main.transform, Camera.main.transform.position, new Vector3(3.2f, 0f, -14f), Camera.main.transform.rotation, Quaternion.identity, 1f);
			
			// The stage changes after the same one second the camera move takes.
			StartCoroutine(game.waitForAndSetStage(1f, Stages.inMenu));
		}
	}

	public virtual  void chooseMode()
	{ 
		GUIStyle myGUIStyle  = new GUIStyle();
		myGUIStyle.normal.textColor = Color.white;
		myGUIStyle.alignment  = TextAnchor.MiddleCenter;
		myGUIStyle.font = game.font2;
		
		myGUIStyle.normal.background = game.cl.buttonMissionSpecialBackgroundOff;
		
		if(GUIHelper.Button(new Rect(Screen.width/2-75, 80, 150, 150), "Survivor", myGUIStyle))
		{
			game.googleAnalytics.LogScreen("Online Survivor");

			StartCoroutine(game.executeGet("survivor_top", game.survivorTopURL + "&google_id=" + game.googleId, "Loading ..."));
			// The state switches right away, so survivorMenu shows whatever game.web holds for
			// survivor_top until the request finishes.
			currentState = MultiPlayerState.survivorMenu; 
		}   
	}

	public virtual  void survivorMenu()
	{
		int wait = 0;

		GUIStyle myGUIStyle  = new GUIStyle();
		
		// Shifts every column 60 pixels left; the first column starts at x=70.
		int delta = -60;

		myGUIStyle  = new GUIStyle();

		myGUIStyle.normal.background = game.cl.scoreBoard;
		GUI.Box(new Rect(10, 10, 300, 380), string.Empty, myGUIStyle);


		myGUIStyle.alignment  = TextAnchor.MiddleCenter;
		myGUIStyle.font = game.font1;
		myGUIStyle.normal.textColor = new Color32(0x00, 0xAB, 0xFF, 0xFF);
		myGUIStyle.normal.background = null;
		GUI.Label(new Rect(10, 20, 300, 40), "Survivor TOP", myGUIStyle);

		myGUIStyle.font = game.fontUbuntu;
		myGUIStyle.normal.textColor = Color.white;

		// The reply is split on tab characters. For example, three tab-separated fields become
		// three columns, a fourth field is not drawn, and any other count shows the whole text
		// centred.
		string[] tokens = game.web["survivor_top"].ToString().Split("\t"[0]);

		if(tokens.Length==3 ||tokens.Length==4 )
		{

			myGUIStyle.alignment  = TextAnchor.MiddleLeft;
			GUI.Label(new Rect(130+delta, 85, 150, 380), tokens[0], myGUIStyle);

			myGUIStyle.alignment  = TextAnchor.MiddleLeft;
			GUI.Label(new Rect(170+delta, 85, 150, 380), tokens[1], myGUIStyle);

			myGUIStyle.alignment  = TextAnchor.MiddleRight;
			GUI.Label(new Rect(235+delta, 85, 80, 380), tokens[2], myGUIStyle);

		}
		else
		{
			myGUIStyle.alignment  = TextAnchor.MiddleCenter;
			GUI.Label(new Rect(80+delta, 5, 250, 290), game.web["survivor_top"].ToString(), myGUIStyle);
		}



		myGUIStyle.normal.background = game.cl.buttonMissionBackgroundLarge;
		
		myGUIStyle.alignment  = TextAnchor.MiddleCenter;
		myGUIStyle.font = game.font2;

		Rect r = new Rect(Screen.width/2-90, 370, 180, 50);

		if(GUIHelper.Button(r, "Play", myGUIStyle))
		{
			// wait is always 0 here.
			StartCoroutine(game.inGame(Level.getSurvivorLevel(), wait));

		}

		if(GUIHelper.Button(new Rect(Screen.width/2-90, 425, 180, 45), "Achievement", myGUIStyle))
		{
			game.googleAnalytics.LogScreen("Online Achievement");

			GooglePlayGames.PlayGamesPlatform.Instance.ShowAchievementsUI();
		}  

	}
}
