// Test helper: the server stand-in (in this process) and the player as the README starts it (a process of its own,
// fed typed commands on a data folder of the test's), so each run starts as fresh as the program does.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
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

	// A new guest logged in once on the data folder, and the server's record of it, which a test may give what a
	// job needs (the next start logs in again by itself).
	public static Account NewGuest(string dataDir)
	{
		string token = Value(Play(dataDir, "send IntroManager GuestLogin", "get WebLink_User.m_szToken"), "WebLink_User.m_szToken");
		FieldInfo accounts = typeof(GameServer).GetField("m_accountByToken", BindingFlags.NonPublic | BindingFlags.Instance);
		return ((Dictionary<string, Account>)accounts.GetValue(s_server))[token];
	}

	// The value a "get EXPR" line printed last.
	public static string Value(string output, string expr)
	{
		string line = output.Split('\n').Last(l => l.StartsWith(expr + " = "));
		return line.Substring(expr.Length + 3).TrimEnd('\r');
	}
}
