/*
 * Returns to Village01 with reset type 1. The static flags are set on every click, but the loading
 * screen, sound and scene load run once per enable because of bFlag.
 */
using UnityEngine;

public class BallRoomExit : MonoBehaviour {

	private bool bFlag;
	void OnEnable()
	{
		bFlag = false;
	}
	void OnClick()
	{
		VillageManager01.m_iPlayerResetType = 1;
		NpcManager.m_bTalkState = false;
		
		if (!bFlag) {
			bFlag = true;
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync ("Village01");
		}
	}
}
