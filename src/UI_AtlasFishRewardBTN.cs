/*
 * Claims one fish reward. Only when SetAtlasReward accepts this Index does it play a sound, add
 * getGold to the player's gold and show g_Back; a refused claim changes nothing.
 */
using UnityEngine;

public class UI_AtlasFishRewardBTN : MonoBehaviour 
{
	public	int	Index;
	public	int getGold;
	
	public	GameObject	g_Back;

	public	CommonInfo	_commonInfo;

	void OnClick ()
	{
		if( WebLink_Character.Instance.SetAtlasReward( Index ) )
		{
			// 물고기 도감 보상 획득.
			Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("deduct_mileage");

			MyCharacter.m_myCharacter._commonInfo.SetGold( getGold );

			g_Back.SetActive( true);
		}
	}
}
