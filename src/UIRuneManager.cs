using UnityEngine;

// The rune window: runes 1..10 can be upgraded, 11..40 evolved; each rune goes in its slot (UIRune_BTN.FlowIndex).
public class UIRuneManager : MonoBehaviour
{
	public const int RUNE_COUNT = 61;

	// text rows of the rune names and details in the ITEM table (the table is missing)
	public const int RUNE_NAME_TEXT = 740;

	public const int RUNE_DETAIL_TEXT = 810;

	public UIRuneList _runList;

	public GameObject g_EquipBTN;

	public GameObject g_ClearBTN;

	public GameObject g_UpgradeBTN;

	public GameObject g_EvolutionBTN;

	public UILabel lbl_ItemName;

	public UILabel lbl_ItemDetailText;

	public static string[] GetRuneName = MakeText(RUNE_NAME_TEXT);

	public static string[] GetRuneDetail = MakeText(RUNE_DETAIL_TEXT);

	private static string[] MakeText(int _row)
	{
		string[] text = new string[RUNE_COUNT];
		for (int i = 0; i < text.Length; i++)
		{
			text[i] = Cs_Localization_ITEM.GetGameText(_row + i);
		}
		return text;
	}

	private void OnEnable()
	{
		g_EquipBTN.SetActive(false);
		g_ClearBTN.SetActive(false);
		g_UpgradeBTN.SetActive(false);
		g_EvolutionBTN.SetActive(false);
		lbl_ItemName.text = string.Empty;
		lbl_ItemDetailText.text = string.Empty;
		_runList.ButtonSelect(0);
		ShowEquipMark();
	}

	// the rune's upgrade step, 1 before any upgrade
	public static int GetRuneindex(int _index)
	{
		return EncryptedPlayerPrefs.GetInt("RUNE_LEVEL_" + _index) + 1;
	}

	// the rune worn in slot _slot, 0 none
	public static int GetRuneSlotIndex(int _slot)
	{
		return EncryptedPlayerPrefs.GetInt("RUNE_SLOT_" + _slot);
	}

	public static void SetRuneSlotIndex(int _slot, int _index)
	{
		EncryptedPlayerPrefs.SetInt("RUNE_SLOT_" + _slot, _index);
	}

	public void InitEquipSlot(int _index)
	{
		ShowEquipMark();
	}

	public void SetClearSlot(int _index)
	{
		ShowEquipMark();
	}

	// each rune button shows whether its rune is worn in its slot
	private void ShowEquipMark()
	{
		foreach (UIRune_BTN button in _runList.GetComponentsInChildren<UIRune_BTN>(true))
		{
			button.g_EquipImage.SetActive(GetRuneSlotIndex(button.FlowIndex) == button.Index);
		}
	}
}
