// The states of the online menu (multiplayerMenu.currentState); transition draws nothing.
public enum MultiPlayerState { transition, choose, survivorMenu }
