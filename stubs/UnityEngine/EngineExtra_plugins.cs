// Stand-in for Unity's Social API (UnityEngine.Social.localUser, SocialPlatforms.ILocalUser), as far as the sign-in uses
// it; PlayGamesPlatform.Activate makes its local user the active one.
using System;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }
		string id { get; }
		string userName { get; }
		void Authenticate(Action<bool> callback);
	}
}

namespace UnityEngine
{
	public static class Social
	{
		public static SocialPlatforms.ILocalUser localUser { get; internal set; }
	}
}
