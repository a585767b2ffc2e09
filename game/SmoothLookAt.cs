/*
 * Turns its object toward a target in LateUpdate, either instantly or by easing part of the
 * remaining rotation each frame. It also freezes rigidbody rotation so physics does not turn the
 * object as well.
 */
using System;
using UnityEngine;

[Serializable]
[AddComponentMenu("Camera-Control/Smooth Look At")]
public class SmoothLookAt : MonoBehaviour {
	public Transform target;
	public float damping = 6f;
	public bool smooth = true;

	public virtual void LateUpdate (){
		if (target) {
			if (smooth) {
				Quaternion rotation = Quaternion.LookRotation(target.position - transform.position);
				// Slerp clamps t to 1, so with damping 6 at 0.016 s per frame, t is about 0.1 and
				// the object covers roughly a tenth of the remaining angle each frame.
				transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
			} else {
				transform.LookAt(target);
			}
		}
	}

	public virtual void Start (){
		if (GetComponent<Rigidbody>())
			GetComponent<Rigidbody>().freezeRotation = true;
	}

	public virtual void Main (){
	}
}
