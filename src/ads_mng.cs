// Stand-in for the ad service: View_Ads plays the ad at once (there is nothing to show) and, as the
// ad plug-in does when an ad is watched to the end, sends the reward message to the player by name.
using UnityEngine;

public class ads_mng
{
	private static ads_mng m_instance;

	public static ads_mng instance
	{
		get
		{
			if (m_instance == null)
			{
				m_instance = new ads_mng();
			}
			return m_instance;
		}
	}

	// The reward of each ad: 0 revive, 1 free jewels, 2 girlfriend propose time reset.
	private static string[] REWARD_MESSAGE = new string[] { "SetRevive", "SetAdsJewel", "SetAdsGirlProposeTimeReset" };

	public void View_Ads(int _adsIndex)
	{
		MyCharacter.m_myCharacter._myPlayer.SendMessage(REWARD_MESSAGE[_adsIndex]);
	}
}
