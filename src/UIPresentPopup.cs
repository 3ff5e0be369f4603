/*
 * Fills a present popup each time it is shown by rolling one of ten random rewards, setting its
 * labels, icon and amount, and granting the reward at once. OnEnable calls InitPresent, which
 * hides the originating UIPresent button and picks a case with Random.Range(0, 10). It then
 * credits gold or jewels through CommonInfo, or adds items to the WebLink_Inventroy counters and
 * reports them through WebLink_Stage. Finally it calls CompulsionStageUpdate on the player
 * character. SetItemImage switches the icon sprite and its pixel size for the chosen reward type.
 */
using UnityEngine;

public class UIPresentPopup : MonoBehaviour 
{
	public UILabel 	 	lbl_From;
	public UILabel   	lbl_FromText;
	public UISprite	 	sprite_icon;
	public UILabel	 	lbl_Value;
	
	public CommonInfo 	_commonInfo;
	public UIPresent 	_uiPresent;
	
	/// <summary>
	/// Amount granted by the latest roll; reset to 0 at the start of each InitPresent.
	/// </summary>
	int Value;
	
	/// <summary>
	/// Runs on every activation, so each time the popup is shown it rolls and grants a fresh
	/// reward.
	/// </summary>
	void OnEnable()
    {
        InitPresent();
    }
	
	/// <summary>
	/// Returns the localized tip text for an id. The string.Empty start value is always replaced by
	/// the lookup result.
	/// </summary>
	public static string cs_tip(int value1)
    {
        string ret = string.Empty;
        ret = Cs_Localization_TIP.GetGameText(value1);
        return ret;
    }

    /// <summary>
    /// Same wrapper as cs_tip, but over the NPC text table.
    /// </summary>
    public static string cs_npc(int value1)
    {
        string ret = string.Empty;
        ret = Cs_Localization_NPC.GetGameText(value1);
        return ret;
    }
	
	void InitPresent()
	{
		// Both sender labels get the user's current font before any text is assigned.
		lbl_From.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_FromText.trueTypeFont = UserInfo.m_CurrentFont;
		
		// Hides the present button that opened this popup. Nothing in this class shows it again.
		_uiPresent.gameObject.SetActive(false);
		
		Value = 0;
		
		// Random.Range with int arguments excludes the upper bound, so fortuneIndex is 0 to 9 and
		// each of the ten cases has an equal chance.
		int fortuneIndex = Random.Range(0, 10);
		
		switch(fortuneIndex)
		{
			// 프랜들알개수
			case 0: lbl_From.text = cs_tip(123);
					lbl_FromText.text = Global.TempPlayerName + cs_tip(32);
					
					SetItemImage(0);
					// The gold amount is a base of 50 to 249 plus 20 per player level. At level 10
					// that gives 250 to 449.
					Value = Random.Range(50, 250) + myPlayer.m_iPlayerLevel * 20;
					lbl_Value.text = Utility.SetComma(Value);
					
					_commonInfo.SetGold(Value);
					
					break;
			
			// 마을 페이지 수
			case 1: lbl_From.text = cs_tip(123);
					lbl_FromText.text = cs_tip(33);
					
					SetItemImage(0);
					// Same base, but 25 per level: at level 10, 300 to 499.
					Value = Random.Range(50, 250) + myPlayer.m_iPlayerLevel * 25;
					lbl_Value.text = Utility.SetComma(Value);
					
					_commonInfo.SetGold(Value);
					
					break;
			
			// 친밀도
			case 2: lbl_From.text = cs_tip(133);
					lbl_FromText.text = cs_tip(34);
					
					SetItemImage(0);
					Value = Random.Range(50, 250) + myPlayer.m_iPlayerLevel * 20;
					lbl_Value.text = Utility.SetComma(Value);
					
					_commonInfo.SetGold(Value);
					break;
			
			// 동전 
			case 3: lbl_From.text = cs_tip(110);
					lbl_FromText.text = cs_tip(35);
					
					SetItemImage(3);
					Value = Random.Range(5, 11);
					lbl_Value.text = Cs_Localization_ITEM.GetGameText(406) + "x" + Value;
                    // 5 to 10 of consumable slot 1 are added straight to the inventory counter,
                    // reported to WebLink_Stage, and the quick slot bar is refreshed to show the
                    // new count.
                    WebLink_Inventroy.Instance.m_iItemUsed[1] += Value;
                    WebLink_Stage.SetStageUpdateObtain(WebLink_Inventroy.m_szTabName_Consumption, 1, Value);
					MyCharacter.m_myCharacter._quickSlotManager.UsedItemQuickRefash();
					break;
			
			// 마왕 황금 
			case 4: lbl_From.text = cs_tip(47);
					lbl_FromText.text = cs_tip(36);
					
					SetItemImage(0);
					Value = Random.Range(50, 250) + myPlayer.m_iPlayerLevel * 20;
					lbl_Value.text = Utility.SetComma(Value);
					
					_commonInfo.SetGold(Value);
					break;
			
			case 5: lbl_From.text = cs_tip(52);
					lbl_FromText.text = cs_tip(37);
					
					SetItemImage(2);
					// A fixed single item, added to etc slot 141 and reported the same way.
					Value = 1;
					
					lbl_Value.text = Cs_Localization_ITEM.GetGameText(349) + "x" + Value;
                    WebLink_Inventroy.Instance.m_iItemEtc[141] += Value;
                    WebLink_Stage.SetStageUpdateObtain(WebLink_Inventroy.m_szTabName_Etc, 141, Value);
					
					break;
			
			// 시네
			case 6: lbl_From.text = Cs_Localization_UITEXT.GetGameText(334);
					lbl_FromText.text = Global.TempPlayerName + cs_tip(38);
					
					SetItemImage(1);
					// 1 to 3 jewels, credited through CommonInfo.SetJewel rather than an inventory
					// counter.
					Value = Random.Range(1, 4);
					lbl_Value.text = Utility.SetComma(Value);
					
					_commonInfo.SetJewel(Value);
					
					break;
			
			// 다크스톤
			case 7: lbl_From.text = Cs_Localization_UITEXT.GetGameText(334);
					lbl_FromText.text = cs_tip(39);
					
					SetItemImage(5);
					// Upper bound excluded, so 2 or 3 items go to etc slot 140.
					Value = Random.Range(2, 4);
					lbl_Value.text = Cs_Localization_ITEM.GetGameText(508) + "x" + Value;
                    WebLink_Inventroy.Instance.m_iItemEtc[140] += Value;
                    WebLink_Stage.SetStageUpdateObtain(WebLink_Inventroy.m_szTabName_Etc, 140, Value);
					
					break;
			
			//  프랜들알개수
			case 8: lbl_From.text = cs_tip(149);
					lbl_FromText.text = cs_tip(40);
					
					SetItemImage(4);
					// 2 to 4 of consumable slot 31. The quick slot bar is refreshed as in case 3.
					Value = Random.Range(2, 5);
					lbl_Value.text = Cs_Localization_ITEM.GetGameText(421) + "x" + Value;
                    WebLink_Inventroy.Instance.m_iItemUsed[31] += Value;
                    WebLink_Stage.SetStageUpdateObtain(WebLink_Inventroy.m_szTabName_Consumption, 31, Value);
					MyCharacter.m_myCharacter._quickSlotManager.UsedItemQuickRefash();
					
					break;
			
			// 어이언 아이스 아머
			case 9: lbl_From.text = cs_tip(161);
					lbl_FromText.text = cs_tip(41); 
					
					SetItemImage(0);
					// Gold at 22 per level: at level 10, 270 to 469.
					Value = Random.Range(50, 250) + myPlayer.m_iPlayerLevel * 22;
					lbl_Value.text = Utility.SetComma(Value);
					
					_commonInfo.SetGold(Value);
					
					break;
			
		}
		// Runs after every case, whichever reward type was granted.
		MyCharacter.m_myCharacter.CompulsionStageUpdate();
	}
	
	/// <summary>
	/// Maps the reward type to a sprite and its pixel size: 0 gold, 1 crystal, 2 key, 3 and 4
	/// potions, 5 upgrade stone. Any other index leaves the current icon unchanged.
	/// </summary>
	public void SetItemImage(int index)
	{
		if(index == 0)
		{
			sprite_icon.spriteName = "gold";
			sprite_icon.width = 46;
			sprite_icon.height = 44;
		}
		else if(index == 1)
		{
			sprite_icon.spriteName = "crystal";
			sprite_icon.width = 43;
			sprite_icon.height = 42;
		}
		else if(index == 2)
		{
			sprite_icon.spriteName = "thumb_key_01";
			sprite_icon.width = 50;
			sprite_icon.height = 50;
		}
		else if(index == 3)
		{
			sprite_icon.spriteName = "thumb_potion01";
			sprite_icon.width = 24;
			sprite_icon.height = 57;
		}
		else if(index == 4)
		{
			sprite_icon.spriteName = "thumb_potion04";
			sprite_icon.width = 24;
			sprite_icon.height = 57;
		}
		else if(index == 5)
		{
			sprite_icon.spriteName = "thumb_upgrade_stone";
			sprite_icon.width = 40;
			sprite_icon.height = 49;
		}
	}
}
