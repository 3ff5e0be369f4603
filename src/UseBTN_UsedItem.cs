using UnityEngine;

public class UseBTN_UsedItem : MonoBehaviour
{
	/* Public Variables. */
	public QuickSlotManager _quickSlotManager;
	public UIGrid					_usedListGrid;
	public UI_Inventory _inventory;
	public CommonInfo _commonInfo;
	public  GameObject	g_BoxOpenPopup;
	public	UILabel		lbl_BoxOpenPopupText;
	public	g_Inven_InfoExit				_invenInfoExit;
	public  Inventory_Tap							_inventoryTap;


	/* Private Variables. */
	bool							bPotalScrollFlag						= false;
	private AnimatorStateInfo currentBaseState;
	private int Rand;

	void OnEnable()
	{
		bPotalScrollFlag = false;
	}
	void OnClick()
	{
		SetClick();
	}
	void SetClick()
	{
		int type = InvenBTN_UseItem.m_iInvenItemSelectIndex;
		
		if(type <=0 || type ==11 || type ==21 || type ==22 || type ==23 || type ==24 || type ==25 || type ==26 || type ==68 || type ==69 || type ==70)
		{
			return;
		}
		else if(type ==31 || type ==32 || type ==33 || type ==35 || type ==36)
		{
			WebLink_Inventroy.m_bitemDestroyState = false;
			if(myPlayer.m_iPlayerCurrentFatigue >= myPlayer.m_iPlayerMaxFatigue)
			{
				GlobalToast.Instance.ShowGlobalToast(eToastCount.up,Cs_Localization_MESSEGE.GetGameText(86, string.Empty, string.Empty, string.Empty), "red");

				return;
			}
			
		}
		else
		{
			WebLink_Inventroy.m_bitemDestroyState = true;
		}
		
		if(Global.m_iCurrentMapIndex == -100)
		{
			GlobalToast.Instance.ShowGlobalToast(eToastCount.up, cs_messege(124), "red");
			return;
		}

		if (type == 15) {
			if (bPotalScrollFlag) {
				return;
			}
			if(FishStartGauge.m_bFishingState == true){ GlobalToast.Instance.ShowGlobalToast(eToastCount.up, cs_messege(115), "red"); return;}
			if(CollectGauge.m_bCollectState == true){ GlobalToast.Instance.ShowGlobalToast(eToastCount.up, cs_messege(114), "red");  return;}
			if(CollectGauge.m_bCollectReadyState == true){ GlobalToast.Instance.ShowGlobalToast(eToastCount.up, cs_messege(114), "red");  return;}
			
			if(!bPotalScrollFlag){
				bPotalScrollFlag =true;
			}			
		}
		if (type == 75 || type == 76 || type == 77 || type == 78) {
			UsedItem(type);	
		} else {
			WebLink_Inventroy.Instance.m_iItemUsed[type] --;
			InvenBTN_UseItem.mCurrentInvenBtnUsedItem_Detail.lbl_HaveCount.text = (WebLink_Inventroy.Instance.m_iItemUsed[type]).ToString();
			UIManager.m_UIManager._inventory.lbl_TempItemHaveCount.text = (WebLink_Inventroy.Instance.m_iItemUsed[type]).ToString();
			_quickSlotManager.UsedItemQuickRefash();
			
			UsedItem(type);
			if (WebLink_Inventroy.Instance.m_iItemUsed[type] <= 0) {

				if(_invenInfoExit != null)
				{
					_invenInfoExit.SetClick();
				}

				Destroy(UI_Inventory.g_Current_ItemInfo_Image);
				_inventory.delayInvenReset();
				UI_Inventory.m_iInvenHaveGetCount --;
				UIManager.m_UIManager._inventory.lbl_InvenHaveGetCount.text = UI_Inventory.m_iInvenHaveGetCount + "/" + UI_Inventory.m_iInvenHaveMaxCount;				
			}			
		}

	}

	static public string cs_messege(int value1)
	{
		
		string label_name = string.Empty;
		
		label_name = Cs_Localization_MESSEGE.GetGameText(value1, string.Empty, string.Empty, string.Empty);
		return label_name;
	}
	static public string cs_contents(int value1)
	{
		
		string label_name = string.Empty;
		
		label_name = Cs_Localization_CONTENTS.GetGameText(value1, string.Empty, string.Empty, string.Empty);
		return label_name;
	}

	void UsedItem(int _slectIndex){
		if(_slectIndex ==75 || _slectIndex ==76 || _slectIndex ==77 || _slectIndex ==78
		   || _slectIndex ==31 || _slectIndex ==32 || _slectIndex ==33 || _slectIndex ==35 || _slectIndex ==36)
		{
		}
		else
		{
			WebLink_Stage.SetStageUpdateUsed(WebLink_Inventroy.m_szTabName_Consumption,  _slectIndex, 1);
		}
		switch (_slectIndex) {
		case 1:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
		 	   MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			MyCharacter.m_myCharacter._myPlayer.SetHp(30);
			
			Rand = Random.Range(0,6);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(46));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(47));
			}
			break;
			
		case 2:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
			   MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			MyCharacter.m_myCharacter._myPlayer.SetHp(80);
			
			Rand = Random.Range(0,6);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(46));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(47));
			}
			break;
			
		case 3:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
			   MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			MyCharacter.m_myCharacter._myPlayer.SetHp(150);
			
			Rand = Random.Range(0,6);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(46));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(47));
			}
			break;
			
		case 11:
			break;
		case 21:
			break;
		case 22:
			break;
		case 23:
			break;
		case 24:
			break;
		case 25:
			break;			
		case 26:
			break;
		case 15:
			VillageManager01.m_iPlayerResetType = 1;
			
			LoadingUI.Instance.ShowLoading();
			
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Village01");
			break;
			
		case 31:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			WebLink_Inventroy.Instance.SetUseConsumption_Cou(_slectIndex);
			
			Rand = Random.Range(0,6);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(48));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(49));
			}
			break;
			
		case 32:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			WebLink_Inventroy.Instance.SetUseConsumption_Cou(_slectIndex);
			
			Rand = Random.Range(0,6);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(48));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(49));
			}
			break;
			
		case 33:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			WebLink_Inventroy.Instance.SetUseConsumption_Cou(_slectIndex);
			
			Rand = Random.Range(0,6);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(48));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(49));
			}
			break;
			
		case 35:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			WebLink_Inventroy.Instance.SetUseConsumption_Cou(_slectIndex);
			
			Rand = Random.Range(0,6);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(48));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(49));
			}
			break;
			
		case 36:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			WebLink_Inventroy.Instance.SetUseConsumption_Cou(_slectIndex);
			
			Rand = Random.Range(0,6);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(322));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(49));
			}
			break;
			
		case 41:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime01 = BuffManager.BUFF_TIME[_slectIndex-40];
			BuffManager.m_fBuffMinuteCount01 = 0;
			
			Rand = Random.Range(0,7);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(50));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(51));
			}
			else if(Rand == 2)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(52));
			}		
			break;
			
		case 42:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime02 = BuffManager.BUFF_TIME[_slectIndex-40];
			BuffManager.m_bBuffFlag02 = true;
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText (cs_contents(127));
			
			Rand = Random.Range(0,7);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(53));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(54));
			}
			else if(Rand == 2)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(55));
			}
			break;
			
			
		case 43:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime03 = BuffManager.BUFF_TIME[_slectIndex-40];
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText (cs_contents(131));
			
			Rand = Random.Range(0,6);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("맛있어");
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("몸이 가벼워");
			}
			break;
			
			
		case 44:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime04 = BuffManager.BUFF_TIME[_slectIndex-40];
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText(cs_contents(130));
			
			Rand = Random.Range(0,7);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(58));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(59));
			}
			break;
			
			
		case 45:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime05 = BuffManager.BUFF_TIME[_slectIndex-40];
			BuffManager.m_bBuffFlag05 = true;
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText (cs_contents(129));
			
			Rand = Random.Range(0,7);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(56));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(60));
			}
			break;
			
			
		case 46:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime06 = BuffManager.BUFF_TIME[_slectIndex-40];
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText (cs_contents(133));
			
			Rand = Random.Range(0,7);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(61));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(62));
			}
			break;
			
			
		case 47:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime07 = BuffManager.BUFF_TIME[_slectIndex-40];
			BuffManager.m_fBuffMinuteCount07 = 0;
		
			Rand = Random.Range(0,7);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(63));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(64));
			}
			else if(Rand == 2)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(65));
			}
			break;
			
		case 48:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime08 = BuffManager.BUFF_TIME[_slectIndex-40];
			BuffManager.m_bBuffFlag08 = true;
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText (cs_contents(129));

			Rand = Random.Range(0,7);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(66));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(67));
			}
			break;
			
			
		case 51:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime11 = BuffManager.BUFF_TIME[_slectIndex-40];
			BuffManager.m_bBuffFlag11 = true;
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText (cs_contents(127));
			
			Rand = Random.Range(0,7);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(56));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(68));
			}
			break;
			
		case 52:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime12 = BuffManager.BUFF_TIME[_slectIndex-40];
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText (cs_messege(69));
			
			Rand = Random.Range(0,7);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(61));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(48));
			}
			break;
			
			
		case 53:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			MyCharacter.m_myCharacter._myPlayer.SetHp((int)PlayerInfo.GetPlayerHP()/2);
			Rand = Random.Range(0,7);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(70));
			}	
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(71));
			}
			break;
			
		case 60:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			MyCharacter.m_myCharacter._myPlayer.SetHp((int)PlayerInfo.GetPlayerHP()/10);
			
			Rand = Random.Range(0,7);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(56));
			}	
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(71));
			}
			break;
		case 61:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			MyCharacter.m_myCharacter._myPlayer.SetHp((int)PlayerInfo.GetPlayerHP()/3);
			
			Rand = Random.Range(0,7);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(56));
			}	
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(71));
			}
			break;
		case 62:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime22 = BuffManager.BUFF_TIME[_slectIndex-40];
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText (cs_contents(133));
			
			Rand = Random.Range(0,7);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(72));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(73));
			}
			break;
		case 63:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime23 = BuffManager.BUFF_TIME[_slectIndex-40];
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText (cs_messege(74));
			
			Rand = Random.Range(0,7);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(75));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(76));
			}
			break;
		case 64:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime24 = BuffManager.BUFF_TIME[_slectIndex-40];
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText (cs_contents(128));
			
			Rand = Random.Range(0,7);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(77));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(75));
			}
			break;
		case 65:
			currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.IsName("Item-Drink") == false && currentBaseState.IsName("CollectTree") == false && currentBaseState.IsName("CollectRock") == false && FishStartGauge.m_bFishingState == false)
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink",-1,0f);
			
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime25 = BuffManager.BUFF_TIME[_slectIndex-40];
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText (cs_contents(133));
			
			Rand = Random.Range(0,7);
			
			if(Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(78));
			}
			else if(Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(cs_messege(79));
			}
			break;
		case 75:
			g_BoxOpenPopup.SetActive(true);
			lbl_BoxOpenPopupText.text = Cs_Localization_UITEXT.GetGameText ( 374, Cs_Localization_UITEXT.GetGameText (302, string.Empty, string.Empty, string.Empty), string.Empty, string.Empty);
			break;
		case 76:
			g_BoxOpenPopup.SetActive(true);
			lbl_BoxOpenPopupText.text = Cs_Localization_UITEXT.GetGameText ( 374, Cs_Localization_UITEXT.GetGameText (303, string.Empty, string.Empty, string.Empty), string.Empty, string.Empty);
			break;
		case 77:
			g_BoxOpenPopup.SetActive(true);
			lbl_BoxOpenPopupText.text = Cs_Localization_UITEXT.GetGameText ( 374, Cs_Localization_UITEXT.GetGameText (304, string.Empty, string.Empty, string.Empty), string.Empty, string.Empty);
			break;
		case 78:
			g_BoxOpenPopup.SetActive(true);
			lbl_BoxOpenPopupText.text = Cs_Localization_UITEXT.GetGameText ( 374, Cs_Localization_UITEXT.GetGameText (305, string.Empty, string.Empty, string.Empty), string.Empty, string.Empty);
			break;
			
		case 99:
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			_commonInfo.SetGold (100000);
			_commonInfo.SetJewel (1000);

			break;
			
		}
		
	}
}
