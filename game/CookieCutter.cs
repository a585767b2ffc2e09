/*
 * An empty Unity component whose Main method does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class CookieCutter : MonoBehaviour {
	public virtual void  Main (){
	}
}
