/*
 * Draws the end-of-level screens in immediate-mode GUI and moves the game between them.
 * scoreAnimation counts the shown score up, reveals the stars, then goes to nickname entry or to
 * the win stage. chooseNickname gets a name from the touch keyboard, saves it through the
 * FileHelper and submits the score. winView shows the submit result and offers the next mission or
 * the menu. All state lives on the Apocalypse component that Start fetches, so Start must run
 * before any of these.
 */
using System.Collections;
using UnityEngine;

public class GUIWin : MonoBehaviour {
    public Apocalypse game;
    public int animatedScore;
    public int flagStarLock;
    public GUIWin() {
    }
    public virtual void Start() {
        this.game = UnityEngine.Camera.main.GetComponent("Apocalypse") as Apocalypse;
    }
    public virtual IEnumerator scoreAnimation() {
        GUIStyle textStyle = new GUIStyle();
        textStyle.normal.textColor = Color.white;
        textStyle.alignment = TextAnchor.UpperCenter;
        textStyle.font = game.font1;
        GUI.Label(new UnityEngine.Rect(50, 100, 220, 120), "Level completed", textStyle);
        textStyle.font = game.font2;
        GUI.Label(new UnityEngine.Rect(50, 160, 220, 180), game.currentLevel.getName().Replace("\n\n", " "), textStyle);
        if (animatedScore >= game.currentScore) {
            textStyle.font = game.font1;
            GUI.Label(new UnityEngine.Rect(50, 290, 220, 430), System.Convert.ToString(game.currentScore), textStyle);
            // flagStarLock lets only the first run that reaches the score play the star sequence;
            // later runs just draw the final score and stop.
            if (flagStarLock == 1) yield break;
            flagStarLock = 1;
            yield return new WaitForSeconds(1);
            // Star 1 is always shown; stars 2 and 3 follow a second apart only when getStars
            // returns at least 2 or 3.
            int starCount = game.currentLevel.getStars();
            game.star1.SetActive(true);
            game.GetComponent<AudioSource>().PlayOneShot(game.starSound);
            if (starCount >= 2) {
                yield return new WaitForSeconds(1);
                game.star2.SetActive(true);
                game.GetComponent<AudioSource>().PlayOneShot(game.starSound);
            }
            if (starCount >= 3) {
                yield return new WaitForSeconds(1);
                game.star3.SetActive(true);
                game.GetComponent<AudioSource>().PlayOneShot(game.starSound);
            }
            yield return new WaitForSeconds(2);
            game.star1.SetActive(false);
            game.star2.SetActive(false);
            game.star3.SetActive(false);
            // An empty nickname means none has been chosen yet, so the score is submitted from
            // chooseNickname instead.
            if (game.fh.currentPseudo == string.Empty) {
                this.StartCoroutine_Auto(game.waitForAndSetStage(0, Stages.chooseNickname));
            } else {
                submitScore();
                this.StartCoroutine_Auto(game.waitForAndSetStage(0, Stages.win));
            }
        } else {
            textStyle.font = game.font3;
            GUI.Label(new UnityEngine.Rect(50, 292, 220, 380), System.Convert.ToString(animatedScore), textStyle);
            // The step is a 150th of the score but at least 1: for a score of 3000 the shown value
            // rises by 20 per run, reaching it after 150 runs.
            animatedScore += Mathf.Max(1, game.currentScore / 150);
        }
    }
    public virtual void startCurrentMission(bool pause) {
        // This is passed to showInterstitial as its callback, which supplies the pause flag.
        this.StartCoroutine_Auto(game.inGame(game.currentLevel, game.timeToWaitBeforeStartGame));
        if (pause) game.pauseGame();
    }
    public virtual void chooseNickname() {
        GUIStyle textStyle = new GUIStyle();
        textStyle.normal.textColor = Color.white;
        textStyle.alignment = TextAnchor.UpperCenter;
        textStyle.font = game.font1;
        GUI.Label(new UnityEngine.Rect(50, 100, 220, 120), "Choose your nickname", textStyle);
        textStyle.font = game.font1;
        GUI.Label(new UnityEngine.Rect(50, 150, 220, 380), game.playerName, textStyle);
        // The stored nickname is copied in before the checks below, so a saved non-empty name
        // skips typing.
        game.playerName = game.fh.currentPseudo;
        // typingState 0 means the keyboard has not been opened yet; setting 1 keeps it from
        // reopening on later calls.
        if (game.typingState == 0 && game.playerName == string.Empty) {
            if (null == game.keyboard) game.keyboard = TouchScreenKeyboard.Open(game.playerName, TouchScreenKeyboardType.Default, false, false, false, false, "Pseudo");
            game.typingState = 1;
        }
        // While the keyboard is open, each call saves its current text, so the nickname file
        // follows the typing.
        if (null != game.keyboard) {
            game.playerName = game.keyboard.text;
            game.fh.setPseudo(game.playerName);
        }
        // On confirm, the keyboard is dropped and the score is submitted before switching to the
        // win stage.
        if (null != game.keyboard && game.keyboard.done) {
            game.fh.setPseudo(game.playerName);
            submitScore();
            game.keyboard = null;
            this.StartCoroutine_Auto(game.waitForAndSetStage(0, Stages.win));
        }
        // A stored name submits at once; typingState 2 keeps this branch from running again.
        if (game.typingState == 0 && game.playerName != string.Empty) {
            game.fh.setPseudo(game.playerName);
            submitScore();
            game.keyboard = null;
            game.typingState = 2;
            this.StartCoroutine_Auto(game.waitForAndSetStage(0, Stages.win));
        }
    }
    public virtual void submitScore() {
        string uri = game.submitURL + "?level=" + game.currentLevel.getAlias() + "&platform_id=" + SystemInfo.deviceUniqueIdentifier + "&pseudo=" + WWW.EscapeURL(game.fh.currentPseudo) + "&score=" + game.currentScore;
        // The "submit" key is the same one winView reads from game.web.
        this.StartCoroutine_Auto(game.executeGet("submit", uri, "Submitting score . . ."));
    }
    public virtual void winView() {
        GUI.Box(new UnityEngine.Rect(50, 50, 220, 380), string.Empty);
        GUIStyle textStyle = new GUIStyle();
        textStyle.font = game.font1;
        textStyle.normal.textColor = Color.white;
        textStyle.alignment = TextAnchor.UpperCenter;
        GUI.Label(new UnityEngine.Rect(50, 40, 220, 380), game.currentLevel.getName().Replace("\n\n", " "), textStyle);
        textStyle.font = game.font2;
        GUI.Label(new UnityEngine.Rect(50, 100, 220, 380), game.web["submit"].ToString(), textStyle);
        textStyle.alignment = TextAnchor.MiddleCenter;
        textStyle.normal.background = game.buttonBackground;
        // Next mission appears only when the current level is not the apocalypse level.
        if (!game.currentLevel.isApocalypse() && GUIHelper.Button(new UnityEngine.Rect(85, 380, 150, 50), "Next mission", textStyle)) {
            game.currentLevel = Level.getNextLevel(game.currentLevel);
            game.showInterstitial(new CompilerGenerated.BoolCallable(this.startCurrentMission));
        }
        if (GUIHelper.Button(new UnityEngine.Rect(85, 320, 150, 50), "Menu", textStyle)) {
            game.GetComponent<AudioSource>().Stop();
            game.earth.SetActive(true);
            // The menu preselects the next level, or keeps the current one when it is the
            // apocalypse level.
            if (!game.currentLevel.isApocalypse()) game.cl.setLevel(Level.getNextLevel(game.currentLevel)); else game.cl.setLevel(game.currentLevel);
            game.cl.loadScoreboard();
            game.currentStage = Stages.chooseLevel;
            game.cl.missionChanged();
        }
    }
}
