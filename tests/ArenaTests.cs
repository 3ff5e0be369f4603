// J52 pvp, J53 infinite battle, J54 Attack-Attack, J55/J56 mini games: typed commands to the player, as a new user would.
// A window the scene would hold (the result screens, the buttons) is placed by the player the first time it is clicked;
// pvp's result window is a placeholder, active from the start, so it is sent OnEnable when the result has come.
using System.Linq;
using Xunit;

public class ArenaTests
{
	static readonly string[] Start = { "send IntroManager GuestLogin", "click GameStart", "wait 10" };

	static string Play(params string[] commands)
	{
		return GameRun.Play(GameRun.NewDataDir(), Concat(Start, commands));
	}

	// a second start on the same data: the gold and medals the server kept
	static void AssertKept(string data, int gold, int medal)
	{
		string next = GameRun.Play(data, "click GameStart", "wait 10", "get Global.m_iCurrentGold", "get Global.m_iCurrentMedal");
		Assert.Equal(gold.ToString(), GameRun.Value(next, "Global.m_iCurrentGold"));
		Assert.Equal(medal.ToString(), GameRun.Value(next, "Global.m_iCurrentMedal"));
	}

	static int Count(string output, string label)
	{
		return int.Parse(GameRun.Value(output, label).Substring(2).Replace(",", ""));
	}

	static string[] Concat(string[] a, string[] b)
	{
		string[] all = new string[a.Length + b.Length];
		a.CopyTo(all, 0);
		b.CopyTo(all, a.Length);
		return all;
	}

	[Fact]
	public void J52_PvpFightRunsSixtySecondsAgainstTheServersOpponentToAResult()
	{
		string output = Play("set myPlayer.m_iPlayerLevel 17", "send NpcManager SetNpc 68", "click UIPvpFightBTN",
			"wait 4", "get Application.loadedLevelName", "get WebLink_Pvp.Instance.m_iTicketCount",
			"get PvpManager.lbl_E_PlayerName.text", "get WebLink_Pvp.Instance.m_szE_PlayerNickName", "wait 70",
			"get PvpManager.lbl_GameTimer.text", "send PvpManager/_uiPvpResult OnEnable", "get PvpManager._uiPvpResult.m_iResultType", "get WebLink_Pvp.Instance.m_imyScore",
			"get PvpManager._uiPvpResult.lbl_Score.text", "get WebLink_Pvp.Instance.m_iE_PlayerWeapon", "get pvp_EnemyPlayer.fAttackSpeed");
		Assert.Equal("Pvp", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.Equal("4", GameRun.Value(output, "WebLink_Pvp.Instance.m_iTicketCount"));
		Assert.Equal(GameRun.Value(output, "WebLink_Pvp.Instance.m_szE_PlayerNickName"), GameRun.Value(output, "PvpManager.lbl_E_PlayerName.text"));
		Assert.Equal("00:00", GameRun.Value(output, "PvpManager.lbl_GameTimer.text"));
		// time out with the enemy's bar (a separate placeholder here) full: a loss, 1000 - 15
		Assert.Equal("0", GameRun.Value(output, "PvpManager._uiPvpResult.m_iResultType"));
		Assert.Equal("985", GameRun.Value(output, "WebLink_Pvp.Instance.m_imyScore"));
		Assert.StartsWith("985", GameRun.Value(output, "PvpManager._uiPvpResult.lbl_Score.text"));
		// the enemy's attack interval follows his weapon's speed class (0: 0.8, class 2: 0.795)
		Assert.Equal(GameRun.Value(output, "WebLink_Pvp.Instance.m_iE_PlayerWeapon") == "0" ? "0.8" : "0.795", GameRun.Value(output, "pvp_EnemyPlayer.fAttackSpeed"));
		Assert.DoesNotContain("Exception", output);
	}

	// the opponents are the accounts of the nearest scores: first one whose weapon has a damage option (+30), then, after
	// the loss (-15), one without options
	[Fact]
	public void J52_TheNextOpponentTakesNoneOfThePreviousOnesOptions()
	{
		string data = GameRun.NewDataDir();
		Account player = GameRun.NewGuest(data), armed = GameRun.NewGuest(GameRun.NewDataDir()), plain = GameRun.NewGuest(GameRun.NewDataDir());
		ItemRecord weapon = armed.GetEquip(Account.TAB_WEAPON)[0];
		weapon.option_index_01 = 1;
		weapon.option_value_01 = 30;
		armed.m_dicWear["weapon_idx"] = weapon.idx;
		player.m_iLevel = 17;
		player.m_iPvpScore = 9000;
		armed.m_iPvpScore = 9001;
		plain.m_iPvpScore = 8984;
		string[] fight = { "send NpcManager SetNpc 68", "click UIPvpFightBTN", "wait 4", "get pvp_EnemyPlayer.m_iWeaponDamage_PLUS" };
		string output = GameRun.Play(data, Concat(Concat(new[] { "click GameStart", "wait 10" }, fight),
			Concat(new[] { "wait 70", "click VillageGoBTN mapIndex=-200 g_Window=PvpManager/_uiPvpResult", "wait 10", "get WebLink_Pvp.Instance.m_imyScore" }, fight)));
		string[] plus = output.Split('\n').Where(l => l.StartsWith("pvp_EnemyPlayer.m_iWeaponDamage_PLUS = ")).ToArray();
		Assert.Equal(new[] { "pvp_EnemyPlayer.m_iWeaponDamage_PLUS = 30", "pvp_EnemyPlayer.m_iWeaponDamage_PLUS = 0" }, plus);
		Assert.Equal("8985", GameRun.Value(output, "WebLink_Pvp.Instance.m_imyScore"));
	}

	[Fact]
	public void J52_BeatingTheOpponentWinsScoreAndAStreak()
	{
		string output = Play("set myPlayer.m_iPlayerLevel 17", "send NpcManager SetNpc 68", "click UIPvpFightBTN", "wait 8",
			"set pvp_EnemyPlayer.fCurrentHP 0.5", "wait 8", "send PvpManager/_uiPvpResult OnEnable",
			"get PvpManager._uiPvpResult.m_iResultType", "get WebLink_Pvp.Instance.m_imyScore", "get PvpManager._uiPvpResult.lbl_winCount.text");
		Assert.Equal("1", GameRun.Value(output, "PvpManager._uiPvpResult.m_iResultType"));
		Assert.Equal("1020", GameRun.Value(output, "WebLink_Pvp.Instance.m_imyScore"));
		Assert.StartsWith("1[", GameRun.Value(output, "PvpManager._uiPvpResult.lbl_winCount.text"));
	}

	[Fact]
	public void J52_BelowLevel17NoTicketAndTooFewJewelsDoNotEnter()
	{
		string output = Play("send NpcManager SetNpc 68", "click UIPvpFightBTN", "get GlobalToast/lbl_Toast.text",
			"set myPlayer.m_iPlayerLevel 17", "set WebLink_Pvp.Instance.m_iTicketCount 0", "click UIPvpFightBTN", "wait 4", "get Application.loadedLevelName",
			"set Global.m_iCurrentJewel 34", "click UIPvpFightBTN m_iFreeEnter=1", "get GlobalToast/lbl_Toast.text", "wait 4",
			"get Application.loadedLevelName", "send UIPvpManager OnEnable", "get WebLink_Pvp.Instance.m_iTicketCount");
		Assert.Contains("GlobalToast/lbl_Toast.text = [MESSEGE 203] 17\n", output);
		Assert.Equal("[MESSEGE 90]", GameRun.Value(output, "GlobalToast/lbl_Toast.text"));
		Assert.Equal("Village01", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.DoesNotContain("Application.loadedLevelName = Pvp", output);
		Assert.Equal("5", GameRun.Value(output, "WebLink_Pvp.Instance.m_iTicketCount"));
	}

	[Fact]
	public void J53_InfiniteBattleWavesSpeedGiveUpResultAndBackToTheVillage()
	{
		string data = GameRun.NewDataDir();
		string output = GameRun.Play(data, Concat(Start, new[] { "set myPlayer.m_iPlayerLevel 25", "send NpcManager SetNpc 38", "click InfiniteGoBTN Index=1", "wait 5",
			"get Application.loadedLevelName", "get WebLink_ResetDaily.Instance._dailyInfo.infinite_battle_cnt", "wait 20",
			"click IB_GameSpeedBTN", "get Time.timeScale", "click IB_GameSpeedBTN", "get Time.timeScale",
			"click InfiniteExitBTN", "wait 4", "get InfiniteBattleManager.m_iEnemyGetIndex", "click IB_ResultManager",
			"get IB_ResultManager.lbl_CurrentScore.text", "get IB_ResultManager.BEST_SCORE", "get WebLink_ResetDaily.Instance.m_iBestResult",
			"get IB_ResultManager.lbl_MedalCnt.text", "get IB_ResultManager.lbl_GoldCnt.text", "click IB_ResultConfirm", "wait 5", "get Application.loadedLevelName" }));
		Assert.Contains("Application.loadedLevelName = InfiniteBattle\n", output);
		Assert.Equal("2", GameRun.Value(output, "WebLink_ResetDaily.Instance._dailyInfo.infinite_battle_cnt"));
		Assert.Contains("Time.timeScale = 1.9\n", output);
		Assert.Equal("2.75", GameRun.Value(output, "Time.timeScale"));
		int stage = int.Parse(GameRun.Value(output, "InfiniteBattleManager.m_iEnemyGetIndex")) - 1;
		Assert.True(stage > 3, "stages cleared: " + stage);
		Assert.Equal("[UITEXT 10] : " + stage + " [UITEXT 9]", GameRun.Value(output, "IB_ResultManager.lbl_CurrentScore.text"));
		Assert.Equal(stage.ToString(), GameRun.Value(output, "IB_ResultManager.BEST_SCORE"));
		Assert.Equal(stage.ToString(), GameRun.Value(output, "WebLink_ResetDaily.Instance.m_iBestResult"));
		Assert.Equal("Village01", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.DoesNotContain("Exception", output);
		int medal = Count(output, "IB_ResultManager.lbl_MedalCnt.text");
		Assert.Equal((int)System.Math.Round(System.Math.Pow(stage, 1.13)), medal);
		AssertKept(data, 1000 + Count(output, "IB_ResultManager.lbl_GoldCnt.text"), medal);
	}

	[Fact]
	public void J54_AttackAttackScoresForTwentySecondsThenResultAndBack()
	{
		// the dummy's hits come through trigger contact of scene geometry that is missing: the score they add is set
		string data = GameRun.NewDataDir();
		string output = GameRun.Play(data, Concat(Start, new[] { "set myPlayer.m_iPlayerLevel 25", "send NpcManager SetNpc 67", "click AttackAttackEnter Index=1", "wait 5",
			"get Application.loadedLevelName", "wait 4", "get AttackAttack.m_bGameStart", "set AttackAttack.m_iAttackMaxScore 500", "wait 20",
			"get AttackAttack.m_bGameStart", "click AttackAttackResult", "get AttackAttackResult.lbl_MedalCnt.text", "get AttackAttackResult.lbl_CoinCnt.text",
			"get WebLink_ResetDaily.Instance.m_iBestResult", "click AttackAttackResultConfirm", "wait 5", "get Application.loadedLevelName" }));
		Assert.Contains("Application.loadedLevelName = AttackAttack\n", output);
		Assert.Contains("AttackAttack.m_bGameStart = True\n", output);
		Assert.Equal("False", GameRun.Value(output, "AttackAttack.m_bGameStart"));
		Assert.Equal("x 8", GameRun.Value(output, "AttackAttackResult.lbl_MedalCnt.text"));
		Assert.Equal("x 398", GameRun.Value(output, "AttackAttackResult.lbl_CoinCnt.text"));		// 50^0.53 * 50
		Assert.Equal("500", GameRun.Value(output, "WebLink_ResetDaily.Instance.m_iBestResult"));
		Assert.Equal("Village01", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.DoesNotContain("Exception", output);
		AssertKept(data, 1398, 8);
	}

	[Fact]
	public void J54_BelowLevel25AndAfterThreeRunsADayAttackAttackIsRefused()
	{
		string[] run = { "send NpcManager SetNpc 67", "click AttackAttackEnter Index=1", "wait 5", "click MiniGame01Exit", "wait 4", "click AttackAttackResultConfirm", "wait 5" };
		string output = Play(Concat(new[] { "click AttackAttackEnter Index=1", "get GlobalToast/lbl_Toast.text", "set myPlayer.m_iPlayerLevel 25" },
			Concat(Concat(run, run), Concat(run, new[] { "get WebLink_ResetDaily.Instance._dailyInfo.attackattack_cnt", "send NpcManager SetNpc 67",
			"click AttackAttackEnter Index=1", "get GlobalToast/lbl_Toast.text", "get Application.loadedLevelName" }))));
		Assert.Contains("GlobalToast/lbl_Toast.text = [MESSEGE 203] 25\n", output);
		Assert.Equal("0", GameRun.Value(output, "WebLink_ResetDaily.Instance._dailyInfo.attackattack_cnt"));
		Assert.Equal("[TIP 176]", GameRun.Value(output, "GlobalToast/lbl_Toast.text"));
		Assert.Equal("Village01", GameRun.Value(output, "Application.loadedLevelName"));
	}

	[Fact]
	public void J53_J54_J55_J56_PaidEntryWithTooFewJewelsIsRefused()
	{
		string output = Play("set myPlayer.m_iPlayerLevel 25", "set Global.m_iCurrentJewel 16",
			"click InfiniteGoBTN Index=2", "get GlobalToast/lbl_Toast.text", "set GlobalToast/lbl_Toast.text -",
			"click AttackAttackEnter Index=2", "get GlobalToast/lbl_Toast.text", "set GlobalToast/lbl_Toast.text -",
			"click MiniGame01GoBTN Index=2", "get GlobalToast/lbl_Toast.text", "set GlobalToast/lbl_Toast.text -",
			"click MiniGame02GoBTN Index=2", "get GlobalToast/lbl_Toast.text", "wait 5", "get Application.loadedLevelName", "get Global.m_iCurrentJewel");
		Assert.Equal(4, output.Split("GlobalToast/lbl_Toast.text = [MESSEGE 90]\n").Length - 1);
		Assert.Equal("Village01", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.Equal("16", GameRun.Value(output, "Global.m_iCurrentJewel"));
	}

	[Fact]
	public void J55_MiniGame01WavesThenResultRewardAndBackToTheField()
	{
		string data = GameRun.NewDataDir();
		string output = GameRun.Play(data, "send IntroManager GuestLogin", "set Global.SAVE_MAP_INDEX 101", "click GameStart", "wait 10",
			"click MiniGame01GoBTN Index=1", "wait 5", "get Application.loadedLevelName", "wait 20", "get EnemyMake_MINI01.m_iEnemyWaveCount",
			"get MiniGame01.m_iPlayerHeart", "get Global.m_iCurrentGold", "click MiniGame01Exit", "wait 4", "click MiniGameResult01",
			"get MiniGameResult01.lbl_CoinCnt.text", "get MiniGameResult01.lbl_MedalCnt.text", "get WebLink_ResetDaily.Instance.m_iBestResult", "get Global.m_iCurrentGold",
			"click MiniGame01ResultConfirm", "wait 5", "get Application.loadedLevelName", "get Global.m_iCurrentGold");
		Assert.Contains("Application.loadedLevelName = MiniGame01\n", output);
		int waves = int.Parse(GameRun.Value(output, "EnemyMake_MINI01.m_iEnemyWaveCount"));
		Assert.True(waves >= 4, "waves: " + waves);
		Assert.Equal("3", GameRun.Value(output, "MiniGame01.m_iPlayerHeart"));
		Assert.Equal((waves - 1).ToString(), GameRun.Value(output, "WebLink_ResetDaily.Instance.m_iBestResult"));
		int coins = (int)System.Math.Round(System.Math.Pow(waves - 1, 0.92) * 40);
		Assert.Equal("x " + coins, GameRun.Value(output, "MiniGameResult01.lbl_CoinCnt.text"));
		Assert.Equal((1000 + coins).ToString(), GameRun.Value(output, "Global.m_iCurrentGold"));
		Assert.Equal("Field01", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.DoesNotContain("Exception", output);
		int medal = Count(output, "MiniGameResult01.lbl_MedalCnt.text");
		Assert.Equal((int)System.Math.Round(System.Math.Pow(waves - 1, 0.92)), medal);
		AssertKept(data, 1000 + coins, medal);
	}

	[Fact]
	public void J56_MiniGame02RunsMetresChangesLanesThenResultRewardAndBackToTheField()
	{
		string data = GameRun.NewDataDir();
		string output = GameRun.Play(data, "send IntroManager GuestLogin", "set Global.SAVE_MAP_INDEX 102", "click GameStart", "wait 10",
			"click MiniGame02GoBTN Index=1", "wait 5", "get Application.loadedLevelName", "send Mini02MoveBTN MoveEnable",
			"click Mini02MoveBTN index=2", "get Mini02MoveBTN.iMoveStep", "click Mini02MoveBTN index=1", "click Mini02MoveBTN index=1", "click Mini02MoveBTN index=1",
			"get Mini02MoveBTN.iMoveStep", "wait 20", "get MiniGame02.m_iStageCurrentScore", "click MiniGame01Exit", "wait 4", "click MiniGameResult02",
			"get MiniGameResult02.lbl_BestScore.text", "get WebLink_ResetDaily.Instance.m_iBestResult", "get MiniGameResult02.lbl_CoinCnt.text",
			"get MiniGameResult02.lbl_MedalCnt.text", "click MiniGame02ResultConfirm", "wait 5", "get Application.loadedLevelName");
		Assert.Contains("Application.loadedLevelName = MiniGame02\n", output);
		Assert.Contains("Mini02MoveBTN.iMoveStep = 2\n", output);
		Assert.Equal("0", GameRun.Value(output, "Mini02MoveBTN.iMoveStep"));
		string metres = GameRun.Value(output, "MiniGame02.m_iStageCurrentScore");
		Assert.True(int.Parse(metres) >= 20, "metres: " + metres);
		Assert.Equal(metres, GameRun.Value(output, "WebLink_ResetDaily.Instance.m_iBestResult"));
		Assert.Equal(metres + " M", GameRun.Value(output, "MiniGameResult02.lbl_BestScore.text"));
		Assert.Equal("Field02", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.DoesNotContain("Exception", output);
		int coins = (int)System.Math.Round(System.Math.Pow(int.Parse(metres) * 0.55, 0.92) * 40);
		Assert.Equal(coins, Count(output, "MiniGameResult02.lbl_CoinCnt.text"));
		AssertKept(data, 1000 + coins, Count(output, "MiniGameResult02.lbl_MedalCnt.text"));
	}
}
