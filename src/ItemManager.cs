using System;
using UnityEngine;
public class ItemManager : MonoBehaviour{
	public CommonInfo _commonInfo;
	public myPlayer _myPlayer;
	public ObjectPool[] _poolRaidCoinText = new ObjectPool[3];
	public ObjectPool _poolGetGold, _poolGetJewel, _poolGetMonster01, _poolGetMonster02, _poolGetMonster03, _poolGetMonster04, _poolGetMonster05, _poolGetMonster06, _poolGetMonster07, _poolGetMonster08,
	_poolGetMonster09,_poolGetMonster10,_poolGetMonster11,_poolGetMonster12,_poolGetMonster13,_poolGetMonster14,_poolGetMonster15,_poolGetMonster16,_poolGetMonster17,_poolGetMonster18, 
	_poolGetMonster19, _poolGetMonster20, _poolGetMonster21, _poolGetMonster22, _poolGetMonster23, _poolGetMonster24, _poolGetMonster25, _poolGetMonster26, _poolGetMonster27, _poolGetMonster28, 
	_poolGetMonster29, _poolGetMonster30, _poolGetMonster31, _poolGetMonster32, _poolGetMonster33, _poolGetMonster34, _poolGetMonster35, _poolGetMonster36, _poolGetMonster37, _poolGetMonster38, 
	_poolGetMonster39, _poolGetMonsterHack01, _poolGetMonsterHack02;
	public ObjectPool _poolMonsterBoxText, _poolGetLeater, _poolGetBlade, _poolGetBronzeKey, _poolGetUpstone, _poolFatigue, _poolDarkStoneText, _poolRaidItem01Text;
	public ObjectPool[] _poolAnimalTicketText = new ObjectPool[3];
	public ObjectPool[] _poolRuneText = new ObjectPool[3];
	public ObjectPool _poolGetCollectRock, _poolGetCollectTree;

	int getRockCnt = 0, getTreeCnt = 0;
	int collectIndex = 0, iGetGold = 0, itemIndex = 0;

	public QuickSlotManager _quickSlotManager;

	//===========================================================

	public static string cs_item( int value1)
	{
		string cs_item_text = string.Empty;
		
		cs_item_text = Cs_Localization_ITEM.GetGameText(value1, string.Empty, string.Empty, string.Empty );		
		
		return cs_item_text;
	}

	public static string cs_contents( int value1)
	{
		string cs_item_text = string.Empty;
		
		cs_item_text = Cs_Localization_CONTENTS.GetGameText(value1, string.Empty, string.Empty, string.Empty );		
		
		return cs_item_text;
	}

	public static string cs_messege( string value1)
	{
		string cs_messege_text = string.Empty;
		
		cs_messege_text = Cs_Localization_MESSEGE.GetGameText(    106, value1  , string.Empty, string.Empty );//< 획득
		
		return cs_messege_text;
	}

	public static string cs_uitext( int value1)
	{
		string cs_item_text = string.Empty;
		
		cs_item_text = Cs_Localization_UITEXT.GetGameText(value1, string.Empty, string.Empty, string.Empty );		
		
		return cs_item_text;
	}

	public bool GetItem(int _itemIndex, int _itemValue){		
		Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("SFX_Coins");
		switch (_itemIndex){ 
		
		case 2: //이름
			int iMaxGetGold = myPlayer.m_iPlayerLevel;
			if(iMaxGetGold >= 15){
				iMaxGetGold = 15;
			}
			iGetGold = _itemValue + UnityEngine.Random.Range (2, 8 + iMaxGetGold);
			int iAddGold2 = (int)(iGetGold + (iGetGold * ((float)CoreManager.m_fCoreDropGoldUp_12 * 0.01f)));
			WebLink_Stage.m_iStageGoldStack += iAddGold2;
			Global.m_iCurrentGold += iAddGold2;
			
			_commonInfo.SetGold();	//동전	획득시 gui 갱신ㅎ	

			_poolGetGold.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.35f),true,"+" + iGetGold);
			break;	
		case 5: //이름 보석 말하기 ( jewel )				
			iGetGold = UnityEngine.Random.Range (1, 4);
			Global.m_iCurrentJewel += iGetGold; 
			_commonInfo.SetJewel();	//cc칸 획득 GUI UPDATE			
			_poolGetJewel.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.35f),true,"+" + iGetGold);
			break;
			
		case 7: //이름
			
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(WebLink_Inventroy.Instance.m_iItemEtc[140] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[140] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetUpstone.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.5f),true, cs_item(508) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 140, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[140]++;
			
			break;
		
		case 11: //이름		
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[1] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[1] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster01.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.5f),true, cs_item(285) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 1, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[1]++;
			
			break;

		case 12: //이름		
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[2] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[2] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster02.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(287) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 2, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[2]++;
			
			break;
		
		case 13: //이름 레벨1 코인 (버섯송이)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[3] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[3] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster03.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(288) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 3, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[3]++;

			if( WebLink_Quest.Instance.m_iQuest_Hidden_State[36] == -1 )
			{
				GlobalToast.Instance.ShowGlobalToast( 121, ItemManager.cs_messege(ItemManager.cs_item(288)) + " : " +  WebLink_Inventroy.Instance.m_iItemEtc[3] + "/" + 8 , "purple" );
			}

			break;
		
		case 14: //이름 레벨1 코인 (브로콜리)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[4] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[4] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster04.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.5f),true, cs_item(289) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 4, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[4]++;
			
			break;
		
		case 15: //이름 레벨1 코인 (하수구쥐)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[5] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[5] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}

			_poolGetMonster05.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(290) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 5, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[5]++;
			
			if( WebLink_Quest.Instance.m_iQuest_Hidden_State[33] == -1 )
			{
				GlobalToast.Instance.ShowGlobalToast( 121, ItemManager.cs_messege(ItemManager.cs_item(290)) + " : " +  WebLink_Inventroy.Instance.m_iItemEtc[5] + "/" + 12 , "purple" );
			}

			break;
		
		case 16: //이름 레벨1 코인 (생선)	
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[6] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[6] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster06.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_item(291) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 6, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[6]++;
			
			break;
		
		case 17: //이름 레벨1 코인 (돼지꼬리)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[7] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[7] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster07.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(292) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 7, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[7]++;
			
			break;
		
		case 18: //이름 레벨1 코인 (샌드위치)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[8] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[8] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster08.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_item(293) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 8, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[8]++;
			
			break;
		
		case 19: //이름 레벨1 코인 (토끼배)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[9] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[9] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster09.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_item(294) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 9, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[9]++;
			
			break;
		
		case 20: //이름 레벨1 코인 (블랙잭)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[10] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[10] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster10.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_item(295) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 10, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[10]++;
			
			break;
		
		case 21: //이름 레벨1 코인 (하트풍선)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[11] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[11] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster11.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(296) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 11, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[11]++;
			
			break;
		
		case 22: //이름 레벨1 코인 (세잎클로버)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[12] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[12] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster12.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(297) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 12, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[12]++;
			
			break;
		
		case 23: //이름 레벨1 코인 (캔디맨)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[13] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[13] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster13.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(298) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 13, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[13]++;
			
			break;
		
		case 24: //이름 레벨1 코인
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[14] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[14] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster14.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_item(299) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 14, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[14]++;
			
			break;
		
		case 25: //이름 레벨1 코인 (악어이빨)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[15] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[15] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster15.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.75f),true, cs_item(300) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 15, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[15]++;
			
			break;
		
		case 26: //이름 레벨1 코인 (딸기우유)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[16] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[16] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster16.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(301) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 16, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[16]++;
			
			break;
		
		case 27: //이름 레벨1 코인 (레몬)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[17] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[17] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster17.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(-0.0f, 5.2f, -1.75f),true, cs_item(302) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 17, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[17]++;
			
			break;
		
		case 28: //이름 레벨1 코인 (우산)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[18] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[18] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster18.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -2.0f),true, cs_item(303) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 18, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[18]++;
			
			break;
		
		case 29: //이름 레벨1 코인 (요구르트)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[19] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[19] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster19.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.5f),true, cs_item(304) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 19, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[19]++;
			
			break;
		
		case 30: //이름 레벨1 코인 (빨간구슬)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[20] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[20] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster20.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(305) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 20, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[20]++;
			
			break;
		
		case 31: //이름 레벨1 코인 (포도알)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[21] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[21] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster21.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.5f),true, cs_item(306) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 21, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[21]++;
			
			break;
		
		case 32: //이름 레벨1 코인 (양배추)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[22] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[22] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster22.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(307) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 22, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[22]++;
			
			break;
		
		case 33: //이름 레벨1 코인 (체리)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[23] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[23] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster23.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(308) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 23, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[23]++;
			
			break;
		
		case 34: //이름 레벨1 코인 (오렌지)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[24] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[24] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster24.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.5f),true, cs_item(309) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 24, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[24]++;
			
			break;
		
		case 35: //이름 레벨1 코인 (토마토)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[25] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[25] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster25.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -2.0f),true, cs_item(310) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 25, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[25]++;
			
			break;
		
		case 36: //이름 레벨1 코인 (낙엽)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[26] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[26] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster26.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_item(311) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 26, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[26]++;
			
			break;
		
		case 37: //이름 레벨1 코인 (딸기인형)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[27] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[27] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster27.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(312) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 27, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[27]++;
			
			break;
		
		case 38: //이름 레벨1 코인 (촛불)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[28] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[28] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster28.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_item(313) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 28, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[28]++;
			
			break;
		
		case 39: //이름 레벨1 코인 (팬지꽃)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[29] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[29] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster29.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(314) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 29, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[29]++;
			
			break;
		
		case 40: //이름 레벨1 코인 (괴성냄비)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[30] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[30] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster30.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(315) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 30, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[30]++;
			
			break;
		
		case 41: //이름 레벨1 코인 (해골)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[31] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[31] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster31.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_item(316) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 31, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[31]++;
			
			break;
		
		case 42: //이름 레벨1 코인 (배낭)
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[32] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[32] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster32.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(317) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 32, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[32]++;
			
			break;

		case 43: //이름 레벨1 코인
			itemIndex = 33;
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster33.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(603) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, itemIndex, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[itemIndex]++;
			
			break;
		
		case 44: //이름 레벨1 코인 (盒)
			itemIndex = 34;
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
					
					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}

			if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster34.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(604) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, itemIndex, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[itemIndex]++;
			
			break;
		
		case 45: //이름 레벨1 코인 (꼬꼬의 코인)
			itemIndex = 35;
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
					
					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster35.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(605) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, itemIndex, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[itemIndex]++;
			
			break;
		
		case 46: //이름 레벨1 코인 (가방 물품)
			itemIndex = 36;
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
					
					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster36.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(606) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, itemIndex, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[itemIndex]++;
			
			break;
		
		case 47: //이름 레벨1 코인 (반지)
			itemIndex = 37;
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
					
					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster37.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(607) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, itemIndex, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[itemIndex]++;
			
			break;
		
		case 48: //이름 레벨1 코인 (시든 나뭇잎)
			itemIndex = 38;
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
					
					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster38.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(608) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, itemIndex, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[itemIndex]++;
			
			break;
		
		case 49: //이름 레벨1 코인 (빛나는 나뭇잎)
			itemIndex = 39;
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
					
					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonster39.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(609) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, itemIndex, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[itemIndex]++;
			
			break;

		case 51:  //가죽
			itemIndex = 121;
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
					
					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}

			_poolGetLeater.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(-0.0f, 5.2f, -0.4f),true, cs_item(326) + " x1", "thumd_leather_01");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, itemIndex, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[itemIndex]++;
			
			break;
			
		case 52:  //가죽
			itemIndex = 122;
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
					
					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetLeater.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(-0.0f, 5.2f, -0.4f),true, cs_item(328) + " x1", "thumd_leather_02");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, itemIndex, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[itemIndex]++;
			
			break;

			
		case 53:  //가죽
			itemIndex = 123;
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
					
					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetLeater.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(-0.0f, 5.2f, -0.4f),true, cs_item(330) + " x1", "thumd_leather_03");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, itemIndex, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[itemIndex]++;
			
			break;

		case 55:  //칼
			itemIndex = 125;
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
					
					GlobalToast.Instance.ShowGlobalToast( 121,  Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}

			_poolGetBlade.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(-0.0f, 5.2f, -0.4f),true, cs_item(332) + " x1", "thumd_knife_01");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, itemIndex, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[itemIndex]++;
			
			break;
			
		case 56: //칼
			itemIndex = 126;
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
					
					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetBlade.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(-0.0f, 5.2f, -0.4f), true, cs_item(333) + " x1", "thumd_knife_02");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, itemIndex, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[itemIndex]++;
			
			break;
			
			
		case 57: //칼
			itemIndex = 127;
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
					
					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetBlade.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(-0.0f, 5.2f, -0.4f),true, cs_item(334) + " x1", "thumd_knife_03");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, itemIndex, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[itemIndex]++;
			
			break;
		
		case 60: //열쇠 (방울)
			itemIndex = 121 + 20;
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
					
					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetBlade.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(-0.0f, 5.2f, -0.4f), true, cs_item(349) + " x1", "thumb_key_01");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, itemIndex, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[itemIndex]++;
			
			break;
					
		case 75: //이름
			itemIndex = 75;
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonsterHack01.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(610) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, itemIndex, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[itemIndex]++;
			
			break; 

		case 76: //이름
			itemIndex = 76;
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetMonsterHack02.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_item(611) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, itemIndex, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[itemIndex]++;
			
			break;
			
		case 65: //이름
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(WebLink_Inventroy.Instance.m_iItemUsed[75] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386,string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemUsed[75] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolMonsterBoxText.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_uitext(302) + " x1", "thumb_box_drop_01");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Consumption, 75, 1);
			WebLink_Inventroy.Instance.m_iItemUsed[75]++;

			break; 
		case 66: //이름
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(WebLink_Inventroy.Instance.m_iItemUsed[76] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemUsed[76] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolMonsterBoxText.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_uitext(303) + " x1", "thumb_box_drop_02");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Consumption, 76, 1);
			WebLink_Inventroy.Instance.m_iItemUsed[76]++;

			break; 
		case 67: //이름
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(WebLink_Inventroy.Instance.m_iItemUsed[77] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemUsed[77] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolMonsterBoxText.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_uitext(304) + " x1", "thumb_box_drop_03");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Consumption, 77, 1);
			WebLink_Inventroy.Instance.m_iItemUsed[77]++;

			break; 
		case 68: //이름
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(WebLink_Inventroy.Instance.m_iItemUsed[78] <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(WebLink_Inventroy.Instance.m_iItemUsed[78] <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolMonsterBoxText.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_uitext(305) + " x1", "thumb_box_drop_04");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Consumption, 78, 1);
			WebLink_Inventroy.Instance.m_iItemUsed[78]++; 
			
			break; 
		
		case 71:  //피로도 회복 코인

			_poolFatigue.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -2.0f),true, cs_item(421) + " x1");

			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Consumption, 31, 1);
			WebLink_Inventroy.Instance.m_iItemUsed[31]++;

			_quickSlotManager.UsedItemQuickRefash();
			break;
		
		case 85:  //레어성 던전 스톤(타이탄,
			_poolDarkStoneText.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_item(318) + " x1");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Etc, 81, 1);
			WebLink_Inventroy.Instance.m_iItemEtc[81]++;
			
			break;
		case 86: //이름
			GlobalToast.Instance.ShowGlobalToast( 121, ItemManager.cs_messege(ItemManager.cs_item(320)) + "!", "blue" );
			
			_poolRaidItem01Text.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_item(320) + " x1");

			WebLink_Stage.m_iStageDragonStack++;
			Global.m_iCurrentDragon++;
			MyCharacter.m_myCharacter.lbl_RaidCurrency.text = "x " + Utility.SetComma(Global.m_iCurrentDragon);

			break; 
		case 91: //이름
			GlobalToast.Instance.ShowGlobalToast( 121, ItemManager.cs_messege(ItemManager.cs_item(454)) + "!", "blue" );

			_poolAnimalTicketText[0].ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -2.0f),true, cs_item(542) + " x1");

			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Consumption, 68, 1);
			WebLink_Inventroy.Instance.m_iItemUsed[68]++;
			break; 
		case 92: //이름
			GlobalToast.Instance.ShowGlobalToast( 121, ItemManager.cs_messege(ItemManager.cs_item(455)) + "!", "blue" );

			_poolAnimalTicketText[1].ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -2.0f),true, cs_item(542) + " x1");

			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Consumption, 69, 1);
			WebLink_Inventroy.Instance.m_iItemUsed[69]++;
			break;
		case 93: //이름
			GlobalToast.Instance.ShowGlobalToast( 121, ItemManager.cs_messege(ItemManager.cs_item(456)) + "!", "blue" );
			
			_poolAnimalTicketText[2].ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -2.0f),true, cs_item(542) + " x1");

			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Consumption, 70, 1);
			WebLink_Inventroy.Instance.m_iItemUsed[70]++;
			break;
		case 111: //이름
			collectIndex = _itemIndex - 110;// 돌
			getRockCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex];
			
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getRockCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(getRockCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.15f),true, cs_contents(6) + " x1", "thumb_stone_01");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex]++;

			if( (Mathf.Abs(WebLink_Quest.Instance.m_iQuest_Main_State[6])) == collectIndex )
			{
				GlobalToast.Instance.ShowGlobalToast( 121, (" " + ItemManager.cs_messege(UI_Inventory.GetInvenCollectName(collectIndex)) + "  : " + (getRockCnt + 1) + "/" + QuestText.iRockCollectQuestValue[collectIndex-1]), "purple" );
			}

			if( getRockCnt + 1 == QuestText.iRockCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 112: //이름
			collectIndex = _itemIndex - 110;// 돌
			getRockCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex];
			
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getRockCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(getRockCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(-0.0f, 5.2f, -0.4f),true, cs_contents(8) + " x1", "thumb_stone_02");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex]++;
			
			if( getRockCnt + 1 == QuestText.iRockCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}

			break;
		case 113: //이름
			collectIndex = _itemIndex - 110;// 돌
			getRockCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex];

			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getRockCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(getRockCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.4f),true, cs_contents(9) + " x1", "thumb_stone_03");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex]++;

			if( (WebLink_Quest.Instance.m_iQuest_Hidden_State[11]) == -1 )
			{
				GlobalToast.Instance.ShowGlobalToast( 121, (" " + ItemManager.cs_messege(UI_Inventory.GetInvenCollectName(collectIndex)) + "  : " + (getRockCnt + 1) + "/" + 19 ), "purple" );
			}

			if( getRockCnt + 1 == QuestText.iRockCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 114: //이름
			collectIndex = _itemIndex - 110;// 돌
			getRockCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex];

			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getRockCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getRockCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.4f),true, cs_contents(10) + " x1", "thumb_stone_04");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex]++;
			
			if( getRockCnt + 1 == QuestText.iRockCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 115: //이름
			collectIndex = _itemIndex - 110;// 돌
			getRockCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex];

			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getRockCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getRockCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.15f),true, cs_contents(11) + " x1", "thumb_stone_05");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex]++;
			
			if( getRockCnt + 1 == QuestText.iRockCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 116: //이름
			collectIndex = _itemIndex - 110;// 돌
			getRockCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex];
			
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getRockCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getRockCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.15f),true, cs_contents(12) + " x1", "thumb_stone_06");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex]++;
			
			if( getRockCnt + 1 == QuestText.iRockCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 117: //이름
			collectIndex = _itemIndex - 110;// 돌
			getRockCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex];
			
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getRockCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );

					return false;
				}
			}
			
			if(getRockCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.15f),true, cs_contents(13) + " x1", "thumb_stone_07");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex]++;
			
			if( getRockCnt + 1 == QuestText.iRockCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 118: //이름
			collectIndex = _itemIndex - 110;// 돌
			getRockCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex];

			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getRockCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getRockCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.8f),true, cs_contents(14) + " x1", "thumb_stone_08");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex]++;
			
			if( getRockCnt + 1 == QuestText.iRockCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 119: //이름
			collectIndex = _itemIndex - 110;// 돌
			getRockCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex];
			
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getRockCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getRockCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.8f), true, cs_contents(15) + " x1", "thumb_stone_09");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex]++;
			
			if( getRockCnt + 1 == QuestText.iRockCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 120: //이름
			collectIndex = _itemIndex - 110;// 돌
			getRockCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex];
			
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getRockCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getRockCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.8f), true, cs_item(559) + " x1", "thumb_stone_10");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex]++;
			
			if( getRockCnt + 1 == QuestText.iRockCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 121: //이름
			collectIndex = _itemIndex - 110;// 돌
			getRockCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex];
			
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getRockCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getRockCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.8f),true, cs_item(612) + " x1", "thumb_stone_11");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex]++;
			
			if( getRockCnt + 1 == QuestText.iRockCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 131: //이름
			collectIndex = _itemIndex - 130;//나무
			getTreeCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50];
			
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getTreeCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getTreeCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.8f),true, cs_contents(16) + " x1", "thumb_wood_01");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex + 50, 1);
			getTreeCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50];
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50]++;
			
			if( (Mathf.Abs(WebLink_Quest.Instance.m_iQuest_Main_State[7])) == collectIndex )
			{
				GlobalToast.Instance.ShowGlobalToast( 121, ( Cs_Localization_MESSEGE.GetGameText(222 ,UI_Inventory.GetInvenCollectName(collectIndex + 50) ,string.Empty, string.Empty) + " : " + (getTreeCnt + 1) + "/" + QuestText.iTreeCollectQuestValue [collectIndex - 1]), "purple" );
			}

			if( getTreeCnt + 1 == QuestText.iTreeCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}

			break;
		case 132: //이름
			collectIndex = _itemIndex - 130;//나무
			getTreeCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50];

			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getTreeCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getTreeCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.8f),true, cs_contents(18) + " x1", "thumb_wood_02");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex + 50, 1);
			getTreeCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50];
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50]++;
			
			if( getTreeCnt + 1 == QuestText.iTreeCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 133: //이름
			collectIndex = _itemIndex - 130;//나무
			getTreeCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50];
			
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getTreeCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getTreeCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -0.8f),true, cs_contents(19) + " x1", "thumb_wood_03");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex + 50, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50]++;
			
			if( getTreeCnt + 1 == QuestText.iTreeCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 134: //이름
			collectIndex = _itemIndex - 130;//나무
			getTreeCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50];

			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getTreeCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getTreeCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_contents(20) + " x1", "thumb_wood_04");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex + 50, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50]++;
			
			if( (WebLink_Quest.Instance.m_iQuest_Hidden_State[34]) == -1 )
			{
				GlobalToast.Instance.ShowGlobalToast( 121, (" " + ItemManager.cs_messege(UI_Inventory.GetInvenCollectName(collectIndex + 50)) + "  : " + (getTreeCnt + 1) + "/" + 15 ), "purple" );
			}

			if( getTreeCnt + 1 == QuestText.iTreeCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 135: //이름
			collectIndex = _itemIndex - 130;//나무
			getTreeCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50];

			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getTreeCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getTreeCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_contents(21) + " x1", "thumb_wood_05");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex + 50, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50]++;
			
			if( getTreeCnt + 1 == QuestText.iTreeCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 136: //이름
			collectIndex = _itemIndex - 130;//나무
			getTreeCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50];

			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getTreeCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getTreeCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_contents(22) + " x1", "thumb_wood_06");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex + 50, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50]++;
			
			if( getTreeCnt + 1 == QuestText.iTreeCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 137: //이름
			collectIndex = _itemIndex - 130;//나무
			getTreeCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50];
			
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getTreeCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getTreeCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.2f),true, cs_contents(23) + " x1", "thumb_wood_07");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex + 50, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50]++;
			
			if( getTreeCnt + 1 == QuestText.iTreeCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 138: //이름
			collectIndex = _itemIndex - 130;//나무
			getTreeCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50];
			
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getTreeCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getTreeCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f), true, cs_contents(24) + " x1", "thumb_wood_08");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex + 50, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50]++;
			
			if( getTreeCnt + 1 == QuestText.iTreeCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 139: //이름
			collectIndex = _itemIndex - 130;//나무
			getTreeCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50];

			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getTreeCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getTreeCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.5f),true, cs_contents(25) + " x1", "thumb_wood_09");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex + 50, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50]++;
			
			if( getTreeCnt + 1 == QuestText.iTreeCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 140: //이름
			collectIndex = _itemIndex - 130;//나무
			getTreeCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50];
			
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getTreeCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getTreeCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.75f),true, cs_contents(26) + " x1", "thumb_wood_10");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex + 50, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50]++;
			
			if( getTreeCnt + 1 == QuestText.iTreeCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
		case 141: //이름
			collectIndex = _itemIndex - 130;//나무
			getTreeCnt = WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50];
			
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){ 
				if(getTreeCnt <= 0){

					GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red" );
					
					return false;
				}
			}
			
			if(getTreeCnt <= 0){
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			
			_poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0.0f, 5.2f, -1.75f),true, cs_item(613) + " x1", "thumb_wood_11");
			WebLink_Stage.SetStageUpdateObtain( WebLink_Inventroy.m_szTabName_Gathering, collectIndex + 50, 1);
			WebLink_Inventroy.Instance.m_iItemGathering[collectIndex + 50]++;
			
			if( getTreeCnt + 1 == QuestText.iTreeCollectQuestValue [collectIndex - 1] )
			{
				_myPlayer.g_QuestNewNotice.SetActive(true);
			}
			break;
	  
		}



		return true;
	}
}
