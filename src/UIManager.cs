/*
 * Holds the Inspector-assigned references to the game's object pools, windows, popups and NPC talk
 * panels. In Awake it publishes itself and the craft manager through static fields, and it handles
 * the back (Escape) key. Each frame Update checks for an Escape press and walks a fixed priority
 * chain: small popups first, then banners, full-screen windows, comic pages, shop and talk panels,
 * and finally the exit popup. Each press closes only the first open item it finds. Most window
 * branches also clear NpcManager.m_bTalkState, so talk mode ends with the window. A review prompt
 * appears after a three-second coroutine delay and is recorded in PlayerPrefs.
 */
using UnityEngine;
using System.Collections;

public class UIManager : MonoBehaviour {

    /// <summary>
    /// Stored in PlayerPrefs under the key "REVIEW_CHK". Reading it before any write gives 0, the
    /// PlayerPrefs default for a missing int key. _ReviewDelay sets it to 1 once the review prompt
    /// has been shown.
    /// </summary>
    static public int REVIEW_CHK
    {
        get
        {
            return PlayerPrefs.GetInt("REVIEW_CHK");
        }
        set
        {
            // The value is written to PlayerPrefs at once, but Unity saves PlayerPrefs to disk
            // only on application quit or an explicit PlayerPrefs.Save call.
            PlayerPrefs.SetInt("REVIEW_CHK", value);
        }
    }

	/// <summary>
	/// Static handle to this component, assigned in Awake. It stays null until that Awake has run,
	/// and a second UIManager in the scene would overwrite it.
	/// </summary>
	static public UIManager m_UIManager;

	// 보상 관리자
	public UIRewardItemManager _uIRewardItemManager;
	
	
	
	/// <summary>
	/// Used by the Escape handler: after one of the g_Banner objects is closed, it is asked for the
	/// next banner while UIBannerMNG.i_UIBannerLimit is below 3.
	/// </summary>
	public UIBannerMNG 		_UIBannerMng;
	
	// 오브젝트 풀 목록
	public ObjectPool [] 	_poolMonsterItem 	= new ObjectPool[43];
	/// <summary>
	/// The sizes in these pool array initializers, and the one above, are only defaults. Unity
	/// serializes public arrays, so lengths and entries set in the Inspector replace them when the
	/// object loads.
	/// </summary>
	public ObjectPool [] 	_poolMonsterBox     = new ObjectPool[4];
	public ObjectPool [] 	_poolMonsterHack    = new ObjectPool[3];
	public ObjectPool [] 	_poolLeater 	    = new ObjectPool[3];
	public ObjectPool [] 	_poolBlade 		    = new ObjectPool[3];
	public ObjectPool [] 	_poolRaidCoint	    = new ObjectPool[3];
	public ObjectPool [] 	_poolRune		    = new ObjectPool[3];
	public ObjectPool [] 	_poolRuneBoss	    = new ObjectPool[3];
	public ObjectPool 		_poolGold;
	public ObjectPool 		_poolGoldText;
	public ObjectPool 		_poolUpstone;
	public ObjectPool 		_poolBronzeKey;
	public ObjectPool 		_poolDarkStone;
	public ObjectPool 		_poolRaidItem01;

    // UIFade
    public GameObject       g_UIFade;
	
	// 기타 변수
	public GameObject [] 	g_Banner = new GameObject[5];
	/// <summary>
	/// Update reads activeSelf on g_Banner entries 0 through 4 and g_Toon entries 3 through 11.
	/// Those slots must hold assigned objects before the Escape chain can get past them.
	/// </summary>
	public GameObject [] 	g_Toon 	 = new GameObject[15];
    /// <summary>
    /// Copied into the static CraftManager._craftManager in Awake, so other scripts reach it
    /// without a scene reference.
    /// </summary>
    public CraftManager     _craftManager;
	
	
	public CommonInfo 		_commonInfo;
	
	// UI 
	public GameObject 		g_ReviewConfirm;
	public GameObject       g_TempleResult;
	public GameObject 		g_VilliageGoPopup;
	
	//스텍미션UI
	public UIStackMission		_stackMission;
	
	// NPC소녀
	public GameObject			g_GirlSpeach_Choco;
	public GameObject			g_GirlSpeach_ChocoBTN;
	public UILabel   			lbl_GirlSpeach_ChocoText;
	public UILabel   			lbl_LovePoint;
	/// <summary>
	/// ShowToon writes the comic index here and then restarts this object.
	/// </summary>
	public UIToonManager		_toonManager;
	
	public UI_Inventory 	_inventory;
	public g_Inven_InfoExit _invenInfoExit;
	public Inventory_Tap 	_inventoryTap;
	
	// 소녀 친밀도 및 선물관련
	public UIGirlFriendInfo _girlFriendInfo;
	
	// 러브포인트 획득창
	public ChoCoGetBTN      _LoveGetBtn;
	
	
	// 팝업
	public GameObject 	g_CommonPop;
	/// <summary>
	/// The Escape handler checks g_SecretShopPop first, then g_CommonPop and the rest in the order
	/// listed here, all before any full window. Closing one of these popups leaves
	/// NpcManager.m_bTalkState as it is.
	/// </summary>
	public GameObject 	g_SecretShopPop;
	public GameObject 	g_CraftTipPop;
	public GameObject 	g_EtcSellPop;
	public GameObject 	g_ShopBuyPop;
	public GameObject 	g_WarpPop;
	public GameObject 	g_CouponPop;
	public GameObject 	g_InfiniteExitPop;
	public GameObject 	g_CoreSellPop;
	public GameObject 	g_ResolvePop;
	public GameObject 	g_ResolveRewardPop;
	public GameObject 	g_StatResetPop;
	public GameObject 	g_MiniGame01ExitPop;
	public GameObject 	g_VillageGoPop;
	public GameObject 	g_CollectSellPop;
	public GameObject 	g_FishSellPop;
	public GameObject 	g_RideBuyPop;
	public GameObject	g_FireWallPop;
	public GameObject 	g_LogOutPop;
	public GameObject 	g_myRoomExitPop;
	public GameObject 	g_PvpPaidEnterPop;
	public GameObject 	g_EventPaidEnterPop;
	public GameObject 	g_CostumeBuyPop;
	public GameObject 	g_ProposeTimeResetPop;
	public GameObject 	g_SnsLinkLoginPopup;
	public GameObject 	g_NetworkTrafficPopup;
	public GameObject 	g_RepairPopup;
	public GameObject 	g_SkillInfoPopup;
	public GameObject 	g_LanguagePopup;

	
	// UI
	public GameObject 	g_Atten;
	/// <summary>
	/// Closing any of these windows with Escape also sets NpcManager.m_bTalkState to false. Their
	/// Escape priority follows Update's chain, not this declaration order.
	/// </summary>
	public GameObject 	g_GachaShop;
	public GameObject 	g_Inven;
	public GameObject 	g_Mission;
	public GameObject 	g_Craft;
	public GameObject 	g_ReawrdItem;
	public GameObject 	g_MyInfo;
	public GameObject 	g_Quest;
	public GameObject 	g_ShopMain;
	public GameObject 	g_WearponUpgrade;
	public GameObject 	g_Option;
	public GameObject 	g_Dictionary;
	public GameObject	g_RuneUpgrade;		// 룬조각 강화창 #18752P
	public GameObject 	g_EventShop;
	public GameObject	g_Rune;
	public GameObject	g_RuneEvol;
	public GameObject 	g_Raid;				// 공성전	#18816P
	public GameObject 	g_Map;
	/// <summary>
	/// Unlike the other windows, Escape destroys this object instead of hiding it. Its branch tests
	/// it against null rather than activeSelf.
	/// </summary>
	public GameObject 	g_Atlas;
	public GameObject 	g_StartNotice;
	public GameObject 	g_GirldInfo;
	public GameObject 	g_Shared;
	public GameObject	g_ToonManager;
	public GameObject 	g_ShopRide;
	public GameObject 	g_ShopWeapon;
	public GameObject 	g_ShopEtc;
	public GameObject 	g_TreeSell;
	public GameObject 	g_RockSell;
	public GameObject	g_FishSell;
	public GameObject 	g_Build;
	public GameObject 	g_NomalQuestTalk;
	public GameObject 	g_EventEnterUI;
	public GameObject 	g_MedalShop;
	public GameObject 	g_Wanted;
	public GameObject 	g_FoodMake;
	public GameObject 	g_InfiniteTalk;
	public GameObject 	g_TempleTalk;
	public GameObject	g_BallroomEntTalk;
	public GameObject	g_BallroomTalk;
	public GameObject 	g_MiniGame01UI;
	public GameObject 	g_PlayerDiePopup;
	public CollectCancelBTN _collectCanelBTN_tree;
	public CollectCancelBTN _collectCanelBTN_rock;
	/// <summary>
	/// Escape closes the window behind this button through its g_Window field and also ends the
	/// fishing state.
	/// </summary>
	public FishStartUIExitBTN _fishStartUIExitBTN;
	
	// 대화창 수거상인/제작 안테견 Ui
	public GameObject 	g_TalkEtcShop;
	/// <summary>
	/// Talk panels for the merchant NPCs. Each one is closed by Escape with the talk state cleared,
	/// after the rune, raid and map windows are checked.
	/// </summary>
	public GameObject 	g_TalkBuildShop;
	public GameObject 	g_TalkWeaponShop;
	public GameObject 	g_TalkTreeShop;
	public GameObject 	g_TalkRockShop;
	public GameObject 	g_TalkFishShop;
	public GameObject 	g_TalkKingShop;
	public GameObject 	g_TalkSoldierShop;
	public GameObject 	g_TalkHunterShop;
	public GameObject 	g_TalkFoodShop;
	public GameObject 	g_TalkInfiniteShop;
	
	
	// PVP 보상UI
	public GameObject 	g_PvpRewardPopup;
	public UILabel 	  	lbl_pvpReward_Jewel;
	public UILabel      lbl_pvpReward_Medal;
	
	/// <summary>
	/// Last step of the Escape chain: opened when nothing else is open, closed again by the next
	/// press.
	/// </summary>
	public GameObject 	g_ExitPopup;
	
	void Awake()
	{
		// Statics are set in Awake, which Unity runs before any Start, so scripts that read
		// CraftManager._craftManager or UIManager.m_UIManager from Start find them assigned.
		CraftManager._craftManager = _craftManager;


		// GetComponent<UIManager>() returns the first UIManager on this GameObject, which is this
		// component when it is the only one there.
		m_UIManager = GetComponent<UIManager>();



	}
	
	public void ShowToon(int index)
	{
		
		// The index must be set before the reactivation below, because the object is enabled again
		// at once and any enable-time setup reads the index as it stands then.
		_toonManager.iToonIndex = index;
		
		// Turning the object off and back on makes its disable and enable handling run again with
		// the new index, even when it was already active and showing an earlier comic.
		_toonManager.gameObject.SetActive(false);
		_toonManager.gameObject.SetActive(true);
	}
	
	// 리뷰창 2회 표시 방지를 위해
	public void ReviewDelay()
    {
        // Runs _ReviewDelay as a coroutine on this MonoBehaviour. If this GameObject is
        // deactivated or destroyed before the three seconds pass, the coroutine stops: the prompt
        // never appears and REVIEW_CHK is left unchanged.
        StartCoroutine(_ReviewDelay());
    }

    public IEnumerator _ReviewDelay()
    {
        // WaitForSeconds counts scaled game time, so a Time.timeScale of 0 holds the prompt back
        // until time runs again.
        yield return new WaitForSeconds(3);
        g_ReviewConfirm.SetActive(true);
        // The flag is written only after the wait and the SetActive call, so it is set only when
        // the prompt has actually been shown.
        REVIEW_CHK = 1;
    }

    void Update()
    {
        // GetKeyDown is true only on the frame the key goes down, so holding Escape closes a
        // single item. The else-if chain closes at most one item per press, so repeated presses
        // close open elements one by one in this fixed priority.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // The secret shop popup has the highest priority and is closed even when other popups
            // are open under it.
            if (g_SecretShopPop.activeSelf)
            {
                g_SecretShopPop.SetActive(false);
            }

            else if (g_CommonPop.activeSelf)
            {
                g_CommonPop.SetActive(false);
            }
            else if (g_CraftTipPop.activeSelf)
            {
                g_CraftTipPop.SetActive(false);
            }
            else if (g_EtcSellPop.activeSelf)
            {
                g_EtcSellPop.SetActive(false);
            }
            else if (g_ShopBuyPop.activeSelf)
            {
                g_ShopBuyPop.SetActive(false);
            }
            else if (g_WarpPop.activeSelf)
            {
                g_WarpPop.SetActive(false);
            }
            else if (g_CouponPop.activeSelf)
            {
                g_CouponPop.SetActive(false);
            }
            else if (g_InfiniteExitPop.activeSelf)
            {
                g_InfiniteExitPop.SetActive(false);
            }
            else if (g_CoreSellPop.activeSelf)
            {
                g_CoreSellPop.SetActive(false);
            }
            else if (g_ResolvePop.activeSelf)
            {
                g_ResolvePop.SetActive(false);
            }
            else if (g_ResolveRewardPop.activeSelf)
            {
                g_ResolveRewardPop.SetActive(false);
            }
            else if (g_StatResetPop.activeSelf)
            {
                g_StatResetPop.SetActive(false);
            }
            else if (g_MiniGame01ExitPop.activeSelf)
            {
                g_MiniGame01ExitPop.SetActive(false);
            }
            else if (g_VillageGoPop.activeSelf)
            {
                g_VillageGoPop.SetActive(false);
            }
            else if (g_CollectSellPop.activeSelf)
            {
                g_CollectSellPop.SetActive(false);
            }
            else if (g_FishSellPop.activeSelf)
            {
                g_FishSellPop.SetActive(false);
            }
            else if (g_RideBuyPop.activeSelf)
            {
                g_RideBuyPop.SetActive(false);
            }
            else if (g_FireWallPop.activeSelf)
            {
                g_FireWallPop.SetActive(false);
            }
            else if (g_LogOutPop.activeSelf)
            {
                g_LogOutPop.SetActive(false);
            }
            else if (g_myRoomExitPop.activeSelf)
            {
                g_myRoomExitPop.SetActive(false);
            }
            else if (g_PvpPaidEnterPop.activeSelf)
            {
                g_PvpPaidEnterPop.SetActive(false);
            }
            else if (g_EventPaidEnterPop.activeSelf)
            {
                g_EventPaidEnterPop.SetActive(false);
            }
            else if (g_CostumeBuyPop.activeSelf)
            {
                g_CostumeBuyPop.SetActive(false);
            }
            else if (g_ProposeTimeResetPop.activeSelf)
            {
                g_ProposeTimeResetPop.SetActive(false);
            }
            else if (g_SnsLinkLoginPopup.activeSelf)
            {
                g_SnsLinkLoginPopup.SetActive(false);
            }
            else if (g_NetworkTrafficPopup.activeSelf)
            {
                g_NetworkTrafficPopup.SetActive(false);
            }
            else if (g_RepairPopup.activeSelf)
            {
                g_RepairPopup.SetActive(false);
            }
            else if (g_SkillInfoPopup.activeSelf)
            {
                g_SkillInfoPopup.SetActive(false);
            }
            else if (g_LanguagePopup.activeSelf)
            {
                g_LanguagePopup.SetActive(false);
            }
            else if (g_GachaShop.activeSelf)
            {
                g_GachaShop.SetActive(false);
                // From this branch on, closing a full window also clears NpcManager.m_bTalkState,
                // which the popup branches above leave alone.
                NpcManager.m_bTalkState = false;
            }
            else if (g_Atten.activeSelf)
            {
                g_Atten.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_Banner[0].activeSelf)
            {
                g_Banner[0].SetActive(false);
                NpcManager.m_bTalkState = false;

                // The next banner is requested only while the shared counter is below 3. For
                // example, with i_UIBannerLimit at 2 the next banner is asked for; at 3 no further
                // banner is requested. The same check repeats for each of the five banner slots.
                if (UIBannerMNG.i_UIBannerLimit < 3)
                {
                    _UIBannerMng.NextUIBanner();
                }
            }
            else if (g_Banner[1].activeSelf)
            {
                g_Banner[1].SetActive(false);
                NpcManager.m_bTalkState = false;

                if (UIBannerMNG.i_UIBannerLimit < 3)
                {
                    _UIBannerMng.NextUIBanner();
                }
            }
            else if (g_Banner[2].activeSelf)
            {
                g_Banner[2].SetActive(false);
                NpcManager.m_bTalkState = false;

                if (UIBannerMNG.i_UIBannerLimit < 3)
                {
                    _UIBannerMng.NextUIBanner();
                }
            }
            else if (g_Banner[3].activeSelf)
            {
                g_Banner[3].SetActive(false);
                NpcManager.m_bTalkState = false;

                if (UIBannerMNG.i_UIBannerLimit < 3)
                {
                    _UIBannerMng.NextUIBanner();
                }
            }
            else if (g_Banner[4].activeSelf)
            {
                g_Banner[4].SetActive(false);
                NpcManager.m_bTalkState = false;

                if (UIBannerMNG.i_UIBannerLimit < 3)
                {
                    _UIBannerMng.NextUIBanner();
                }
            }
            else if (g_StartNotice.activeSelf)
            {
                // The start notice, info, shared, upgrade and mission windows each close with the
                // talk state cleared, in the order checked here.
                g_StartNotice.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_GirldInfo.activeSelf)
            {
                g_GirldInfo.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_Shared.activeSelf)
            {
                g_Shared.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_WearponUpgrade.activeSelf)
            {
                g_WearponUpgrade.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_Mission.activeSelf)
            {
                g_Mission.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_Craft.activeSelf && TutorialManager.m_iTutorialStep <= 0)
            {
                // The craft window closes on Escape only when TutorialManager.m_iTutorialStep is 0
                // or less. During a tutorial step this branch is skipped, and the press falls
                // through to the later checks, which may close something else or open the exit
                // popup.
                g_Craft.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_Dictionary.activeSelf)
            {
                g_Dictionary.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_MedalShop.activeSelf)
            {
                g_MedalShop.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_MyInfo.activeSelf)
            {
                g_MyInfo.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_Quest.activeSelf)
            {
                g_Quest.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_ShopMain.activeSelf)
            {
                g_ShopMain.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_Toon[3].activeSelf)
            {
                g_Toon[3].SetActive(false);
                NpcManager.m_bTalkState = false;
                // Comic pages 3 through 11 are closed together with the g_ToonManager object, so
                // the whole viewer is deactivated, not just the page.
                g_ToonManager.SetActive(false);
            }
            else if (g_Toon[4].activeSelf)
            {
                g_Toon[4].SetActive(false);
                NpcManager.m_bTalkState = false;
                g_ToonManager.SetActive(false);
            }
            else if (g_Toon[5].activeSelf)
            {
                g_Toon[5].SetActive(false);
                NpcManager.m_bTalkState = false;
                g_ToonManager.SetActive(false);
            }

            else if (g_Toon[6].activeSelf)
            {
                g_Toon[6].SetActive(false);
                NpcManager.m_bTalkState = false;
                g_ToonManager.SetActive(false);
            }

            else if (g_Toon[7].activeSelf)
            {
                g_Toon[7].SetActive(false);
                NpcManager.m_bTalkState = false;
                g_ToonManager.SetActive(false);
            }

            else if (g_Toon[8].activeSelf)
            {
                g_Toon[8].SetActive(false);
                NpcManager.m_bTalkState = false;
                g_ToonManager.SetActive(false);
            }

            else if (g_Toon[9].activeSelf)
            {
                g_Toon[9].SetActive(false);
                NpcManager.m_bTalkState = false;
                g_ToonManager.SetActive(false);
            }

            else if (g_Toon[10].activeSelf)
            {
                g_Toon[10].SetActive(false);
                NpcManager.m_bTalkState = false;
                g_ToonManager.SetActive(false);
            }

            else if (g_Toon[11].activeSelf)
            {
                g_Toon[11].SetActive(false);
                NpcManager.m_bTalkState = false;
                g_ToonManager.SetActive(false);
            }
            else if (g_Option.activeSelf)
            {
                g_Option.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_MiniGame01UI.activeSelf)
            {
                g_MiniGame01UI.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_PlayerDiePopup.activeSelf)
            {
                g_PlayerDiePopup.SetActive(false);
                // On the death popup, Escape acts as revive and return. HP is restored to
                // myPlayer.fLastHP, and the reset type is stored in a static before the load
                // starts, because static fields survive the scene change. A loading screen is then
                // shown and Village01 loads asynchronously. The talk state is not touched in this
                // branch.
                myPlayer.fCurrentHP = myPlayer.fLastHP;
                VillageManager01.m_iPlayerResetType = 1; // 1 == 부활후 마을이동
                LoadingUI.Instance.ShowLoading();
                Application.LoadLevelAsync("Village01");
            }
            else if (_fishStartUIExitBTN.g_Window.activeSelf)
            {
                // Besides the talk state, FishStartGauge.m_bFishingState is cleared before the
                // fishing start window is hidden.
                NpcManager.m_bTalkState = false;
                FishStartGauge.m_bFishingState = false;
                _fishStartUIExitBTN.g_Window.SetActive(false);
            }
            else if (g_RuneUpgrade.activeSelf)
            {
                g_RuneUpgrade.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_EventShop.activeSelf)
            {
                g_EventShop.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_RuneEvol.activeSelf)
            {
                g_RuneEvol.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_Rune.activeSelf)
            {
                g_Rune.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_Raid.activeSelf)
            {
                g_Raid.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_Map.activeSelf)
            {
                // The map is the last full window before the merchant talk panels.
                g_Map.SetActive(false);
                NpcManager.m_bTalkState = false;
            }

            // 대화수거 상인
            else if (g_TalkEtcShop.activeSelf)
            {
                g_TalkEtcShop.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_TalkBuildShop.activeSelf)
            {
                g_TalkBuildShop.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_TalkWeaponShop.activeSelf)
            {
                g_TalkWeaponShop.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_TalkTreeShop.activeSelf)
            {
                g_TalkTreeShop.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_TalkRockShop.activeSelf)
            {
                g_TalkRockShop.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_TalkFishShop.activeSelf)
            {
                g_TalkFishShop.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_TalkKingShop.activeSelf)
            {
                g_TalkKingShop.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_TalkSoldierShop.activeSelf)
            {
                g_TalkSoldierShop.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_TalkHunterShop.activeSelf)
            {
                g_TalkHunterShop.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_TalkFoodShop.activeSelf)
            {
                g_TalkFoodShop.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_TalkInfiniteShop.activeSelf)
            {
                g_TalkInfiniteShop.SetActive(false);
                NpcManager.m_bTalkState = false;
            }



            else if (g_ShopRide.activeSelf)
            {
                // Ride, weapon and other shop windows, followed by the tree, rock and fish sell
                // windows, each close with the talk state cleared.
                g_ShopRide.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_ShopWeapon.activeSelf)
            {
                g_ShopWeapon.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_ShopEtc.activeSelf)
            {
                g_ShopEtc.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_TreeSell.activeSelf)
            {
                g_TreeSell.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_RockSell.activeSelf)
            {
                g_RockSell.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_FishSell.activeSelf)
            {
                g_FishSell.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_Build.activeSelf)
            {
                g_Build.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_EventEnterUI.activeSelf)
            {
                // The event entry, wanted, cooking and dungeon or ballroom talk windows come after
                // the shops. The plain quest talk window is checked last of these.
                g_EventEnterUI.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_Wanted.activeSelf)
            {
                g_Wanted.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_FoodMake.activeSelf)
            {
                g_FoodMake.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_InfiniteTalk.activeSelf)
            {
                g_InfiniteTalk.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_TempleTalk.activeSelf)
            {
                g_TempleTalk.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_BallroomEntTalk.activeSelf)
            {
                g_BallroomEntTalk.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_BallroomTalk.activeSelf)
            {
                g_BallroomTalk.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_NomalQuestTalk.activeSelf)
            {
                g_NomalQuestTalk.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (g_Atlas != null)
            {
                // While g_Atlas is assigned, this branch wins even if the object is inactive, so
                // g_Inven and the exit popup are reached only after it is gone. Unity's overloaded
                // equality reports a destroyed object as null, so once the destroy takes effect,
                // later presses move past this branch.
                NpcManager.m_bTalkState = false;
                Destroy(g_Atlas);
            }
            else if (g_Inven.activeSelf && TutorialManager.m_iTutorialStep <= 0)
            {
                // Like the craft window, the inventory closes only when the tutorial step is 0 or
                // less. Otherwise the press goes on to the exit popup checks.
                g_Inven.SetActive(false);
                NpcManager.m_bTalkState = false;
            }
            else if (!g_ExitPopup.activeSelf)
            {
                // No other item was open, so this press opens the exit popup. A press while it is
                // showing, with nothing else open, closes it again.
                g_ExitPopup.SetActive(true);
            }
            else
            {
                g_ExitPopup.SetActive(false);
            }

        }
    }
}
