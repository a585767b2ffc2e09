/*
 * Sends a fragment toward a random point, tumbling 80 degrees per second, and destroys it when no
 * camera renders it.
 */
using UnityEngine;

public class miniMeteoriteController : MonoBehaviour
{

	public float speed;
	public Vector3 destination;
	public miniMeteoriteController()
	{
	}
	
	public virtual void Start()
	{
		// Integer Range excludes the maximum, so each coordinate is -10 to 9.
		destination = new Vector3(UnityEngine.Random.Range(-10, 10), 
            UnityEngine.Random.Range(-10, 10), UnityEngine.Random.Range(
            -10, 10));
	}
	
	public virtual void Update()
	{
		// MoveTowards never overshoots, so the fragment stops at its destination.
		transform.position = Vector3.MoveTowards(transform.position, destination, Time.deltaTime * speed);
		
		transform.Rotate(Vector3.up * 80 * Time.deltaTime);
		transform.Rotate(Vector3.left * 80 * Time.deltaTime);
	}
	
	public virtual void OnBecameInvisible()
	{
		Destroy(gameObject);
		Destroy(this);
	}
}
