// J57-J71: my room, ballroom, girlfriend and progression, typed to the player from a new guest's start.
using System;
using System.Linq;
using Xunit;

public class RoomAndProgressTests
{
	static string Play(params string[] commands)
	{
		return GameRun.Play(GameRun.NewDataDir(), new[] { "send IntroManager GuestLogin", "click GameStart", "wait 10" }.Concat(commands).ToArray());
	}

	// a new guest's data folder and its server record (given what a job needs)
	static string NewPlayer(out Account _account)
	{
		string data = GameRun.NewDataDir();
		_account = GameRun.NewGuest(data);
		return data;
	}

	// a later start: the device logs in again by itself
	static string Again(string data, params string[] commands)
	{
		return GameRun.Play(data, new[] { "click GameStart", "wait 10" }.Concat(commands).ToArray());
	}

	[Fact]
	public void J57_MyRoomVisitShowsTheFurnitureAndLeadsBackToTheVillage()
	{
		string output = Play("click GateCollider Index=21", "send GateCollider SetGate", "wait 5",
			"get Global.m_iCurrentMapIndex", "get MyRoomManager.MYROOOM_ENT_CNT",
			"click UImyRoomInfo", "get UImyRoomInfo.lbl_FurnitureName[1].text",
			"click UIFurnitureUsedBTN", "get GlobalToast/lbl_Toast.text",
			"click myRoomExitBTN", "wait 5", "get Application.loadedLevelName");
		Assert.Equal("21", GameRun.Value(output, "Global.m_iCurrentMapIndex"));
		Assert.Equal("1", GameRun.Value(output, "MyRoomManager.MYROOOM_ENT_CNT"));
		Assert.Equal("낡은이불", GameRun.Value(output, "UImyRoomInfo.lbl_FurnitureName[1].text"));
		Assert.Equal("업데이트 준비 중입니다", GameRun.Value(output, "GlobalToast/lbl_Toast.text"));
		Assert.Equal("Village01", GameRun.Value(output, "Application.loadedLevelName"));
	}

	[Fact]
	public void J57_TheLastBuildStepSetsTheStoveOfItsLevel()
	{
		string output = Play("set MyRoomManager.MYROOM_BUILD_STEP 4", "click GateCollider Index=21", "send GateCollider SetGate", "wait 5",
			"get MyRoomManager.g_Fur_STOVE[0].activeSelf");
		Assert.Equal("True", GameRun.Value(output, "MyRoomManager.g_Fur_STOVE[0].activeSelf"));
		Assert.DoesNotContain("IndexOutOfRange", output);
	}

	[Fact]
	public void J57_ADoubleTapOnAFurnitureOpensItsTalk()
	{
		// the player types the scene data: the room's talk windows start hidden (a hidden popup stands for them) and the bed
		// is a FURNITURE object on layer 13 with its FurnitureInfo and collider, before the camera
		string[] talks = { "BED", "DESK", "CLOSET", "PLANT", "TABLE", "STOVE" };
		string output = Play(new[] { "click GateCollider Index=21", "send GateCollider SetGate", "wait 5", "click UIFurnitureChangeBTN FurnitureIndex=1" }
			.Concat(talks.Select(t => "set MyCharacter.m_myCharacter.g_myRoomTalk_" + t + " UIFurnitureChangeBTN/g_TalkPopup"))
			.Concat(new[] { "click FurnitureInfo iFunitureIndex=1", "get FurnitureInfo.gameObject.BoxCollider", "set FurnitureInfo.gameObject.layer 13",
			"set FurnitureInfo.gameObject.tag FURNITURE", "set FurnitureInfo.transform.position (0,0,5)", "get NpcManager.m_bTalkState",
			"set Time.timeScale 0", "touch 640 360", "touch 640 360", "set Time.timeScale 1",
			"get NpcManager.m_bTalkState", "get MyCharacter.m_myCharacter.g_myRoomTalk_BED.activeSelf" }).ToArray());
		Assert.Contains("NpcManager.m_bTalkState = False\n", output);
		Assert.Equal("True", GameRun.Value(output, "NpcManager.m_bTalkState"));
		Assert.Equal("True", GameRun.Value(output, "MyCharacter.m_myCharacter.g_myRoomTalk_BED.activeSelf"));
	}

	[Fact]
	public void J58_RemodelQuestShowsItsConditionsFromLevel10AndRefusesYoungerPlayers()
	{
		string young = Play("click myRoomQuestTalk", "get myRoomQuestTalk.g_CompleteBTN.activeSelf", "get myRoomQuestTalk.lbl_TalkText.text");
		Assert.Equal("False", GameRun.Value(young, "myRoomQuestTalk.g_CompleteBTN.activeSelf"));
		Assert.StartsWith("자네도 좋은 집이 필요한가?", GameRun.Value(young, "myRoomQuestTalk.lbl_TalkText.text"));

		string output = Play("set myPlayer.m_iPlayerLevel 10", "click myRoomQuestTalk", "get myRoomQuestTalk.g_CompleteBTN.activeSelf",
			"get myRoomQuestTalk.lbl_DefaultCondition02.text");
		Assert.Equal("True", GameRun.Value(output, "myRoomQuestTalk.g_CompleteBTN.activeSelf"));
		Assert.Equal("3,000", GameRun.Value(output, "myRoomQuestTalk.lbl_DefaultCondition02.text"));
	}

	[Fact]
	public void J58_FurnitureRemodelShowsTheNextGradesWithTheirMaterialsAndPrices()
	{
		// the real window leaves its fifth slots empty (the code checks them for null); the player types that scene data
		string output = Play("click GateCollider Index=21", "send GateCollider SetGate", "wait 5", "click UIFurnitureChangeBTN FurnitureIndex=1",
			"get UIFurnitureChangeBTN.g_TalkPopup.activeSelf", "click UIFurnitureManager", "set UIFurnitureManager.lbl_Furniture_TitleName[4] null",
			"set UIFurnitureManager.lbl_Furniture_DefaultOption[4] null", "set UIFurnitureManager.lbl_Furniture_SpecialOption[4] null",
			"set UIFurnitureManager.iFurnitureIndex 1", "send UIFurnitureManager OnEnable", "get UIFurnitureManager.lbl_Furniture_TitleName[3].text",
			"get UIFurnitureManager.lbl_Furniture_Mat01[0].text", "get UIFurnitureManager.lbl_Furniture_Mat03[3].text",
			"click UIFurnitureUsedBTN", "get GlobalToast/lbl_Toast.text");
		Assert.Equal("False", GameRun.Value(output, "UIFurnitureChangeBTN.g_TalkPopup.activeSelf"));
		Assert.Equal("엔틱침대", GameRun.Value(output, "UIFurnitureManager.lbl_Furniture_TitleName[3].text"));
		Assert.Equal("[CONTENTS 6] x10`FF4747`(0)", GameRun.Value(output, "UIFurnitureManager.lbl_Furniture_Mat01[0].text"));
		Assert.Equal("98,000", GameRun.Value(output, "UIFurnitureManager.lbl_Furniture_Mat03[3].text"));
		Assert.Equal("업데이트 준비 중입니다", GameRun.Value(output, "GlobalToast/lbl_Toast.text"));
		Assert.DoesNotContain("Exception", output);
	}

	[Fact]
	public void J59_BallroomShowsAGirlsCharmAndIsClosedToThoseWithAGirlfriend()
	{
		string output = Play("click BallRoomEnter", "wait 5", "get Global.m_iCurrentMapIndex", "get BallRoomManager.BALLROOM_ENT_CNT",
			"send NpcManager SetNpc 92", "get BallRoomTalk.lbl_HeartValue.text", "get BallRoomTalk.g_ConfessBTN.activeSelf",
			"click UIGirlFriendTempInfo", "get UIGirlFriendTempInfo.lbl_name.text",
			"click BallRoomExit", "wait 5",
			"set WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_Index 92", "click BallRoomEnter", "wait 5",
			"get Application.loadedLevelName", "get GlobalToast/lbl_Toast.text");
		Assert.Equal("20", GameRun.Value(output, "Global.m_iCurrentMapIndex"));
		Assert.Equal("1", GameRun.Value(output, "BallRoomManager.BALLROOM_ENT_CNT"));
		Assert.Equal("`FF3232FF`♥ `FFFFFF`1 ( [MESSEGE 83]50 )", GameRun.Value(output, "BallRoomTalk.lbl_HeartValue.text"));
		Assert.Equal("True", GameRun.Value(output, "BallRoomTalk.g_ConfessBTN.activeSelf"));
		Assert.Equal("`FFA1A1`[NPC 92]`FFFFFF` ([MESSEGE 83]50)", GameRun.Value(output, "UIGirlFriendTempInfo.lbl_name.text"));
		Assert.Equal("Village01", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.Equal("[MESSEGE 81]", GameRun.Value(output, "GlobalToast/lbl_Toast.text"));
	}

	[Fact]
	public void J60_ConfessionIsAnsweredAfterTheDotsAndRefusedBelowHalfTheCharm()
	{
		string output = Play("click BallRoomEnter", "wait 5", "send NpcManager SetNpc 91", "click ConfessionBTN g_WIndow=BallRoomTalk",
			"get WebLink_GirlFriend.Instance.m_szProposeResult", "click Confessing", "wait 10",
			"get Confessing.lbl_Loading.text", "get WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_Index",
			"click ProposeRemainTime", "wait 60", "get ProposeRemainTime.lbl_remainTime.text");
		bool success = GameRun.Value(output, "WebLink_GirlFriend.Instance.m_szProposeResult") == "success";
		Assert.Contains(GameRun.Value(output, "WebLink_GirlFriend.Instance.m_szProposeResult"), new[] { "success", "fail" });
		Assert.Equal(success ? "91" : "0", GameRun.Value(output, "WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_Index"));
		Assert.Equal("...", GameRun.Value(output, "Confessing.lbl_Loading.text"));
		Assert.StartsWith("[UITEXT 2] 08:5", GameRun.Value(output, "ProposeRemainTime.lbl_remainTime.text"));

		string refused = Play("click BallRoomEnter", "wait 5", "send NpcManager SetNpc 92", "click ConfessionBTN",
			"get ConfessionBTN.lbl_Text.text", "get WebLink_GirlFriend.Instance.m_szProposeResult");
		Assert.Equal("[CONTENTS 111]", GameRun.Value(refused, "ConfessionBTN.lbl_Text.text"));
		Assert.Equal("", GameRun.Value(refused, "WebLink_GirlFriend.Instance.m_szProposeResult"));
	}

	[Fact]
	public void J60_CharmFromBoughtCostumesIsKeptAndWinsGirl92()
	{
		// twenty costumes of 30 jewels (4, 8, ... 80), 5 charm each: girl 92 (charm 100) answers with the chance shown, 85 in 100;
		// a failed try is made again on a later start, its wait cleared
		string data = NewPlayer(out Account account), output = "";
		account.m_iJewel = 600;
		string bought = Again(data, Enumerable.Range(1, 20).SelectMany(i => new[] { "click UICostume_ListBTN Index=" + 4 * i, "click UICostumeBuyBTN" })
			.Append("get WebLink_User.Instance._playerInfo.attraction").ToArray());
		Assert.Equal("100", GameRun.Value(bought, "WebLink_User.Instance._playerInfo.attraction"));
		Assert.Equal(100, account.m_iAttraction);
		for (int i = 0; i < 5 && !output.Contains("m_szProposeResult = success"); i++)
		{
			account.m_dtProposeNext = DateTime.MinValue;
			output = Again(data, "get WebLink_User.Instance._playerInfo.attraction", "click BallRoomEnter", "wait 5", "send NpcManager SetNpc 92", "click ConfessionBTN g_WIndow=BallRoomTalk",
				"click Confessing", "wait 10", "get WebLink_GirlFriend.Instance.m_szProposeResult", "get WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_Index");
		}
		Assert.Equal("100", GameRun.Value(output, "WebLink_User.Instance._playerInfo.attraction"));
		Assert.Equal("success", GameRun.Value(output, "WebLink_GirlFriend.Instance.m_szProposeResult"));
		Assert.Equal("92", GameRun.Value(output, "WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_Index"));
		Assert.Equal(92, account.m_iGirlIndex);
	}

	[Fact]
	public void J61_AGirlfriendsLevelUpIsPaidWithLovePoints()
	{
		string data = NewPlayer(out Account account);
		account.m_iGirlIndex = 91;
		account.m_iGirlLevel = 1;
		account.m_iLovePoint = 20;
		string output = Again(data, "click ChoCoGetBTN", "get Global.m_iCurrentLovePoint", "send UIGirlFriendInfo OnEnable", "get UIGirlFriendInfo.lbl_Abil01Price.text",
			"click GirlAbil01UpgradeBTN", "get WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_Level", "get Global.m_iCurrentLovePoint");
		Assert.Contains("Global.m_iCurrentLovePoint = 21\n", output);
		Assert.Equal("20", GameRun.Value(output, "UIGirlFriendInfo.lbl_Abil01Price.text"));		// shown, then taken
		Assert.Equal("2", GameRun.Value(output, "WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_Level"));
		Assert.Equal("1", GameRun.Value(output, "Global.m_iCurrentLovePoint"));
		Assert.Equal(2, account.m_iGirlLevel);
	}

	[Fact]
	public void J61_ChocolateGivesLovePointsAndTheLevelUpIsRefusedWithoutAGirlfriendOrAtTheTop()
	{
		string output = Play("click ChoCoGetBTN", "get Global.m_iCurrentLovePoint", "get GlobalToast/lbl_Toast.text",
			"click GirlAbil01UpgradeBTN", "get WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_Level",
			"set WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_Level 60", "click GirlAbil01UpgradeBTN", "get GlobalToast.Instance.lbl_Toast.text");
		Assert.Equal("1", GameRun.Value(output, "Global.m_iCurrentLovePoint"));
		Assert.Equal("[MESSEGE 82] 1", GameRun.Value(output, "GlobalToast/lbl_Toast.text"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_Level"));
		Assert.Equal("[MESSEGE 86]", GameRun.Value(output, "GlobalToast.Instance.lbl_Toast.text"));
	}

	[Fact]
	public void J62_HouseUpgradeEndsAtItsFirstLinesAndChangesNothing()
	{
		string output = Play("set BuildManager.m_iSelectIndex 1", "click UIBuildManager", "click BuildUpgradeBTN",
			"get UIBuildManager.lbl_BuildName.text", "get GlobalToast.Instance.lbl_Toast.text", "get HouseGroup.House_01[0].activeSelf");
		Assert.Equal("", GameRun.Value(output, "UIBuildManager.lbl_BuildName.text"));
		Assert.Equal("", GameRun.Value(output, "GlobalToast.Instance.lbl_Toast.text"));
		Assert.Equal("True", GameRun.Value(output, "HouseGroup.House_01[0].activeSelf"));
	}

	[Fact]
	public void J63_RespawnUpgradeTakesMaterialsAndIsRefusedWithoutThemOrAtTheTop()
	{
		string output = Play("click FoodMatBuyBTN Index=1 g_BuyCountPopup=FoodMatBuyBTN/_invenBuyPopup", "send FoodMatBuyBTN/_invenBuyPopup ValueUp",
			"send FoodMatBuyBTN/_invenBuyPopup ValueUp", "send FoodMatBuyBTN/_invenBuyPopup ValueUp", "send FoodMatBuyBTN/_invenBuyPopup ValueUp",
			"send FoodMatBuyBTN/_invenBuyPopup BuyConfirm", "set UIEnemyBoard.m_iSelectIndex 11", "click UIEnemyBoard", "get UIEnemyBoard.lbl_UpgradeMatCnt.text",
			"click UIEnemyBoardUpBTN", "get WebLink_Map.Instance._mapInfo[1]._respawn_Speed", "get WebLink_Inventroy.Instance.m_iItemEtc[1]",
			"get UIEnemyBoard.lbl_LevelOrName.text", "click UIEnemyBoardUpBTN", "get GlobalToast.Instance.lbl_Toast.text",
			"set WebLink_Map.Instance._mapInfo[1]._respawn_Speed 15", "click UIEnemyBoardUpBTN", "get GlobalToast/lbl_Toast.text");
		Assert.Contains("UIEnemyBoard.lbl_UpgradeMatCnt.text = x 5\n", output);
		Assert.Contains("WebLink_Map.Instance._mapInfo[1]._respawn_Speed = 1\n", output);
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemEtc[1]"));
		Assert.StartsWith("Lv.1 ", GameRun.Value(output, "UIEnemyBoard.lbl_LevelOrName.text"));
		Assert.Equal("[MESSEGE 109]", GameRun.Value(output, "GlobalToast.Instance.lbl_Toast.text"));
		Assert.Equal("[MESSEGE 227]", GameRun.Value(output, "GlobalToast/lbl_Toast.text"));
	}

	[Fact]
	public void J64_CoreSelectShowsItsLevelALv0CoreWithoutMedalsIsRefusedAndSellingAnEmptySlotOffersNothing()
	{
		string output = Play("click CoreGoBNT", "click CoreSelectBTN Index=3", "get CoreManager.lbl_CoreName.text", "get CoreManager.lbl_SellPrice.text",
			"click CoreUpgradeBTN", "get GlobalToast.Instance.lbl_Toast.text", "get WebLink_Core.Instance._coreInfo[3].m_iCoreLevel",
			"click CoreSellBTN", "get CoreSellBTN.lbl_noticeSellText.text", "get WebLink_Core.Instance.m_iCoreTotalCount");
		Assert.Equal("Lv.0 [ITEM 702]", GameRun.Value(output, "CoreManager.lbl_CoreName.text"));
		Assert.Equal("-", GameRun.Value(output, "CoreManager.lbl_SellPrice.text"));
		Assert.Equal("[MESSEGE 182]", GameRun.Value(output, "GlobalToast.Instance.lbl_Toast.text"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Core.Instance._coreInfo[3].m_iCoreLevel"));
		Assert.Equal("( [MESSEGE 295] 0 )", GameRun.Value(output, "CoreSellBTN.lbl_noticeSellText.text"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Core.Instance.m_iCoreTotalCount"));
		Assert.DoesNotContain("IndexOutOfRange", output);
	}

	[Fact]
	public void J64_ACoreIsGotFromLv0ForItsShownPriceUpgradedAndSoldForTheMedalsItsNoticeShows()
	{
		// the first core costs 20 medals (shown at Lv.0), its next level 10; a Lv.1 core's sale notice tells its sell price
		string data = NewPlayer(out Account account);
		account.m_iMedal = 100;
		string got = Again(data, "click CoreGoBNT", "click CoreSelectBTN Index=3", "get CoreManager.lbl_upgradePrice.text",
			"click CoreUpgradeBTN", "get CoreManager.lbl_CoreName.text", "get Global.m_iCurrentMedal", "get WebLink_Core.Instance.m_iCoreTotalCount",
			"click CoreSelectBTN Index=3", "get CoreManager.lbl_SellPrice.text", "send CoreSellBTN OnEnable", "get CoreSellBTN.lbl_noticeSellText.text");
		Assert.Equal("20", GameRun.Value(got, "CoreManager.lbl_upgradePrice.text"));
		Assert.Equal("Lv.1 [ITEM 702]", GameRun.Value(got, "CoreManager.lbl_CoreName.text"));
		Assert.Equal("80", GameRun.Value(got, "Global.m_iCurrentMedal"));
		Assert.Equal("1", GameRun.Value(got, "WebLink_Core.Instance.m_iCoreTotalCount"));
		Assert.Equal("( [MESSEGE 295] " + GameRun.Value(got, "CoreManager.lbl_SellPrice.text") + " )", GameRun.Value(got, "CoreSellBTN.lbl_noticeSellText.text"));
		Assert.Equal(1, account.m_iCore[3]);
		string output = Again(data, "click CoreGoBNT", "click CoreSelectBTN Index=3", "get CoreManager.lbl_CoreName.text", "get CoreManager.lbl_upgradePrice.text",
			"click CoreUpgradeBTN", "get CoreManager.lbl_CoreName.text", "get Global.m_iCurrentMedal", "click CoreSellBTN", "get CoreSellBTN.lbl_noticeSellText.text",
			"get WebLink_Core.Instance.m_iCoreTotalCount", "get WebLink_Core.Instance._coreInfo[3].m_iCoreLevel");
		Assert.Contains("CoreManager.lbl_CoreName.text = Lv.1 [ITEM 702]\n", output);
		Assert.Equal("10", GameRun.Value(output, "CoreManager.lbl_upgradePrice.text"));
		Assert.Equal("Lv.2 [ITEM 702]", GameRun.Value(output, "CoreManager.lbl_CoreName.text"));
		Assert.Equal("70", GameRun.Value(output, "Global.m_iCurrentMedal"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Core.Instance.m_iCoreTotalCount"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Core.Instance._coreInfo[3].m_iCoreLevel"));
		Assert.Equal(0, account.m_iCore[3]);
		// the medals given back are the notice's figure ("( [MESSEGE 295] N )")
		Assert.Equal(70 + int.Parse(GameRun.Value(output, "CoreSellBTN.lbl_noticeSellText.text").Split(' ')[3]), account.m_iMedal);
	}

	[Fact]
	public void J65_RuneEquippedInItsSlotStaysUntilCleared()
	{
		string data = GameRun.NewDataDir();
		string[] start = { "send IntroManager GuestLogin", "click GameStart", "wait 10", "click UIRuneManager", "click UIRune_BTN Index=5 FlowIndex=2" };
		string equip = GameRun.Play(data, start.Concat(new[] { "get UIRuneManager.lbl_ItemName.text", "click UIRuneEquipBTN", "get UIRuneManager.g_EquipBTN.activeSelf" }).ToArray());
		Assert.Equal("[ITEM 745] +0", GameRun.Value(equip, "UIRuneManager.lbl_ItemName.text"));
		Assert.Equal("False", GameRun.Value(equip, "UIRuneManager.g_EquipBTN.activeSelf"));

		// the next start: the rune is still in slot 2, so only "clear" is offered
		string clear = GameRun.Play(data, start.Concat(new[] { "get UIRuneManager.g_ClearBTN.activeSelf", "click UIRuneClearBTN", "click UIRune_BTN",
			"get UIRuneManager.g_EquipBTN.activeSelf" }).ToArray());
		Assert.Equal("True", GameRun.Value(clear, "UIRuneManager.g_ClearBTN.activeSelf"));
		Assert.Equal("True", GameRun.Value(clear, "UIRuneManager.g_EquipBTN.activeSelf"));
	}

	[Fact]
	public void J66_LifeSkillLevelsShowLevelAndExp()
	{
		string output = Play("click UISkillLevelInfo", "get UISkillLevelInfo.lbl_Level[1].text", "get UISkillLevelInfo.lbl_expText[3].text");
		Assert.Equal("Lv.1", GameRun.Value(output, "UISkillLevelInfo.lbl_Level[1].text"));
		Assert.Equal("0%", GameRun.Value(output, "UISkillLevelInfo.lbl_expText[3].text"));
	}

	[Fact]
	public void J67_StatPointsAreSpentResetAndBought()
	{
		string output = Play("set myPlayer.m_iPlayerLevel 3", "send MyCharacter CompulsionStageUpdate", "click myInfoManager", "send myInfoManager StatSetting",
			"click myInfoStatBTN Index=1", "send myInfoManager StatConfirm", "get WebLink_User.Instance._playerInfo.player_power",
			"click myInfoStatResetBTN", "get GlobalToast/lbl_Toast.text", "get WebLink_User.Instance._playerInfo.player_stat",
			"click myInfoBuyStatBTN", "get Global.m_iCurrentJewel");
		Assert.Equal("1", GameRun.Value(output, "WebLink_User.Instance._playerInfo.player_power"));
		Assert.Equal("[MESSEGE 193]", GameRun.Value(output, "GlobalToast/lbl_Toast.text"));
		Assert.Equal("2", GameRun.Value(output, "WebLink_User.Instance._playerInfo.player_stat"));
		Assert.Equal("23", GameRun.Value(output, "Global.m_iCurrentJewel"));
	}

	[Fact]
	public void J67_LuckStopsAtItsTopAndTheBuyNeedsJewels()
	{
		string output = Play("set myPlayer.m_iPlayerLevel 2", "send MyCharacter CompulsionStageUpdate", "set WebLink_User.Instance._playerInfo.player_lucky 100", "click myInfoManager",
			"send myInfoManager StatSetting", "click myInfoStatBTN Index=2", "get GlobalToast/lbl_Toast.text", "get myInfoManager.iTempRemainStat",
			"click myInfoBuyStatBTN", "click myInfoBuyStatBTN", "click myInfoBuyStatBTN", "get GlobalToast.Instance.lbl_Toast.text", "get Global.m_iCurrentJewel");
		Assert.Equal("[MESSEGE 86]", GameRun.Value(output, "GlobalToast/lbl_Toast.text"));
		Assert.Equal("1", GameRun.Value(output, "myInfoManager.iTempRemainStat"));
		Assert.Equal("[MESSEGE 90]", GameRun.Value(output, "GlobalToast.Instance.lbl_Toast.text"));
		Assert.Equal("16", GameRun.Value(output, "Global.m_iCurrentJewel"));
	}

	[Fact]
	public void J68_AtlasTabsOpenButAGuestIsRefusedARestrictedTab()
	{
		string output = Play("click Atlas_Tap Index=2", "get Atlas_Tap.g_InventoryList[0].activeSelf",
			"click UI_AtlasFishList", "get UI_AtlasFishList.lbl_FishLength[3].text", "set Atlas_Tap.iguestChkState 1", "set Atlas_Tap.Index 1",
			"click Atlas_Tap", "get GlobalToast.Instance.lbl_Toast.text", "get Atlas_Tap.g_InventoryList[0].activeSelf");
		Assert.Equal("False", GameRun.Value(output, "Atlas_Tap.g_InventoryList[0].activeSelf"));
		Assert.Equal("`A1A1A1`[UITEXT 189]", GameRun.Value(output, "UI_AtlasFishList.lbl_FishLength[3].text"));
		Assert.Equal("[TIP 190]", GameRun.Value(output, "GlobalToast.Instance.lbl_Toast.text"));
	}

	[Fact]
	public void J68_AFishRewardIsRefusedForAFishNeverCaught()
	{
		string output = Play("click UI_AtlasFishRewardBTN Index=3 getGold=500", "get Global.m_iCurrentGold");
		Assert.Equal("1000", GameRun.Value(output, "Global.m_iCurrentGold"));
	}

	[Fact]
	public void J68_ACaughtFishsRewardIsPaidOnce()
	{
		string data = NewPlayer(out Account account);
		string fish = GameRun.Value(Again(data, CraftTests.Catch.Concat(new[] { "click UIRewardItemExit", "get WaterManager.m_iCurrentFishIndex" }).ToArray()),
			"WaterManager.m_iCurrentFishIndex");
		string output = Again(data, "click UI_AtlasFishRewardBTN Index=" + fish + " getGold=500", "get Global.m_iCurrentGold",
			"get WebLink_Character.Instance.m_iAtlasFishState_Reward[" + fish + "]", "click UI_AtlasFishRewardBTN", "get Global.m_iCurrentGold");
		Assert.Contains("Global.m_iCurrentGold = 1160\n", output);
		Assert.Equal("1", GameRun.Value(output, "WebLink_Character.Instance.m_iAtlasFishState_Reward[" + fish + "]"));
		Assert.Equal("1160", GameRun.Value(output, "Global.m_iCurrentGold"));
		Assert.Contains(int.Parse(fish), account.m_setFishReward);
		Assert.Equal("1160", GameRun.Value(Again(data, "click UI_AtlasFishList", "get Global.m_iCurrentGold"), "Global.m_iCurrentGold"));
	}

	[Fact]
	public void J69_DictionaryOpensOnItsFirstPageAndSwitchesPages()
	{
		string output = Play("click DictionaryManager", "get DictionaryManager.g_DirList[0].activeSelf", "get DictionaryManager.g_DirList[3].activeSelf",
			"click DictionaryBTN Index=3", "get DictionaryManager.g_DirList[3].activeSelf", "get DictionaryManager.g_DirList[0].activeSelf");
		Assert.Equal("False", GameRun.Value(output, "DictionaryManager.g_DirList[0].activeSelf"));
		Assert.Equal("True", GameRun.Value(output, "DictionaryManager.g_DirList[3].activeSelf"));
		Assert.Contains("DictionaryManager.g_DirList[0].activeSelf = True", output);
	}

	[Fact]
	public void J70_AStoryComicShowsOnce()
	{
		string output = Play("send UIManager ShowToon 4", "get UIToonManager.TOON_STATE_04", "get UIManager._toonManager.g_BackBG.activeSelf",
			"get NpcManager.m_bTalkState", "send UIManager ShowToon 4", "get UIManager._toonManager.g_Toon[4].activeSelf");
		Assert.Equal("1", GameRun.Value(output, "UIToonManager.TOON_STATE_04"));
		Assert.Equal("True", GameRun.Value(output, "UIManager._toonManager.g_BackBG.activeSelf"));
		Assert.Equal("True", GameRun.Value(output, "NpcManager.m_bTalkState"));
		Assert.Equal("False", GameRun.Value(output, "UIManager._toonManager.g_Toon[4].activeSelf"));
	}

	[Fact]
	public void J71_TutorialPagesStartTheFirstTalkAndTheArrowPointsAtTheNpc()
	{
		string output = Play("get VillageManager01._tutorialManager.g_StartTutirlal.activeSelf", "click StartTutorialBTn Index=1", "click StartTutorialBTn Index=2",
			"click StartTutorialBTn Index=3", "click StartTutorialBTn Index=4", "get TutorialManager.STARTTUTO_FLAG", "get NpcManager.m_bTalkState",
			"set VillageManager01.t_npc[2].position (20,0,0)", "set navi_BTN.i_navi_index 2", "click navi_BTN", "get navi_BTN._tut_navi.trs_target",
			"get navi_BTN._tut_navi.trs_navi.eulerAngles", "get navi_BTN.obj_navi.activeSelf",
			"click QuestTutorialBTN Index=1", "get QuestTutorialBTN.g_Tutorial[0].activeSelf", "send UIManager ReviewDelay", "wait 4", "get UIManager.REVIEW_CHK");
		Assert.Equal("True", GameRun.Value(output, "VillageManager01._tutorialManager.g_StartTutirlal.activeSelf"));
		Assert.Equal("1", GameRun.Value(output, "TutorialManager.STARTTUTO_FLAG"));
		Assert.Equal("True", GameRun.Value(output, "NpcManager.m_bTalkState"));
		// the village's NPC 2 (scene data: 20 m east of the player at the spawn point), which the manager handed to the player
		Assert.Equal("VillageManager01/t_npc_2 (Transform)", GameRun.Value(output, "navi_BTN._tut_navi.trs_target"));
		Assert.Equal("(0.0, 90.0, 0.0)", GameRun.Value(output, "navi_BTN._tut_navi.trs_navi.eulerAngles"));
		Assert.Equal("True", GameRun.Value(output, "navi_BTN.obj_navi.activeSelf"));
		Assert.Equal("False", GameRun.Value(output, "QuestTutorialBTN.g_Tutorial[0].activeSelf"));
		Assert.Equal("1", GameRun.Value(output, "UIManager.REVIEW_CHK"));
	}
}
