/*
 * Sets GUI draw depth from zindex; lower values draw on top.
 */
using UnityEngine;

public class Zindex : MonoBehaviour {
	
	public int zindex;
	
	public virtual void OnGUI(){
		GUI.depth = zindex;}}
