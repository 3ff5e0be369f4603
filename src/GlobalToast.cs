using UnityEngine;

// 화면 알림(토스트): 글을 UILabel 에 띄우고 잠시 뒤 감춘다. 새 알림은 앞의 것을 바꿔 단다.
public class GlobalToast : MonoBehaviour
{
	// 121 이 보통 알림(화면 아래). Toast_RR_Type.TOP_CENTER 는 화면 위.
	public enum ToastType
	{
		BOTTOM_FLOATING = 121
	}

	static GlobalToast _instance;
	public static GlobalToast Instance
	{
		get
		{
			if (_instance == null)
			{
				GameObject g = GameObject.Find("GlobalToast");
				if (g != null)
					_instance = g.GetComponent<GlobalToast>();

				if (_instance == null)
					_instance = new GameObject("GlobalToast").AddComponent<GlobalToast>();
			}
			return _instance;
		}
	}

	public UILabel lbl_Toast;
	public float m_fShowTime = 2.0f;

	float m_fRemainTime;

	void Awake()
	{
		if (_instance == null || _instance == this)
		{
			_instance = this;
			DontDestroyOnLoad(gameObject);
		}

		if (lbl_Toast == null)
		{
			GameObject g = new GameObject("lbl_Toast");
			g.transform.parent = transform;
			lbl_Toast = g.AddComponent<UILabel>();
		}
		lbl_Toast.gameObject.SetActive(false);
	}

	void Update()
	{
		if (m_fRemainTime <= 0)
			return;

		m_fRemainTime -= Time.deltaTime;
		if (m_fRemainTime <= 0)
			lbl_Toast.gameObject.SetActive(false);
	}

	public void ShowGlobalToast(int _type, string _text)
	{
		ShowGlobalToast(_type, _text, "white");
	}

	public void ShowGlobalToast(ToastType _type, string _text, string _color)
	{
		ShowGlobalToast((int)_type, _text, _color);
	}

	public void ShowGlobalToast(eToastCount _type, string _text, string _color)
	{
		ShowGlobalToast((int)_type, _text, _color);
	}

	public void ShowGlobalToast(int _type, string _text, string _color)
	{
		if (_type == (int)Toast_RR_Type.TOP_CENTER)
			lbl_Toast.transform.localPosition = new Vector3(0, 250, 0);
		else
			lbl_Toast.transform.localPosition = new Vector3(0, -250, 0);

		lbl_Toast.text = _text;
		lbl_Toast.color = GetToastColor(_color);
		lbl_Toast.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_Toast.gameObject.SetActive(true);
		m_fRemainTime = m_fShowTime;
	}

	// 알림 글자색: red, blue, green, purple, gold, yellow, orange, 그 밖은 흰색
	public static Color GetToastColor(string _color)
	{
		switch (_color)
		{
			case "red":    return new Color(1f, 0.28f, 0.28f);
			case "blue":   return new Color(0.3f, 0.6f, 1f);
			case "green":  return new Color(0.19f, 0.87f, 0.28f);
			case "purple": return new Color(0.72f, 0.27f, 1f);
			case "gold":   return new Color(1f, 0.84f, 0f);
			case "yellow": return new Color(1f, 0.92f, 0.02f);
			case "orange": return new Color(1f, 0.55f, 0f);
			default:       return Color.white;
		}
	}
}
