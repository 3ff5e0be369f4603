// Stand-in for the game's server: the monster box part (see GameServer.cs). A box (consumption items 75..78)
// gives one item a box, drawn from the list below, all alike likely.
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class GameServer
{
	// what a monster box holds (the items UI_MonsterBoxItemList shows)
	private static readonly string[] s_szBoxItem = {
		"etc:140:1", "etc:125:1", "etc:126:1", "etc:127:1", "etc:121:1", "etc:122:1", "etc:123:1", "etc:141:1", "etc:142:1", "etc:136:1",
		"consumption:1:1", "consumption:2:1", "consumption:31:1", "consumption:32:1", "consumption:33:1",
		"gold:500", "crystal:5", "medal:5" };

	private const int MAX_BOX_OPEN = 15;

	private JsonObject GetBoxInfo(Account _account, Dictionary<string, string> _param)
	{
		JsonArray items = new JsonArray();
		foreach (string item in s_szBoxItem)
		{
			items.Add(item);
		}
		return new JsonObject { ["items"] = items };
	}

	private JsonObject SetBoxOpen(Account _account, Dictionary<string, string> _param)
	{
		string tab = GetString(_param, "tab");
		int idx = GetInt(_param, "idx");
		int count = System.Math.Min(GetInt(_param, "count"), MAX_BOX_OPEN);
		if (count <= 0 || _account.GetCount(tab, idx) < count)
		{
			return Error("4033");
		}
		_account.AddItem(tab, idx, -count);
		JsonObject answer = new JsonObject();
		answer["items"] = Draw(_account, s_szBoxItem, count, answer);
		return answer;
	}
}
