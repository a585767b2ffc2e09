/*
 * Describes one scheduled spawn in a level: its time, a type string, speed, start and end
 * positions, score factor, damage value, child flag and tap counters, plus a start time filled in
 * later. The four constructors differ only in whether an end position and a tap count are given. A
 * missing end position becomes Vector3.zero and a missing tap count becomes one. Level data
 * creates these values, and GameElementContainer holds one and stamps its start time.
 */
using System;
using UnityEngine;

[Serializable]
public struct GameElement {
	public float time;
	public string type;
	public float speed;
	public Vector3 startPosition;
	public Vector3 endPosition;
	public float scoreFactor;
	public float damageToEarth;
	public bool hasChild;
	public bool locked;
	public int numberOfTap;
	/// <summary>
	/// Every constructor starts this equal to numberOfTap.
	/// </summary>
	public int currentNumberOfTap;
	/// <summary>
	/// No constructor sets this, so it stays 0 until GameElementContainer.Update writes Time.time
	/// when the renderer first becomes visible.
	/// </summary>
	public float startTime;
	
	/// <summary>
	/// Chaining to this() zeroes every field first, which lets the struct constructor leave
	/// startTime unassigned.
	/// </summary>
	public GameElement(float time, string type, float speed, Vector3 startPosition, Vector3 endPosition, float scoreFactor, float damageToEarth, bool hasChild) : this() {
		this.time = time;
		this.type = type;
		this.speed = speed;
		this.startPosition = startPosition;
		this.endPosition = endPosition;
		this.scoreFactor = scoreFactor;
		this.damageToEarth = damageToEarth;
		this.hasChild = hasChild;
		
		locked = false;
		numberOfTap = 1;
		currentNumberOfTap = 1;
	}
	
	public GameElement(float time, string type, float speed, Vector3 startPosition, float scoreFactor, float damageToEarth, bool hasChild) : this() {
		this.time = time;
		this.type = type;
		this.speed = speed;
		this.startPosition = startPosition;
		this.endPosition = Vector3.zero;
		this.scoreFactor = scoreFactor;
		this.damageToEarth = damageToEarth;
		this.hasChild = hasChild;
		
		locked = false;
		numberOfTap = 1;
		currentNumberOfTap = 1;
	}
	
	public GameElement(float time, string type, float speed, Vector3 startPosition, float scoreFactor, float damageToEarth, bool hasChild, int numberOfTap) : this() {
		this.time = time;
		this.type = type;
		this.speed = speed;
		this.startPosition = startPosition;
		this.endPosition = Vector3.zero;
		this.scoreFactor = scoreFactor;
		this.damageToEarth = damageToEarth;
		this.hasChild = hasChild;
		
		locked = false;
		this.numberOfTap = numberOfTap;
		currentNumberOfTap = numberOfTap;
	}
	
	public GameElement(float time, string type, float speed, Vector3 startPosition, Vector3 endPosition, float scoreFactor, float damageToEarth, bool hasChild, int numberOfTap) : this() {
		this.time = time;
		this.type = type;
		this.speed = speed;
		this.startPosition = startPosition;
		this.endPosition = endPosition;
		this.scoreFactor = scoreFactor;
		this.damageToEarth = damageToEarth;
		this.hasChild = hasChild;
		
		locked = false;
		this.numberOfTap = numberOfTap;
		currentNumberOfTap = numberOfTap;
	}
} // End GameElement
