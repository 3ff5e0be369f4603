// The player's start: loads the Intro scene, then reads commands from stdin (or from the file given first).
using System;
using System.IO;

public static class Program
{
	public static int Main(string[] args)
	{
		var player = new GamePlayer(Console.Out);
		player.Start();
		using (TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In)
			player.Run(input);
		return 0;
	}
}
