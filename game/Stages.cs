// The screens of the game; Apocalypse.OnGUI draws the one in currentStage.
public enum Stages { inMenu, chooseLevel, inGame, score, chooseNickname, win, gameOver, multiPlayer }
