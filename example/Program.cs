// The game's start: the engine's part (scene, frames, input) driven by commands from standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Reads the data folder from GAME_DATA, falling back to .game-data in the user's home, and the
	/// score port from SCORE_PORT, falling back to 8642; a port text that is not an integer makes
	/// int.Parse throw before anything starts. The server is started first because Scene.Build
	/// needs its url, and the finally stops it even when Run throws.
	/// </summary>
	public static void Main()
	{
		string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
		string data = Environment.GetEnvironmentVariable("GAME_DATA");
		if (string.IsNullOrEmpty(data)) data = Path.Combine(home, ".game-data");
		string portText = Environment.GetEnvironmentVariable("SCORE_PORT");
		int port = string.IsNullOrEmpty(portText) ? 8642 : int.Parse(portText);

		ScoreServer server = new ScoreServer(port);
		server.Start();
		try {
			Application.persistentDataPath = data;
			Scene.Build(server.url);
			Run(Console.In, Console.Out);
		} finally {
			server.Stop();
		}
	}

	// Runs the built scene: one frame, then the commands of input; prints to output.
	public static void Run(TextReader input, TextWriter output)
	{
		// Needs Scene.Build to have run: without a main camera, GetComponent is called on null and
		// throws.
		Apocalypse game = Camera.main.GetComponent<Apocalypse>();
		Engine.log = s => output.WriteLine("log: " + s);
		// One frame is 1/30 s, which is why wait multiplies its seconds by 30.
		Engine.frameStep = 1f / 30f;
		string last = null;
		// Prints the screen only when it differs from the previous one, so frames that change
		// nothing stay silent.
		Action frame = () => {
			Engine.Frame();
			string screen = Screen(game);
			if (screen != last) output.Write(screen);
			last = screen;
		};
		// last starts as null, so this first frame always prints.
		frame();

		Vector2 centre = new Vector2(UnityEngine.Screen.width / 2f, UnityEngine.Screen.height / 2f);
		string line;
		while ((line = input.ReadLine()) != null) {
			line = line.Trim();
			if (line == "") continue;
			int space = line.IndexOf(' ');
			string cmd = space < 0 ? line : line.Substring(0, space);
			string arg = space < 0 ? "" : line.Substring(space + 1).Trim();
			float f, g;
			if (cmd == "quit") break;
			else if (cmd == "wait" && float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out f)) {
				// "wait 1.5" runs 45 frames; a value that rounds to 0 or below runs none.
				for (int i = Mathf.RoundToInt(f * 30); i > 0; i--) frame();
			} else if (cmd == "click" && arg != "") {
				// Takes the first button drawn last frame whose text matches exactly or after Text
				// flattens line breaks.
				Engine.Drawn b = Engine.drawn.Find(d => d.kind == "button" && (d.text == arg || Text(d.text) == arg));
				if (b == null) { output.WriteLine("no button: " + arg); continue; }
				// Clicks the button's centre: a rect of 85,200,150,50 gives (160,225).
				Engine.Click(b.rect.x + b.rect.width / 2, b.rect.y + b.rect.height / 2);
				frame();
			} else if (cmd == "clickat" && Floats(arg, out f, out g)) {
				Engine.Click(f, g);
				frame();
			} else if (line == "key escape") {
				Engine.KeyDown(KeyCode.Escape);
				frame();
			} else if (line == "swipe left" || line == "swipe right") {
				// Here arg can only be "left" or "right", because the whole line was matched. The
				// touch goes from the screen centre to 100 px that side, one frame per phase.
				Vector2 end = centre + new Vector2(arg == "left" ? -100 : 100, 0);
				Engine.Touch(centre, TouchPhase.Began);
				frame();
				Engine.Touch(end, TouchPhase.Moved);
				frame();
				Engine.Touch(end, TouchPhase.Ended);
				frame();
			} else if (cmd == "tap" && arg != "") {
				GameObject go = GameObject.Find(arg);
				if (go == null) { output.WriteLine("no object: " + arg); continue; }
				Vector2 p = Camera.main.WorldToScreenPoint(go.transform.position);
				Engine.Touch(p, TouchPhase.Began);
				frame();
				Engine.Touch(p, TouchPhase.Ended);
				frame();
			} else if (line == "tapall") {
				// Each visible Meteorite-tagged object with a GameElementContainer gets its own
				// finger id, and all of them begin in the same frame. Tagged objects without a
				// container are skipped.
				int finger = 0;
				foreach (GameObject go in GameObject.FindGameObjectsWithTag("Meteorite")) {
					Renderer r = go.GetComponent<Renderer>();
					if (go.GetComponent<GameElementContainer>() != null && r != null && r.isVisible)
						Engine.Touch(Camera.main.WorldToScreenPoint(go.transform.position), TouchPhase.Began, finger++);
				}
				frame();
			} else if (cmd == "type" && space > 0) {
				// Types the raw text after the first space, so inner spaces are kept. No frame
				// runs after it.
				if (!Engine.Type(line.Substring(space + 1))) output.WriteLine("no keyboard open");
			} else if (line == "enter") {
				if (!Engine.Enter()) output.WriteLine("no keyboard open");
				frame();
			} else output.WriteLine("unknown command: " + line);
		}
	}

	// What the GUI drew in the last frame, one record a line, after the stage.
	public static string Screen(Apocalypse game)
	{
		StringBuilder sb = new StringBuilder();
		sb.Append("stage: ").Append(game.currentStage).Append('\n');
		foreach (Engine.Drawn d in Engine.drawn) {
			// Invariant culture keeps '.' as the decimal point whatever the machine's locale.
			string rect = string.Format(CultureInfo.InvariantCulture, " [{0},{1},{2},{3}]", d.rect.x, d.rect.y, d.rect.width, d.rect.height);
			if (d.kind == "button") sb.Append("button").Append(rect).Append(": ").Append(Text(d.text));
			else if (d.kind == "texture") sb.Append("texture").Append(rect);
			else sb.Append(d.kind).Append(": ").Append(Text(d.text));
			sb.Append('\n');
		}
		return sb.ToString();
	}

	static string Text(string s)
	{
		// Null becomes "", and "a\r\nb" becomes "a | b", so each record stays on one line.
		return (s ?? "").Replace("\r", "").Replace("\n", " | ");
	}

	static bool Floats(string s, out float x, out float y)
	{
		string[] p = s.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// Both outs are set first because the && can skip a TryParse. "10 20" gives (10,20); one
		// number or three give false.
		x = y = 0;
		return p.Length == 2 && float.TryParse(p[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
			&& float.TryParse(p[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y);
	}
}
