/*
 * Shows the stock of four fish foods and highlights the equipped one, whose Index is kept in
 * encrypted player prefs under FISHFOOD_SELECT.
 */
using UnityEngine;

public class FishFoodEquipManager : MonoBehaviour
{
	public UILabel lbl_NameOrDetail;
	public UILabel[] lbl_FoodCount = new UILabel[4];  // 낚시밥 수 {새우,지렁이,애벌레,구더기}

	public GameObject[] g_Select = new GameObject[4];  // EquipFishFood Image - {새우,지렁이,애벌레,구더기}

	void OnEnable()
	{
		InitFishFoodEquip();
	}

	void InitFishFoodEquip()
	{
		// Label slot a shows inventory entry a+16, so slot 0 shows item 16.
		for (int a = 0; a < 4; a++)
		{
			lbl_FoodCount[a].text = "" + WebLink_Inventroy.Instance.m_iItemUsed[a + 16];
		}
		SelectFood(FISHFOOD_SELECT - 15);
	}

	public void SelectFood(int Index)
	{
		for (int a = 0; a < g_Select.Length; a++)
		{
			if (g_Select[a] != null)
				g_Select[a].SetActive(false);
		}
		// Index is 1-based, so slot 1 highlights g_Select[0], and a value outside 1 to 4 fails
		// here.
		g_Select[Index - 1].SetActive(true);

		lbl_NameOrDetail.text = UIFishFoodManager.str_FishFoodName(Index) + " : " + UIFishFoodManager.str_FishFoodDetail(Index);
	}

	public static int FISHFOOD_SELECT
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("FISHFOOD_SELECT");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("FISHFOOD_SELECT", value);
		}
	}
}
