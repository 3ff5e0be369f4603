/*
 * On click, spends 17 jewels if the player has at least that many, plays a sound and shows a blue
 * toast. The toast text gets the argument "2" when Utility.bProbability(11) returns true, and "1"
 * otherwise. With fewer than 17 jewels it shows red message 90 and changes nothing.
 */
using UnityEngine;

public class myInfoBuyStatBTN : MonoBehaviour 
{
	public CommonInfo 	_commonInfo;
	public myInfoManager	_myInfoManager;

	void OnClick()
	{
		if(Global.m_iCurrentJewel >= 17)
		{
			int iRandom	= 0;

			Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("jewel");
			// The jewels are deducted through CommonInfo before the random roll, so both outcomes
			// cost the same.
			_commonInfo.SetJewel(-17);

			if(Utility.bProbability(11))
			{
				iRandom = 2;
				GlobalToast.Instance.ShowGlobalToast((int)Toast_RR_Type.TOP_CENTER,Cs_Localization_MESSEGE.GetGameText(192, iRandom.ToString(), string.Empty, string.Empty), "blue");
			}
			else
			{
				iRandom = 1;
				GlobalToast.Instance.ShowGlobalToast((int)Toast_RR_Type.TOP_CENTER,Cs_Localization_MESSEGE.GetGameText(192, iRandom.ToString(), string.Empty, string.Empty), "blue");
			}

			
		}
		else
		{
			GlobalToast.Instance.ShowGlobalToast((int)Toast_RR_Type.TOP_CENTER,Cs_Localization_MESSEGE.GetGameText(90, string.Empty, string.Empty, string.Empty),"red");
			return;
		}
	}
}
