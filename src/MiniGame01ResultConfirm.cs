/*
 * Result confirm button: closes the window, sets VillageManager01.m_iPlayerResetType to 2 and
 * loads Field01 once; bFlag, reset in OnEnable, blocks repeated loads.
 */
using UnityEngine;

public class MiniGame01ResultConfirm : MonoBehaviour {

	public GameObject g_Window;

	private bool bFlag;

	void OnEnable ()
	{
		bFlag = false;
	}

	void OnClick()
	{	
		g_Window.SetActive(false);
		VillageManager01.m_iPlayerResetType = 2;
		NpcManager.m_bTalkState = false;
		
		if(bFlag == false)
		{
			bFlag = true;
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Field01");	
		}
	}
}
