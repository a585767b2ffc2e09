/*
 * Spins this object about its local z axis, speed degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class earthScript : MonoBehaviour {

	public float speed;

	public virtual void Start () {
	}
	
	public virtual void Update()
	{
		transform.Rotate(Vector3.forward * speed * Time.deltaTime);
	}
}
