/*
 * Moves the object toward the world origin at speed units per second, optionally tumbling it 55
 * degrees per second on two axes.
 */
using UnityEngine;

public class goToEarth : MonoBehaviour {

	public float speed;
	public bool rotate = true;
	
	public virtual void Update () {
		transform.position = Vector3.MoveTowards(transform.position, new Vector3(0,0,0), Time.deltaTime * speed);
	
		if(rotate){
			transform.Rotate(Vector3.up * 55 * Time.deltaTime);
			transform.Rotate(Vector3.left * 55 * Time.deltaTime);
		}
	}
}
