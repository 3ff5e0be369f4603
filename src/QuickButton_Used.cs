using UnityEngine;

public class QuickButton_Used : MonoBehaviour
{
	public int SlotIndex;

	public int Index;

	public UILabel lbl_ItemCnt;

	private int iItemCnt;

	private AnimatorStateInfo currentBaseState;

	private int Rand;

	private void OnClick()
	{
		this.SetClick(this.Index);
	}

	private void SetClick(int _index)
	{
		if (FishStartGauge.m_bFishingState)
		{
			GlobalToast.Instance.ShowGlobalToast(0x79, Cs_Localization_MESSEGE.GetGameText(0x73, string.Empty, string.Empty, string.Empty), "red");
			return;
		}

		if (_index == 0xb)
		{
			return;
		}

		if (Global.m_iCurrentMapIndex == -100 || Global.m_iCurrentMapIndex == -99 || Global.m_iCurrentMapIndex == -200)
		{
			GlobalToast.Instance.ShowGlobalToast(0x79, Cs_Localization_MESSEGE.GetGameText(0x7c, string.Empty, string.Empty, string.Empty), "red");
			return;
		}

		if (_index == 0x1f || _index == 0x20 || _index == 0x21 || _index == 0x23 || _index == 0x24)
		{
			if (myPlayer.m_iPlayerCurrentFatigue >= myPlayer.m_iPlayerMaxFatigue)
			{
				GlobalToast.Instance.ShowGlobalToast(0x79, Cs_Localization_MESSEGE.GetGameText(0x56, string.Empty, string.Empty, string.Empty), "red");
				return;
			}
		}

		if (_index == 0xf && (CollectGauge.m_bCollectState || CollectGauge.m_bCollectReadyState))
		{
			GlobalToast.Instance.ShowGlobalToast(0x79, Cs_Localization_MESSEGE.GetGameText(0x72, string.Empty, string.Empty, string.Empty), "red");
			return;
		}

		this.iItemCnt = WebLink_Inventroy.Instance.m_iItemUsed[_index];
		if (this.iItemCnt <= 0)
		{
			QuickSlotManager.SetQuickSlot(this.SlotIndex, string.Empty);
			UnityEngine.Object.Destroy(base.gameObject);
			return;
		}

		WebLink_Inventroy.Instance.m_iItemUsed[_index]--;
		this.iItemCnt = WebLink_Inventroy.Instance.m_iItemUsed[_index];
		this.lbl_ItemCnt.text = this.iItemCnt.ToString();
		if (this.iItemCnt <= 0)
		{
			QuickSlotManager.SetQuickSlot(this.SlotIndex, string.Empty);
			UnityEngine.Object.Destroy(base.gameObject);
		}

		if (_index != 0x1f && _index != 0x20 && _index != 0x21 && _index != 0x23 && _index != 0x24)
		{
			WebLink_Stage.SetStageUpdateUsed(WebLink_Inventroy.m_szTabName_Consumption, _index, 1);
		}

		switch (_index)
		{
		case 1:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			MyCharacter.m_myCharacter._myPlayer.SetHp(0x1e);
			this.Rand = UnityEngine.Random.Range(0, 8);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x2e, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x2f, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 2:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			MyCharacter.m_myCharacter._myPlayer.SetHp(0x50);
			this.Rand = UnityEngine.Random.Range(0, 8);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x2e, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x2f, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 3:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			MyCharacter.m_myCharacter._myPlayer.SetHp(150);
			this.Rand = UnityEngine.Random.Range(0, 8);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x2e, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x2f, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0xb:
			break;
		case 0x15:
		case 0x16:
		case 0x17:
			break;
		case 0xf:
			if (FishStartGauge.m_bFishingState)
			{
				GlobalToast.Instance.ShowGlobalToast(0x79, Cs_Localization_MESSEGE.GetGameText(0x73, string.Empty, string.Empty, string.Empty), "red");
				return;
			}

			VillageManager01.m_iPlayerResetType = 1;
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			UnityEngine.Application.LoadLevelAsync("Village01");
			break;
		case 0x1f:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			WebLink_Inventroy.Instance.SetUseConsumption_Cou(_index);
			this.Rand = UnityEngine.Random.Range(0, 6);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x30, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x31, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x20:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			WebLink_Inventroy.Instance.SetUseConsumption_Cou(_index);
			this.Rand = UnityEngine.Random.Range(0, 6);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x30, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x31, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x21:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			WebLink_Inventroy.Instance.SetUseConsumption_Cou(_index);
			this.Rand = UnityEngine.Random.Range(0, 6);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x30, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x31, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x23:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			WebLink_Inventroy.Instance.SetUseConsumption_Cou(_index);
			this.Rand = UnityEngine.Random.Range(0, 6);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x30, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x31, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x24:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			WebLink_Inventroy.Instance.SetUseConsumption_Cou(_index);
			this.Rand = UnityEngine.Random.Range(0, 6);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x31, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x31, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x29:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime01 = BuffManager.BUFF_TIME[_index - 40];
			BuffManager.m_fBuffMinuteCount01 = 0f;
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x32, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x33, string.Empty, string.Empty, string.Empty));
			}
			else
			{
				if (this.Rand != 2)
				{
					break;
				}

				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x34, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x2a:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime02 = BuffManager.BUFF_TIME[_index - 40];
			BuffManager.m_bBuffFlag02 = true;
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText(Cs_Localization_CONTENTS.GetGameText(0x7f, string.Empty, string.Empty, string.Empty));
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x35, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x36, string.Empty, string.Empty, string.Empty));
			}
			else
			{
				if (this.Rand != 2)
				{
					break;
				}

				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x37, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x2b:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime03 = BuffManager.BUFF_TIME[_index - 40];
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText(Cs_Localization_CONTENTS.GetGameText(0x83, string.Empty, string.Empty, string.Empty));
			this.Rand = UnityEngine.Random.Range(0, 6);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x38, string.Empty, string.Empty, string.Empty));
			}
			else
			{
				if (this.Rand != 1)
				{
					break;
				}

				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x39, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x2c:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime04 = BuffManager.BUFF_TIME[_index - 40];
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText(Cs_Localization_CONTENTS.GetGameText(0x82, string.Empty, string.Empty, string.Empty));
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x3a, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x3b, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x2d:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime05 = BuffManager.BUFF_TIME[_index - 40];
			BuffManager.m_bBuffFlag05 = true;
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText(Cs_Localization_CONTENTS.GetGameText(0x81, string.Empty, string.Empty, string.Empty));
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x38, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x3c, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x2e:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime06 = BuffManager.BUFF_TIME[_index - 40];
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText(Cs_Localization_CONTENTS.GetGameText(0x85, string.Empty, string.Empty, string.Empty));
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x3d, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x3e, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x2f:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime07 = BuffManager.BUFF_TIME[_index - 40];
			BuffManager.m_fBuffMinuteCount07 = 0f;
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x3f, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x40, string.Empty, string.Empty, string.Empty));
			}
			else
			{
				if (this.Rand != 2)
				{
					break;
				}

				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x41, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x30:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime08 = BuffManager.BUFF_TIME[_index - 40];
			BuffManager.m_bBuffFlag08 = true;
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText(Cs_Localization_CONTENTS.GetGameText(0x81, string.Empty, string.Empty, string.Empty));
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x42, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x43, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x33:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime11 = BuffManager.BUFF_TIME[_index - 40];
			BuffManager.m_bBuffFlag11 = true;
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText(Cs_Localization_CONTENTS.GetGameText(0x7f, string.Empty, string.Empty, string.Empty));
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x38, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x44, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x34:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime12 = BuffManager.BUFF_TIME[_index - 40];
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText(Cs_Localization_MESSEGE.GetGameText(0x45, string.Empty, string.Empty, string.Empty));
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x3d, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x30, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x35:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			MyCharacter.m_myCharacter._myPlayer.SetHp((int)PlayerInfo.GetPlayerHP() / 2);
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x46, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x47, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x3c:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			MyCharacter.m_myCharacter._myPlayer.SetHp((int)PlayerInfo.GetPlayerHP() / 10);
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x38, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x47, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x3d:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			MyCharacter.m_myCharacter._myPlayer.SetHp((int)PlayerInfo.GetPlayerHP() / 3);
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x38, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x47, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x3e:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime22 = BuffManager.BUFF_TIME[_index - 40];
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText(Cs_Localization_CONTENTS.GetGameText(0x85, string.Empty, string.Empty, string.Empty));
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x48, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x49, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x3f:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime23 = BuffManager.BUFF_TIME[_index - 40];
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText(Cs_Localization_MESSEGE.GetGameText(0x4a, string.Empty, string.Empty, string.Empty));
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x4b, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x4c, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x40:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime24 = BuffManager.BUFF_TIME[_index - 40];
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText(Cs_Localization_CONTENTS.GetGameText(0x80, string.Empty, string.Empty, string.Empty));
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x4d, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x4b, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 0x41:
			this.currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
			if (!this.currentBaseState.IsName("Item-Drink") && !this.currentBaseState.IsName("CollectTree") && !this.currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
			{
				MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
			}

			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime25 = BuffManager.BUFF_TIME[_index - 40];
			MyCharacter.m_myCharacter._myPlayer.ShowLabelText(Cs_Localization_CONTENTS.GetGameText(0x85, string.Empty, string.Empty, string.Empty));
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (this.Rand == 0)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x4e, string.Empty, string.Empty, string.Empty));
			}
				else if (this.Rand == 1)
			{
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(0x4f, string.Empty, string.Empty, string.Empty));
			}

			break;
		case 99:
			Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			MyCharacter.m_myCharacter._commonInfo.SetGold(0x186a0);
			MyCharacter.m_myCharacter._commonInfo.SetJewel(0x3e8);
			break;
		}
	}
}
