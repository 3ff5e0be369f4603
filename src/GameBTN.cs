using UnityEngine;

// 메인 메뉴 버튼: 누른 메뉴의 창을 열고 나머지 창을 닫는다 (11 = 메달샵).
public class GameBTN : MonoBehaviour
{
	public static int m_iCurrentMenuIndex;

	public int Index;

	public GameObject[] g_MenuWindow = new GameObject[20];		// 메뉴 번호별 창

	void OnClick()
	{
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("tap_BTN");
		SetClick(Index);
	}

	public void SetClick(int _index)
	{
		m_iCurrentMenuIndex = _index;

		for (int i = 0; i < g_MenuWindow.Length; i++)
		{
			if (g_MenuWindow[i] != null)
				g_MenuWindow[i].SetActive(i == _index);
		}
	}
}
