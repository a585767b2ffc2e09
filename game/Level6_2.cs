/*
 * Returns a fresh UnityScript array for a level made only of UFO2 entries plus one closing
 * Meteor4, after resetting the global time scale to 1. The entries fall into mirrored groups, and
 * later groups repeat earlier ones with the leading value shifted. Editing one group usually means
 * editing its twin to keep the pattern.
 */
using UnityEngine;

[System.Serializable]
public class Level6_2 {

	public static UnityScript.Lang.Array getLevel () {
		// This resets global scaled time to normal speed, as the other level builders here also
		// do.
		Time.timeScale = 1;
		UnityScript.Lang.Array a = new UnityScript.Lang.Array ();
		// UFO1
		a.Add (new GameElement (0.5f,"UFO2",6,new Vector3(16f,-6f,00f),new Vector3(0f,2f,-4),(50),(25),false));
		a.Add (new GameElement (1.5f,"UFO2",6,new Vector3(16f,-6f,00f),new Vector3(0f,2f,4f),(50),(25),false));
		a.Add (new GameElement (2.5f,"UFO2",6,new Vector3(16f,-6f,00f),new Vector3(0f,2f,-4),(50),(25),false));
		a.Add (new GameElement (3.5f,"UFO2",6,new Vector3(16f,-6f,00f),new Vector3(0f,2f,4f),(50),(25),false));
		a.Add (new GameElement (4.5f,"UFO2",6,new Vector3(16f,-6f,00f),new Vector3(0f,2f,0f),(50),(25),false));
		// Waves
		a.Add (new GameElement (5,"UFO2",6,new Vector3(16f,6f,3f),new Vector3(10f,2f,1.5f),(50),(25),false));
		a.Add (new GameElement (6,"UFO2",6,new Vector3(16f,-6f,-3f),new Vector3(10f,2f,-1.5f),(50),(25),false));
		a.Add (new GameElement (7,"UFO2",6,new Vector3(16f,6f,-3f),new Vector3(10f,-2f,-1.5f),(50),(25),false));
		a.Add (new GameElement (8,"UFO2",6,new Vector3(16f,-6f,3f),new Vector3(10f,-2f,1.5f),(50),(25),false));
	
		// UFO1
		a.Add (new GameElement (7.5f,"UFO2",6,new Vector3(16f,6f,00f),new Vector3(0f,2f,-4),(50),(25),false));
		a.Add (new GameElement (8.5f,"UFO2",6,new Vector3(16f,6f,00f),new Vector3(0f,2f,4f),(50),(25),false));
		a.Add (new GameElement (9.5f,"UFO2",6,new Vector3(16f,6f,00f),new Vector3(0f,2f,-4),(50),(25),false));
		a.Add (new GameElement (10.5f,"UFO2",6,new Vector3(16f,6f,00f),new Vector3(0f,2f,4f),(50),(25),false));
		a.Add (new GameElement (11.5f,"UFO2",6,new Vector3(16f,6f,00f),new Vector3(0f,2f,0f),(50),(25),false));
		
		// Waves
		a.Add (new GameElement (13f,"UFO2",4.5f,new Vector3(14f,4,-13f),new Vector3(0f,-5f,5),40,(25),false));
		a.Add (new GameElement (13.5f,"UFO2",4.5f,new Vector3(14f,-4,13f),new Vector3(0f,5f,-5),40,(25),false));
		a.Add (new GameElement (14f,"UFO2",4.5f,new Vector3(14f,-4,-13f),new Vector3(0f,5f,5),40,(25),false));
		a.Add (new GameElement (14.5f,"UFO2",4.5f,new Vector3(14f,4,13f),new Vector3(0f,-5f,-5),40,(25),false));
		// More waves
		a.Add (new GameElement (15.5f,"UFO2",4,new Vector3(14f,4,-13f),new Vector3(0f,-6f,0),40,(25),false));
		a.Add (new GameElement (15.5f,"UFO2",4,new Vector3(14f,-4,13f),new Vector3(0f,6f,0),40,(25),false));
		a.Add (new GameElement (16.5f,"UFO2",4,new Vector3(14f,-7,10f),new Vector3(0f,5f,0),40,(25),false));
		a.Add (new GameElement (16.5f,"UFO2",4,new Vector3(14f,7,-10f),new Vector3(0f,-5f,0),40,(25),false));
		a.Add (new GameElement (17.5f,"UFO2",4,new Vector3(14f,-7,10f),new Vector3(0f,7,0),40,(25),false));
		a.Add (new GameElement (17.5f,"UFO2",4,new Vector3(14f,7,-10f),new Vector3(0f,-7f,0),40,(25),false));
		a.Add (new GameElement (18.5f,"UFO2",4,new Vector3(14f,-7,10f),new Vector3(0f,8,0),40,(25),false));
		a.Add (new GameElement (18.5f,"UFO2",4,new Vector3(14f,7,-10f),new Vector3(0f,-8,0),40,(25),false));
		
		
		// UFO1
		a.Add (new GameElement (20.5f,"UFO2",4,new Vector3(14f,-4,13f),new Vector3(0f,6f,0),40,(25),false));
		a.Add (new GameElement (20.5f,"UFO2",4,new Vector3(14f,4,-13f),new Vector3(0f,-6f,0),40,(25),false));
		a.Add (new GameElement (21.5f,"UFO2",4,new Vector3(14f,7,-10f),new Vector3(0f,-5f,0),40,(25),false));
		a.Add (new GameElement (21.5f,"UFO2",4,new Vector3(14f,-7,10f),new Vector3(0f,5f,0),40,(25),false));
		a.Add (new GameElement (22.5f,"UFO2",4,new Vector3(14f,7,-10f),new Vector3(0f,-7f,0),40,(25),false));
		a.Add (new GameElement (22.5f,"UFO2",4,new Vector3(14f,-7,10f),new Vector3(0f,7f,0),40,(25),false));
		a.Add (new GameElement (23.5f,"UFO2",4,new Vector3(14f,7,-10f),new Vector3(0f,-8f,0),40,(25),false));
		a.Add (new GameElement (23.5f,"UFO2",4,new Vector3(14f,-7,10f),new Vector3(0f,8,0),40,(25),false));
		// This is the one non-UFO entry, with a zero second vector, trailing integer 5 and the
		// largest leading value, 24.
		a.Add (new GameElement (24f,"Meteor4",5,new Vector3(18f,-13,-9f),new Vector3(0,0,0),50,25,false,5));
		return a;
	}		


}
