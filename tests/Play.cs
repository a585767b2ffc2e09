using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is one static scene, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The game as the start program plays it: the scene from example/, a score-server stand-in, its own data folder,
/// and the start program's commands.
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
	}

	/// <summary>Runs the start program's commands; returns what it printed.</summary>
	public string Run(params string[] commands)
	{
		StringWriter output = new StringWriter();
		Program.Run(new StringReader(string.Join("\n", commands)), output);
		return output.ToString();
	}

	/// <summary>Runs the command until the condition holds, at most the given number of times.</summary>
	public bool Until(Func<bool> condition, string command = "wait 0.1", int times = 3000)
	{
		for (int i = 0; i < times && !condition(); i++) Run(command);
		return condition();
	}

	/// <summary>Plays the mission the chapter screen opens on, tapping everything, until it is won.</summary>
	public void Win()
	{
		Run("click Play", "wait 1", "click Play");
		Assert.True(Until(() => game.currentStage != Stages.inGame && game.currentStage != Stages.chooseLevel, "tapall"));
		Assert.Equal(Stages.score, game.currentStage);
	}

	public bool Shows(string text) => Engine.drawn.Any(d => d.text == text);

	public void Dispose()
	{
		server.Stop();
		Engine.Reset();
		try { Directory.Delete(data, true); } catch (IOException) { }
	}
}
