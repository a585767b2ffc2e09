/*
 * Keeps the GUITexture named gradient stretched over the whole screen. Its inset is reapplied at
 * start and whenever the screen width changes.
 */
using UnityEngine;

public class gradientCamera : MonoBehaviour {

	public int lastWidth;
	
	public gradientCamera()
	{
	}
	
	public virtual void Start()
	{
		lastWidth = Screen.width;
		onResize();
	}
	
	public virtual void Update()
	{
		if (lastWidth != Screen.width) {
            onResize();
            lastWidth = Screen.width;
        }	
	}
	
	public virtual void onResize()
	{
		GUITexture gradient = GameObject.Find("gradient")
			.GetComponent<GUITexture>();
		// Zero position and scale leave pixelInset alone to define the on-screen rectangle.
		gradient.transform.position = Vector3.zero;
		gradient.transform.localScale = Vector3.zero;
		gradient.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
	}
}
