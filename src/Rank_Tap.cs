using UnityEngine;

// 랭킹 창 탭: 1 무한 전투, 2 미니게임 1, 3 미니게임 2.
public class Rank_Tap : MonoBehaviour
{
	public static int m_iRankTapIndex;

	public int Index;

	public UIRankManager _rankManager;
	public GameObject[] g_TapEnable = new GameObject[4];		// 선택된 탭 표시

	void OnClick()
	{
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("tap_BTN");
		SetClick(Index);
	}

	public void SetClick(int _index)
	{
		m_iRankTapIndex = _index;

		for (int i = 0; i < g_TapEnable.Length; i++)
		{
			if (g_TapEnable[i] != null)
				g_TapEnable[i].SetActive(i == _index);
		}

		if (_index == 1)
			_rankManager.InitRank_InfiniteAttack();
		else
			_rankManager.InitRank_MiniGame(_index - 1);
	}
}
