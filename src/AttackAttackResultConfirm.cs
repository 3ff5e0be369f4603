/*
 * Closes the result window and loads Village01 with player reset type 4, clearing the NPC talk
 * state. bFlag is reset on each enable, so only the first click starts loading.
 */
using UnityEngine;

public class AttackAttackResultConfirm : MonoBehaviour {

	private bool bFlag;
	public GameObject g_Window;
	void OnEnable()
	{
		bFlag = false;
	}
	void OnClick()
	{
		g_Window.SetActive (false);
		VillageManager01.m_iPlayerResetType = 4;
		NpcManager.m_bTalkState = false;

		if (!bFlag) {
			bFlag = true;
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync ("Village01");
		}
	}
}
