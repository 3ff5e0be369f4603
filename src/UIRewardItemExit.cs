/*
 * Closes a reward pop-up. It plays a sound and sets the NPC talk flag from rewardType, false for 0
 * and true otherwise. When rewardIndex is 1 it runs the fishing-reward steps once, then hides
 * g_Window.
 */
using UnityEngine;

public class UIRewardItemExit : MonoBehaviour 
{
    public GameObject g_Window;

    public int rewardIndex;
    public int rewardType;
    
	void OnClick()
	{
        SetClick();
	}

    public void SetClick()
    {
        Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("itemSelect");

        if (0 == rewardType)
        {
            NpcManager.m_bTalkState = false;
        }
        else
        {
            NpcManager.m_bTalkState = true;
        }

        // 낚시 보상.
        if (1 == rewardIndex)
        {
            // Cleared first so that a second click on the same pop-up does not repeat the fishing
            // calls.
            rewardIndex = 0;
            
            WebLink_Stage.Instance.SetStageCollect_Cou("fishing", 1, 80, 1);

            FishStartGauge.m_bFishingState = false;

            // 낚시 보상 아이템 설정.
            WebLink_Stage.SetStageUpdateObtain(WebLink_Inventroy.m_szTabName_Fish, WaterManager.m_iCurrentFishIndex, 1);

            MyCharacter.m_myCharacter.CompulsionStageUpdate();
        }

        g_Window.SetActive(false);
    }
}
