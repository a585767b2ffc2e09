/*
 * Attaches a GameElement to a scene object and stamps its startTime with Time.time on the first
 * frame any camera sees the object's renderer.
 */
using System;
using UnityEngine;

[Serializable]
public class GameElementContainer : MonoBehaviour {
	public GameElement gameElement;
	public Renderer r;
	public bool isVisible;

	public virtual void Start (){
		if (gameObject.GetComponent<Renderer>())
			r = gameObject.GetComponent<Renderer>();
		if (gameObject.GetComponentInChildren<Renderer>())
			r = gameObject.GetComponentInChildren<Renderer>();
		isVisible = false;
	}

	public virtual void Update (){
		// The isVisible latch makes the stamp happen once, so later visibility changes never move
		// startTime.
		if (!isVisible && r.isVisible) {
			isVisible = true;
			gameElement.startTime = Time.time;
		}
	}

	public virtual void Main (){
	}
}
