using UnityEngine;

// 효과음 채널. Sound_Effect_Second..Eight 는 같은 일을 하는 다른 채널(소리가 겹쳐 울리도록 나눔).
public class Sound_Effect : MonoBehaviour
{
	static Sound_Effect _instance;
	public static Sound_Effect Instance { get { return GetChannel(ref _instance); } }

	// 마지막으로 울린 클립 이름과 울린 횟수 (엔진 대역에는 소리 출력이 없어 기록만 한다)
	public string m_szPlayClip = string.Empty;
	public int m_iPlayCount;

	public void SOUNDPLAY_EFFECT(string _clipName)
	{
		m_szPlayClip = _clipName;
		m_iPlayCount++;
	}

	// 씬에서 클래스 이름의 채널 오브젝트를 찾고, 없으면 씬을 넘어 남는 채널을 하나 만든다.
	protected static T GetChannel<T>(ref T _channel) where T : Sound_Effect
	{
		if (_channel == null)
		{
			GameObject g = GameObject.Find(typeof(T).Name);
			if (g != null)
				_channel = g.GetComponent<T>();

			if (_channel == null)
			{
				g = new GameObject(typeof(T).Name);
				_channel = g.AddComponent<T>();
				DontDestroyOnLoad(g);
			}
		}
		return _channel;
	}
}
