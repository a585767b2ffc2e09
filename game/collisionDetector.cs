/*
 * Tracks earth damage and reacts to hits. A collision spawns a brief explosion, plays a sound,
 * shakes the camera, destroys the hitting object and adds its element's damage. earthHit is also
 * called by UFOs and lasers. It accumulates damage, swaps the earth material by health band, and
 * at 100 runs the final explosion and game over.
 */
using UnityEngine;
using System.Collections;

public class collisionDetector : MonoBehaviour
{
	
	public Apocalypse game;
	public AudioClip earthExplosionSound;
	public AudioClip earthShotSound;
	
	public GameObject normalExplosion;
	public GameObject finalExplosion;
	
	public float damageToEarth;
	public Material earthMaterial1, earthMaterial2, earthMaterial3, earthMaterial4, earthMaterial5;
	
	public virtual void Start()
	{
		game = (Apocalypse) Camera.main.GetComponent(typeof(Apocalypse));
		damageToEarth = 0;
	}
	
	public virtual void Update()
	{
	
	}
	
	public virtual void OnCollisionEnter(Collision collision) {
		
		Quaternion rot = Quaternion.FromToRotation(Vector3.up, collision.contacts[0].normal);
		
		game.GetComponent<AudioSource>().PlayOneShot(earthShotSound);
		
		GameObject explosion = Instantiate(normalExplosion, collision.contacts[0].point, rot);
		Destroy (explosion, 1);
		
		// The colliding object must carry a GameElementContainer, whose element supplies the
		// damage amount.
		GameElementContainer g = (GameElementContainer) collision.transform.gameObject.GetComponent(typeof(GameElementContainer));
		
		StartCoroutine(earthHit(g.gameElement.damageToEarth));
		
		//HIT ANIMATION
		
		ScreenShake s = (ScreenShake) Camera.main.GetComponent(typeof(ScreenShake));
		s.Shake();
		
		
		Destroy(collision.gameObject);
	}
	
	public virtual IEnumerator earthHit(float point)
	{
	
		damageToEarth += point;
		
		// Damage 47 gives health 53, and 53/20 = 2 selects earthMaterial4; health is floored at 0
		// so the index never goes negative.
		int healthPerCent = (int) (100 - damageToEarth);
		
		if(healthPerCent < 0) healthPerCent = 0;
		
		changeEarthMaterial(healthPerCent/20);
		
		if(damageToEarth >= 100) {
			
			game.GetComponent<AudioSource>().PlayOneShot(earthExplosionSound);
		
			Handheld.Vibrate ();
		
			GameObject earthExplosion = Instantiate(finalExplosion, new Vector3(0,0,0), Quaternion.identity);
			Destroy (earthExplosion, 4);
			
			yield return StartCoroutine(game.gameOver());
			
			// The earth is hidden only after the game-over coroutine has finished.
			gameObject.SetActive(false);
		}
	}
	
	public virtual void changeEarthMaterial(int n)
	{
		// Health 0 to 39 maps to earthMaterial5, and only full health, 100, reaches
		// earthMaterial1.
		if(n == 0 || n == 1) gameObject.GetComponent<Renderer>().material = earthMaterial5;
		else if(n == 2) gameObject.GetComponent<Renderer>().material = earthMaterial4;
		else if(n == 3) gameObject.GetComponent<Renderer>().material = earthMaterial3;
		else if(n == 4) gameObject.GetComponent<Renderer>().material = earthMaterial2;
		else if(n == 5) gameObject.GetComponent<Renderer>().material = earthMaterial1;
	}
	
	
	
}
