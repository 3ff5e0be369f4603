// Stand-in for the game's server: the invitation part (see GameServer.cs).
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class Account
{
	public int m_iInvitePoint;

	public string m_szInvitedBy;
}

public partial class GameServer
{
	private JsonObject GetInviteInfo(Account _account, Dictionary<string, string> _param)
	{
		JsonObject answer = Answer(_account);
		answer["invite_point"] = _account.m_iInvitePoint;
		return answer;
	}

	// names the player (by id) who invited this one, once; he gets an invite point
	private JsonObject SetInvite(Account _account, Dictionary<string, string> _param)
	{
		Account inviter;
		if (_account.m_szInvitedBy != null || !m_accountById.TryGetValue(GetString(_param, "id"), out inviter) || inviter == _account)
		{
			return Error(ERROR_NOT_POSSIBLE);
		}
		_account.m_szInvitedBy = inviter.m_szId;
		inviter.m_iInvitePoint++;
		return Answer(_account);
	}

	// a jewel an invite point
	private JsonObject SetInviteReward(Account _account, Dictionary<string, string> _param)
	{
		if (_account.m_iInvitePoint <= 0)
		{
			return Error(ERROR_NOT_POSSIBLE);
		}
		_account.m_iJewel += _account.m_iInvitePoint;
		_account.m_iInvitePoint = 0;
		return Answer(_account);
	}
}
