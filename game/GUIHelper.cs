using UnityEngine;

public class GUIHelper {

	// A GUI button that plays the click sound when it is clicked.
	public static bool Button(Rect r, string text, GUIStyle style) {
		if (GUI.Button(r, text, style)) {
			GUIHelperLogic.ButtonBehavior();
			return true;
		}
		return false;
	}
}
