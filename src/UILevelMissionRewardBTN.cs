/*
 * Claims the level mission reward on click: with a rating below 10 and all three progress values
 * at their targets, it asks the mission service to reward the next level, then plays a sound and
 * opens the clear popup.
 */
using UnityEngine;

public class UILevelMissionRewardBTN : MonoBehaviour 
{
	public UILevelMissionManager _uiLevelMissionManager;
	
	void OnClick()
	{
		Setclick();
	}
	
	private void Setclick()
	{
		if(WebLink_Mission.Instance.m_iLevelMissionRating >= 10)
		{
			return ;
		}
		
		// Each unmet mission shows the same red toast and stops; these are the same targets that
		// drive the panel's check arrows.
		if(WebLink_Mission.Instance.m_iLevelMissionInfo_Value[0] < UILevelMissionManager.m_iMissionValue01[WebLink_Mission.Instance.m_iLevelMissionRating])
		{
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(211), "red");
			
			return ;
		}

		if(WebLink_Mission.Instance.m_iLevelMissionInfo_Value[1] < UILevelMissionManager.m_iMissionValue02[WebLink_Mission.Instance.m_iLevelMissionRating])
		{
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(211), "red");
			
			return ;
		}

		if(WebLink_Mission.Instance.m_iLevelMissionInfo_Value[2] < UILevelMissionManager.m_iMissionValue03[WebLink_Mission.Instance.m_iLevelMissionRating])
		{
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(211), "red");
			
			return ;
		}
		
		if(WebLink_Mission.Instance.SetLevelMissionReward(WebLink_Mission.Instance.m_iLevelMissionRating+1))
		{
			Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
			
			_uiLevelMissionManager.SetComplete(WebLink_Mission.Instance.m_iLevelMissionRating);
		}		
	}
}
