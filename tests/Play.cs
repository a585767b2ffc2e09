using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is one static scene, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A game played as the start program plays it: the scene from example/, a score-server stand-in and its
/// own data folder, driven frame by frame.
/// </summary>
public class Play : IDisposable
{
	public readonly string data = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
	public ScoreServer server;
	public Apocalypse game;

	public Play(bool serverUp = true)
	{
		server = new ScoreServer(ScoreServer.FreePort());
		if (serverUp) server.Start();
		Directory.CreateDirectory(data);
		Restart();
	}

	/// <summary>A new start of the game on the same data folder and server.</summary>
	public void Restart()
	{
		Application.persistentDataPath = data;
		game = Scene.Build(server.url);
		Frame();
	}

	public void Frame(int n = 1)
	{
		for (int i = 0; i < n; i++) Engine.Frame();
	}

	public void Seconds(float s) => Frame((int)Math.Ceiling(s / Engine.frameStep));

	/// <summary>Runs frames until the condition holds, at most the given seconds of frames.</summary>
	public bool Until(Func<bool> condition, float seconds = 60)
	{
		for (int i = 0; i < seconds / Engine.frameStep; i++)
		{
			if (condition()) return true;
			Engine.Frame();
		}
		return condition();
	}

	public string[] Texts(string kind = null) =>
		Engine.drawn.Where(d => kind == null || d.kind == kind).Select(d => d.text).ToArray();

	public bool Shows(string text) => Engine.drawn.Any(d => d.text == text);

	public void Click(string label)
	{
		Engine.Drawn b = Engine.drawn.Last(d => d.kind == "button" && d.text == label);
		Engine.Click(b.rect.x + b.rect.width / 2, b.rect.y + b.rect.height / 2);
		Frame();
	}

	public void Key(KeyCode key)
	{
		Engine.KeyDown(key);
		Frame();
	}

	/// <summary>Touches every on-screen object that can be shot, once.</summary>
	public void TapAll()
	{
		int finger = 0;
		foreach (GameElementContainer gec in Objects<GameElementContainer>())
			if (gec.GetComponent<Renderer>().isVisible)
				Engine.Touch(Camera.main.WorldToScreenPoint(gec.transform.position), TouchPhase.Began, finger++);
		Frame();
	}

	public static T[] Objects<T>() where T : Component =>
		GameObject.FindGameObjectsWithTag("Meteorite").Select(g => g.GetComponent<T>()).Where(c => c).ToArray();

	public void Dispose()
	{
		server.Stop();
		Engine.Reset();
		try { Directory.Delete(data, true); } catch (IOException) { }
	}
}
