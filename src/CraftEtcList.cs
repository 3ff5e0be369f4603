/*
 * Fills and manages the crafting list of etc items. On enable, it requests the etc craft list and
 * then turns on each row that WebLink_Making.m_iListNum names. It then either restores the last
 * selection stored in CraftEtcLstBTN or puts CraftManager into its no-selection state. The static
 * price and material tables are shared with CraftEtcLstBTN.
 */
using UnityEngine;

public class CraftEtcList : MonoBehaviour
{
	public GameObject g_NewNotice;
	
	/// <summary>
	/// Rows are indexed directly by item index, so arrays of 145 cover indices 0 to 144; items
	/// without a row stay null.
	/// </summary>
	public GameObject[] g_CraftEtcList = new GameObject[145];	
	public GameObject[] g_CraftEtcListEanable = new GameObject[145];
	
	public UILabel[] lbl_Mat01 = new UILabel[145];
	public UILabel[] lbl_Mat02 = new UILabel[145];
	
	public UIGrid _grid;
	
	public CraftManager _craftManager;
	public CraftEtcLstBTN _craftEtcLstBTN;
	
	void OnEnable()
	{
		WebLink_Making.Instance.GetCraftList(WebLink_User.m_szToken, "etc");
		g_NewNotice.SetActive(false);
		InitList();
		
		// A stored index below 1 means nothing is selected; otherwise the saved index and grade
		// are replayed through the single assigned _craftEtcLstBTN.
		if(CraftEtcLstBTN.m_iCraftEtcItemSelectIndx < 1)
			_craftManager.SetNoItemSelect();
		else
			_craftEtcLstBTN.SetClick(CraftEtcLstBTN.m_iCraftEtcItemSelectIndx, CraftEtcLstBTN.m_iCraftEtcItemSelecGrade);
	}
	
	void InitList()
	{
		// The list is 1-based and includes m_iListTotalCount, so m_iListNum[0] is never read.
		for(int iCount = 1; iCount <= WebLink_Making.Instance.m_iListTotalCount; iCount++)
		{
			int itemIndex = WebLink_Making.Instance.m_iListNum[iCount];
			
			g_CraftEtcList[itemIndex].SetActive(true);
			_grid.enabled = true;
		}
	}
	
	public void InitMaterials()
	{
		int u_Mat01 = 0;
		int u_Mat02 = 0;
		
		// Starts at 1 and skips rows that are null or inactive.
		for(int iCount = 1; iCount < 145; iCount++)
		{
			if(g_CraftEtcList[iCount] != null && g_CraftEtcList[iCount].activeSelf == true)
			{
				switch(iCount)
				{
				case 142:
					u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[141];
				break;
				
				case 143:
					u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[142];
				break;
				
				case 122:
					u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
				break;
				
				case 123:
					u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
				break;
				
				case 126:
					u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
				break;
				
				case 127:
					u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[126];
				break;
				}
				
				if(u_Mat01 >= GetNeedMat01_EtcItem(iCount))
					lbl_Mat01[iCount].text = "`FFFFFF`" + u_Mat01 + "/" + GetNeedMat01_EtcItem(iCount);
				else
					lbl_Mat01[iCount].text = "`FF4747`" + u_Mat01 + "`FFFFFF`/" + GetNeedMat01_EtcItem(iCount);	
			}
		}
	}
	
	public void ListBTNChk(int _index)
	{
		for(int iCount = 0; iCount < g_CraftEtcListEanable.Length; iCount++)
		{
			if(g_CraftEtcListEanable[iCount] != null)
				g_CraftEtcListEanable[iCount].SetActive(false);
		}
			
		// _index must be in range and point to an assigned highlight, or this line throws.
		g_CraftEtcListEanable[_index].SetActive(true);
	}
	
	public static int GetCraftPrice_EtcItem(int Index)
	{
		switch(Index)
		{
			case 142: return 2000;//열쇠 고리
			case 143: return 5500;//보석 열쇠 고리
			case 122: return 700;//가죽
			case 123: return 2100;//단단한 가죽
			case 126: return 700; //칼
			case 127: return 2100;//강철날 칼
			// Items not in the table cost 0.
			default: return 0;
		}
	}
	
	public static int GetNeedMat01_EtcItem(int Index)
	{
		switch(Index)
		{
			case 142: return 3;//열쇠 고리
			case 143: return 3;//보석 열쇠 고리
			case 122: return 3;//가죽
			case 123: return 3;//단단한 가죽
			case 126: return 3; //칼
			case 127: return 3;//강철날 칼
			default: return 0;
		}
	}
}
