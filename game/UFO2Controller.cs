/*
 * Moves a spawned element, spinning it about its up axis every frame. Elements with hasChild orbit
 * the object named terre, and others fly straight to endPosition.
 */
using UnityEngine;
using System;

[System.Serializable]
public class UFO2Controller : MonoBehaviour{

        
	public float rotationSpeed;
	public float turnAroundSpeed;
    
	public float speedToNearEarth;
	public GameElement ge;
	
	public GameObject earth;
	/// <summary>
	/// Orbit angle in radians, advanced by speed × deltaTime.
	/// </summary>
	public float orbit = 500;
	
	public object emitting;

    // Use this for initialization
    public virtual void Start(){
		GameElementContainer gec = (GameElementContainer)GetComponent(typeof(GameElementContainer));
		ge = gec.gameElement;

		earth = GameObject.Find("terre"); 
		emitting = false;
	}

	// Update is called once per frame
	public virtual void Update () {
         transform.Rotate(Vector3.up * rotationSpeed * Time.deltaTime);

		if(ge.hasChild){ //orbit around earth
			this.orbit+=ge.speed * Time.deltaTime;
			// The x and z radii lerp from the start values to the end values over 2 seconds,
			// because the factor reaches 1 when two seconds have passed since startTime.
			float x =  earth.transform.position.x + UnityEngine.Mathf.Lerp(ge.startPosition.x, ge.endPosition.x, (Time.time - ge.startTime) * 0.5f) * (float)Math.Cos(orbit);
			float z =  earth.transform.position.z + UnityEngine.Mathf.Lerp(ge.startPosition.z, ge.endPosition.z, (Time.time - ge.startTime) * 0.5f) * (float)Math.Sin(orbit);
			transform.position = new Vector3(x,UnityEngine.Mathf.Lerp(ge.startPosition.y, ge.endPosition.y, (Time.time - ge.startTime) * 0.5f) ,z);
		 }else{
			// Straight-line travel toward endPosition at speed units per second.
			transform.position = Vector3.MoveTowards(transform.position,ge.endPosition,(Time.deltaTime * ge.speed));
		}
    }
	
}
