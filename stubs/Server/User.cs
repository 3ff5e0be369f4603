// Stand-in for the game's server: the user part (see GameServer.cs).
using System.Text.Json.Nodes;

public partial class Account
{
	public partial void WriteUser(JsonObject _answer)
	{
	}
}
