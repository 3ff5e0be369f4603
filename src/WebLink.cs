using System;
using SimpleJSON;
using UnityEngine;

// The common part of the WebLink_* family: the friend look-up and the post to the game's server.
public class WebLink
{
	private static WebLink _instance;

	public static WebLink Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new WebLink();
			}
			return _instance;
		}
	}

	// index of a friend id in UserInfo's friend list, -1 when absent
	public int GetFindFriend(string _id)
	{
		return UserInfo.Instance.friend_list_kakaoid1.IndexOf(_id);
	}

	// posts "token=..." plus _data to the endpoint; the answer on success ("result" 0), else null after showing the error
	public static JSONNode Post(string _endpoint, string _data)
	{
		try
		{
			string text = UserInfo.Instance.RequestPost(UserInfo.Instance.GetServerURL() + _endpoint, "token=" + WebLink_User.m_szToken + _data);
			JSONNode node = JSONNode.Parse(text);
			string result = node["result"].Value;
			if (result == "0")
			{
				WebLink_User.Instance.SetCurrency(node);
				return node;
			}
			UserInfo.Instance.SetServerErrorText(result);
		}
		catch (Exception e)
		{
			Debug.Log("WebLink " + _endpoint + ": " + e.Message);
		}
		return null;
	}
}
