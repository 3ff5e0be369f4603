/*
 * Exit button that leaves the room for the Village01 scene. bFlag is cleared on each enable and
 * stops repeated clicks from starting a second load.
 */
using UnityEngine;

public class myRoomExitBTN : MonoBehaviour {
	public GameObject g_Window;
	
	bool bFlag;
	
	void OnEnable() {
		bFlag = false;
	}
	
	void OnClick() {
		VillageManager01.m_iPlayerResetType = 3;
		NpcManager.m_bTalkState = false;
		
		if(bFlag == false) {
			g_Window.SetActive(false);
			
			bFlag = true;
			
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Village01");
		}
	}
}
