/*
 * Opens the medal shop from a button. It marks NPC talk as active, plays a sound and shows the
 * shop window with the Tap02 panel on and Tap01 off. If a menu button is linked, it also calls
 * SetClick(11) on it.
 */
using UnityEngine;

public class CoreGoBNT : MonoBehaviour {
    /// <summary>
    /// 메달샵 메인창
    /// </summary>
	public GameObject g_MedalShop;
    /// <summary>
    /// 메달샵 코어교환 Tap 버튼
    /// </summary>
	public GameObject g_MedalShop_Tap01;
    /// <summary>
    /// 메달샵 상자열쇠 교환 Tap 버튼
    /// </summary>
	public GameObject g_MedalShop_Tap02;
	public GameBTN _menuBTN;
	
	void OnClick ()
	{
		NpcManager.m_bTalkState	= true;	
		Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("clock01__");
		g_MedalShop.SetActive(true);
		g_MedalShop_Tap01.SetActive(false);
		g_MedalShop_Tap02.SetActive(true);

		if(_menuBTN != null)
		{
			_menuBTN.SetClick(11);
		}
	}
}
