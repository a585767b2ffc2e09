/*
 * Runs the built Example.dll as its own dotnet process, with a data folder and a free port passed
 * in environment variables. It feeds commands on standard input and checks the printed screen, the
 * file written, and the progress a second run finds. The last test drives SmoothLookAt frame by
 * frame through the in-process Engine, resetting it before and after.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class StartTests
{
	// Runs the built start program on the data folder with the given standard input; returns what it printed.
	static string Start(string data, string input)
	{
		ProcessStartInfo info = new ProcessStartInfo("dotnet");
		info.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Example.dll"));
		info.Environment["GAME_DATA"] = data;
		// A port taken from FreePort, so the process is not handed one already in use.
		info.Environment["SCORE_PORT"] = ScoreServer.FreePort().ToString();
		info.RedirectStandardInput = true;
		info.RedirectStandardOutput = true;
		info.RedirectStandardError = true;
		info.UseShellExecute = false;
		using Process p = Process.Start(info);
		// Both streams are read at once before the input is written, so a full pipe buffer can't
		// stall the process and the wait.
		Task<string> output = p.StandardOutput.ReadToEndAsync();
		Task<string> error = p.StandardError.ReadToEndAsync();
		p.StandardInput.Write(input);
		// Closing the input ends it, and the second test shows that this also quits the program.
		p.StandardInput.Close();
		// After 20 s the whole process tree is killed and the test fails with the output read so
		// far.
		if (!p.WaitForExit(20000)) {
			p.Kill(true);
			Assert.Fail("the program did not end: " + output.Result);
		}
		// The wait without a timeout also lets the redirected streams reach their end.
		p.WaitForExit();
		Assert.True(p.ExitCode == 0, "exit " + p.ExitCode + ": " + error.Result);
		return output.Result;
	}

	static string NewData()
	{
		string data = Path.Combine(Path.GetTempPath(), "game-start-test-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(data);
		return data;
	}

	[Fact]
	public void ProgramStartedWithCommandsPrintsTheChapterScreen()
	{
		string data = NewData();
		try {
			string output = Start(data, "click Play\nwait 1\nquit\n");
			// Keeps the output from the first "stage: chooseLevel" on, so the labels are looked
			// for on the chapter screen. When that stage is missing, the cut starts at 0 and the
			// next assert reports it.
			string chapter = output.Substring(output.IndexOf("stage: chooseLevel") < 0 ? 0 : output.IndexOf("stage: chooseLevel"));
			Assert.Contains("stage: chooseLevel", output);
			Assert.Contains("label: Chapter 1", chapter);
			Assert.Contains("button [110,388,200,55]: Play", chapter);
		} finally {
			Directory.Delete(data, true);
		}
	}

	[Fact]
	public void ProgressOfOneRunIsThereInTheNext()
	{
		string data = NewData();
		try {
			string first = Start(data, "jump\nclick Sound on\nwait 0.1\nquit\n");
			Assert.Contains("button [85,320,150,50]: Sound on", first);
			// A line it can't read is answered and the loop goes on.
			Assert.Contains("unknown command: jump", first);
			Assert.Contains("button [85,320,150,50]: Sound off", first);
			// The sound choice is written as "0" to soundlevel.txt in the data folder, and the
			// second run reads it from there.
			Assert.Equal("0", File.ReadAllText(Path.Combine(data, "soundlevel.txt")));

			// The end of input quits too.
			string second = Start(data, "");
			Assert.Contains("button [85,320,150,50]: Sound off", second);
			Assert.DoesNotContain("Sound on", second);
		} finally {
			Directory.Delete(data, true);
		}
	}

	[Fact]
	public void SmoothLookAtTurnsTowardItsTargetSmoothlyOrAtOnce()
	{
		// Engine is static, so it is reset before these objects are made and again in finally,
		// whatever the asserts do.
		Engine.Reset();
		try {
			GameObject target = new GameObject("target");
			target.transform.position = new Vector3(10, 0, 0);
			Quaternion toward = Quaternion.LookRotation(Vector3.right);

			GameObject smooth = new GameObject("smooth");
			Rigidbody body = smooth.AddComponent<Rigidbody>();
			SmoothLookAt s = smooth.AddComponent<SmoothLookAt>();
			s.target = target.transform;
			GameObject direct = new GameObject("direct");
			SmoothLookAt d = direct.AddComponent<SmoothLookAt>();
			d.target = target.transform;
			d.smooth = false;
			Assert.False(body.freezeRotation);

			// After one frame, the Rigidbody's rotation is frozen. The smooth object has turned
			// only part way (1 to 89 degrees off), while the direct one already faces the target.
			Engine.Frame();
			Assert.True(body.freezeRotation);
			float first = Quaternion.Angle(smooth.transform.rotation, toward);
			Assert.InRange(first, 1f, 89f);
			Assert.True(Quaternion.Angle(direct.transform.rotation, toward) < 0.1f);
			Assert.True(Vector3.Distance(direct.transform.forward, Vector3.right) < 0.001f);

			Engine.Frame();
			Assert.True(Quaternion.Angle(smooth.transform.rotation, toward) < first);
			// Sixty more frames bring the smooth turn within half a degree of the target.
			for (int i = 0; i < 60; i++) Engine.Frame();
			Assert.True(Quaternion.Angle(smooth.transform.rotation, toward) < 0.5f);
		} finally {
			Engine.Reset();
		}
	}
}
