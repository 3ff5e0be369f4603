/*
 * Runs the action for one button of a revive popup, chosen by the Index set on each button
 * instance. Indices 1 and 5 to 7 revive on the spot after spending a consumable item or crystals.
 * Index 2 requests an ad. Indices 3, 4 and 13 restore HP and load Village01 asynchronously behind
 * the loading screen. A failed check in indices 1, 5 or 6 shows a red toast and returns before the
 * click sound. Every other path ends with the sound.
 */
using System;
using Facebook.Unity;
using UnityEngine;

public class UI_RevivePopupBTN : MonoBehaviour
{
	public int Index;

	public GameObject g_Window;

	public CommonInfo _commonInfo;

	/// <summary>
	/// Set for one second after an ad request and cleared by AdsFlagRelease through Invoke. Extra
	/// taps in that second request no further ad.
	/// </summary>
	private bool AdsFlag;

	private void OnClick()
	{
		this.SetClick();
	}

	private void SetClick()
	{
		if (this.Index == 1)
		{
			// Slot 11 of the used-item counts is decremented locally, then the server update is
			// sent for the same slot with a count of 1.
			if (WebLink_Inventroy.Instance.m_iItemUsed[11] >= 1)
			{
				WebLink_Inventroy.Instance.m_iItemUsed[11]--;
				WebLink_Stage.SetStageUpdateUsed(WebLink_Inventroy.m_szTabName_Consumption, 11, 1);
				MyCharacter.m_myCharacter._myPlayer.SetRevive();
				this.g_Window.SetActive(false);
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(231, string.Empty, string.Empty, string.Empty), "red");
				return;
			}
		}
		else if (this.Index == 2)
		{
			if (!this.AdsFlag)
			{
				this.AdsFlag = true;
				base.Invoke("AdsFlagRelease", 1f);
				ads_mng.instance.View_Ads(0);
			}
		}
		else if (this.Index == 3)
		{
			// Indices 3 and 4 restore full HP from fLastHP. Index 13 restores a tenth, truncated:
			// an fLastHP of 95 gives 9.
			myPlayer.fCurrentHP = myPlayer.fLastHP;
			// Set before the level load starts, so the village scene that loads next sees reset
			// type 1.
			VillageManager01.m_iPlayerResetType = 1;
			LoadingUI.Instance.ShowLoading();
			this.g_Window.SetActive(false);
			Application.LoadLevelAsync("Village01");
		}
		else if (this.Index == 13)
		{
			myPlayer.fCurrentHP = (int)((float)myPlayer.fLastHP / 10f);
			VillageManager01.m_iPlayerResetType = 1;
			LoadingUI.Instance.ShowLoading();
			this.g_Window.SetActive(false);
			Application.LoadLevelAsync("Village01");
		}
		else if (this.Index == 4)
		{
			this.g_Window.SetActive(false);
			myPlayer.fCurrentHP = myPlayer.fLastHP;
			VillageManager01.m_iPlayerResetType = 1;
			LoadingUI.Instance.ShowLoading();
			Application.LoadLevelAsync("Village01");
		}
		else if (this.Index == 5)
		{
			// Index 5 is blocked once m_iAnimalReviveCnt reaches 2. It costs 20 crystals and adds
			// 20 to AnimalDungeon01.time.
			if (myPlayer.m_iAnimalReviveCnt >= 2)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(233, string.Empty, string.Empty, string.Empty), "red");
				return;
			}
			// The local jewel count is checked first. SetCurrencyDeduction can still fail
			// afterwards, and that case shows the same toast.
			if (Global.m_iCurrentJewel < 20)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90, string.Empty, string.Empty, string.Empty), "red");
				return;
			}
			if (WebLink_Inventroy.Instance.SetCurrencyDeduction("crystal", 20))
			{
				this.g_Window.SetActive(false);
				AnimalDungeon01.bGameStart = true;
				AnimalDungeon01.time += 20f;
				MyCharacter.m_myCharacter._myPlayer.SetRevive();
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90, string.Empty, string.Empty, string.Empty), "red");
				return;
			}
		}
		else if (this.Index == 6)
		{
			// Index 6 costs 19 crystals and index 7 costs 25. Both revive without touching dungeon
			// state.
			if (Global.m_iCurrentJewel < 19)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90, string.Empty, string.Empty, string.Empty), "red");
				return;
			}
			if (WebLink_Inventroy.Instance.SetCurrencyDeduction("crystal", 19))
			{
				this.g_Window.SetActive(false);
				MyCharacter.m_myCharacter._myPlayer.SetRevive();
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90, string.Empty, string.Empty, string.Empty), "red");
				return;
			}
		}
		else if (this.Index == 7)
		{
			if (Global.m_iCurrentJewel < 25)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90, string.Empty, string.Empty, string.Empty), "red");
				return;
			}
			if (WebLink_Inventroy.Instance.SetCurrencyDeduction("crystal", 25))
			{
				this.g_Window.SetActive(false);
				MyCharacter.m_myCharacter._myPlayer.SetRevive();
			}
		}
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");
	}

	private void AdsFlagRelease()
	{
		this.AdsFlag = false;
	}
}
