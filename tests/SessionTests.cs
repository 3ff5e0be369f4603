// J01 start the game, J02 log out: typed commands to the player, as a new user would.
using Xunit;

public class SessionTests
{
	[Fact]
	public void J01_GuestLoginThenStartEntersTheVillageAndASecondStartKeepsTheLogin()
	{
		string data = GameRun.NewDataDir();
		string first = GameRun.Play(data,
			"get WebLink_User.m_szToken",
			"send IntroManager GuestLogin",
			"get WebLink_User.m_szToken",
			"click GameStart",
			"wait 10",
			"get Application.loadedLevelName",
			"get Global.m_iCurrentMapIndex",
			"get MyCharacter.m_myCharacter",
			"get Global.m_iCurrentGold");
		Assert.StartsWith("WebLink_User.m_szToken = \n", first);
		Assert.NotEqual("", GameRun.Value(first, "WebLink_User.m_szToken"));
		Assert.Equal("Village01", GameRun.Value(first, "Application.loadedLevelName"));
		Assert.Equal("1", GameRun.Value(first, "Global.m_iCurrentMapIndex"));
		Assert.EndsWith("Player (MyCharacter)", GameRun.Value(first, "MyCharacter.m_myCharacter"));
		Assert.DoesNotContain("Exception", first);

		// the device keeps the guest login (PlayerPrefs): the next start logs in by itself
		string second = GameRun.Play(data, "get IntroManager.LOGIN_INDEX", "get WebLink_User.m_szToken", "click GameStart", "wait 10", "get Application.loadedLevelName");
		Assert.Equal("2", GameRun.Value(second, "IntroManager.LOGIN_INDEX"));
		Assert.NotEqual("", GameRun.Value(second, "WebLink_User.m_szToken"));
		Assert.Equal("Village01", GameRun.Value(second, "Application.loadedLevelName"));
	}

	[Fact]
	public void J01_TheSavedMapIsWhereTheGameStarts()
	{
		string output = GameRun.Play(GameRun.NewDataDir(), "send IntroManager GuestLogin", "set Global.SAVE_MAP_INDEX 2", "click GameStart", "wait 10", "get Application.loadedLevelName", "get Global.m_iCurrentMapIndex");
		Assert.Equal("VillageIce", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.Equal("2", GameRun.Value(output, "Global.m_iCurrentMapIndex"));
	}

	[Fact]
	public void J02_LogOutReturnsToIntroLoggedOutAndTheNextStartWaitsForALogin()
	{
		string data = GameRun.NewDataDir();
		string output = GameRun.Play(data, "send IntroManager GuestLogin", "click GameStart", "wait 10", "click LogOutBTN", "wait 3",
			"get Application.loadedLevelName", "get IntroManager.LOGIN_INDEX", "get WebLink_User.m_szToken");
		Assert.Equal("Intro", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.Equal("0", GameRun.Value(output, "IntroManager.LOGIN_INDEX"));
		Assert.Equal("", GameRun.Value(output, "WebLink_User.m_szToken"));

		string next = GameRun.Play(data, "wait 2", "get WebLink_User.m_szToken");
		Assert.Equal("", GameRun.Value(next, "WebLink_User.m_szToken"));
	}
}
