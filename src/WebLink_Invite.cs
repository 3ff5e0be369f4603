using SimpleJSON;
using UnityEngine;

// Invitations: naming the player who invited you, and the points invitations earn.
public class WebLink_Invite
{
	private static WebLink_Invite _instance;

	public static WebLink_Invite Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new WebLink_Invite();
			}
			return _instance;
		}
	}

	public int m_iInvitePoint;

	public bool GetInviteInfo()
	{
		JSONNode node = WebLink.Post("GetInviteInfo", string.Empty);
		if (node == null)
		{
			return false;
		}
		m_iInvitePoint = node["invite_point"].AsInt;
		return true;
	}

	// _userId: the id of the player who invited this one
	public bool SetInvite(string _userId)
	{
		return WebLink.Post("SetInvite", "&id=" + System.Uri.EscapeDataString(_userId)) != null;
	}

	// the invite points turned into jewels; the caller clears m_iInvitePoint
	public bool SetInviteReward()
	{
		return WebLink.Post("SetInviteReward", string.Empty) != null;
	}
}
