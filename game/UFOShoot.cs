/*
 * Shoots lasers at a fixed rate while the object is on screen. Becoming visible starts ShootTimer
 * after one second, and becoming invisible stops it. Each shot plays a sound on the Apocalypse
 * audio source and spawns the shared laser prefab.
 */
using UnityEngine;
using System.Collections;

public class UFOShoot : MonoBehaviour {
	
	public Apocalypse game;
	
	public float shotRate = 2f;
	public AudioClip LaserShotSound;
	
	public virtual void Start(){
		game = (Apocalypse) Camera.main.GetComponent(typeof(Apocalypse));}
	
	public virtual IEnumerator OnBecameVisible(){
		//check if this monster is being rendered by a camera
		//if so fire lasers at the earth
		yield return new WaitForSeconds(1);
		StartCoroutine("ShootTimer");}
	
	public virtual void OnBecameInvisible(){
		StopCoroutine("ShootTimer");}
	
	public virtual IEnumerator ShootTimer(){
		while(true){
			if(GetComponent<Renderer>().isVisible){
				if(!game.lasershot)
				{
					// The prefab is loaded once and cached on the shared game component, so later
					// shooters reuse the red-tinted copy.
					game.lasershot = (GameObject) Resources.Load("lasershot");
					game.lasershot.GetComponent<Light>().color = Color.red;
					
				}
				game.GetComponent<AudioSource>().PlayOneShot(LaserShotSound);
				Instantiate(game.lasershot, transform.position, new Quaternion());
			}
			yield return new WaitForSeconds(shotRate);
			yield return null;
		}
	}
}
