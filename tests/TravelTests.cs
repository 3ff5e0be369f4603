// J03-J10 travel, combat, death and revival: typed commands to the player, as a new user would.
using System.Linq;
using Xunit;

public class TravelTests
{
	static readonly string[] Start = { "send IntroManager GuestLogin", "click GameStart", "wait 10" };

	static string Play(params string[] commands) { return GameRun.Play(GameRun.NewDataDir(), Start.Concat(commands).ToArray()); }

	[Fact]
	public void J03_BackKeyClosesTheTopWindowThenTogglesTheQuitPopupAndTheTutorialKeepsCraftAndInventoryOpen()
	{
		// the die popup starts closed (closing it reloads the village, whose windows all start open again)
		string output = Play(new[] { "set UIManager.m_UIManager.g_PlayerDiePopup.m_active false",
			"key Escape", "get UIManager.m_UIManager.g_SecretShopPop.activeSelf", "get UIManager.m_UIManager.g_CommonPop.activeSelf",
			"set TutorialManager.m_iTutorialStep 1" }
			.Concat(Enumerable.Repeat("key Escape", 44))
			.Concat(new[] { "get UIManager.m_UIManager.g_Mission.activeSelf", "get UIManager.m_UIManager.g_Craft.activeSelf", "get UIManager.m_UIManager.g_Quest.activeSelf" })
			.Concat(Enumerable.Repeat("key Escape", 47))
			.Concat(new[] { "get UIManager.m_UIManager.g_ExitPopup.activeSelf", "key Escape", "get UIManager.m_UIManager.g_ExitPopup.activeSelf", "get UIManager.m_UIManager.g_Inven.activeSelf",
				"set TutorialManager.m_iTutorialStep 0", "key Escape", "key Escape", "get UIManager.m_UIManager.g_Inven.activeSelf" }).ToArray());
		Assert.Equal("False", GameRun.Value(output, "UIManager.m_UIManager.g_SecretShopPop.activeSelf"));
		Assert.Equal("True", GameRun.Value(output, "UIManager.m_UIManager.g_CommonPop.activeSelf"));
		Assert.Equal("False", GameRun.Value(output, "UIManager.m_UIManager.g_Mission.activeSelf"));
		Assert.Equal("True", GameRun.Value(output, "UIManager.m_UIManager.g_Craft.activeSelf"));
		Assert.Equal("False", GameRun.Value(output, "UIManager.m_UIManager.g_Quest.activeSelf"));
		Assert.Contains("g_ExitPopup.activeSelf = False\n", output);
		Assert.Contains("g_ExitPopup.activeSelf = True\nUIManager.m_UIManager.g_Inven.activeSelf = True\n", output);
		Assert.Equal("False", GameRun.Value(output, "UIManager.m_UIManager.g_Inven.activeSelf"));
	}

	[Fact]
	public void J03_J09_BackKeyOnTheDiePopupRestoresHpInTheVillage()
	{
		string output = Play(new[] { "click GateCollider Index=101", "wait 5", "set myPlayer.fCurrentHP 5" }
			.Concat(Enumerable.Repeat("key Escape", 58))
			.Concat(new[] { "get Application.loadedLevelName", "key Escape", "wait 3", "get Application.loadedLevelName", "get myPlayer.fCurrentHP" }).ToArray());
		Assert.Contains("Application.loadedLevelName = Field01\n", output);
		Assert.Equal("Village01", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.Equal("198", GameRun.Value(output, "myPlayer.fCurrentHP"));
	}

	[Fact]
	public void J04_WalkingIntoAGateLoadsTheNextMapAtItsStartPosition()
	{
		string output = Play("click GateCollider Index=101", "wait 5",
			"get Application.loadedLevelName", "get Global.m_iCurrentMapIndex", "get MyCharacter.m_myCharacter.transform.localPosition");
		Assert.Equal("Field01", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.Equal("101", GameRun.Value(output, "Global.m_iCurrentMapIndex"));
		Assert.Equal("(60.0, 0.0, -5.0)", GameRun.Value(output, "MyCharacter.m_myCharacter.transform.localPosition"));
	}

	[Fact]
	public void J04_AClosedGateAndTheCrossRoadBelowLevel10Refuse()
	{
		string output = Play("click GateCollider Index=999", "get GlobalToast.Instance.lbl_Toast.text",
			"set GateCollider.Index -45", "set MyCharacter.m_myCharacter.transform.position (9,0,9)", "set MyCharacter.m_myCharacter.transform.position (0,0,0)",
			"get GlobalToast.Instance.lbl_Toast.text", "get Application.loadedLevelName",
			"set myPlayer.m_iPlayerLevel 10", "set MyCharacter.m_myCharacter.transform.position (9,0,9)", "set MyCharacter.m_myCharacter.transform.position (0,0,0)", "wait 5",
			"get Application.loadedLevelName", "get MyCharacter.m_myCharacter.transform.localPosition");
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE 244]\n", output);
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE 204] 10\nApplication.loadedLevelName = Village01\n", output);
		Assert.Equal("CrossRoad01", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.Equal("(0.0, 0.0, 32.3)", GameRun.Value(output, "MyCharacter.m_myCharacter.transform.localPosition"));
	}

	[Fact]
	public void J05_VillageGoReturnsToTheSavePointOrTheVillage()
	{
		string output = Play("set Global.SAVE_MAP_INDEX 2", "click VillageGoBTN mapIndex=-200", "wait 5", "get Application.loadedLevelName",
			"click VillageGoBTN mapIndex=1", "wait 5", "get Application.loadedLevelName", "get Global.m_iCurrentMapIndex");
		Assert.Contains("Application.loadedLevelName = VillageIce\n", output);
		Assert.Equal("Village01", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.Equal("1", GameRun.Value(output, "Global.m_iCurrentMapIndex"));
	}

	[Fact]
	public void J06_WarpPaysGoldAndLoadsTheMapButNotTheCurrentOneOrBeyondTheGold()
	{
		string output = Play("click UI_MapWarpBTN WarpIndex=1", "get GlobalToast.Instance.lbl_Toast.text",
			"click UI_MapWarpBTN WarpIndex=201", "click UI_MapWarpGO", "get GlobalToast.Instance.lbl_Toast.text", "get Application.loadedLevelName",
			"click GateCollider Index=101", "wait 5", "click UI_MapWarpBTN WarpIndex=1", "click UI_MapWarpGO", "wait 5",
			"get Application.loadedLevelName", "get Global.m_iCurrentGold");
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE 234]\n", output);
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE 88]\nApplication.loadedLevelName = Village01\n", output);
		Assert.Equal("Village01", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.Equal("200", GameRun.Value(output, "Global.m_iCurrentGold"));
	}

	[Fact]
	public void J06_TouchingAWarpStoneUnlocksItThenOpensTheMapButNotWhileTalkingOrFromFarAway()
	{
		string output = Play("click WarpManager WarpIndex=201", "click BoxCollider", "set BoxCollider.gameObject.layer 13", "set BoxCollider.gameObject.tag Warp",
			"set BoxCollider.transform.position (0,0,5)", "touch 640 360", "get NpcManager.m_bTalkState", "get WarpManager.WARP_STATE_201", "set NpcManager.m_bTalkState false",
			"set BoxCollider.transform.position (0,0,20)", "touch 640 360", "get GlobalToast.Instance.lbl_Toast.text", "get WarpManager.WARP_STATE_201",
			"set BoxCollider.transform.position (0,0,5)", "touch 640 360", "get WarpManager.WARP_STATE_201", "get NpcManager.m_bTalkState",
			"touch 640 360", "get NpcManager.m_bTalkState", "get MyCharacter.m_myCharacter.g_WarpMap.activeSelf");
		Assert.Contains("NpcManager.m_bTalkState = True\nWarpManager.WARP_STATE_201 = 0\n", output);
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE 99]\nWarpManager.WARP_STATE_201 = 0\n", output);
		Assert.Contains("WarpManager.WARP_STATE_201 = 1\nNpcManager.m_bTalkState = False\n", output);
		Assert.Equal("True", GameRun.Value(output, "NpcManager.m_bTalkState"));
		Assert.Equal("True", GameRun.Value(output, "MyCharacter.m_myCharacter.g_WarpMap.activeSelf"));
	}

	[Fact]
	public void J07_AttackKeyAttacksButNotWhileFishingOrDeadNorWithABowWithoutArrows()
	{
		string output = Play("click GateCollider Index=101", "wait 5", "key Z", "get AttackBTN._myCharacter._playerAnim.m_state",
			"send myPlayer SetDie", "wait 2", "key Z", "get AttackBTN._myCharacter._playerAnim.m_state",
			"click UI_RevivePopupBTN Index=6", "set FishStartGauge.m_bFishingState true", "wait 2", "key Z", "get AttackBTN._myCharacter._playerAnim.m_state",
			"set FishStartGauge.m_bFishingState false", "set PlayerWeaponManager.m_iTempWeaponEquipIndex 251", "wait 2", "key Z", "get GlobalToast.Instance.lbl_Toast.text");
		Assert.Contains("m_state = 1HAttack\n", output);
		Assert.Contains("m_state = DM_Death\n", output);
		Assert.Equal("HumanoidIdle", GameRun.Value(output, "AttackBTN._myCharacter._playerAnim.m_state"));
		Assert.Equal("[MESSEGE 263]", GameRun.Value(output, "GlobalToast.Instance.lbl_Toast.text"));
	}

	[Fact]
	public void J07_TheSwingHitsTheBossThatChasesThePlayerInTheDungeonAndKillsIt()
	{
		// the weapon collider's tag, trigger and reach and the boss's index are prefab data: typed
		string output = Play("click GateCollider Index=203", "wait 0.2", "set MyCharacter.m_myCharacter.transform.position (300,0,303)",
			"set myPlayer.colliderWeapon.gameObject.tag Weapon", "set myPlayer.colliderWeapon.isTrigger true", "set myPlayer.colliderWeapon.transform.localScale (10,2,10)",
			"set BossAI.BossIndex 3", "set FieldManager203.g_Boss.transform.position (300,0,300)", "wait 2", "get BossAI.bTargetFollowState",
			"key Z", "get FieldManager203.g_Boss.fCurrentHP", "set FieldManager203.g_Boss.fCurrentHP 1", "key Z",
			"get FieldManager203.g_Boss._enemyState", "get NomalQuestTalk.NOMALQUEST_KILLCNT_25", "get myPlayer.m_iPlayerExp");
		Assert.Equal("True", GameRun.Value(output, "BossAI.bTargetFollowState"));
		Assert.True(float.Parse(GameRun.Value(output, "FieldManager203.g_Boss.fCurrentHP")) < 100);
		Assert.Equal("DIE", GameRun.Value(output, "FieldManager203.g_Boss._enemyState"));
		Assert.Equal("1", GameRun.Value(output, "NomalQuestTalk.NOMALQUEST_KILLCNT_25"));		// quest 25 counts the Dungeon03 boss
		Assert.Equal("10", GameRun.Value(output, "myPlayer.m_iPlayerExp"));
	}

	[Fact]
	public void J10_J09_TheTempleSpawnsItsMonstersAndBossesOpensItsDoorsAndHasItsOwnDiePopup()
	{
		// no scene of the scripts holds a temple and nothing loads one: its manager is placed where the temple is entered
		string output = Play("set myPlayer.m_iPlayerLevel 10", "click GateCollider Index=-45", "wait 5", "send TempleManager02 OpenDoor", "wait 3",
			"get Global.m_iCurrentMapIndex", "get MyCharacter.m_myCharacter.transform.localPosition", "get TempleManager02.g_Enemy01[8].activeSelf",
			"get TempleManager02.g_Boss[1].activeSelf", "get BossAI.t_TargetPlayer", "get TempleManager02.t_LeftDoor.localPosition",
			"send TempleManager02 CloseDoor", "wait 1", "get TempleManager02.t_RightDoor.localPosition",
			"set myPlayer.g_TempleDiePopup.m_active false", "set myPlayer.Popup_DieOrRevive.m_active false", "send myPlayer SetDie", "wait 2",
			"get myPlayer.g_TempleDiePopup.activeSelf", "get myPlayer.Popup_DieOrRevive.activeSelf");
		Assert.Equal("-52", GameRun.Value(output, "Global.m_iCurrentMapIndex"));
		Assert.Equal("(-119.0, 0.0, -45.3)", GameRun.Value(output, "MyCharacter.m_myCharacter.transform.localPosition"));
		Assert.Equal("True", GameRun.Value(output, "TempleManager02.g_Enemy01[8].activeSelf"));
		Assert.Equal("True", GameRun.Value(output, "TempleManager02.g_Boss[1].activeSelf"));
		Assert.Equal("g_SceneSave(Clone)/Player (Transform)", GameRun.Value(output, "BossAI.t_TargetPlayer"));
		Assert.Equal("(-9.7, 0.0, 0.5)", GameRun.Value(output, "TempleManager02.t_LeftDoor.localPosition"));
		Assert.Equal("(0.0, 0.0, 0.5)", GameRun.Value(output, "TempleManager02.t_RightDoor.localPosition"));
		Assert.Equal("True", GameRun.Value(output, "myPlayer.g_TempleDiePopup.activeSelf"));
		Assert.Equal("False", GameRun.Value(output, "myPlayer.Popup_DieOrRevive.activeSelf"));
	}

	[Fact]
	public void J07_J08_MonstersHitTheReflectingPlayerDieAndGiveExpAndGoldThatIsUploadedInABatch()
	{
		// the monsters' attacks and the player's dodges draw at random: up to three new players, until all eight have struck and the player stands
		string data = null, output = null;
		for (int i = 0; i < 3 && (output == null || GameRun.Value(output, "DungeonManager201.g_Enemy01[7]._enemyState") != "DIE" || GameRun.Value(output, "myPlayer._playerState") != "IDLE"); i++)
			output = GameRun.Play(data = GameRun.NewDataDir(), Start.Concat(new[] { "click GateCollider Index=201", "wait 1", "set CoreManager.m_fCoreDamReflect_08 1000", "set MyCharacter.m_myCharacter.transform.position (0,0,0)", "wait 10",
			"set CoreManager.m_fCoreDamReflect_08 0", "set MyCharacter.m_myCharacter.transform.position (500,0,500)", "get Application.loadedLevelName", "get DungeonManager201.g_Enemy01[7]._enemyState", "get UI_QuestManager.ENEMY_QUEST_KILL_CNT",
			"get myPlayer.m_iPlayerLevel", "get myPlayer._playerState", "get Global.m_iCurrentGold", "get WebLink_Inventroy.Instance.m_iItemEtc[1]",
			"get myPlayer.m_iPlayerExp", "wait 8", "get WebLink_Stage.m_iStageGoldStack" }).ToArray());
		Assert.Equal("Dungeon01", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.Equal("DIE", GameRun.Value(output, "DungeonManager201.g_Enemy01[7]._enemyState"));
		Assert.Equal("0", GameRun.Value(output, "UI_QuestManager.ENEMY_QUEST_KILL_CNT"));		// no soldier's hunt taken: not counted
		Assert.Equal("3", GameRun.Value(output, "myPlayer.m_iPlayerLevel"));
		Assert.Equal("IDLE", GameRun.Value(output, "myPlayer._playerState"));
		string gold = GameRun.Value(output, "Global.m_iCurrentGold");
		Assert.True(int.Parse(gold) > 1000);
		Assert.Equal("0", GameRun.Value(output, "WebLink_Stage.m_iStageGoldStack"));
		// the monsters' material (etc 1) drops now and then
		string material = GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemEtc[1]");
		Assert.True(int.Parse(material) > 0);

		// the server holds the uploaded gold, exp and material: the next start shows them
		string next = GameRun.Play(data, "click GameStart", "wait 10", "get Global.m_iCurrentGold", "get myPlayer.m_iPlayerLevel", "get myPlayer.m_iPlayerExp",
			"get WebLink_Inventroy.Instance.m_iItemEtc[1]", "click UILevelMissionManager", "look");
		Assert.Equal(gold, GameRun.Value(next, "Global.m_iCurrentGold"));
		Assert.Equal("3", GameRun.Value(next, "myPlayer.m_iPlayerLevel"));
		Assert.Equal(GameRun.Value(output, "myPlayer.m_iPlayerExp"), GameRun.Value(next, "myPlayer.m_iPlayerExp"));
		Assert.Equal(material, GameRun.Value(next, "WebLink_Inventroy.Instance.m_iItemEtc[1]"));
		// the kills reached the server with the batch: the level mission's monster count
		Assert.Contains("UILevelMissionManager/lbl_MissionValue_1: ( 8/100 )", next);
	}

	// a monster's kind and regen time are prefab data: one plain set (material etc 1, 14 s); it hides 5.2 s after its death
	[Fact]
	public void J07_J63_AKilledMonsterStandsAgainAtItsSpawnPointAfterItsRegenTimeSoonerByTheRespawnBoardsLevel()
	{
		// the player stands among the monsters, which die on its reflect; every 0.25 s: shown, state, HP, position, the time
		string[] enemy = { "activeSelf", "_enemyState", "fCurrentHP", "transform.position", "Time.time" };
		string[] kill = new[] { "click GateCollider Index=101", "wait 3", "set CoreManager.m_fCoreDamReflect_08 1000", "set MyCharacter.m_myCharacter.transform.position (0,0,0)",
			"get FieldManager01.t_EnemyRespone_01[0].position" }.Concat(Enumerable.Repeat(enemy.Select(e => e.StartsWith("Time") ? "get " + e : "get FieldManager01.g_Enemy01[0]." + e).Prepend("wait 0.25"), 128).SelectMany(c => c)).ToArray();
		Assert.Equal(14f, HiddenFor(Play(kill)), 0.3f);

		// the board's level 15 for material 1 on the server's record takes 15 x 0.3 s off
		string data = GameRun.NewDataDir();
		GameRun.NewGuest(data).m_dicRespawn[1] = 15;
		Assert.Equal(9.5f, HiddenFor(GameRun.Play(data, new[] { "click GameStart", "wait 10" }.Concat(kill).ToArray())), 0.3f);
	}

	// how long the first killed monster stayed hidden; it stands again at its spawn point, full and idle
	static float HiddenFor(string output)
	{
		string[] shown = output.Split('\n').Where(l => l.StartsWith("FieldManager01.g_Enemy01[0].") || l.StartsWith("Time.time")).ToArray();
		int hidden = System.Array.IndexOf(shown, "FieldManager01.g_Enemy01[0].activeSelf = False");
		int back = System.Array.IndexOf(shown, "FieldManager01.g_Enemy01[0].activeSelf = True", hidden);
		Assert.True(hidden >= 0 && back > hidden);
		Assert.Equal("FieldManager01.g_Enemy01[0]._enemyState = IDLE", shown[back + 1]);
		Assert.Equal("FieldManager01.g_Enemy01[0].fCurrentHP = 100", shown[back + 2]);
		Assert.Equal("FieldManager01.g_Enemy01[0].transform.position = " + GameRun.Value(output, "FieldManager01.t_EnemyRespone_01[0].position"), shown[back + 3]);
		return float.Parse(shown[back + 4].Substring(12)) - float.Parse(shown[hidden + 4].Substring(12));
	}

	[Fact]
	public void J08_AGatheredItemIsCountedAndUploadedButRefusedInAFullBagUnlessItStacks()
	{
		string data = GameRun.NewDataDir();
		string output = GameRun.Play(data, Start.Concat(new[] { "click GateCollider Index=101", "wait 3",
			"set CollectGauge._rockInfo.RockIndex 1", "set CollectGauge.m_bCollectState true", "get WebLink_Inventroy.Instance.m_iItemGathering[1]",
			"set MyCharacter.m_myCharacter.transform.position (0,0,0)", "click GateCollider Index=102", "wait 3",
			"set UI_Inventory.m_iInvenHaveGetCount 100", "set CollectGauge._rockInfo.RockIndex 2", "set CollectGauge.m_bCollectState true",
			"get GlobalToast.Instance.lbl_Toast.text", "get WebLink_Inventroy.Instance.m_iItemGathering[2]",
			"set MyCharacter.m_myCharacter.transform.position (0,0,0)", "click GateCollider Index=103", "wait 3",
			"set UI_Inventory.m_iInvenHaveGetCount 100", "set CollectGauge._rockInfo.RockIndex 1", "set CollectGauge.m_bCollectState true",
			"get WebLink_Inventroy.Instance.m_iItemGathering[1]", "get UI_Inventory.m_iInvenHaveGetCount",
			"wait 8", "get WebLink_Stage.m_szStageObtained" }).ToArray());
		Assert.Contains("WebLink_Inventroy.Instance.m_iItemGathering[1] = 1\n", output);
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [UITEXT 386]\nWebLink_Inventroy.Instance.m_iItemGathering[2] = 0\n", output);
		Assert.Equal("2", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemGathering[1]"));
		Assert.Equal("100", GameRun.Value(output, "UI_Inventory.m_iInvenHaveGetCount"));
		Assert.Equal("", GameRun.Value(output, "WebLink_Stage.m_szStageObtained"));

		string next = GameRun.Play(data, "click GameStart", "wait 10", "get WebLink_Inventroy.Instance.m_iItemGathering[1]");
		Assert.Equal("2", GameRun.Value(next, "WebLink_Inventroy.Instance.m_iItemGathering[1]"));
	}

	[Fact]
	public void J07_J09_MonstersKillThePlayerWhoRevivesByItemOrJewelsOrInTheVillage()
	{
		string output = Play("click GateCollider Index=101", "wait 5", "set MyCharacter.m_myCharacter.transform.position (0,0,0)", "wait 8",
			"get myPlayer.fCurrentHP", "get EnemyAI._player._playerState", "send myPlayer SetDie", "wait 2", "get myPlayer._playerState", "get myPlayer.FIRST_DIE_FLAG",
			"click UI_RevivePopupBTN Index=1", "get GlobalToast.Instance.lbl_Toast.text",
			"set Global.m_iCurrentJewel 10", "click UI_RevivePopupBTN Index=6", "get GlobalToast.Instance.lbl_Toast.text", "get myPlayer._playerState",
			"set Global.m_iCurrentJewel 50", "click UI_RevivePopupBTN Index=6", "get Global.m_iCurrentJewel", "get myPlayer._playerState",
			"send myPlayer SetDie", "wait 2", "click UI_RevivePopupBTN Index=3", "wait 5", "get Application.loadedLevelName", "get myPlayer.fCurrentHP");
		Assert.Contains("myPlayer.fCurrentHP = 0\nEnemyAI._player._playerState = DIE\nmyPlayer._playerState = DIE\n", output);
		Assert.Equal("1", GameRun.Value(output, "myPlayer.FIRST_DIE_FLAG"));
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE 231]\n", output);
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE 90]\nmyPlayer._playerState = DIE\n", output);
		Assert.Equal("31", GameRun.Value(output, "Global.m_iCurrentJewel"));
		Assert.Equal("IDLE", GameRun.Value(output, "myPlayer._playerState"));
		Assert.Equal("Village01", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.Equal("198", GameRun.Value(output, "myPlayer.fCurrentHP"));
	}

	[Fact]
	public void EveryMapHasOnePlayerTheOneItsManagerMadeFromThePrefab()
	{
		string[] check = { "get MyCharacter.m_myCharacter", "get MyCharacter.m_myCharacter._myPlayer", "look" };
		string output = Play(new string[][] { check,
			new[] { "click GateCollider Index=21", "send GateCollider SetGate", "wait 5" }, check,
			new[] { "click myRoomExitBTN", "wait 5", "click BallRoomEnter", "wait 5" }, check,
			new[] { "click BallRoomExit", "wait 5", "set myPlayer.m_iPlayerLevel 25", "send NpcManager SetNpc 67", "click AttackAttackEnter Index=1", "wait 5" }, check,
			new[] { "click MiniGame01Exit", "wait 4", "click AttackAttackResultConfirm", "wait 5", "click GateCollider Index=2", "send GateCollider SetGate", "wait 5" }, check,
			new[] { "click GateCollider Index=101", "send GateCollider SetGate", "wait 5" }, check,
			new[] { "click MiniGame01GoBTN Index=1", "wait 5" }, check,
			new[] { "click MiniGame01Exit", "wait 4", "click MiniGameResult01", "click MiniGame01ResultConfirm", "wait 5", "click MiniGame02GoBTN Index=1", "wait 5" }, check
		}.SelectMany(c => c).ToArray());
		string[] lines = output.Split('\n');
		Assert.Equal(new[] { "Village01", "MyRoom", "BallRoom", "AttackAttack", "VillageIce", "Field01", "MiniGame01", "MiniGame02" },
			lines.Where(l => l.StartsWith("scene: ")).Select(l => l.Substring(7)));
		Assert.Equal(Enumerable.Repeat("MyCharacter.m_myCharacter = g_SceneSave(Clone)/Player (MyCharacter)", 8), lines.Where(l => l.StartsWith("MyCharacter.m_myCharacter = ")));
		Assert.Equal(Enumerable.Repeat("MyCharacter.m_myCharacter._myPlayer = g_SceneSave(Clone)/Player (myPlayer)", 8), lines.Where(l => l.StartsWith("MyCharacter.m_myCharacter._myPlayer = ")));
		Assert.Equal(8, lines.Count(l => l.StartsWith("g_SceneSave(Clone)/Player/lbl_HpText: ")));
		Assert.Equal(8, lines.Count(l => l.Contains("/lbl_HpText: ")));
	}

	[Fact]
	public void J07_OnlyTheBossThePlayerMeetsFights()
	{
		// the boss's index and where it stands are prefab and scene data: typed
		string output = GameRun.Play(GameRun.NewDataDir(), "send IntroManager GuestLogin", "set Global.SAVE_MAP_INDEX 173", "click GameStart", "wait 10",
			"get MyCharacter.m_myCharacter.transform.position", "wait 60", "get myPlayer.fCurrentHP", "get myPlayer._playerState",
			"click GateCollider Index=183", "send GateCollider SetGate", "wait 0.2", "set MyCharacter.m_myCharacter.transform.position (300,0,303)",
			"set BossAI.BossIndex 1", "set FieldManager83.g_Boss.transform.position (300,0,300)", "wait 5",
			"get Application.loadedLevelName", "get BossAI.bTargetFollowState", "get myPlayer.fCurrentHP");
		Assert.Equal("(251.0, 0.0, -71.7)", GameRun.Value(output, "MyCharacter.m_myCharacter.transform.position"));
		Assert.Contains("myPlayer.fCurrentHP = 198\nmyPlayer._playerState = IDLE\n", output);
		Assert.Equal("Field83", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.Equal("True", GameRun.Value(output, "BossAI.bTargetFollowState"));
		Assert.True(float.Parse(GameRun.Value(output, "myPlayer.fCurrentHP")) < 198);
	}
}
