/*
 * Destroys its game object timeOut seconds after Awake, optionally detaching children first so
 * they stay in the scene.
 */
using System;
using UnityEngine;

[Serializable]
public class TimedObjectDestructor : MonoBehaviour {
	public float timeOut = 1f;
	public bool detachChildren;

	public virtual void Awake (){
		// timeOut is read only here, and Invoke counts scaled time, so a smaller Time.timeScale
		// lengthens the real delay.
		Invoke("DestroyNow", timeOut);
	}

	public virtual void DestroyNow (){
		// Detached children become root objects and survive the Destroy.
		if (detachChildren)
			transform.DetachChildren();
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main (){
	}
}
