using UnityEngine;

/// <summary>
/// Fish start UI exit BTN.
/// </summary>
public class FishStartUIExitBTN : MonoBehaviour {
	public GameObject g_Window;

	void OnClick(){
		Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT ("itemSelect");
		this.g_Window.SetActive (false);

		//NPC와 대화상태 처리.  낚시중인 형상이 되서는 안됨!  오류 처리. 140501
		NpcManager.m_bTalkState = false;
		FishStartGauge.m_bFishingState = false;
	}
}
