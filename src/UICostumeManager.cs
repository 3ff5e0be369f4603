using System;
using UnityEngine;

// The costume window: five lists (wear 1-50, head 51-100, deco 101-150, wing 151-200, etc: necklace 201-220,
// ring 221-240) and the costume tables by costume number.
public class UICostumeManager : MonoBehaviour
{
	public UICostume_List _wearList;
	public UICostume_List _headList;
	public UICostume_List _decoList;
	public UICostume_List _wingList;
	public UICostume_List _etcList;

	public GameObject g_BuyBTN;
	public GameObject g_EquipBTN;

	private static int[] Table(Func<int, int> _rule)
	{
		int[] table = new int[241];
		for (int i = 1; i < table.Length; i++)
		{
			table[i] = _rule(i);
		}
		return table;
	}

	// price currency: 1 crystal, 2 medal, 3 gold, 4 affection; they go round by costume number (no % 4 + 1)
	public static int[] GetCostumeType = Table(no => no % 4 + 1);

	// price: 1000 for a costume sold for gold, 30 for the others
	public static int[] GetCostumePrice = Table(no => GetCostumeType[no] == 3 ? 1000 : 30);

	// value 01: attraction (necklace/ring: damage), 5 for every costume
	public static int[] GetCosutmeValue01 = Table(no => 5);

	// value 02: necklace critical rate / ring critical damage, 2 (other costumes have none: 0)
	public static int[] GetCosutmeValue02 = Table(no => no > 200 ? 2 : 0);

	// costume texts: ITEM table, kind 8 of the UI_Inventory rule (80000 + part * 1000 + costume number)
	public static string GetCostumeName(int _no) { return Cs_Localization_ITEM.GetGameText(80000 + _no); }
	public static string GetCostumeDetail(int _no) { return Cs_Localization_ITEM.GetGameText(81000 + _no); }
	public static string GetCostumeSetOption(int _no) { return Cs_Localization_ITEM.GetGameText(83000 + _no); }
	public static string GetCostumeSpecialText(int _no) { return Cs_Localization_ITEM.GetGameText(84000 + _no); }

	void OnEnable()
	{
		g_BuyBTN.SetActive(false);
		g_EquipBTN.SetActive(false);
	}
}
