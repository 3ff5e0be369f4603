// Test helper: the server stand-in (in this process) and the player as the README starts it (a process of its own,
// fed typed commands on a data folder of the test's), so each run starts as fresh as the program does.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class GameRun
{
	static GameServer s_server;

	public static string NewDataDir()
	{
		return Directory.CreateTempSubdirectory("game-data").FullName;
	}

	// Runs the player on the commands (one a line) and returns what it printed.
	public static string Play(string dataDir, params string[] commands)
	{
		if (s_server == null)
		{
			s_server = new GameServer();
			s_server.Start(0);
		}
		ProcessStartInfo info = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Player.dll"))
		{
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
			RedirectStandardError = true,
			WorkingDirectory = AppContext.BaseDirectory
		};
		info.Environment["GAME_SERVER_URL"] = "http://127.0.0.1:" + s_server.Port + "/v1/";
		info.Environment["GAME_DATA_DIR"] = dataDir;
		using (Process process = Process.Start(info))
		{
			process.StandardInput.Write(string.Join("\n", commands.Append("quit")) + "\n");
			process.StandardInput.Close();
			string output = process.StandardOutput.ReadToEnd();
			process.WaitForExit();
			return output;
		}
	}

	// The value a "get EXPR" line printed last.
	public static string Value(string output, string expr)
	{
		string line = output.Split('\n').Last(l => l.StartsWith(expr + " = "));
		return line.Substring(expr.Length + 3).TrimEnd('\r');
	}
}
