using System;

namespace CompilerGenerated {

	// The callable UnityScript made around a method that takes a bool (GUIWin hands
	// startCurrentMission to showInterstitial), as Level.LevelLoader wraps its loader.
	public sealed class BoolCallable : Boo.Lang.ICallable {
		private readonly Action<bool> method;

		public BoolCallable(Action<bool> method) {
			this.method = method;
		}

		// args[0] is the bool handed on; nothing is returned.
		public object Call(object[] args) {
			method((bool)args[0]);
			return null;
		}
	}
}
