using UnityEngine;

// 씬을 넘어갈 때의 로딩 화면. 씬과 함께 사라지므로 새 씬에서는 다시 감춰진 채로 시작한다.
public class LoadingUI : MonoBehaviour
{
	static LoadingUI _instance;
	public static LoadingUI Instance
	{
		get
		{
			if (_instance == null)
			{
				GameObject g = GameObject.Find("LoadingUI");
				if (g != null)
					_instance = g.GetComponent<LoadingUI>();

				if (_instance == null)
					_instance = new GameObject("LoadingUI").AddComponent<LoadingUI>();
			}
			return _instance;
		}
	}

	// UserInfo.LoadingUI 도 이 이름("LoadingCamera")으로 찾는다.
	public GameObject g_LoadingCamera;
	public UILabel lbl_Loading;

	void Awake()
	{
		if (g_LoadingCamera == null)
		{
			Transform t = transform.FindChild("LoadingCamera");
			if (t == null)
			{
				t = new GameObject("LoadingCamera").transform;
				t.parent = transform;
			}
			g_LoadingCamera = t.gameObject;
		}

		if (lbl_Loading == null)
		{
			GameObject g = new GameObject("lbl_Loading");
			g.transform.parent = g_LoadingCamera.transform;
			lbl_Loading = g.AddComponent<UILabel>();
		}
		g_LoadingCamera.SetActive(false);
		lbl_Loading.gameObject.SetActive(false);
	}

	public void ShowLoading()
	{
		lbl_Loading.text = Cs_Localization_MESSEGE.GetGameText(125, string.Empty, string.Empty, string.Empty);
		lbl_Loading.trueTypeFont = UserInfo.m_CurrentFont;
		g_LoadingCamera.SetActive(true);
		lbl_Loading.gameObject.SetActive(true);
	}
}
