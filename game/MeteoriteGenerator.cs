/*
 * Spawns a level's timed items and, in survivor levels, an endless random stream of them. Start
 * pulls the level's element list from the Apocalypse component on the main camera. Update then
 * spawns the head of that list once its time has passed. When the list is empty, survivor levels
 * hand off to survivorMode, and other levels end with a win once no Meteorite-tagged objects
 * remain. Every spawn goes through craftItem, which plays music, starts a camera rotation, or
 * instantiates a resource.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;
using GooglePlayGames;

[System.Serializable]
public class MeteoriteGenerator : MonoBehaviour{

	public GameObject Meteorite;
	/// <summary>
	/// Pending level elements, consumed from the front as they spawn.
	/// </summary>
	public UnityScript.Lang.Array currentLevel;
	public float startTime;
	public Apocalypse game;
	/// <summary>
	/// Time.time at which survivorMode may spawn next; 0 means spawn on the first call.
	/// </summary>
	public float nextItemTime;
	/// <summary>
	/// Survivor counter whose value mod 20 selects camera moves, score uploads and burst windows,
	/// and whose value / 20 is the difficulty tier.
	/// </summary>
	public int survivorPhase = 1;
	
	
	/// <summary>
	/// Spawn-area corners, looked up only for survivor levels and read only by
	/// craftRandomGameElement.
	/// </summary>
	GameObject TopLeft;
	GameObject TopRight;
	GameObject BottomLeft;
	GameObject BottomRight;
	
	/// <summary>
	/// Score at the last online submission, so each upload sends only the points gained since.
	/// </summary>
	public int lastShootCount;

	// Use this for initialization
	public virtual void Start(){
		game = (Apocalypse)Camera.main.GetComponent(typeof(Apocalypse));
		// The level callback's result is coerced into a UnityScript Array if it is not one
		// already.
		object levelItems = game.currentLevel.levelCallback.Call(new object[0]);
		if(!(levelItems is UnityScript.Lang.Array))levelItems = Boo.Lang.Runtime.RuntimeServices.Coerce(levelItems,typeof(UnityScript.Lang.Array));
		currentLevel = (UnityScript.Lang.Array)levelItems;
		startTime = Time.time;
		nextItemTime = 0;
		if(game.currentLevel.isSurvivor()){
			Time.timeScale = 1;
			TopLeft = GameObject.Find("TopLeftLimit");
			TopRight = GameObject.Find("TopRightLimit");
			BottomLeft = GameObject.Find("BottomLeftLimit");
			BottomRight = GameObject.Find("BottomRightLimit");
			// Baseline for the first score upload.
			lastShootCount = game.currentScore;
		}
	}
	
	// Update is called once per frame
	public virtual void Update (){
		if(currentLevel.length > 0){ //if there is another item then check if there is the time to add it..
			// Only the head is checked, so elements must be ordered by time; at most one element
			// spawns per frame.
			GameElement currentGameElement = (GameElement)currentLevel[0];
			float currentTime = Time.time;
			
			if(currentGameElement.time <= currentTime - startTime){ //add it
				craftItem(currentGameElement);
				
				currentLevel.RemoveAt(0); //remove the current item
			}
		}else if(game.currentLevel.isSurvivor()){ //endless level
			survivorMode();
		}else if(GameObject.FindGameObjectsWithTag("Meteorite").Length == 0 && GameObject.FindGameObjectsWithTag("Meteorite").Length == 0){ //if there is no other items then win...
			Time.timeScale=1;
			StartCoroutine(game.win());
			// Removing this component stops further win checks.
			Destroy(this);
			
		}
		
	}
	
	public virtual void craftItem(GameElement currentGameElement){
		GameObject item;
		if(currentGameElement.type == "BossMusic"){
			game.GetComponent<AudioSource>().Stop();
			game.GetComponent<AudioSource>().clip = game.Apocalypse2Music;
			game.GetComponent<AudioSource>().Play();
		}else if(currentGameElement.type == "RotateEarth"){
			StartCoroutine(RotateEarth(currentGameElement.startPosition,currentGameElement.endPosition,currentGameElement.speed,currentGameElement.hasChild));
		}else{
			if(System.DateTime.Now.Day == 1 && System.DateTime.Now.Month == 4 ){
				currentGameElement.type = "fish01";
			}
			// The resource is chosen by the element's type string and placed at its start
			// position.
			item = (GameObject) UnityEngine.Object.Instantiate(game.getResource(currentGameElement.type),currentGameElement.startPosition,new Quaternion(0,0,0,0));
			// Values above 100 encode a uniform scale; for example, 103 gives a scale of 3 on
			// every axis.
			if(currentGameElement.damageToEarth > 100){
				item.transform.localScale = new Vector3(currentGameElement.damageToEarth - 100,currentGameElement.damageToEarth - 100,currentGameElement.damageToEarth - 100);
			}
			GameElementContainer gec = (GameElementContainer)item.GetComponent(typeof(GameElementContainer));
			gec.gameElement = currentGameElement;
			// The element starts now. UFO2Controller lerps from this startTime.
			gec.gameElement.startTime = Time.time;
			
			//set speed
			goToEarth gte = (goToEarth)item.GetComponent(typeof(goToEarth));
			if(gte)gte.speed = currentGameElement.speed;
		}
	}
	/// <summary>
	/// Called every frame once the scripted list is empty; it spawns one random item whenever
	/// nextItemTime has passed, then schedules the next.
	/// </summary>
	public virtual void survivorMode(){
		
		//Fields
		
		//when next meteoire appears
		float maxSeconds = 2.0f;
		
		//if exceeds surivor phase 4 (16 times), rain of meteoires
		float minSecSurvivor4 = 0.2f;
		
		//if exceeds surivor phase 8, double rain of meteoires
		float minSecSurvivor8 = 0.3f;
		
		//if exceeds surivor phase 12, fast rain of meteoires
		float minSecSurvivor12 = 0.1f;
		
		//if exceeds surivor phase 16, fast rain of meteoires
		float minSec = 0.0f;
		
		
		//create a random item
		if(nextItemTime == 0 || Time.time > nextItemTime){
		
			System.Random rnd = new System.Random();
			float nextSeconds = 0;
			
			//every twenty items, change camera orientation and position
			if(survivorPhase % 20 == 0){
				// Next(1,10) yields 1–9, so the counter jumps to a multiple of 20 from 0 to 160,
				// which is tier 0–8; for example, 4 gives 60, which is tier 3.
				survivorPhase = ((rnd.Next(1,10))*20)-20;
				UnityScript.Lang.Array posAndRot = game.getRandomPositionAndRotation();
				Quaternion rotation = Quaternion.identity;
				rotation.eulerAngles = (Vector3)posAndRot[1];
				game.helper.MoveObject(Camera.main.transform,Camera.main.transform.position,(Vector3)posAndRot[0],Camera.main.transform.rotation,rotation,3);
				// Four extra seconds let the camera move before the next item.
				nextSeconds = nextSeconds + 4; 
			}
			
			//every ten items, update score online!
			if(survivorPhase % 10 == 0 && ((game.currentScore - lastShootCount) != 0) && game.googleId != string.Empty){
				string data = "google_id=" + game.googleId + "&score=" + (game.currentScore - lastShootCount);
				StartCoroutine(game.executeGet("survivor",game.submitSurvivorURL + data,game.web["survivor"].ToString()));
				
				//update archivements! just to check
				int currentScore;
				// Expects the stored value to split on ';' into at least two parts; a failed parse
				// leaves currentScore 0, so no progress is reported.
				int.TryParse(game.web["survivor"].ToString().Split(";"[0])[1],out currentScore);
				if(currentScore >= 10)PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_SURVIVOR_10",100.0f,delegate(bool success){              });
				if(currentScore >= 50)PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_SURVIVOR_50",100.0f,delegate(bool success){              });
				if(currentScore >= 100)PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_SURVIVOR_100",100.0f,delegate(bool success){              });
				if(currentScore >= 200)PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_SURVIVOR_200",100.0f,delegate(bool success){              });
				if(currentScore >= 300)PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_SURVIVOR_300",100.0f,delegate(bool success){              });
				if(currentScore >= 400)PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_SURVIVOR_400",100.0f,delegate(bool success){              });
				if(currentScore >= 500)PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_SURVIVOR_500",100.0f,delegate(bool success){              });
				if(currentScore >= 1000)PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_SURVIVOR_1000",100.0f,delegate(bool success){              });
				if(currentScore >= 10000)PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_SURVIVOR_10000",100.0f,delegate(bool success){              });
				// Reset so the next upload counts only new points.
				lastShootCount = game.currentScore;
			}
			
			int currentSurvivorPhase = survivorPhase/20;
			craftRandomGameElement(currentSurvivorPhase);
			// With maxSeconds 2, Next(1,2) always returns 1, so the usual gap is one second on top
			// of any camera delay.
			nextSeconds = nextSeconds + rnd.Next(1,(int)maxSeconds);
			
			
			if (survivorPhase % 20 >= 4
				&& survivorPhase % 20 <= 6){
				// A delay from 0 up to 0.2 s. The burst windows below replace any camera-move
				// delay.
				nextSeconds = (float)rnd.NextDouble() * minSecSurvivor4;
			}
			
			// Tier 2 and above adds a burst at counter positions 15–17.
			if (currentSurvivorPhase >= 2
				&& survivorPhase % 20 >= 15
				&& survivorPhase % 20 <= 17){
				nextSeconds = (float)rnd.NextDouble() * minSecSurvivor8;
			}
			
			
			// Tier 4 and above adds a faster burst at positions 8–10.
			if (currentSurvivorPhase >= 4
				&& survivorPhase % 20 >= 8
				&& survivorPhase % 20 <= 10){
				nextSeconds = (float)rnd.NextDouble() * minSecSurvivor12;
			}
			
			// Tier 7 and above spawns positions 12–14 with no gap, one item per frame.
			if (currentSurvivorPhase >= 7
				&& survivorPhase % 20 >= 12
				&& survivorPhase % 20 <= 14){
				nextSeconds = minSec;
			}
			
			//define the next time to add an element
			nextItemTime = Time.time + nextSeconds;
			
			survivorPhase = survivorPhase + 1;
		}
		
	}
	
	/// <summary>
	/// Builds one random element on a random edge of the area spanned by the four limit objects,
	/// then spawns it through craftItem.
	/// </summary>
	public virtual void  craftRandomGameElement(int currentSurvivorPhase){
		System.Random rnd = new System.Random();
		
		//what will appear
		string[] items = new string[]{"Meteorite01",
										"minimeteorite01",
										"acrimsat",
										"Meteor2",
										"hst",
										"jason-1",
										"meteor2",
										"minimeteorite3",
										"minimeteor2",
										"minimeteor4",
										"missile",
										"sputnik",
										"drone"};
		
		
		//from where it will appear
		int edge = UnityEngine.Random.Range(1,5);
		Vector3 randomStart = new Vector3();
		Vector3 edgeStart = new Vector3();
		Vector3 edgeEnd = new Vector3();
		
		// Range(1,5) gives 1–4: top, right, bottom and left edges in that order.
		if(edge == 1){
			edgeStart = TopLeft.transform.position;
			edgeEnd = TopRight.transform.position;
		}else if(edge == 2){
			edgeStart = TopRight.transform.position;
			edgeEnd = BottomRight.transform.position;
		}else if(edge == 3){
			edgeStart = BottomLeft.transform.position;
			edgeEnd = BottomRight.transform.position;
		}else if(edge == 4){
			edgeStart = TopLeft.transform.position;
			edgeEnd = BottomLeft.transform.position;
		}
		
		// A uniform fraction along the chosen edge gives the start point.
		randomStart = Vector3.Lerp(edgeStart,edgeEnd,UnityEngine.Random.value);
		
		//create the object
		string item = items[rnd.Next(0,items.Length)];
		int speed;
		// Tier 5 and above gives speed 4 or 5; below that Next(2,3) always gives 2.
		if(currentSurvivorPhase >= 5)speed = rnd.Next(4,6); else speed = rnd.Next(2,3);
		GameElement newGameElement = new GameElement(0,item,speed,randomStart,3,20,false,1);
		craftItem(newGameElement);
	}
	
	/// <summary>
	/// craftItem passes the element's startPosition as target Euler angles and its endPosition as
	/// the camera destination.
	/// </summary>
	public virtual IEnumerator RotateEarth(Vector3 camRot,Vector3 camPos,float speed,bool waitForAllObjectDeath){
		
		//Only for those levels what a wait all objects are dead
		if(game.currentLevel.isApocalypse())waitForAllObjectDeath = true;
		if(waitForAllObjectDeath){
			// Polls every half second until no Meteorite-tagged object remains.
			while(GameObject.FindGameObjectsWithTag("Meteorite").Length > 0){
				yield return new WaitForSeconds(0.5f);
			}
		}
		
		//vars
		Quaternion fromRotation  = Quaternion.identity;
		Quaternion toRotation = Quaternion.identity;
		
		//rotate
		fromRotation = Camera.main.transform.rotation;
		toRotation.eulerAngles = camRot;
		
		// The camera moves from its current pose, and the speed value is passed on to
		// helper.MoveObject.
		game.helper.MoveObject(Camera.main.transform,Camera.main.transform.position,camPos,fromRotation,toRotation,speed);
	}
	
}
