using UnityEngine;
using System.Collections;

public class Helper : MonoBehaviour {

	/// <summary>
	/// Moves and turns thisTransform from the one pose to the other over seconds. Callers call it
	/// as a statement, as UnityScript started such a function as a coroutine, so it starts its own.
	/// </summary>
	public virtual void MoveObject(Transform thisTransform, Vector3 fromPos, Vector3 toPos, Quaternion fromRot, Quaternion toRot, float seconds) {
		StartCoroutine(move());

		IEnumerator move() {
			for (float i = 0f; i < 1f; i += Time.deltaTime / seconds) {
				thisTransform.position = Vector3.Lerp(fromPos, toPos, i);
				thisTransform.rotation = Quaternion.Slerp(fromRot, toRot, i);
				yield return null;
			}
			// Ends exactly on the target pose.
			thisTransform.position = toPos;
			thisTransform.rotation = toRot;
		}
	}
}
