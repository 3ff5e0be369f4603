/*
 * A crafting tab button that shows its own inventory panel and hides the others. It records its
 * Index in a static shared by all tabs and hides the NEW notice. Start resets the static to 1.
 */
using UnityEngine;

public class Craft_Tap : MonoBehaviour {

	//현재 선택 인덱스 스태틱.
	public static int m_iCurrentCraftTapIndex;
	
	public int Index;
	
	public UnityEngine.GameObject[] g_InventoryList = new UnityEngine.GameObject[5];		//전 탭을 선택했을때 보여지는 인벤 리스트
	public UnityEngine.GameObject g_NewNotice;		//상점 NEW 알림.
	
	void Start () {
		m_iCurrentCraftTapIndex = 1;
	}

	void OnClick()
	{
		SetClick(Index);
	}

	void SetClick(int _index)
	{
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("tap_BTN");
		
		m_iCurrentCraftTapIndex = _index;
		
		for(int i=0; i<g_InventoryList.Length; i++)
		{
			if(g_InventoryList[i] != null)
			{
				g_InventoryList[i].SetActive(false);
			}
		}
		
		// Index is 1-based: tab 1 shows element 0.
		if(g_InventoryList[_index-1] != null)
		{
			g_InventoryList[_index-1].SetActive(true);
		}
		
		if(g_NewNotice != null)
		{
			g_NewNotice.SetActive(false);
		}
	}

}
