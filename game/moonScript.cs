/*
 * Circles the object around the earth's x and z on an 8 by 5 ellipse at height 0, advancing 0.5
 * radians per second.
 */
using UnityEngine;

public class moonScript : MonoBehaviour
{
	
	public GameObject earth;
	public float orbit = 500f;
	public float speed;
	
	public moonScript()
	{
	}
	
	public virtual void Start()
	{
		earth = GameObject.Find("terre");
	}
	
	public virtual void Update()
	{
		
		orbit += 0.5f * Time.deltaTime;
		
		float x = earth.transform.position.x + 8 * Mathf.Cos(orbit); 
		float z = earth.transform.position.z + 5f * Mathf.Sin(orbit);
		
		transform.position = new Vector3(x, 0, z);
		
	}
}
