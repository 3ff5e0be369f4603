using UnityEngine;

// 제작 창: 고른 제작품의 이름, 그림, 능력치, 제작 가격을 보여 주는 곳 (각 목록 버튼이 채운다).
public class CraftManager : MonoBehaviour
{
	public static CraftManager _craftManager;

	// 등급 배경 그림 (등급 1..8 → [0..7])
	public static string[] str_GradeImageName = { "grade_bg_01", "grade_bg_02", "grade_bg_03", "grade_bg_04", "grade_bg_05", "grade_bg_06", "grade_bg_07", "grade_bg_08" };

	public GameObject g_CraftBTN;
	public GameObject g_ItemDetail;
	public GameObject g_ItemNotSelect;
	public GameObject g_ItemEffectOptionTitle;

	public UISprite sprite_WeaponImageBack;
	public UISprite sprite_WeaponImage;
	public UISprite sprite_WearImage;
	public UISprite sprite_UsedItemImage;
	public UISprite sprite_EtcItemImage;

	public UILabel lbl_ItemName;
	public UILabel lbl_ItemDetail;
	public UILabel lbl_ItemValue01;
	public UILabel lbl_ItemValue02;
	public UILabel lbl_ItemValue03;
	public UILabel lbl_ItemEffectOption;
	public UILabel lbl_CraftPrice;

	public void SetItemSelect()
	{
		g_CraftBTN.SetActive(true);
		g_ItemDetail.SetActive(true);
		g_ItemNotSelect.SetActive(false);
	}

	public void SetNoItemSelect()
	{
		g_CraftBTN.SetActive(false);
		g_ItemDetail.SetActive(false);
		g_ItemNotSelect.SetActive(true);
	}

	// 추가 옵션 수(등급) 표 (데이터 없음): 번호 구간마다 하나씩 오른다. 0 이면 추가 옵션 없음.
	// 무기: 20 번호마다 (1 → 0, 21 → 1, 41 → 2, 61 → 3)
	public static int GetItemGrade_WEAPON(int index)
	{
		return (index % 100) / 20;
	}

	// 활 251..300: 10 번호마다 (261 → 0, 271 → 1, 281 → 2)
	public static int GetItemGrade_BOW(int index)
	{
		return Mathf.Max(0, (index - 260) / 10);
	}

	// 방패 301..: 20 번호마다 (321 → 1, 341 → 2, 361 → 3)
	public static int GetItemGrade_SHIELD(int index)
	{
		return (index - 300) / 20;
	}

	// 옷: 20 번호마다 (21 → 1, 41 → 2, 61 → 3)
	public static int GetItemGrade_DRESS(int index)
	{
		return index / 20;
	}
}
