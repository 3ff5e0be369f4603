/*
 * When the list is enabled, it hides the new-fish notice. Only if GetAtlasInfo returns true does
 * it fill up to 100 fish slots. Each slot shows the fish's length in cm, or a grey localized text
 * when the length is below 1. Each slot's g_RewardBack is hidden once that fish's reward state is
 * 1 or more and shown otherwise.
 */
using UnityEngine;

public class UI_AtlasFishList : MonoBehaviour 
{
	public	GameObject	g_AtlasFishUI_New;
	public 	UILabel[]	lbl_FishLength	= new UILabel[100];
	public	GameObject[]	g_RewardBack	= new GameObject[100];

	private	string[]	str_FishState;

	void OnEnable () 
	{
		g_AtlasFishUI_New.SetActive( false);

		if(	WebLink_Character.Instance.GetAtlasInfo() )
			InitAtlasFishList();
	}

	// 도감의 물고기 정보.
	void InitAtlasFishList()
	{
		for( int i = 0; i <= 99; i++)
		{
			// Slots without a label are skipped completely, including their reward image.
			if( lbl_FishLength[i] != null )
			{
				int	iFishLength	= FishManager.GetFishLength( i);
				if( iFishLength >= 1)
				{
					lbl_FishLength[i].text	= "`FFFFFF`" + iFishLength + "cm";
				}
				else
				{
					lbl_FishLength[i].text	= "`A1A1A1`" + Cs_Localization_UITEXT.GetGameText( 189, string.Empty, string.Empty, string.Empty);	// 물고기 없음.
					// Only the empty-state text switches to the player's current font; the length
					// text keeps the label's own font.
					lbl_FishLength[i].trueTypeFont = UserInfo.m_CurrentFont;
				}

				if( WebLink_Character.Instance.m_iAtlasFishState_Reward[i] >= 1)
					g_RewardBack[i].SetActive( false);
				else
					g_RewardBack[i].SetActive( true);
			}
		}
	}

	/// <summary>
	/// Both static helpers have empty bodies, so the setter stores nothing and the getter always
	/// returns 0.
	/// </summary>
	public static void SetAtlasFishReward( int _itemIndex, int _value)
	{
	}

	public static int GetAtlasFishReward( int _itemIndex)
	{
		return 0;
	}
}
