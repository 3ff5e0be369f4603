using UnityEngine;

// 배경음: 씬마다 매니저가 자기 곡을 건다. 같은 곡이면 이어서 흐른다.
public class BGM_Sound : MonoBehaviour
{
	static BGM_Sound _instance;
	public static BGM_Sound Instance
	{
		get
		{
			if (_instance == null)
			{
				GameObject g = GameObject.Find("BGM_Sound");
				if (g != null)
					_instance = g.GetComponent<BGM_Sound>();

				if (_instance == null)
				{
					g = new GameObject("BGM_Sound");
					_instance = g.AddComponent<BGM_Sound>();
					DontDestroyOnLoad(g);
				}
			}
			return _instance;
		}
	}

	// 지금 흐르는 곡 (엔진 대역에는 소리 출력이 없어 기록만 한다)
	public string m_szBgmClip = string.Empty;

	public void SOUNDPLAY_BGM(string _clipName)
	{
		if (m_szBgmClip == _clipName)
			return;

		m_szBgmClip = _clipName;
	}
}
