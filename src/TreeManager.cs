/*
 * Spawns the trees of one area once, from Start. For every slot below TreeCount, it picks a kind,
 * takes g_TreeNN[i] from that kind's array, moves it to the local position of t_TreeRespone[i],
 * activates it and resets it with TreeMake. GetTreeSpriteName and GetTreeName turn a kind from 1
 * to 11 into a thumbnail sprite name and a localized display name.
 */
using System;
using UnityEngine;

public class TreeManager : MonoBehaviour
{
	public int TreeCount;

	public int MinKindValue;

	public int MaxKindValue;

    /// <summary>
    /// Holds one entry per slot. TreeCount must stay within this array and within every kind array
    /// that a slot can roll.
    /// </summary>
    public Transform[] t_TreeRespone = new Transform[10];

	/// <summary>
	/// Each kind array is indexed by slot, not packed: the tree for slot 4 sits at index 4 of its
	/// kind's array.
	/// </summary>
	public TreeInfo[] g_Tree01 = new TreeInfo[10];

	public TreeInfo[] g_Tree02 = new TreeInfo[10];

	public TreeInfo[] g_Tree03 = new TreeInfo[10];

	public TreeInfo[] g_Tree04 = new TreeInfo[10];

	public TreeInfo[] g_Tree05 = new TreeInfo[10];

	public TreeInfo[] g_Tree06 = new TreeInfo[10];

	public TreeInfo[] g_Tree07 = new TreeInfo[10];

	public TreeInfo[] g_Tree08 = new TreeInfo[10];

	public TreeInfo[] g_Tree09 = new TreeInfo[10];

	public TreeInfo[] g_Tree10 = new TreeInfo[10];
	public TreeInfo[] g_Tree11 = new TreeInfo[10];

	/// <summary>
	/// The index is the kind; index 0 and indexes 12 to 19 hold empty strings.
	/// </summary>
	public static string[] GetTreeSpriteName = new string[]
	{
		string.Empty,
		"thumb_tree_01",
		"thumb_tree_02",
		"thumb_tree_03",
		"thumb_tree_04",
		"thumb_tree_05",
		"thumb_tree_06",
		"thumb_tree_07",
		"thumb_tree_08",
		"thumb_tree_09",
		"thumb_tree_10",
		"thumb_tree_11",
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
	/// Only kinds 1 to 11 have a name; anything else, including 0, gives an empty string.
	/// </summary>
	public static string GetTreeName(int index)
	{
		switch (index)
		{
		case 1:
			return Cs_Localization_CONTENTS.GetGameText(16, string.Empty, string.Empty, string.Empty);
		case 2:
			return Cs_Localization_CONTENTS.GetGameText(18, string.Empty, string.Empty, string.Empty);
		case 3:
			return Cs_Localization_CONTENTS.GetGameText(19, string.Empty, string.Empty, string.Empty);
		case 4:
			return Cs_Localization_CONTENTS.GetGameText(20, string.Empty, string.Empty, string.Empty);
		case 5:
			return Cs_Localization_CONTENTS.GetGameText(21, string.Empty, string.Empty, string.Empty);
		case 6:
			return Cs_Localization_CONTENTS.GetGameText(22, string.Empty, string.Empty, string.Empty);
		case 7:
			return Cs_Localization_CONTENTS.GetGameText(23, string.Empty, string.Empty, string.Empty);
		case 8:
			return Cs_Localization_CONTENTS.GetGameText(24, string.Empty, string.Empty, string.Empty);
		case 9:
			return Cs_Localization_CONTENTS.GetGameText(25, string.Empty, string.Empty, string.Empty);
		case 10:
			return Cs_Localization_CONTENTS.GetGameText(26, string.Empty, string.Empty, string.Empty);
		case 11:
			return Cs_Localization_ITEM.GetGameText(613, string.Empty, string.Empty, string.Empty);
		}

		return string.Empty;
	}

	private void Start()
	{
		this.InitTree();
	}

	private void InitTree()
	{
		// Rndcnt keeps MinKindValue for the first TreeCount / 2 slots, then rerolls on every later
		// slot. TreeCount 10 gives slots 0 to 4 the minimum kind and slots 5 to 9 random kinds.
		// TreeCount 1 gives 1 / 2 = 0, so its single slot is random.
		int Rndcnt = MinKindValue;

		for (int i = 0; i < TreeCount; i++)
		{
			if (i >= TreeCount / 2)
			{
				// Max is passed plus one because the int overload of Range excludes its upper
				// bound: Min 1 and Max 3 roll 1, 2 or 3.
				Rndcnt = UnityEngine.Random.Range(MinKindValue, MaxKindValue + 1);
			}

			// A kind that matches no case places nothing in that slot.
			switch (Rndcnt)
			{
			case 1:
                // Moving the tree before TreeMake means it shows up at its slot already alive,
                // with full HP and its collider on.
                this.g_Tree01[i].transform.localPosition = this.t_TreeRespone[i].localPosition;
				this.g_Tree01[i].gameObject.SetActive(true);
				this.g_Tree01[i].TreeMake();
				break;
			case 2:
                this.g_Tree02[i].transform.localPosition = this.t_TreeRespone[i].localPosition;
                this.g_Tree02[i].gameObject.SetActive(true);
				this.g_Tree02[i].TreeMake();
				break;
			case 3:
                this.g_Tree03[i].transform.localPosition = this.t_TreeRespone[i].localPosition;
                this.g_Tree03[i].gameObject.SetActive(true);
				this.g_Tree03[i].TreeMake();
				break;
			case 4:
                this.g_Tree04[i].transform.localPosition = this.t_TreeRespone[i].localPosition;
                this.g_Tree04[i].gameObject.SetActive(true);
				this.g_Tree04[i].TreeMake();
				break;
			case 5:
                this.g_Tree05[i].transform.localPosition = this.t_TreeRespone[i].localPosition;
                this.g_Tree05[i].gameObject.SetActive(true);
				this.g_Tree05[i].TreeMake();
				break;
			case 6:
                this.g_Tree06[i].transform.localPosition = this.t_TreeRespone[i].localPosition;
                this.g_Tree06[i].gameObject.SetActive(true);
				this.g_Tree06[i].TreeMake();
				break;
			case 7:
                this.g_Tree07[i].transform.localPosition = this.t_TreeRespone[i].localPosition;
                this.g_Tree07[i].gameObject.SetActive(true);
				this.g_Tree07[i].TreeMake();
				break;
			case 8:
                this.g_Tree08[i].transform.localPosition = this.t_TreeRespone[i].localPosition;
                this.g_Tree08[i].gameObject.SetActive(true);
				this.g_Tree08[i].TreeMake();
				break;
			case 9:
                this.g_Tree09[i].transform.localPosition = this.t_TreeRespone[i].localPosition;
                this.g_Tree09[i].gameObject.SetActive(true);
				this.g_Tree09[i].TreeMake();
				break;
			case 10:
                this.g_Tree10[i].transform.localPosition = this.t_TreeRespone[i].localPosition;
                this.g_Tree10[i].gameObject.SetActive(true);
				this.g_Tree10[i].TreeMake();
				break;
			case 11:
                this.g_Tree11[i].transform.localPosition = this.t_TreeRespone[i].localPosition;
                this.g_Tree11[i].gameObject.SetActive(true);
				this.g_Tree11[i].TreeMake();
				break;
			}
		}
	}
}
