// Stand-in for Google Play Games (GooglePlayGames.PlayGamesPlatform): Activate makes it the Social platform; its local
// user signs in at once as this device's player, until SignOut.
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		static readonly PlayGamesPlatform s_instance = new PlayGamesPlatform();
		readonly PlayGamesLocalUser m_localUser = new PlayGamesLocalUser();

		public static PlayGamesPlatform Instance { get { return s_instance; } }

		public ILocalUser localUser { get { return m_localUser; } }

		public static PlayGamesPlatform Activate()
		{
			Social.localUser = s_instance.m_localUser;
			return s_instance;
		}

		public void SignOut() { m_localUser.m_bAuthenticated = false; }
	}

	public class PlayGamesLocalUser : ILocalUser
	{
		internal bool m_bAuthenticated;

		public bool authenticated { get { return m_bAuthenticated; } }
		public string id { get { return "gpg_" + SystemInfo.deviceUniqueIdentifier; } }
		public string userName { get { return "Player"; } }

		public void Authenticate(Action<bool> callback)
		{
			m_bAuthenticated = true;
			callback(true);
		}
	}
}
