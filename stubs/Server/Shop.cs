// Stand-in for the game's server: the shop part (buying items and gold, the gacha, in-app limits) and the
// account helpers the other parts of P2 use to pay and grant (see GameServer.cs).
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class Account
{
	// in-app package buys (index 2..5); billing answers unpaid, so they stay 0
	public int[] m_iInappLimitBuyState = new int[6];

	// the held amount of a currency by its protocol name; the answer carries the new amount
	public int GetCurrency(string _type)
	{
		switch (_type)
		{
		case "gold": return m_iGold;
		case "crystal": return m_iJewel;
		case "medal": return m_iMedal;
		case "affection": return m_iLovePoint;
		}
		return 0;
	}

	public void AddCurrency(string _type, int _value, JsonObject _answer)
	{
		switch (_type)
		{
		case "gold": m_iGold += _value; _answer["gold"] = m_iGold; break;
		case "crystal": m_iJewel += _value; _answer["jewel"] = m_iJewel; break;
		case "medal": m_iMedal += _value; _answer["medal"] = m_iMedal; break;
		case "affection": m_iLovePoint += _value; _answer["love_point"] = m_iLovePoint; break;
		}
	}

	public static bool IsCurrencyName(string _name)
	{
		return _name == "gold" || _name == "crystal" || _name == "medal";
	}

	// the error code whose toast says this currency is short
	public static string ShortCode(string _type)
	{
		switch (_type)
		{
		case "gold": return "4005";
		case "medal": return "4007";
		case "affection": return "4008";
		}
		return "4006";
	}

	// null when paid, else the error code
	public string Pay(string _type, int _price, JsonObject _answer)
	{
		if (GetCurrency(_type) < _price)
		{
			return ShortCode(_type);
		}
		AddCurrency(_type, -_price, _answer);
		return null;
	}

	// adds counted items (etc, gathering, fish, consumption, costume, vehicle: one each) or new equipment
	// (weapon, shield, dress, full durability)
	public void GiveItem(string _tab, int _no, int _count)
	{
		if (GetEquip(_tab) != null)
		{
			for (int i = 0; i < _count; i++)
			{
				AddEquip(_tab, _no, 100);
			}
			return;
		}
		if (!m_dicItem.ContainsKey(_tab))
		{
			m_dicItem[_tab] = new Dictionary<int, int>();
		}
		AddItem(_tab, _no, (_tab == TAB_COSTUME || _tab == "vehicle") ? 1 - GetCount(_tab, _no) : _count);
	}

	// grants one item of a box, the gacha or a mail: "tab:index:count", "currency:name:count",
	// "gold:count" (also crystal, medal) or one piece "tab:index" (weapon, shield, dress, vehicle, costume)
	public void GiveDrawn(string _item, JsonObject _answer)
	{
		string[] part = _item.Split(':');
		if (part.Length == 2 && IsCurrencyName(part[0]))
		{
			AddCurrency(part[0], int.Parse(part[1]), _answer);
		}
		else if (part.Length == 2)
		{
			GiveItem(part[0], int.Parse(part[1]), 1);
		}
		else if (part[0] == "currency")
		{
			AddCurrency(part[1], int.Parse(part[2]), _answer);
		}
		else
		{
			GiveItem(part[0], int.Parse(part[1]), int.Parse(part[2]));
		}
	}
}

public partial class GameServer
{
	// Price table of SetInventoryItem, a unit's price: the main shop's consumables and etc items
	// (MainShopBuyBTN), the crafting materials (MatNoticeBTN's jewel prices), a costume 30 (1000 gold); anything else 5.
	private static readonly Dictionary<string, int> s_dicUnitPrice = MakePriceTable(
		"consumption:32=15,33=25,36=80;etc:136=25,137=45,1=2,5=5,8=7,10=8,11=8,12=7,18=23,20=16,21=17,23=23,25=35,32=50,34=30,35=31,36=32,38=34,39=70,81=5,"
		+ "121=3,122=6,123=12,125=3,126=6,127=12,131=1,132=1,141=12,142=25,181=25,182=28,183=34,184=31;fish:3=5,24=8,26=9,43=11;"
		+ "gathering:1=2,2=3,3=4,4=5,5=6,6=8,7=10,8=12,10=16,11=18,52=3,53=4,54=5,55=6,56=8,57=10,58=12,61=18");

	// a costume's price: 1000 gold, or 30 of the other currencies (UICostumeManager)
	private const int COSTUME_PRICE = 30;

	private const int COSTUME_GOLD_PRICE = 1000;

	private const int OTHER_UNIT_PRICE = 5;

	// gold packs 21..26 of the main shop: jewels paid and gold given (MainShopManager)
	private static readonly int[] s_iGoldBuyPrice = { 10, 50, 100, 300, 500, 1000 };

	private static readonly int[] s_iGoldBuyValue = { 2000, 13000, 28000, 90000, 160000, 340000 };

	// gacha: 1 draw 50 jewels, 10 draws 450 (GachaBuyBTN); each draw one item of this list, all alike likely
	private static readonly string[] s_szGachaItem = {
		"costume:23:1", "costume:165:1", "costume:75:1", "costume:106:1", "costume:22:1", "costume:105:1", "costume:74:1",
		"vehicle:13:1", "vehicle:31:1", "vehicle:32:1", "fish:99:3", "etc:140:2", "etc:137:1",
		"consumption:53:2", "consumption:60:2", "consumption:61:2", "consumption:62:2",
		"currency:gold:5000", "currency:crystal:10", "currency:medal:10" };

	private static readonly Random s_random = new Random();

	private static Dictionary<string, int> MakePriceTable(string _text)
	{
		Dictionary<string, int> table = new Dictionary<string, int>();
		foreach (string tab in _text.Split(';'))
		{
			string[] part = tab.Split(':');
			foreach (string pair in part[1].Split(','))
			{
				string[] kv = pair.Split('=');
				table[part[0] + ":" + kv[0]] = int.Parse(kv[1]);
			}
		}
		return table;
	}

	private JsonObject SetInventoryItem(Account _account, Dictionary<string, string> _param)
	{
		string tab = GetString(_param, "tab");
		int idx = GetInt(_param, "idx");
		int count = GetInt(_param, "count");
		int unit;
		if (!s_dicUnitPrice.TryGetValue(tab + ":" + idx, out unit))
		{
			unit = (tab == Account.TAB_COSTUME) ? (GetString(_param, "type") == "gold" ? COSTUME_GOLD_PRICE : COSTUME_PRICE) : OTHER_UNIT_PRICE;
		}
		// the shops whose goods are the client's own send their whole price; a currency tab (the secret shop's jewel bundles) gives idx of it
		int price = GetInt(_param, "price", unit * count);
		JsonObject answer = new JsonObject();
		string error = _account.Pay(GetString(_param, "type"), price, answer);
		if (error != null)
		{
			return Error(error);
		}
		if (Account.IsCurrencyName(tab))
		{
			_account.AddCurrency(tab, idx * count, answer);
		}
		else
		{
			_account.GiveItem(tab, idx, count);
		}
		return answer;
	}

	private JsonObject SetBuyStore(Account _account, Dictionary<string, string> _param)
	{
		int n = GetInt(_param, "item") - 21;
		if (n < 0 || n >= s_iGoldBuyPrice.Length)
		{
			return Error("4035");
		}
		JsonObject answer = new JsonObject();
		string error = _account.Pay(GetString(_param, "type"), s_iGoldBuyPrice[n], answer);
		if (error != null)
		{
			return Error(error);
		}
		_account.AddCurrency("gold", s_iGoldBuyValue[n], answer);
		return answer;
	}

	private JsonObject SetGacha(Account _account, Dictionary<string, string> _param)
	{
		int count = (GetInt(_param, "count") == 10) ? 10 : 1;
		JsonObject answer = new JsonObject();
		string error = _account.Pay("crystal", (count == 10) ? 450 : 50, answer);
		if (error != null)
		{
			return Error(error);
		}
		answer["items"] = Draw(_account, s_szGachaItem, count, answer);
		return answer;
	}

	// draws _count items of _pool, grants them and lists them
	private static JsonArray Draw(Account _account, string[] _pool, int _count, JsonObject _answer)
	{
		JsonArray items = new JsonArray();
		for (int i = 0; i < _count; i++)
		{
			string item = _pool[s_random.Next(_pool.Length)];
			_account.GiveDrawn(item, _answer);
			items.Add(item);
		}
		return items;
	}

	private JsonObject GetListItemCount(Account _account, Dictionary<string, string> _param)
	{
		JsonArray limit = new JsonArray();
		foreach (int n in _account.m_iInappLimitBuyState)
		{
			limit.Add(n);
		}
		return new JsonObject { ["limit"] = limit };
	}

	// the secret shop's goods are the client's own (SecretShopManager); the call only opens it
	private JsonObject GetSecretShop(Account _account, Dictionary<string, string> _param)
	{
		return new JsonObject();
	}
}
