/*
 * Places the rocks of one area once, at Start. Each spawn slot i takes its rock from the array for
 * the chosen kind, moves it to slot i's local position, activates it and calls RockMake. The
 * static sprite-name table and GetRockName turn a kind number from 1 to 11 into a thumbnail name
 * and a localized label.
 */
using System;
using UnityEngine;

public class RockManager : MonoBehaviour
{
	public int RockCount;

	public int MinKindValue;

	public int MaxKindValue;
    
	/// <summary>
	/// Holds the slot positions; RockCount must not exceed this length.
	/// </summary>
	public Transform[] t_RockRespone = new Transform[10];

	/// <summary>
	/// The per-kind rock arrays are indexed by slot, so g_RockNN[i] must be set for every slot i
	/// that can roll kind NN.
	/// </summary>
	public RockInfo[] g_Rock01 = new RockInfo[10];

	public RockInfo[] g_Rock02 = new RockInfo[10];

	public RockInfo[] g_Rock03 = new RockInfo[10];

	public RockInfo[] g_Rock04 = new RockInfo[10];

	public RockInfo[] g_Rock05 = new RockInfo[10];

	public RockInfo[] g_Rock06 = new RockInfo[10];

	public RockInfo[] g_Rock07 = new RockInfo[10];
	public RockInfo[] g_Rock08 = new RockInfo[10];

	public RockInfo[] g_Rock09 = new RockInfo[10];
	public RockInfo[] g_Rock10 = new RockInfo[10];
	public RockInfo[] g_Rock11 = new RockInfo[10];

	
	/// <summary>
	/// Indexed by kind. Entry 0 and entries 12 to 19 are empty strings, so any index from 0 to 19
	/// returns a string without a range check.
	/// </summary>
	public static string[] GetRockSpriteName = new string[]
	{
		string.Empty,
		"thumb_rock_01",
		"thumb_rock_02",
		"thumb_rock_03",
		"thumb_rock_04",
		"thumb_rock_05",
		"thumb_rock_06",
		"thumb_rock_07",
		"thumb_rock_08",
		"thumb_rock_09",
		"thumb_rock_10",
		"thumb_rock_11",
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
	};

	/// <summary>
	/// Kinds 1 to 11 map to localized text; any other value returns an empty string.
	/// </summary>
	public static string GetRockName(int index)
	{
		switch (index)
		{
		case 1:
			return Cs_Localization_CONTENTS.GetGameText(6, string.Empty, string.Empty, string.Empty);
		case 2:
			return Cs_Localization_CONTENTS.GetGameText(8, string.Empty, string.Empty, string.Empty);
		case 3:
			return Cs_Localization_CONTENTS.GetGameText(9, string.Empty, string.Empty, string.Empty);
		case 4:
			return Cs_Localization_CONTENTS.GetGameText(10, string.Empty, string.Empty, string.Empty);
		case 5:
			return Cs_Localization_CONTENTS.GetGameText(11, string.Empty, string.Empty, string.Empty);
		case 6:
			return Cs_Localization_CONTENTS.GetGameText(12, string.Empty, string.Empty, string.Empty);
		case 7:
			return Cs_Localization_CONTENTS.GetGameText(13, string.Empty, string.Empty, string.Empty);
		case 8:
			return Cs_Localization_CONTENTS.GetGameText(14, string.Empty, string.Empty, string.Empty);
		case 9:
			return Cs_Localization_CONTENTS.GetGameText(15, string.Empty, string.Empty, string.Empty);
		case 10:
			return Cs_Localization_ITEM.GetGameText(559, string.Empty, string.Empty, string.Empty);
		case 11:
			return Cs_Localization_ITEM.GetGameText(612, string.Empty, string.Empty, string.Empty);
		}

		return string.Empty;
	}
	
	private void Start()
	{
		this.InitRock();
	}

	private void InitRock()
	{
		// All slots in the first half use MinKindValue, and from slot RockCount / 2 on, each slot
		// rolls its own kind. With RockCount 7, integer division gives 3, so slots 0 to 2 get
		// MinKindValue and slots 3 to 6 are random.
		int Rndcnt = MinKindValue;
		for (int i = 0; i < RockCount; i++)
		{
			if (i >= RockCount / 2)
            {
                // The int overload of Random.Range excludes its upper bound, hence the plus one:
                // with 2 and 5 the roll is 2, 3, 4 or 5.
                Rndcnt = UnityEngine.Random.Range(MinKindValue, MaxKindValue + 1);
            }

			// A kind outside 1 to 11 matches no case, and nothing is placed in that slot.
			switch (Rndcnt)
			{
			case 1:
                // The position is copied before RockMake, so the rock appears at its slot with
                // full HP and the alive model.
                this.g_Rock01[i].transform.localPosition = this.t_RockRespone[i].localPosition;
				this.g_Rock01[i].gameObject.SetActive(true);
				this.g_Rock01[i].RockMake();
				break;
			case 2:
                this.g_Rock02[i].transform.localPosition = this.t_RockRespone[i].localPosition;
                this.g_Rock02[i].gameObject.SetActive(true);
				this.g_Rock02[i].RockMake();
				break;
			case 3:
                this.g_Rock03[i].transform.localPosition = this.t_RockRespone[i].localPosition;
                this.g_Rock03[i].gameObject.SetActive(true);
				this.g_Rock03[i].RockMake();
				break;
			case 4:
                this.g_Rock04[i].transform.localPosition = this.t_RockRespone[i].localPosition;
                this.g_Rock04[i].gameObject.SetActive(true);
				this.g_Rock04[i].RockMake();
				break;
			case 5:
                this.g_Rock05[i].transform.localPosition = this.t_RockRespone[i].localPosition;
                this.g_Rock05[i].gameObject.SetActive(true);
				this.g_Rock05[i].RockMake();
				break;
			case 6:
                this.g_Rock06[i].transform.localPosition = this.t_RockRespone[i].localPosition;
                this.g_Rock06[i].gameObject.SetActive(true);
				this.g_Rock06[i].RockMake();
				break;
			case 7:
				this.g_Rock07[i].transform.localPosition = this.t_RockRespone[i].localPosition;
				this.g_Rock07[i].gameObject.SetActive(true);
				this.g_Rock07[i].RockMake();
				break;
			case 8:
                this.g_Rock08[i].transform.localPosition = this.t_RockRespone[i].localPosition;
				this.g_Rock08[i].gameObject.SetActive(true);
				this.g_Rock08[i].RockMake();
				break;
			case 9:
                this.g_Rock09[i].transform.localPosition = this.t_RockRespone[i].localPosition;
                this.g_Rock09[i].gameObject.SetActive(true);
				this.g_Rock09[i].RockMake();
				break;

			case 10:
				this.g_Rock10[i].transform.localPosition = this.t_RockRespone[i].localPosition;
				this.g_Rock10[i].gameObject.SetActive(true);
				this.g_Rock10[i].RockMake();
				break;
			case 11:
				this.g_Rock11[i].transform.localPosition = this.t_RockRespone[i].localPosition;
				this.g_Rock11[i].gameObject.SetActive(true);
				this.g_Rock11[i].RockMake();
				break;
			}
		}
       
	}
}
