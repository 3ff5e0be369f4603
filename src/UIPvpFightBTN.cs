/*
 * Gates entry into the PvP scene from a button click: the player must be level 17 or higher, and
 * depending on m_iFreeEnter needs a ticket or at least 35 jewels. Once WebLink_Pvp.SetPvpEnter
 * succeeds and bFlag is clear, it unequips any ride, disables the button, shows a loading overlay
 * and loads the Pvp scene 2.8 seconds later.
 */
using UnityEngine;
using System.Collections;

public class UIPvpFightBTN : MonoBehaviour 
{

	/// <summary>
	/// Set on the first accepted entry and cleared in OnEnable, so each activation of the button
	/// starts at most one scene change.
	/// </summary>
	bool bFlag;
	public GameObject g_LoadingPVP;
	public GameObject g_Window;
	public int m_iFreeEnter;

	public UIPvpManager _uiPvpManager;

	public void RideClear()
	{
		if(PlayerRideManager.m_iTempRideEquipIndex <= 0)
			return;

		WebLink_Inventroy.Instance.SetClearItem_Cou("vehicle");
		MyCharacter.m_myCharacter._playerEquipManager.SetRideClear(PlayerRideManager.m_iTempRideEquipIndex);
	}

	void OnEnable()
	{
		bFlag = false;
	}

	void OnClick() 
	{
		SetClick();
	}

	void SetClick()
	{
		if(myPlayer.m_iPlayerLevel < 17)
		{
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(203, "17", string.Empty, string.Empty), "red");
			return;
		}
		// Mode 0 sends a player with no tickets to the paid-entry popup; mode 1 requires 35
		// jewels; any other value skips both checks.
		if(m_iFreeEnter == 0)
        {
            if(WebLink_Pvp.Instance.m_iTicketCount <= 0)
			{
				//후구매 창 연결
				UIManager.m_UIManager.g_PvpPaidEnterPop.SetActive(true);
				return;
			}
		}
		else if(m_iFreeEnter == 1)
		{
			if(Global.m_iCurrentJewel < 35)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90, string.Empty, string.Empty, string.Empty), "red");
				return;
			}
		}

		if(WebLink_Pvp.Instance.SetPvpEnter() && bFlag == false)
		{
			bFlag = true;
			RideClear();
			Utility.ButtonDisable(gameObject);

			GameObject _fadeObj = (GameObject)Instantiate(g_LoadingPVP);
			_fadeObj.transform.parent = MyCharacter.m_myCharacter.t_UIPopup;
			_fadeObj.transform.localPosition = Vector3.zero;
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			
			delaySceneChange();
		}
	}

	public void delaySceneChange()
	{
		StartCoroutine(_delaySceneChange());
	}


	IEnumerator _delaySceneChange()
	{
		yield return new WaitForSeconds(2.8f);
		Application.LoadLevelAsync("Pvp");
	}

}
