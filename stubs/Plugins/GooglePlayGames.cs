// Stand-in for Google Play Games (GooglePlayGames.PlayGamesPlatform): the local user counts as signed in until SignOut.
namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		static readonly PlayGamesPlatform s_instance = new PlayGamesPlatform();

		public bool m_bSignedIn = true;

		public static PlayGamesPlatform Instance { get { return s_instance; } }

		public void SignOut() { m_bSignedIn = false; }
	}
}
