/*
 * Counts down the propose time copied from WebLink_GirlFriend on enable, clamping at zero and
 * showing it as minutes:seconds each frame.
 */
using UnityEngine;

public class ProposeRemainTime : MonoBehaviour {

	private float fRemainTime = 0;

	public UILabel lbl_remainTime;

	void OnEnable()
	{
		fRemainTime = WebLink_GirlFriend.Instance.m_fProposeRemainTIme;
	}

	void Update()
	{
		updateGameTimer();
	}

	void updateGameTimer()
	{
		if(fRemainTime>0) 
		{ 
			fRemainTime-=Time.deltaTime; 
		}
		
		if(fRemainTime <= 0)
		{ 
			fRemainTime=0.0f;
		}
		
		// For example, 125.5 seconds shows as 02:05.
		lbl_remainTime.text = Cs_Localization_UITEXT.GetGameText(2,string.Empty,string.Empty,string.Empty)+" "+((int)(fRemainTime/60)).ToString("00") + ":" + ((int)(fRemainTime%60)).ToString("00");
		
	}
}
