using UnityEngine;

// 이벤트 공지: 화면 위에 글을 띄우고 잠시 뒤 감춘다 (비밀상점, 워프, 퀘스트 알림).
public class EventNotice : MonoBehaviour
{
	static EventNotice _instance;
	public static EventNotice Instance
	{
		get
		{
			if (_instance == null)
			{
				GameObject g = GameObject.Find("EventNotice");
				if (g != null)
					_instance = g.GetComponent<EventNotice>();

				if (_instance == null)
					_instance = new GameObject("EventNotice").AddComponent<EventNotice>();
			}
			return _instance;
		}
	}

	public UILabel lbl_EventNotice;
	public float m_fShowTime = 4.0f;

	float m_fRemainTime;

	void Awake()
	{
		if (_instance == null || _instance == this)
		{
			_instance = this;
			DontDestroyOnLoad(gameObject);
		}

		if (lbl_EventNotice == null)
		{
			GameObject g = new GameObject("lbl_EventNotice");
			g.transform.parent = transform;
			lbl_EventNotice = g.AddComponent<UILabel>();
		}
		lbl_EventNotice.gameObject.SetActive(false);
	}

	void Update()
	{
		if (m_fRemainTime <= 0)
			return;

		m_fRemainTime -= Time.deltaTime;
		if (m_fRemainTime <= 0)
			lbl_EventNotice.gameObject.SetActive(false);
	}

	public void ShowEventNotice(int _type, string _text, string _color)
	{
		lbl_EventNotice.text = _text;
		lbl_EventNotice.color = GlobalToast.GetToastColor(_color);
		lbl_EventNotice.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_EventNotice.gameObject.SetActive(true);
		m_fRemainTime = m_fShowTime;
	}
}
