/*
 * Shows eight running-total missions, refreshing them each time the object is enabled. For each
 * slot it reads the current step and running total from WebLink_Mission.Instance, fills in the
 * reward labels, a progress bar and "current / target" text from the static threshold and reward
 * tables, and then checks whether the target is already reached. The Init/SetMission pair that
 * uses index n owns slot n-1 of every UI array and of both WebLink_Mission arrays, and each pair
 * reads exactly one threshold table. When a target is met, SetRewardChk switches that slot into
 * its reached state and shows the marker objects on _myCharacter. Each Init method runs before its
 * SetMission partner because it resets the slot before the check may set it again.
 */
using UnityEngine;
using System.Collections;

public class UIStackMission : MonoBehaviour {

	/// <summary>
	/// Hidden on every enable; nothing in this class shows it again.
	/// </summary>
	public GameObject g_NewImage;
	/// <summary>
	/// Supplies the three marker objects that SetRewardChk turns on, so it must be assigned before
	/// any mission reaches its target or that call fails.
	/// </summary>
	public MyCharacter _myCharacter;
	
	/// <summary>
	/// The seven per-slot arrays are indexed 0 to 7 and sized 8, one entry for each Init method.
	/// Because these fields are public and serialized, the lengths set in the inspector are the
	/// ones used, and each array needs at least eight entries.
	/// </summary>
	public UILabel[] lbl_MissionDetail = new UILabel[8];
	public UILabel[] lbl_MissionCondition = new UILabel[8];	
	public UISprite[] sprite_MissionGauge = new UISprite[8];	
	public UILabel[] lbl_RewardValue = new UILabel[8];
	public UILabel[] lbl_RewardValue_Point = new UILabel[8];
	public GameObject[] g_MissionRewardCollider = new GameObject[8];
	/// <summary>
	/// Enabled only when a slot's target is reached; each Init method disables its entry first.
	/// </summary>
	public TweenScale[] _tweenScaleBTN = new TweenScale[8];
	
	/// <summary>
	/// Each threshold table holds 20 ascending targets, one per step, and the step read from
	/// WebLink_Mission picks the entry. For this slot-0 table, step 0 needs 100 and step 19 needs
	/// 40000. All threshold tables and both reward tables have 20 entries, which is why one length
	/// check covers every lookup.
	/// </summary>
	public static int[] MissionTable01 = new int[20] {// 누적 재화 2배 획득
		100,
		300,
		600,
		1000,
		1500,
		2200,
		3100,
		4200,
		5500,
		7000,
		8800,
		10900,
		13300,
		16000,
		19000,
		22400,
		26200,
		30400,
		35000,
		40000
	};
	/// <summary>
	/// Slot 1's targets. The values match MissionTable04 entry for entry, for example 120 at step
	/// 2.
	/// </summary>
	public static int[] MissionTable03 = new int[20] {// 누적 공격 횟수
		20,
		60,
		120,
		200,
		300,
		420,
		560,
		720,
		900,
		1100,
		1320,
		1560,
		1820,
		2100,
		2400,
		2720,
		3060,
		3420,
		3800,
		4200
	};
	/// <summary>
	/// Slot 2's targets, identical to MissionTable03.
	/// </summary>
	public static int[] MissionTable04 = new int[20] {// 누적 피해량	
		20,
		60,
		120,
		200,
		300,
		420,
		560,
		720,
		900,
		1100,
		1320,
		1560,
		1820,
		2100,
		2400,
		2720,
		3060,
		3420,
		3800,
		4200
	};
	/// <summary>
	/// Slot 3's targets; MissionTable10 holds the same values.
	/// </summary>
	public static int[] MissionTable05 = new int[20] {// 누적 아이템 획득수	
		30,
		90,
		180,
		300,
		450,
		630,
		840,
		1080,
		1350,
		1650,
		1980,
		2340,
		2730,
		3150,
		3570,
		4020,
		4500,
		5010,
		5500,
		6070
	};
	/// <summary>
	/// Slot 4's targets, the smallest set: 2 at step 0 up to 420 at step 19.
	/// </summary>
	public static int[] MissionTable06 = new int[20] {// 보물상자 {일반}	
		2,
		6,
		12,
		20,
		30,
		42,
		56,
		72,
		90,
		110,
		132,
		156,
		182,
		210,
		240,
		272,
		306,
		342,
		380,
		420
	};
	/// <summary>
	/// Slot 5's targets; MissionTable08 repeats them entry for entry.
	/// </summary>
	public static int[] MissionTable07 = new int[20] {// 보물상자 {황금}	
		3,
		9,
		18,
		30,
		45,
		63,
		84,
		108,
		135,
		165,
		198,
		234,
		273,
		315,
		357,
		402,
		450,
		501,
		550,
		607
	};	
	/// <summary>
	/// Slot 6's targets, the same as MissionTable07.
	/// </summary>
	public static int[] MissionTable08 = new int[20] {// 보물상자 {보석}	
		3,
		9,
		18,
		30,
		45,
		63,
		84,
		108,
		135,
		165,
		198,
		234,
		273,
		315,
		357,
		402,
		450,
		501,
		550,
		607
	};	
	/// <summary>
	/// Slot 7's targets, the same as MissionTable05.
	/// </summary>
	public static int[] MissionTable10 = new int[20] {// 능력치 도전	
		30,
		90,
		180,
		300,
		450,
		630,
		840,
		1080,
		1350,
		1650,
		1980,
		2340,
		2730,
		3150,
		3570,
		4020,
		4500,
		5010,
		5500,
		6070
	};
	/// <summary>
	/// Gem count shown as "x n" for a mission's current step. It depends only on the step, not on
	/// the mission, so step 9 shows "x 4" in every slot.
	/// </summary>
	public static int[] MissionReward_JEWEL = new int[20] {
		1,
		1,
		2,
		2,
		2,
		3,
		3,
		3,
		3,
		4,
		4,
		4,
		4,
		4,
		5,
		5,
		5,
		5,
		5,
		6
	};
	/// <summary>
	/// Point amount shown as "+nP" per step and shared by all missions, like MissionReward_JEWEL.
	/// Step 0 gives "+3P" and step 19 gives "+12P".
	/// </summary>
	public static int[] MissionReward_POINT = new int[20] {
		3,
		3,
		4,
		4,
		5,
		5,
		6,
		6,
		7,
		7,
		8,
		8,
		9,
		9,
		10,
		10,
		11,
		11,
		12,
		12
	};

	// Use this for initialization
	void OnEnable()
	{
		// Cleared before the refresh so the marker starts hidden each time the panel opens.
		g_NewImage.SetActive(false);
		// The refresh runs as a coroutine, so it starts now and finishes over later frames.
		// Deactivating the object stops it partway, and the next enable starts it again from the
		// first slot.
		StartCoroutine(delayInit());		
	}

	/// <summary>
	/// Refreshes the slots in three batches of four, three and one. Each WaitForSeconds yield
	/// resumes no earlier than a later frame, so the tiny delays mainly spread the work over at
	/// least three frames. Until the last batch runs, the later slots still show their earlier
	/// contents.
	/// </summary>
	IEnumerator delayInit()
	{
		InitMission01();
		InitMission03();
		InitMission04();
		InitMission05();
		
		yield return new WaitForSeconds(0.0015f);

		InitMission06();
		InitMission07();
		InitMission08();
		
		yield return new WaitForSeconds(0.001f);
		InitMission10();
	}
	
	/// <summary>
	/// Fills slot 0 from MissionTable01 in a fixed order: reward labels, then a reset to the
	/// unreached look, then the gauge and condition text, then the threshold check in SetMission01.
	/// The seven other Init methods repeat this with their own index and table.
	/// </summary>
	public void InitMission01()
	{
		// index is 1-based and every array access subtracts one, so this mission lives in slot 0.
		int index = 1;
		// A step of 20 or more means every target in the table has been passed.
		int whatStep = WebLink_Mission.Instance.m_iStackMissionInfo_Step[index-1];
		// Comparing against MissionTable01.Length also guards MissionReward_JEWEL and
		// MissionReward_POINT, since all three have 20 entries. For example, step 2 shows "x 2"
		// and "+4P".
		if(MissionTable01.Length > whatStep)
		{
			lbl_RewardValue[index-1].text = "x " + MissionReward_JEWEL[whatStep];
			lbl_RewardValue_Point[index-1].text = "+" + MissionReward_POINT[whatStep] + "P";
		}
		else
		{
			// Past the last step there is no reward left to show, so both labels read MAX.
			lbl_RewardValue[index-1].text = "MAX";
			lbl_RewardValue_Point[index-1].text = "MAX";
		}

		// 보상 수령 전
		g_MissionRewardCollider[index-1].SetActive(true);
		
		// 클리어
		_tweenScaleBTN[index-1].enabled = false;
		
		// The gauge's lower bound. At 0, the bar runs from zero to the step's target rather than
		// from the previous step's target.
		int stackMinValue = 0;		
		// The same running total that SetMission01 then compares with the target.
		int currentValue = WebLink_Mission.Instance.m_iStackMissionInfo_Value[index-1];
		if(MissionTable01.Length > whatStep)
		{
			// The fill is value divided by target: at step 2 (target 600), a value of 300 gives
			// 0.5. Both operands are cast to float so the division is not integer division, which
			// would give 0 for any value below the target.
			sprite_MissionGauge[index-1].fillAmount = (float)(currentValue - stackMinValue)/(float)(MissionTable01[whatStep] - stackMinValue);	
			// Produces text such as "300 / 600".
			lbl_MissionCondition[index-1].text = currentValue + " / " + MissionTable01[whatStep];
		}
		else
		{
			// A finished mission shows an empty bar and MAX text instead of a fraction.
			sprite_MissionGauge[index-1].fillAmount = 0f;
			lbl_MissionCondition[index-1].text = "MAX";
		}

		// The check runs last, after the reset above. A slot that has met its target ends in the
		// reached state, and one that has not stays reset.
		SetMission01(currentValue);
	}
	
	/// <summary>
	/// Same sequence as InitMission01 for slot 1, using MissionTable03. Its SetMission partner may
	/// also report an achievement.
	/// </summary>
	public void InitMission03()
	{
		int index = 2;
		int whatStep = WebLink_Mission.Instance.m_iStackMissionInfo_Step[index-1];
		if(MissionTable03.Length > whatStep)
		{
			lbl_RewardValue[index-1].text = "x " + MissionReward_JEWEL[whatStep];
			lbl_RewardValue_Point[index-1].text = "+" + MissionReward_POINT[whatStep] + "P";
		}
		else
		{
			lbl_RewardValue[index-1].text = "MAX";
			lbl_RewardValue_Point[index-1].text = "MAX";
		}

		// 보상 수령 전
		g_MissionRewardCollider[index-1].SetActive(true);
		
		// 클리어
		_tweenScaleBTN[index-1].enabled = false;
		
		int stackMinValue = 0;		
		int currentValue = WebLink_Mission.Instance.m_iStackMissionInfo_Value[index-1];
		if(MissionTable03.Length > whatStep)
		{
			// Example: step 3 (target 200) with a value of 150 gives a fill of 0.75 and the text
			// "150 / 200".
			sprite_MissionGauge[index-1].fillAmount = (float)(currentValue - stackMinValue)/(float)(MissionTable03[whatStep] - stackMinValue);	
			lbl_MissionCondition[index-1].text = currentValue + " / " + MissionTable03[whatStep];
		}
		else
		{
			sprite_MissionGauge[index-1].fillAmount = 0f;
			lbl_MissionCondition[index-1].text = "MAX";
		}

		SetMission03(currentValue);
	}
	
	/// <summary>
	/// Slot 2 with MissionTable04. Because that table equals MissionTable03, equal totals give
	/// equal bars in slots 1 and 2.
	/// </summary>
	public void InitMission04()
	{
		int index = 3;
		int whatStep = WebLink_Mission.Instance.m_iStackMissionInfo_Step[index-1];
		if(MissionTable04.Length > whatStep)
		{
			lbl_RewardValue[index-1].text = "x " + MissionReward_JEWEL[whatStep];
			lbl_RewardValue_Point[index-1].text = "+" + MissionReward_POINT[whatStep] + "P";
		}
		else
		{
			lbl_RewardValue[index-1].text = "MAX";
			lbl_RewardValue_Point[index-1].text = "MAX";
		}

		// 보상 수령 전
		g_MissionRewardCollider[index-1].SetActive(true);
		
		// 클리어
		_tweenScaleBTN[index-1].enabled = false;
		
		int stackMinValue = 0;		
		int currentValue = WebLink_Mission.Instance.m_iStackMissionInfo_Value[index-1];
		if(MissionTable04.Length > whatStep)
		{
			sprite_MissionGauge[index-1].fillAmount = (float)(currentValue - stackMinValue)/(float)(MissionTable04[whatStep] - stackMinValue);	
			lbl_MissionCondition[index-1].text = currentValue + " / " + MissionTable04[whatStep];
		}
		else
		{
			sprite_MissionGauge[index-1].fillAmount = 0f;
			lbl_MissionCondition[index-1].text = "MAX";
		}

		SetMission04(currentValue);
	}
	
	/// <summary>
	/// Slot 3 with MissionTable05.
	/// </summary>
	public void InitMission05()
	{
		int index = 4;
		int whatStep = WebLink_Mission.Instance.m_iStackMissionInfo_Step[index-1];
		if(MissionTable05.Length > whatStep)
		{
			lbl_RewardValue[index-1].text = "x " + MissionReward_JEWEL[whatStep];
			lbl_RewardValue_Point[index-1].text = "+" + MissionReward_POINT[whatStep] + "P";
		}
		else
		{
			lbl_RewardValue[index-1].text = "MAX";
			lbl_RewardValue_Point[index-1].text = "MAX";
		}

		// 보상 수령 전
		g_MissionRewardCollider[index-1].SetActive(true);
		
		// 클리어
		_tweenScaleBTN[index-1].enabled = false;
		
		int stackMinValue = 0;		
		int currentValue = WebLink_Mission.Instance.m_iStackMissionInfo_Value[index-1];
		if(MissionTable05.Length > whatStep)
		{
			// Example: step 0 has a target of 30, so a value of 15 fills half the bar.
			sprite_MissionGauge[index-1].fillAmount = (float)(currentValue - stackMinValue)/(float)(MissionTable05[whatStep] - stackMinValue);	
			lbl_MissionCondition[index-1].text = currentValue + " / " + MissionTable05[whatStep];
		}
		else
		{
			sprite_MissionGauge[index-1].fillAmount = 0f;
			lbl_MissionCondition[index-1].text = "MAX";
		}

		SetMission05(currentValue);
	}
	
	/// <summary>
	/// Slot 4 with MissionTable06. Its small targets make single units visible: at step 1 (target
	/// 6), each unit adds about 0.167 to the fill.
	/// </summary>
	public void InitMission06()
	{
		int index = 5;
		int whatStep = WebLink_Mission.Instance.m_iStackMissionInfo_Step[index-1];
		if(MissionTable06.Length > whatStep)
		{
			lbl_RewardValue[index-1].text = "x " + MissionReward_JEWEL[whatStep];
			lbl_RewardValue_Point[index-1].text = "+" + MissionReward_POINT[whatStep] + "P";
		}
		else
		{
			lbl_RewardValue[index-1].text = "MAX";
			lbl_RewardValue_Point[index-1].text = "MAX";
		}

		// 보상 수령 전
		g_MissionRewardCollider[index-1].SetActive(true);
		
		// 클리어
		_tweenScaleBTN[index-1].enabled = false;
		
		int stackMinValue = 0;		
		int currentValue = WebLink_Mission.Instance.m_iStackMissionInfo_Value[index-1];
		if(MissionTable06.Length > whatStep)
		{
			sprite_MissionGauge[index-1].fillAmount = (float)(currentValue - stackMinValue)/(float)(MissionTable06[whatStep] - stackMinValue);	
			lbl_MissionCondition[index-1].text = currentValue + " / " + MissionTable06[whatStep];
		}
		else
		{
			sprite_MissionGauge[index-1].fillAmount = 0f;
			lbl_MissionCondition[index-1].text = "MAX";
		}

		SetMission06(currentValue);
	}
	
	/// <summary>
	/// Slot 5 with MissionTable07; its SetMission partner reports no achievement.
	/// </summary>
	public void InitMission07()
	{
		int index = 6;
		int whatStep = WebLink_Mission.Instance.m_iStackMissionInfo_Step[index-1];
		if(MissionTable07.Length > whatStep)
		{
			lbl_RewardValue[index-1].text = "x " + MissionReward_JEWEL[whatStep];
			lbl_RewardValue_Point[index-1].text = "+" + MissionReward_POINT[whatStep] + "P";
		}
		else
		{
			lbl_RewardValue[index-1].text = "MAX";
			lbl_RewardValue_Point[index-1].text = "MAX";
		}

		// 보상 수령 전
		g_MissionRewardCollider[index-1].SetActive(true);
		
		// 클리어
		_tweenScaleBTN[index-1].enabled = false;
		
		int stackMinValue = 0;		
		int currentValue = WebLink_Mission.Instance.m_iStackMissionInfo_Value[index-1];
		if(MissionTable07.Length > whatStep)
		{
			sprite_MissionGauge[index-1].fillAmount = (float)(currentValue - stackMinValue)/(float)(MissionTable07[whatStep] - stackMinValue);	
			lbl_MissionCondition[index-1].text = currentValue + " / " + MissionTable07[whatStep];
		}
		else
		{
			sprite_MissionGauge[index-1].fillAmount = 0f;
			lbl_MissionCondition[index-1].text = "MAX";
		}

		SetMission07(currentValue);
	}
	
	/// <summary>
	/// Slot 6 with MissionTable08, likewise without an achievement call.
	/// </summary>
	public void InitMission08()
	{
		int index = 7;
		int whatStep = WebLink_Mission.Instance.m_iStackMissionInfo_Step[index-1];
		if(MissionTable08.Length > whatStep)
		{
			lbl_RewardValue[index-1].text = "x " + MissionReward_JEWEL[whatStep];
			lbl_RewardValue_Point[index-1].text = "+" + MissionReward_POINT[whatStep] + "P";
		}
		else
		{
			lbl_RewardValue[index-1].text = "MAX";
			lbl_RewardValue_Point[index-1].text = "MAX";
		}

		// 보상 수령 전
		g_MissionRewardCollider[index-1].SetActive(true);
		
		// 클리어
		_tweenScaleBTN[index-1].enabled = false;
		
		int stackMinValue = 0;		
		int currentValue = WebLink_Mission.Instance.m_iStackMissionInfo_Value[index-1];
		if(MissionTable08.Length > whatStep)
		{
			sprite_MissionGauge[index-1].fillAmount = (float)(currentValue - stackMinValue)/(float)(MissionTable08[whatStep] - stackMinValue);	
			lbl_MissionCondition[index-1].text = currentValue + " / " + MissionTable08[whatStep];
		}
		else
		{
			sprite_MissionGauge[index-1].fillAmount = 0f;
			lbl_MissionCondition[index-1].text = "MAX";
		}

		SetMission08(currentValue);
	}
	
	/// <summary>
	/// Slot 7 with MissionTable10, the only slot refreshed after the second delay.
	/// </summary>
	public void InitMission10()
	{
		int index = 8;
		int whatStep = WebLink_Mission.Instance.m_iStackMissionInfo_Step[index-1];
		if(MissionTable10.Length > whatStep)
		{
			lbl_RewardValue[index-1].text = "x " + MissionReward_JEWEL[whatStep];
			lbl_RewardValue_Point[index-1].text = "+" + MissionReward_POINT[whatStep] + "P";
		}
		else
		{
			lbl_RewardValue[index-1].text = "MAX";
			lbl_RewardValue_Point[index-1].text = "MAX";
		}

		// 보상 수령 전
		g_MissionRewardCollider[index-1].SetActive(true);
		
		// 클리어
		_tweenScaleBTN[index-1].enabled = false;
		
		int stackMinValue = 0;		
		int currentValue = WebLink_Mission.Instance.m_iStackMissionInfo_Value[index-1];
		if(MissionTable10.Length > whatStep)
		{
			sprite_MissionGauge[index-1].fillAmount = (float)(currentValue - stackMinValue)/(float)(MissionTable10[whatStep] - stackMinValue);	
			lbl_MissionCondition[index-1].text = currentValue + " / " + MissionTable10[whatStep];
		}
		else
		{
			sprite_MissionGauge[index-1].fillAmount = 0f;
			lbl_MissionCondition[index-1].text = "MAX";
		}

		SetMission10(currentValue);
	}
	
	/// <summary>
	/// Puts slot index-1 into its reached-target state, where index is 1-based from 1 to 8. It
	/// hides the slot's collider object, enables its scale tween and shows the three markers on
	/// _myCharacter. Since it only switches objects on, calling it again for the same slot changes
	/// nothing further; within this class, only the Init methods reset the slot.
	/// </summary>
	public void SetRewardChk(int index)
	{
		g_MissionRewardCollider[index-1].SetActive(false);
		_tweenScaleBTN[index-1].enabled = true;
		
		// These markers are shared by all slots, so one reached target is enough to show them, and
		// nothing in this class hides them again.
		_myCharacter.g_MenuNewImage.SetActive(true);
		_myCharacter.g_MissionNewImage.SetActive(true);
		_myCharacter.g_MissionStackNewImage.SetActive(true);
	}
	
	/// <summary>
	/// Calls SetRewardChk(1) when value is at least the target for slot 0's current step. All
	/// twenty cases run the same test. A step outside 0 to 19, such as 20 after the last step,
	/// matches no case, so a finished mission is left alone. The step is read again from
	/// WebLink_Mission, so callers only pass the total.
	/// </summary>
	public void SetMission01(int value)
	{
		int index = 1;
		int whatStep = WebLink_Mission.Instance.m_iStackMissionInfo_Step[index-1];
		switch(whatStep)
		{
		case 0:
			// The comparison is inclusive: with a target of 100, a value of exactly 100 counts as
			// reached.
			if(value >= MissionTable01[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		case 1:
			if(value >= MissionTable01[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		case 2:
			if(value >= MissionTable01[whatStep])
			{
				SetRewardChk(index);
			}	
			break;	
			
		case 3:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;
		case 4:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;
		case 5:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;
		case 6:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;
		case 7:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;
		case 8:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;
		case 9:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;

		case 10:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;
		case 11:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;
		case 12:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;
		case 13:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;
		case 14:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;
		case 15:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;
		case 16:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;
		case 17:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;
		case 18:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;
		case 19:
			if(value >= MissionTable01[whatStep])
				SetRewardChk(index);
			break;
		}
	}

	/// <summary>
	/// Same test as SetMission01, against MissionTable03 for slot 1. One extra: at step 1, a
	/// reached target also calls AchievementComplete(1).
	/// </summary>
	public void SetMission03(int value)
	{
		int index = 2;
		int whatStep = WebLink_Mission.Instance.m_iStackMissionInfo_Step[index-1];
		switch(whatStep)
		{
		case 0:
			if(value >= MissionTable03[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		case 1:
			if(value >= MissionTable03[whatStep])
			{
				SetRewardChk(index);
				// Runs on every call that finds step 1 and a total of at least 60, including each
				// re-enable of the panel while the step stays at 1.
				Cs_AchievementManager.Instance.AchievementComplete(1);
			}	
			break;
		case 2:
			if(value >= MissionTable03[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		
		case 3:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;
		case 4:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;
		case 5:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;
		case 6:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;
		case 7:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;
		case 8:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;
		case 9:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;

		case 10:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;
		case 11:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;
		case 12:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;
		case 13:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;
		case 14:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;
		case 15:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;
		case 16:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;
		case 17:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;
		case 18:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;
		case 19:
			if(value >= MissionTable03[whatStep])
				SetRewardChk(index);
			break;
		}
	}
	
	/// <summary>
	/// Slot 2 against MissionTable04; at step 1, a reached target also reports
	/// AchievementComplete(2).
	/// </summary>
	public void SetMission04(int value)
	{
		int index = 3;
		int whatStep = WebLink_Mission.Instance.m_iStackMissionInfo_Step[index-1];
		switch(whatStep)
		{
		case 0:
			if(value >= MissionTable04[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		case 1:
			if(value >= MissionTable04[whatStep])
			{
				SetRewardChk(index);
				// Reached at a total of 60, the same figure as slot 1 because the two tables
				// match.
				Cs_AchievementManager.Instance.AchievementComplete(2);
			}	
			break;
		case 2:
			if(value >= MissionTable04[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		
		case 3:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;
		case 4:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;
		case 5:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;
		case 6:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;
		case 7:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;
		case 8:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;
		case 9:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;

		case 10:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;
		case 11:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;
		case 12:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;
		case 13:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;
		case 14:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;
		case 15:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;
		case 16:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;
		case 17:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;
		case 18:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;
		case 19:
			if(value >= MissionTable04[whatStep])
				SetRewardChk(index);
			break;
		}
	}
	
	/// <summary>
	/// Slot 3 against MissionTable05; at step 1, a reached target reports AchievementComplete(3).
	/// </summary>
	public void SetMission05(int value)
	{
		int index = 4;
		int whatStep = WebLink_Mission.Instance.m_iStackMissionInfo_Step[index-1];
		switch(whatStep)
		{
		case 0:
			if(value >= MissionTable05[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		case 1:
			if(value >= MissionTable05[whatStep])
			{
				SetRewardChk(index);
				// Step 1's target for this table is 90.
				Cs_AchievementManager.Instance.AchievementComplete(3);
			}	
			break;
		case 2:
			if(value >= MissionTable05[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		
		case 3:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;
		case 4:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;
		case 5:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;
		case 6:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;
		case 7:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;
		case 8:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;
		case 9:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;

		case 10:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;
		case 11:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;
		case 12:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;
		case 13:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;
		case 14:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;
		case 15:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;
		case 16:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;
		case 17:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;
		case 18:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;
		case 19:
			if(value >= MissionTable05[whatStep])
				SetRewardChk(index);
			break;
		}
	}
	
	/// <summary>
	/// Slot 4 against MissionTable06; at step 1, a reached target reports AchievementComplete(4).
	/// </summary>
	public void SetMission06(int value)
	{
		int index = 5;
		int whatStep = WebLink_Mission.Instance.m_iStackMissionInfo_Step[index-1];
		switch(whatStep)
		{
		case 0:
			if(value >= MissionTable06[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		case 1:
			if(value >= MissionTable06[whatStep])
			{
				SetRewardChk(index);
				// Here step 1 is reached at a total of only 6.
				Cs_AchievementManager.Instance.AchievementComplete(4);
			}	
			break;
		case 2:
			if(value >= MissionTable06[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		
		case 3:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;
		case 4:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;
		case 5:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;
		case 6:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;
		case 7:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;
		case 8:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;
		case 9:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;

		case 10:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;
		case 11:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;
		case 12:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;
		case 13:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;
		case 14:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;
		case 15:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;
		case 16:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;
		case 17:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;
		case 18:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;
		case 19:
			if(value >= MissionTable06[whatStep])
				SetRewardChk(index);
			break;
		}
	}
	
	/// <summary>
	/// Slot 5 against MissionTable07. Unlike slots 1 to 4 and slot 7, no case here calls the
	/// achievement manager.
	/// </summary>
	public void SetMission07(int value)
	{
		int index = 6;
		int whatStep = WebLink_Mission.Instance.m_iStackMissionInfo_Step[index-1];
		switch(whatStep)
		{
		case 0:
			if(value >= MissionTable07[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		case 1:
			if(value >= MissionTable07[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		case 2:
			if(value >= MissionTable07[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		
		case 3:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;
		case 4:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;
		case 5:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;
		case 6:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;
		case 7:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;
		case 8:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;
		case 9:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;

		case 10:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;
		case 11:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;
		case 12:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;
		case 13:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;
		case 14:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;
		case 15:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;
		case 16:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;
		case 17:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;
		case 18:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;
		case 19:
			if(value >= MissionTable07[whatStep])
				SetRewardChk(index);
			break;
		}
	}
	
	/// <summary>
	/// Slot 6 against MissionTable08, also with no achievement call in any case.
	/// </summary>
	public void SetMission08(int value)
	{
		int index = 7;
		int whatStep = WebLink_Mission.Instance.m_iStackMissionInfo_Step[index-1];
		switch(whatStep)
		{
		case 0:
			if(value >= MissionTable08[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		case 1:
			if(value >= MissionTable08[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		case 2:
			if(value >= MissionTable08[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		
		case 3:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;
		case 4:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;
		case 5:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;
		case 6:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;
		case 7:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;
		case 8:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;
		case 9:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;

		case 10:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;
		case 11:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;
		case 12:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;
		case 13:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;
		case 14:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;
		case 15:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;
		case 16:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;
		case 17:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;
		case 18:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;
		case 19:
			if(value >= MissionTable08[whatStep])
				SetRewardChk(index);
			break;
		}
	}

	/// <summary>
	/// Slot 7 against MissionTable10; at step 1, a reached target reports AchievementComplete(5).
	/// </summary>
	public void SetMission10(int value)
	{
		int index = 8;
		int whatStep = WebLink_Mission.Instance.m_iStackMissionInfo_Step[index-1];
		switch(whatStep)
		{
		case 0:
			if(value >= MissionTable10[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		case 1:
			if(value >= MissionTable10[whatStep])
			{
				SetRewardChk(index);
				// Fires once the step-1 total reaches 90, the same target as slot 3 because the
				// tables match.
				Cs_AchievementManager.Instance.AchievementComplete(5);
			}	
			break;
		case 2:
			if(value >= MissionTable10[whatStep])
			{
				SetRewardChk(index);
			}	
			break;
		
		case 3:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;
		case 4:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;
		case 5:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;
		case 6:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;
		case 7:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;
		case 8:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;
		case 9:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;

		case 10:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;
		case 11:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;
		case 12:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;
		case 13:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;
		case 14:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;
		case 15:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;
		case 16:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;
		case 17:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;
		case 18:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;
		// The last case, with a target of 6070. Once the step moves past 19, neither this switch
		// nor InitMission10's gauge tracks progress for this slot.
		case 19:
			if(value >= MissionTable10[whatStep])
				SetRewardChk(index);
			break;
		}
	}
}
