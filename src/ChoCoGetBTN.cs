/*
 * Shows the current girlfriend's thumbnail at full opacity. A click sets the static bChocoBTN
 * flag, hides the button, restarts the fade tween and grants a random number of love points. The
 * points are added to the local total and sent through SetAffection_Cou, and a toast shows the
 * amount.
 */
using UnityEngine;

public class ChoCoGetBTN : MonoBehaviour {

	public TweenAlpha _tweenAlpha;
	public UISprite sprite_BG;
	public UISprite sprite_Thumb;

	public static bool bChocoBTN = false;

	void OnEnable()
	{
		sprite_BG.color = new Color (1, 1, 1, 1);

		int _girlIndex = (int) WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_Index;
		sprite_Thumb.spriteName = UIGirlFriendInfo.GetGirlThumbName2(_girlIndex);
	}
	
	void OnClick()
	{
		bChocoBTN = true;
		gameObject.SetActive(false);
		_tweenAlpha.enabled = true;
		_tweenAlpha.ResetToBeginning();
		Sound_Effect.Instance.SOUNDPLAY_EFFECT ("itembuy");
		// The upper bound of the int Random.Range is excluded, so the gain is 1 to 1 + the bonus.
		// A bonus of 0 always gives 1, and a bonus of 2 gives 1–3.
		int _temp = Random.Range (1, 2 + UIGirlPresent.m_iGirlPresentLovPointUpValue);
		Global.m_iCurrentLovePoint += _temp;
		WebLink_GirlFriend.Instance.SetAffection_Cou (_temp);
		GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(82, _temp.ToString(), "", ""), "blue");
	}
}
