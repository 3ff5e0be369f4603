/*
 * Drives the entry window for the mini-game. OnEnable shows today's entry count for Index 1, and
 * if none are left it shows the charged-entry button. OnClick checks the level and, for Index 2,
 * the jewel count. It then asks the daily-reset service to record an entry, with mode 0 for Index
 * 1 and 1 for Index 2. On success it clears any ride, shows loading and loads the "AttackAttack"
 * scene asynchronously.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class AttackAttackEnter : MonoBehaviour
{
	public ObscuredInt Index;
	public GameObject g_Window;
	public UILabel lbl_TodayCnt;
    public UILabel lbl_TodayJewelCnt;
    ObscuredInt currentEnterCnt = 0;

	private bool bFlag = false;
	public CommonInfo _commonInfo;

	public PlayerEquipManager _playerEquipManager;
	/// <summary>
	/// Does nothing unless a ride index above zero is recorded; otherwise it unequips the vehicle
	/// in both inventory and equipment before leaving the scene.
	/// </summary>
	public void RideClear()
	{

		if (PlayerRideManager.m_iTempRideEquipIndex <= 0)
			return;

		WebLink_Inventroy.Instance.SetClearItem_Cou("vehicle");
		_playerEquipManager.SetRideClear(PlayerRideManager.m_iTempRideEquipIndex);

	}

	public GameObject g_ChargedEnterBTN;

	void OnEnable()
	{
		// Reset on every open, so each opening of the window allows one scene load.
		this.bFlag = false;
		if(this.Index == 1)
		{
            this.currentEnterCnt = WebLink_ResetDaily.Instance._dailyInfo.attackattack_cnt;
            this.lbl_TodayCnt.text = Cs_Localization_MESSEGE.GetGameText(238)+": " + this.currentEnterCnt + "/3";

            lbl_TodayCnt.trueTypeFont = UserInfo.m_CurrentFont;

            g_ChargedEnterBTN.SetActive(false);
            // A count of zero or below reveals g_ChargedEnterBTN as the alternative entry.
            if (this.currentEnterCnt <= 0)
            {
                g_ChargedEnterBTN.SetActive(true);
            }            
        }
	}

    void OnClick()
	{
        // This level gate applies to both indexes and is checked before the jewel check.
        if (myPlayer.m_iPlayerLevel < 25)
        {
            GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(203, "25"), "red");
            return;
        }

        // For example, 16 jewels shows the toast and returns without closing the window.
        if (this.Index == 2 && Global.m_iCurrentJewel < 17)
        {
            GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90), "red");
            return;
        }

		if(!this.bFlag)
		{
			if(this.Index == 1)
			{
                // Only a true result from SetDailyEnter sets bFlag and loads the scene.
                if (WebLink_ResetDaily.Instance.SetDailyEnter("infinite_attack", 0))
                {
                    this.bFlag = true;

                    RideClear();

                    LoadingUI.Instance.ShowLoading();

                    Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
                    Application.LoadLevelAsync("AttackAttack");
                }
                else
                {
                    // This return skips the window close below, so the window stays open after a
                    // refused free entry.
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_TIP.GetGameText(176), "red");
                    return;
                }
            }
			else if(this.Index == 2)
			{
				if(WebLink_ResetDaily.Instance.SetDailyEnter("infinite_attack", 1))
				{
					this.bFlag = true;

                    RideClear();

                    LoadingUI.Instance.ShowLoading();

                    Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
					Application.LoadLevelAsync("AttackAttack");
				}
			}
		}
		// Reached after a successful entry, when bFlag is already set, or after a refused Index 2
		// entry.
		this.g_Window.SetActive(false);
        NpcManager.m_bTalkState = false;
	}
}
