/*
 * Returns the player to the village on click, starting the scene load only once per activation.
 */
using UnityEngine;

public class IB_ResultConfirm : MonoBehaviour {

	private bool bFlag;

    void OnEnable()
    {
		this.bFlag = false;
    }

	void OnClick()
	{
		VillageManager01.m_iPlayerResetType = 2;

		NpcManager.m_bTalkState = false;

		// Repeated taps cannot start a second load.
		if( bFlag == false )
		{
			bFlag = true;
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT( "warp01__" );
			Application.LoadLevelAsync( "Village01" );
		}
	}
}
