// Stand-in for the Facebook SDK (Facebook.Unity): Init is ready at once; logging in signs in this device's player at once.
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
	public delegate void InitDelegate();
	public delegate void FacebookDelegate<T>(T result) where T : IResult;

	public interface IResult { }
	public interface ILoginResult : IResult { }

	class LoginResult : ILoginResult { }

	public class AccessToken
	{
		public static AccessToken CurrentAccessToken { get; internal set; }

		public string UserId { get; internal set; }
	}

	public static class FB
	{
		public static bool IsLoggedIn { get { return AccessToken.CurrentAccessToken != null; } }

		public static void Init(InitDelegate onInitComplete)
		{
			if (onInitComplete != null)
			{
				onInitComplete();
			}
		}

		public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
		{
			AccessToken.CurrentAccessToken = new AccessToken { UserId = "fb_" + SystemInfo.deviceUniqueIdentifier };
			if (callback != null)
			{
				callback(new LoginResult());
			}
		}

		public static void LogOut() { AccessToken.CurrentAccessToken = null; }
	}
}
