using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

/// <summary>
/// Starts the built example on a scene as its own process, types the commands and returns what it printed.
/// </summary>
static class Game {
	public static string Run(string scene, params string[] commands) {
		var start = new ProcessStartInfo("dotnet", new[] { Path.Combine(AppContext.BaseDirectory, "Example.dll"), scene }) {
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
		};
		using Process game = Process.Start(start);
		foreach (string command in commands)
			game.StandardInput.WriteLine(command);
		game.StandardInput.Close();
		string output = game.StandardOutput.ReadToEnd();
		game.WaitForExit();
		return output;
	}

	/// <summary>
	/// The lines that start with the prefix, without it.
	/// </summary>
	public static string[] Lines(string output, string prefix) {
		return output.Split('\n').Where(l => l.StartsWith(prefix)).Select(l => l.Substring(prefix.Length)).ToArray();
	}
}
