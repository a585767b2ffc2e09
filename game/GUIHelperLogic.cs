/*
 * Plays the button sound once through the Apocalypse component on the main camera.
 */
using UnityEngine;

public class GUIHelperLogic {
    public GUIHelperLogic() {
    }
    public static void ButtonBehavior() {
        var game = UnityEngine.Camera.main.GetComponent("Apocalypse") as Apocalypse;
        game.GetComponent<AudioSource>().PlayOneShot(game.audioButton);
    }
}
