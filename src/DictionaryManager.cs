/*
 * Shows one dictionary page at a time. ButtonSelect hides every tab highlight and list, shows the
 * pair at Index, resets the scroll view and re-enables the grid. Opening the object always starts
 * at page 0.
 */
using UnityEngine;

public class DictionaryManager : MonoBehaviour {

	public UIGrid _uiGrid;
	public UIScrollView _scrollView;
	public UIPanel _panel;

	public GameObject[] g_DirButtonEna = new GameObject[15];
	public GameObject[] g_DirList = new GameObject[15];

	void OnEnable()
	{	
		ButtonSelect(0);
	}

	public void ButtonSelect(int Index)
	{
		// The loop uses g_DirList's length for both arrays, so g_DirButtonEna must be at least as
		// long; null entries are skipped.
		for(int i=0; i<g_DirList.Length; i++)
		{
			if(g_DirButtonEna[i] != null)
				g_DirButtonEna[i].SetActive(false);	// 이미지

			if(g_DirList[i] != null)
				g_DirList[i].SetActive(false);	// 목록
		}

		if(g_DirButtonEna[Index] != null)
			g_DirButtonEna[Index].SetActive(true);	// 이미지 활성화

		if(g_DirList[Index] != null)
			g_DirList[Index].SetActive(true);	// 목록 활성화

		// Resetting the scroll runs after the new list is active, so it uses the shown page.
		_scrollView.ResetPosition();

		_uiGrid.enabled = true;
		
		_panel.transform.localPosition = new Vector3( 65, 37, 0 );
		_panel.clipOffset = new Vector2 (0, -11);
		
	}

	
}
