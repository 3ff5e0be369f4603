/*
 * A tab button that shows one inventory panel at a time. It clears the info view, stores its tab
 * in a static that other scripts read, hides every panel, then shows its own.
 */
using UnityEngine;

public class Inventory_Tap : MonoBehaviour 
{
	public static int m_iSelectTapIndex;
	public int Index;
	
	public GameObject g_NewImage;
	public g_Inven_InfoExit _infoExit;
	public GameObject[] g_InventoryList = new GameObject[7];
	
	void Start()
	{
		m_iSelectTapIndex = 1;
	}
	
	void OnClick()
	{
		SetClick(Index);
	}
	
	public void SetClick(int _index)
	{
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("tap_BTN");
		_infoExit.SetClick();
		
		m_iSelectTapIndex = _index;
		
		for(int i=0; i<g_InventoryList.Length; i++)
		{
			g_InventoryList[i].SetActive(false);
		}
		
		// Index is 1-based, so tab 1 shows element 0.
		g_InventoryList[_index-1].SetActive(true);
		
		if (g_NewImage != null)
		{
			g_NewImage.SetActive(false);
		}
	}
}
