using UnityEngine;

// A costume button: selects the costume and shows buy or equip in the costume window.
public class UICostume_ListBTN : MonoBehaviour
{
	public static int m_iSelectIndex;

	public int Index;

	public GameObject g_HaveImage;

	void OnClick()
	{
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		m_iSelectIndex = Index;
		bool bHave = WebLink_Inventroy.Instance.m_iCostume[Index] > 0;
		MyCharacter.m_myCharacter._uiCostumeManager.g_BuyBTN.SetActive(!bHave);
		MyCharacter.m_myCharacter._uiCostumeManager.g_EquipBTN.SetActive(bHave);
	}
}
