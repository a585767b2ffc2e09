/*
 * Shakes the object's transform around a saved rest pose. Shake saves that pose, turns on motion
 * blur and starts the intensity at 0.1. Update then jitters the transform and lowers the intensity
 * by 0.002 each frame, so a shake lasts about 50 frames. At the end, Update restores the pose and
 * turns the blur off.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;

[System.Serializable]
public class ScreenShake : MonoBehaviour{
	
	public Vector3 originPosition;
	public Quaternion originRotation;
	public float shake_decay;
	public float shake_intensity;
	public Apocalypse game;
	
    public virtual void Start(){
        shake_intensity = 0f;
		game = (Apocalypse)Camera.main.GetComponent(typeof(Apocalypse));
    }

    public virtual void Update(){
        if (shake_intensity > 0){
            transform.position = originPosition + UnityEngine.Random.insideUnitSphere * shake_intensity;
            // Each quaternion component is offset independently by up to ±0.2 × intensity, which
            // is ±0.02 at the start.
            transform.rotation = new Quaternion(originRotation.x + UnityEngine.Random.Range(-shake_intensity, shake_intensity) * .2f,originRotation.y + UnityEngine.Random.Range(-shake_intensity, shake_intensity) * .2f,originRotation.z + UnityEngine.Random.Range(-shake_intensity, shake_intensity) * .2f,originRotation.w + UnityEngine.Random.Range(-shake_intensity, shake_intensity) * .2f);
            // The decay is applied per frame, not per second, so the shake's duration in time
            // depends on frame rate.
            shake_intensity -= shake_decay;
            
            if (shake_intensity <= 0){
				MotionBlur blur = (MotionBlur)gameObject.GetComponent(typeof(MotionBlur));
				blur.enabled = false;
				transform.position = originPosition;
                transform.rotation = originRotation;
            }
        }
    }

    public virtual void Shake()
    {
        MotionBlur blur = (MotionBlur)gameObject.GetComponent(typeof(MotionBlur));
        blur.enabled = true; // turn on the script
        // A second Shake during a shake keeps the rest pose saved by the first.
        if (shake_intensity <= 0){
            originPosition = transform.position;
            originRotation = transform.rotation;
        }
        shake_intensity = .1f;
        shake_decay = 0.002f;
    }
}
