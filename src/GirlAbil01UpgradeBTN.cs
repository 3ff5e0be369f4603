/*
 * Requests one girlfriend level-up per click and refreshes the upgrade display when the request
 * succeeds. Level 60 or higher is refused with a red toast before any request is made.
 */
using UnityEngine;

public class GirlAbil01UpgradeBTN : MonoBehaviour {

	public UIGirlFriendInfo _uiGirlFriendInfo;
	public CommonInfo _commonInfo;
	
	void OnClick()
	{
		int _index = GirlFriendManager.m_iCurrentGirlFriendIndex;
		int _level = (int) WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_Level;
		int _value = GirlFriendManager.GetGirlLevelUpPrice (_index, _level);
		
		if (_level >= 60) {
			GlobalToast.Instance.ShowGlobalToast (121, Cs_Localization_MESSEGE.GetGameText(86, "", "", ""), "red");
			return;
		}
		if (WebLink_GirlFriend.Instance.SetGirlFLevelUp (1)) {
			Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("itembuy");
			_uiGirlFriendInfo.InitUpgradeAbil01();
		}
	}
}
