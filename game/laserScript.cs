/*
 * Flies a laser toward the origin while tumbling; on arrival it destroys itself and deals 5 earth
 * damage.
 */
using UnityEngine;

public class laserScript : MonoBehaviour {

	public float speed;
	public collisionDetector cd;
	public GameObject earth;
	
	public laserScript() {
	}
	
	public virtual void Start()
	{
		earth = GameObject.Find("terre");
		cd = (collisionDetector) earth.GetComponent(typeof(collisionDetector));
	}
	
	public virtual void Update () {
		
		transform.position = Vector3.MoveTowards(transform.position, new Vector3(0,0,0), Time.deltaTime * speed);
		
		transform.Rotate(Vector3.up * 55 * Time.deltaTime);
		transform.Rotate(Vector3.left * 55 * Time.deltaTime);
		
		// MoveTowards lands exactly on the target once within one step, so this equality is
		// reached.
		if(transform.position == Vector3.zero) {
			
			Destroy(gameObject);
			
			
			// The coroutine runs on the detector, so it survives this laser's destruction.
			cd.StartCoroutine(cd.earthHit(5));
		}
		
	}
}
