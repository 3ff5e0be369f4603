using UnityEngine;

// The arrow button beside the attack button: shows how many arrows of the worn kind are left; a click
// changes to the next kind (1..3 critical arrows, 11..13 piercing arrows).
public class ArrowEquipOpenBTN : MonoBehaviour
{
	public TweenScale _tweenScale;

	public UILabel lbl_ArrowCount;

	private static int[] ARROW_KIND = new int[] { 1, 2, 3, 11, 12, 13 };

	private void Start()
	{
		SetArrow(ArrowEquipUI.ARROW_EQUIP);
	}

	private void OnClick()
	{
		int next = 0;
		for (int i = 0; i < ARROW_KIND.Length; i++)
		{
			if (ARROW_KIND[i] == ArrowEquipUI.ARROW_EQUIP)
			{
				next = (i + 1) % ARROW_KIND.Length;
			}
		}
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");
		SetArrow(ARROW_KIND[next]);
	}

	// wears the arrow kind and shows the count of its item (consumption 21..26)
	public void SetArrow(int _arrow)
	{
		ArrowEquipUI.ARROW_EQUIP = _arrow;
		ArrowEquipUI.m_iTempArrowEquipIndex = (_arrow < 10) ? _arrow : _arrow - 7;
		lbl_ArrowCount.text = WebLink_Inventroy.Instance.m_iItemUsed[20 + ArrowEquipUI.m_iTempArrowEquipIndex].ToString();
	}
}
