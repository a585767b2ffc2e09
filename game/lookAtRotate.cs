/*
 * Aims the object at the origin once, then after each frame's updates rolls it 80 degrees per
 * second by rewriting its z Euler angle.
 */
using UnityEngine;

public class lookAtRotate : MonoBehaviour {
	
	public virtual void LateUpdate()
	{
		float zRotate = transform.rotation.eulerAngles.z + (80 * Time.deltaTime);	
		Quaternion cachedTransformRotation = transform.rotation;
        Vector3 cachedTransformEulerAngles = cachedTransformRotation.eulerAngles;
        cachedTransformEulerAngles.z = zRotate;
        cachedTransformRotation.eulerAngles = cachedTransformEulerAngles;
        transform.rotation = cachedTransformRotation;
	}
	

	public virtual void Start()
	{
		transform.LookAt(Vector3.zero);
	}
}
