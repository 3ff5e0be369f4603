/*
 * Switches the collection book between its panels. A click plays a tap sound and shows only the
 * g_InventoryList panel for this tab's one-based Index, hiding the others. When guest checking is
 * on and LOGIN_INDEX is 2, it shows a toast instead.
 */
using UnityEngine;

public class Atlas_Tap : MonoBehaviour
{
	public int	Index;

	public int	iguestChkState;	// 0 이면 경고 없이 작동, 1이면 경고 후 리턴

	public GameObject[] g_InventoryList	= new GameObject[4];

	void OnClick ()
    {
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("tap_BTN");
		SetClick(Index);
	}

	public void SetClick( int _index)
	{
		// 1이면 게스트 계정으로 접속했기 때문에 기능제한
		if( iguestChkState == 1 )
		{
			if( IntroManager.LOGIN_INDEX == 2 )
			{ 
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_TIP.GetGameText(190, string.Empty, string.Empty, string.Empty), "red");
				return;
			}
		}

		for( int i = 0; i < g_InventoryList.Length; i++)
		{
			if( g_InventoryList[i]	!= null )
			{
				g_InventoryList[i].SetActive( false);
			}
		}

		// The index is one-based, so tab 1 shows element 0 and tab 4 shows element 3.
		if( g_InventoryList[_index-1]	!= null)
		{
			g_InventoryList[_index-1].SetActive( true);
		}
	}
}
