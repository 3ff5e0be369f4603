// Stand-in for the game's server: the ad and share rewards (see GameServer.cs).
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class GameServer
{
	// jewels for watching the free-jewel ad
	public const int ADS_JEWEL = 5;

	// type 1 free jewels; type 2 (girlfriend time reset) keeps nothing here
	private JsonObject SetAdsReward(Account _account, Dictionary<string, string> _param)
	{
		if (GetInt(_param, "type") == 1)
		{
			_account.m_iJewel += ADS_JEWEL;
		}
		return Answer(_account);
	}

	// a jewel a share point
	private JsonObject SetShareReward(Account _account, Dictionary<string, string> _param)
	{
		_account.m_iJewel += Math.Max(0, GetInt(_param, "point"));
		return Answer(_account);
	}
}
