/*
 * Shows the rewards from opening boxes that are held in the inventory, one slot at a time. Each
 * time the popup is enabled, InitUI asks WebLink_Box to open boxes of the selected consumption
 * item and lowers the held count shown in the inventory. It then starts a coroutine that walks the
 * results in WebLink_Box. That coroutine fills the sprite and label arrays slot by slot and adds
 * each reward to the matching WebLink_Inventroy counter.
 */
using UnityEngine;
using System.Collections;


public class UI_MonsterBoxItemList : MonoBehaviour 
{
	/// <summary>
	/// Passed to SetBoxOpen as the number of boxes to open in one request.
	/// </summary>
	public int 			ItemOpenCount;
	
	/// <summary>
	/// Three parallel arrays of 15 entries. Index i in each one belongs to the same reward slot.
	/// </summary>
	public GameObject[] g_Item = new GameObject[15];
	public UISprite[] 	sprite_itemImage = new UISprite[15];
	public UILabel[]	lbl_ItemNameCnt = new UILabel[15];
	
	/// <summary>
	/// Pixel width and height given to the reward sprite for each kind of reward. Each item id
	/// picks one of these pairs in _delaySetItem.
	/// </summary>
	public static Vector2 v2_GoldSize			= new Vector2(72f,68f);
	public static Vector2 v2_JewelSize			= new Vector2(86f,67f);
	public static Vector2 v2_MedalSize			= new Vector2(56f,80f);
	
	/// <summary>
	/// 1등급 	- 강화석 140
	/// 1등급	- 나이프 125					 
	/// 2등급   - 나이프 126 
	/// 3등급 	- 나이프 127 
	/// 1등급 	- 가죽장갑 121
	/// 2등급	- 가죽장갑 122
	/// 3등급	- 가죽장갑 123
	/// 		-던전키 == 141
	///			-보스기 == 142
	///			-삼발이 == 136			
	/// </summary>
	 
	public static Vector2 v2_upStoneSize		= new Vector2(72f,88f);
	public static Vector2 v2_kNifeSize			= new Vector2(100f,100f);
	public static Vector2 v2_LeaterSize			= new Vector2(72f,83f);
	public static Vector2 v2_KeySize			= new Vector2(83f,83f);
	public static Vector2 v2_TripodSize			= new Vector2(92f,83f);
	
	/// <summary>
	/// 1 - hp 1단계
	/// 2 - hp 2단계
	///	31 - 1단계 - 피로도
	///	32 - 2단계 - 피로도
	///	33 - 3단계	- 피로도
	/// </summary>
	public static Vector2 v2_HpPotion01Size		= new Vector2(39f,92f);
	public static Vector2 v2_HpPotion02Size		= new Vector2(60f,92f);
	public static Vector2 v2_FatiguePotion01Size= new Vector2(39f,92f);
	public static Vector2 v2_FatiguePotion02Size= new Vector2(60f,92f);
	public static Vector2 v2_FatiguePotion03Size= new Vector2(68f,93f);
	
	
	
	/// <summary>
	/// The box opening runs again on every enable, not only the first time.
	/// </summary>
	private void OnEnable()
	{
		InitUI();
	}
	
	private void InitUI()
	{
		
		
		// The rest runs only when SetBoxOpen returns true. Otherwise no slot is shown and no count
		// changes.
		if(WebLink_Box.Instance.SetBoxOpen(WebLink_Inventroy.m_szTabName_Consumption,InvenBTN_UseItem.m_iInvenItemSelectIndex,ItemOpenCount,0))
		{
			// StartCoroutine runs the coroutine only up to its first 0.17 s wait. The count
			// changes below therefore happen before any slot appears.
			SetItem();
		
			// Takes the reward total from the held count of the selected item. For example, 20
			// held and a total of 15 leaves 5.
			WebLink_Inventroy.Instance.m_iItemUsed[InvenBTN_UseItem.m_iInvenItemSelectIndex] -= (int)WebLink_Box.Instance.m_iItemTotalCount;
			
			int value = WebLink_Inventroy.Instance.m_iItemUsed[InvenBTN_UseItem.m_iInvenItemSelectIndex];
			
			// The same new count is written to both the inventory label and the detail button
			// label, so the two stay in step.
			UIManager.m_UIManager._inventory.lbl_TempItemHaveCount.text = value.ToString();
			InvenBTN_UseItem.mCurrentInvenBtnUsedItem_Detail.lbl_HaveCount.text = value.ToString();
			
			// Once none are left, the item info is closed, its image is destroyed and tab 3 is
			// selected, so the empty entry is not left on screen.
			if( value <= 0 )
			{
				UIManager.m_UIManager._invenInfoExit.SetClick();
				Destroy(UI_Inventory.g_Current_ItemInfo_Image);
				
				UIManager.m_UIManager._inventoryTap.SetClick(3);
			}
		}
	}
	
	private void SetItem()
	{
		StartCoroutine(_delaySetItem());
	}
	
	/// <summary>
	/// Reveals rewards 1 through m_iItemTotalCount, with one 0.17 s wait before each. Reward btl is
	/// read from _boxItemInfo[btl], so that list is 1-based, while slot btl-1 of the local arrays
	/// is used. Five rewards take about 0.85 s to show.
	/// </summary>
	IEnumerator _delaySetItem()
	{
		int btl=1;
		string[] btm;
		
		while(btl<=WebLink_Box.Instance.m_iItemTotalCount)
		{
			yield return new WaitForSeconds(0.17f);
			
			// A sound plays and the slot is activated before its entry is parsed. An unrecognised
			// type or id still shows the slot, keeping whatever sprite and text it already had.
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("QuickSlot");
			
			g_Item[btl-1].SetActive(true);
		
			// Entries are colon-separated. For "etc" and "consumption" they read type:id:count,
			// and for gold, crystal and medal they read type:amount. If a field is not numeric,
			// int.Parse throws, which ends the coroutine and leaves the later slots hidden.
			btm = WebLink_Box.Instance._boxItemInfo[btl].m_szBoxItemList.Split(':');
			
			switch(btm[0])
			{
				#region etc
				// Trace for "etc:140:3": sprite thumb_upgrade_stone at 72x88, label text 508
				// followed by a new line and "x 3", and m_iItemEtc[140] grows by 3. Every other
				// etc id follows the same pattern with its own sprite, size and text id.
				case "etc" :
					if(int.Parse(btm[1]) == 140)
					{
						sprite_itemImage[btl-1].spriteName = "thumb_upgrade_stone";
						sprite_itemImage[btl-1].width = (int)v2_upStoneSize.x;
						sprite_itemImage[btl-1].height = (int)v2_upStoneSize.y;
							
						int value = int.Parse(btm[2]);
						lbl_ItemNameCnt[btl-1].text = Cs_Localization_ITEM.GetGameText(508)+"\nx "+value;
						lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
						// The item id is used directly as the index into m_iItemEtc, so the local
						// inventory count goes up without a new fetch.
						WebLink_Inventroy.Instance.m_iItemEtc[140] += value;
					}
					else if(int.Parse(btm[1]) == 125)
					{
						// The three knife grades share one 100x100 size and differ only in sprite
						// and text id.
						sprite_itemImage[btl-1].spriteName = "thumd_knife_01";
						sprite_itemImage[btl-1].width = (int)v2_kNifeSize.x;
						sprite_itemImage[btl-1].height = (int)v2_kNifeSize.y;
						
						int value = int.Parse(btm[2]);
						lbl_ItemNameCnt[btl-1].text = Cs_Localization_ITEM.GetGameText(332)+"\nx "+value;
						lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
						WebLink_Inventroy.Instance.m_iItemEtc[125] += value;
					}
					else if(int.Parse(btm[1]) == 126)
					{
						sprite_itemImage[btl-1].spriteName = "thumd_knife_02";
						sprite_itemImage[btl-1].width = (int)v2_kNifeSize.x;
						sprite_itemImage[btl-1].height = (int)v2_kNifeSize.y;
						
						int value = int.Parse(btm[2]);
						lbl_ItemNameCnt[btl-1].text = Cs_Localization_ITEM.GetGameText(333)+"\nx "+value;
						lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
						WebLink_Inventroy.Instance.m_iItemEtc[126] += value;
					}
					else if(int.Parse(btm[1]) == 127)
					{
						sprite_itemImage[btl-1].spriteName = "thumd_knife_03";
						sprite_itemImage[btl-1].width = (int)v2_kNifeSize.x;
						sprite_itemImage[btl-1].height = (int)v2_kNifeSize.y;
						
						int value = int.Parse(btm[2]);
						lbl_ItemNameCnt[btl-1].text = Cs_Localization_ITEM.GetGameText(334)+"\nx "+value;
						lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
						WebLink_Inventroy.Instance.m_iItemEtc[127] += value;
					}
					else if(int.Parse(btm[1]) == 121)
					{
						// The three leather grades share the 72x83 size.
						sprite_itemImage[btl-1].spriteName = "thumd_leather_01";
						sprite_itemImage[btl-1].width = (int)v2_LeaterSize.x;
						sprite_itemImage[btl-1].height = (int)v2_LeaterSize.y;
						
						int value = int.Parse(btm[2]);
						lbl_ItemNameCnt[btl-1].text = Cs_Localization_ITEM.GetGameText(326)+"\nx "+value;
						lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
						WebLink_Inventroy.Instance.m_iItemEtc[121] += value;
					}
					else if(int.Parse(btm[1]) == 122)
					{
						sprite_itemImage[btl-1].spriteName = "thumd_leather_02";
						sprite_itemImage[btl-1].width = (int)v2_LeaterSize.x;
						sprite_itemImage[btl-1].height = (int)v2_LeaterSize.y;
						
						int value = int.Parse(btm[2]);
						lbl_ItemNameCnt[btl-1].text = Cs_Localization_ITEM.GetGameText(328)+"\nx "+value;
						lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
						WebLink_Inventroy.Instance.m_iItemEtc[122] += value;
					}
					else if(int.Parse(btm[1]) == 123)
					{
						sprite_itemImage[btl-1].spriteName = "thumd_leather_03";
						sprite_itemImage[btl-1].width = (int)v2_LeaterSize.x;
						sprite_itemImage[btl-1].height = (int)v2_LeaterSize.y;
						
						int value = int.Parse(btm[2]);
						lbl_ItemNameCnt[btl-1].text = Cs_Localization_ITEM.GetGameText(330)+"\nx "+value;
						lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
						WebLink_Inventroy.Instance.m_iItemEtc[123] += value;
					}
					else if(int.Parse(btm[1]) == 141)
					{
						// Ids 141 and 142 both use the 83x83 key size.
						sprite_itemImage[btl-1].spriteName = "thumb_key_01";
						sprite_itemImage[btl-1].width = (int)v2_KeySize.x;
						sprite_itemImage[btl-1].height = (int)v2_KeySize.y;
						
						int value = int.Parse(btm[2]);
						lbl_ItemNameCnt[btl-1].text = Cs_Localization_ITEM.GetGameText(349)+"\nx "+value;
						lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
						WebLink_Inventroy.Instance.m_iItemEtc[141] += value;
					}
					else if(int.Parse(btm[1]) == 142)
					{
						sprite_itemImage[btl-1].spriteName = "thumb_key_02";
						sprite_itemImage[btl-1].width = (int)v2_KeySize.x;
						sprite_itemImage[btl-1].height = (int)v2_KeySize.y;
						
						int value = int.Parse(btm[2]);
						lbl_ItemNameCnt[btl-1].text = Cs_Localization_ITEM.GetGameText(351)+"\nx "+value;
						lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
						WebLink_Inventroy.Instance.m_iItemEtc[142] += value;
					}
					else if(int.Parse(btm[1]) == 136)
					{
						sprite_itemImage[btl-1].spriteName = "thumb_tripod02";
						sprite_itemImage[btl-1].width = (int)v2_TripodSize.x;
						sprite_itemImage[btl-1].height = (int)v2_TripodSize.y;
						
						int value = int.Parse(btm[2]);
						lbl_ItemNameCnt[btl-1].text = Cs_Localization_ITEM.GetGameText(344)+"\nx "+value;
						lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
						WebLink_Inventroy.Instance.m_iItemEtc[136] += value;
					}

				break;
				#endregion
				
				#region consumption
				
				// Consumption rewards add to m_iItemUsed under their own id. They then refresh the
				// quick slots so that any potion placed there shows the new count.
				case "consumption" :
					if(int.Parse(btm[1]) == 1)
					{
						sprite_itemImage[btl-1].spriteName = "thumb_potion01";
						sprite_itemImage[btl-1].width = (int)v2_HpPotion01Size.x;
						sprite_itemImage[btl-1].height = (int)v2_HpPotion01Size.y;
						
						int value = int.Parse(btm[2]);
						lbl_ItemNameCnt[btl-1].text = Cs_Localization_ITEM.GetGameText(406)+"\nx "+value;
						lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
						// For example, "consumption:1:2" adds 2 to m_iItemUsed[1].
						WebLink_Inventroy.Instance.m_iItemUsed[1] += value;
						MyCharacter.m_myCharacter._quickSlotManager.UsedItemQuickRefash();
					}
					else if(int.Parse(btm[1]) == 2)
					{
						sprite_itemImage[btl-1].spriteName = "thumb_potion02";
						sprite_itemImage[btl-1].width = (int)v2_HpPotion02Size.x;
						sprite_itemImage[btl-1].height = (int)v2_HpPotion02Size.y;
						
						int value = int.Parse(btm[2]);
						lbl_ItemNameCnt[btl-1].text = Cs_Localization_ITEM.GetGameText(408)+"\nx "+value;
						lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
						WebLink_Inventroy.Instance.m_iItemUsed[2] += value;
						MyCharacter.m_myCharacter._quickSlotManager.UsedItemQuickRefash();
					}
					else if(int.Parse(btm[1]) == 31)
					{
						sprite_itemImage[btl-1].spriteName = "thumb_potion04";
						sprite_itemImage[btl-1].width = (int)v2_FatiguePotion01Size.x;
						sprite_itemImage[btl-1].height = (int)v2_FatiguePotion01Size.y;
						
						int value = int.Parse(btm[2]);
						lbl_ItemNameCnt[btl-1].text = Cs_Localization_ITEM.GetGameText(421)+"\nx "+value;
						lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
						WebLink_Inventroy.Instance.m_iItemUsed[31] += value;
						MyCharacter.m_myCharacter._quickSlotManager.UsedItemQuickRefash();
					}
					else if(int.Parse(btm[1]) == 32)
					{
						sprite_itemImage[btl-1].spriteName = "thumb_potion05";
						sprite_itemImage[btl-1].width = (int)v2_FatiguePotion02Size.x;
						sprite_itemImage[btl-1].height = (int)v2_FatiguePotion02Size.y;
						
						int value = int.Parse(btm[2]);
						lbl_ItemNameCnt[btl-1].text = Cs_Localization_ITEM.GetGameText(423)+"\nx "+value;
						lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
						WebLink_Inventroy.Instance.m_iItemUsed[32] += value;
						MyCharacter.m_myCharacter._quickSlotManager.UsedItemQuickRefash();
					}
					else if(int.Parse(btm[1]) == 33)
					{
						sprite_itemImage[btl-1].spriteName = "thumb_potion06";
						sprite_itemImage[btl-1].width = (int)v2_FatiguePotion03Size.x;
						sprite_itemImage[btl-1].height = (int)v2_FatiguePotion03Size.y;
						
						int value = int.Parse(btm[2]);
						lbl_ItemNameCnt[btl-1].text = Cs_Localization_ITEM.GetGameText(424)+"\nx "+value;
						lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
						WebLink_Inventroy.Instance.m_iItemUsed[33] += value;
						MyCharacter.m_myCharacter._quickSlotManager.UsedItemQuickRefash();
					}


				break;
				#endregion
				
				#region gold
				// Gold, crystal and medal take their amount from the second field and use UITEXT
				// rather than ITEM text. They change no inventory counter here.
				case "gold" :
					sprite_itemImage[btl-1].spriteName = "gold";
					sprite_itemImage[btl-1].width = (int)v2_GoldSize.x;
					sprite_itemImage[btl-1].height = (int)v2_GoldSize.y;
					lbl_ItemNameCnt[btl-1].text = Cs_Localization_UITEXT.GetGameText(210)+"\nx "+int.Parse(btm[1]);
					lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
				break;
				case "crystal" :
					sprite_itemImage[btl-1].spriteName = "crystal";
					sprite_itemImage[btl-1].width = (int)v2_JewelSize.x;
					sprite_itemImage[btl-1].height = (int)v2_JewelSize.y;
					lbl_ItemNameCnt[btl-1].text = Cs_Localization_UITEXT.GetGameText(317)+"\nx "+int.Parse(btm[1]);
					lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
				break;
				case "medal" :
					sprite_itemImage[btl-1].spriteName = "medal_icon";
					sprite_itemImage[btl-1].width = (int)v2_MedalSize.x;
					sprite_itemImage[btl-1].height = (int)v2_MedalSize.y;
					lbl_ItemNameCnt[btl-1].text = Cs_Localization_UITEXT.GetGameText(318)+"\nx "+int.Parse(btm[1]);
					lbl_ItemNameCnt[btl-1].trueTypeFont = UserInfo.m_CurrentFont;
				break;
				#endregion
			}
			// Advances to the next reward. The loop condition is checked again against the total
			// after every reveal.
			++btl;
		}	
	}
	
	
}
