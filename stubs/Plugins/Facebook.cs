// Stand-in for the Facebook SDK (Facebook.Unity.FB): the local user counts as logged in until LogOut.
namespace Facebook.Unity
{
	public static class FB
	{
		static bool s_bLoggedIn = true;

		public static bool IsLoggedIn { get { return s_bLoggedIn; } }

		public static void LogOut() { s_bLoggedIn = false; }
	}
}
