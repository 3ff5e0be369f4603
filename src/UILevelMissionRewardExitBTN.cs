/*
 * Closes the clear popup, redraws the mission panel for the stored rating through SetColplete02,
 * then hides this button until the next clear.
 */
using UnityEngine;

public class UILevelMissionRewardExitBTN : MonoBehaviour 
{
	public UILevelMissionManager _uiLevelMissionManager;
	
	void OnClick()
	{
		Setclick();
	}
	
	private void Setclick()
	{
		_uiLevelMissionManager.g_UILevelMissionClear.SetActive(false);
		_uiLevelMissionManager.g_UILevelMissionClear_Black.SetActive(false);
		
		_uiLevelMissionManager.g_ClearImage.SetActive(false);
		
		_uiLevelMissionManager.SetColplete02(WebLink_Mission.Instance.m_iLevelMissionRating);
		
		this.gameObject.SetActive(false);
	}
}
