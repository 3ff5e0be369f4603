using UnityEngine;

// The count popup of the bait and food-material shops: a count chosen by slot buttons (1-4) and up/down.
public class InvenBuyPopup : MonoBehaviour
{
	// counts of the slot buttons 1-4: no file holds them, 1, 5, 10, 20
	private static int[] SLOT_COUNT = { 0, 1, 5, 10, 20 };

	public int m_iBuyCount;

	public int m_iSelectSlot;

	public UILabel lbl_BuyCount;

	public GameObject[] g_SlotSelect = new GameObject[5];

	public GameObject g_ValueUpBTN;

	public GameObject g_ValueDownBTN;

	public void SetBuyText(int _count)
	{
		m_iBuyCount = _count;
		lbl_BuyCount.text = m_iBuyCount.ToString();
	}

	public void SetSelect(int _slot)
	{
		m_iSelectSlot = _slot;
		for (int i = 1; i < g_SlotSelect.Length; i++)
		{
			g_SlotSelect[i].SetActive(i == _slot);
		}
		SetBuyText(SLOT_COUNT[_slot]);
	}

	// down is off at a count of 1
	public void ValueBTNEnable()
	{
		g_ValueUpBTN.SetActive(true);
		g_ValueDownBTN.SetActive(m_iBuyCount > 1);
	}

	public void ValueUp()
	{
		SetBuyText(m_iBuyCount + 1);
		ValueBTNEnable();
	}

	public void ValueDown()
	{
		if (m_iBuyCount > 1)
		{
			SetBuyText(m_iBuyCount - 1);
		}
		ValueBTNEnable();
	}
}
