/*
 * Moves a spinning enemy each frame. When its game element has a child, it circles the earth
 * object on a lerped path. Otherwise it flies straight toward the element's end position. Once
 * within 6 units of the earth, it starts the damage coroutine on the earth's collision detector.
 */
using UnityEngine;

public class UFOController : MonoBehaviour {
	
	public float rotationSpeed, turnAroundSpeed, speedToNearEarth;
	public GameElement ge;
	public GameObject earth;
	public float orbit = 500f;
	
	public object emitting;
	public collisionDetector cd;
	
	public virtual void Start() 
	{
		GameElementContainer gec = (GameElementContainer) GetComponent(typeof(GameElementContainer));
		ge = gec.gameElement;
		earth = GameObject.Find("terre");
		cd = (collisionDetector) earth.GetComponent(typeof(collisionDetector));
		emitting = false;
	}
	
	public virtual void Update ()
	{
		transform.Rotate(Vector3.up * rotationSpeed * Time.deltaTime);
	
		if(ge.hasChild == true)
		{
		    orbit += ge.speed * Time.deltaTime;
			
			// The lerp factor is half the seconds since startTime, clamped to 1, so the radius
			// settles at endPosition after 2 seconds; different x and z values give an ellipse.
			float x = earth.transform.position.x + Mathf.Lerp(ge.startPosition.x, ge.endPosition.x, (Time.time - ge.startTime) * 0.5f) * Mathf.Cos(orbit); 
			float y = Mathf.Lerp(ge.startPosition.y, ge.endPosition.y, (Time.time - ge.startTime) * 0.5f);
			float z = earth.transform.position.z + Mathf.Lerp(ge.startPosition.z, ge.endPosition.z, (Time.time - ge.startTime) * 0.5f) * Mathf.Sin(orbit);
			
			transform.position = new Vector3(x,y,z);
		
		} else {
		
			transform.position = Vector3.MoveTowards(transform.position, ge.endPosition, Time.deltaTime * ge.speed);
		
		}
		
		if(Vector3.Distance(transform.position, earth.transform.position) < 6)
		{
			
			// This fires on every frame the UFO stays close, so damage builds at 30 per second.
			StartCoroutine(cd.earthHit(30*Time.deltaTime));
		}
					
	}
}
