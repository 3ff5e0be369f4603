/*
 * Builds a costume crafting list from inventory and craft-list data held by the WebLink
 * singletons, with 180 slot-indexed arrays of row objects, highlight objects, completion marks and
 * material labels. OnEnable requests both data sets and then shows one row for each index in the
 * craft list. A coroutine then marks rows whose costume is already owned, one costume category per
 * short wait. InitMaterials fills each visible row's material labels from inventory counts and the
 * static requirement tables. The selection kept in CraftCostumeLstBTN's static fields is restored
 * each time the list is enabled.
 */
using UnityEngine;
using System.Collections;

public class CraftCostumeList : MonoBehaviour {
	
	public GameObject g_NoCraftText;
	public GameObject g_NewNotice;

	public UIGrid _grid;

	public CraftManager _craftManager;
	public CraftCostumeLstBTN _craftCostumeLstBTN;

	/// <summary>
	/// Every per-slot array is indexed directly by costume slot number, so valid indices run 0 to
	/// 179; the slots these tables use run from 10 to 155.
	/// </summary>
	public GameObject[] g_CraftWearList = new GameObject[180];
	public GameObject[] g_CraftWearListEanable = new GameObject[180];
	public GameObject[] g_CraftComplete = new GameObject[180];

	public UILabel[] lbl_Mat01 = new UILabel[180];
	public UILabel[] lbl_Mat02 = new UILabel[180];
	public UILabel[] lbl_Mat03 = new UILabel[180];

	/// <summary>
	/// Seconds to wait between the category passes in InitList_Info, which spreads the completion
	/// marking over more than one frame.
	/// </summary>
	float delay = 0.006f;

	/// <summary>
	/// Requests inventory and craft-list data, hides the new-notice object and rebuilds the rows
	/// before restoring the selection, so any restored selection refers to rows that are already
	/// shown. The selection index is a static field, so it survives the list being disabled and
	/// enabled again; a value of 0 or less means nothing is selected.
	/// </summary>
	void OnEnable()
	{

		WebLink_Inventroy.Instance.GetInventory("costume");
		WebLink_Making.Instance.GetCraftList(WebLink_User.m_szToken,"costume" );

		g_NewNotice.SetActive(false);

		InitList();

		if(CraftCostumeLstBTN.m_iCraftWearSelectIndx <= 0){
			_craftManager.SetNoItemSelect();
		}else
		{
			_craftCostumeLstBTN.SetClick(CraftCostumeLstBTN.m_iCraftWearSelectIndx, CraftCostumeLstBTN.m_iCraftCostumeSelecGrade );
		}


	}    

	void InitList()
	{    
		// The craft list is read starting at position 1 up to m_iListTotalCount inclusive, and
		// each entry is a slot number that picks which row to show. If the count is 0, no row is
		// shown and the grid is not enabled here.
		for(int i = 1; i <= WebLink_Making.Instance.m_iListTotalCount; i++)
		{
			int SetNum =WebLink_Making.Instance.m_iListNum[i];
			g_CraftWearList[SetNum].SetActive(true);
			_grid.enabled = true;
		}

		StartCoroutine(InitList_Info());		
	}

	

	/// <summary>
	/// Marks owned costumes as complete, checking wear, head, deco and wing inventory lists in that
	/// order. Only the hard-coded slot numbers in each pass get a mark; any other owned number is
	/// skipped.
	/// </summary>
	IEnumerator InitList_Info()
	{
		for(int i = 1; i <= WebLink_Inventroy.Instance.lst_Costume_Wear.Count; i++)
		{
			int SetNum = WebLink_Inventroy.Instance.lst_Costume_Wear[ i - 1 ];
			if(SetNum == 10) {
				g_CraftComplete[SetNum].SetActive(true);
			}
		}

		// The wait gives a pause of about delay seconds between category passes instead of marking
		// every category in one frame.
		yield return new WaitForSeconds(delay);

		for(int i = 1; i <= WebLink_Inventroy.Instance.lst_Costume_Head.Count; i++)
		{
			int SetNum = WebLink_Inventroy.Instance.lst_Costume_Head[ i - 1 ];
			if(SetNum == 53) {
				g_CraftComplete[SetNum].SetActive(true);
			}

			if(SetNum == 54) {
				g_CraftComplete[SetNum].SetActive(true);
			}

			if(SetNum == 55) {
				g_CraftComplete[SetNum].SetActive(true);
			}

			if(SetNum == 56) {
				g_CraftComplete[SetNum].SetActive(true);
			}

			if(SetNum == 58) {
				g_CraftComplete[SetNum].SetActive(true);
			}
		}

		yield return new WaitForSeconds(delay);

		for(int i = 1; i <= WebLink_Inventroy.Instance.lst_Costume_Deco.Count; i++)
		{
			int SetNum = WebLink_Inventroy.Instance.lst_Costume_Deco[ i - 1 ];
			if(SetNum == 101) {
				g_CraftComplete[SetNum].SetActive(true);
			}
			
			if(SetNum == 102) {
				g_CraftComplete[SetNum].SetActive(true);
			}
			
			if(SetNum == 103) {
				g_CraftComplete[SetNum].SetActive(true);
			}
		}

		yield return new WaitForSeconds(delay);

		for(int i = 1; i <= WebLink_Inventroy.Instance.lst_Costume_Wing.Count; i++)
		{
			int SetNum = WebLink_Inventroy.Instance.lst_Costume_Wing[ i - 1 ];
			if(SetNum == 152) {
				g_CraftComplete[SetNum].SetActive(true);
			}

			if(SetNum == 153) {
				g_CraftComplete[SetNum].SetActive(true);
			}

			if(SetNum == 155) {
				g_CraftComplete[SetNum].SetActive(true);
			}
		}
		// The grid is enabled again after every mark is set, including when every inventory list
		// is empty.
		_grid.enabled = true;
	}

    /// <summary>
    /// Only rows that are currently active get labels, so this has to run after the rows are shown.
    /// Each switch case reads the two owned counts for that slot, and the matching requirement
    /// comes from GetNeedMat01_Costume and GetNeedMat02_Costume.
    /// </summary>
    public void InitMaterials()
    {  
        int HaveMat01 = 0;
        int HaveMat02 = 0;
        
        // Starts at 10, the lowest slot number any switch case handles.
        for (int i = 10; i < 180; i++)
        {
            if (g_CraftWearList[i] != null && g_CraftWearList[i].activeSelf == true)
            {
                switch (i)
                {
                    case 10:
                        {
                            HaveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[10];
                            HaveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[57];
                        }
                        break;

                    case 53:
                        {
                            HaveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
                            HaveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[52];
                        }
                        break;

                    case 54:
                        {
                            HaveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
                            HaveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[53];
                        }
                        break;

                    case 55:
                        {
                            HaveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
                            HaveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[54];
                        }
                        break;

                    case 56:
                        {
                            HaveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
                            HaveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[55];
                        }
                        break;

                    case 58:
                        {
                            HaveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[10];
                            HaveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[56];
                        }
                        break;

                    case 101:
                        {
                            HaveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[5];
                            HaveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[132];
                        }
                        break;

                    case 102:
                        {
                            HaveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[8];
                            HaveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[132];
                        }
                        break;

                    case 103:
                        {
                            HaveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[11];
                            HaveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[132];
                        }
                        break;

                    case 152:
                        {
                            HaveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
                            HaveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[53];
                        }
                        break;

                    case 153:
                        {
                            HaveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
                            HaveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[18];
                        }
                        break;

                    case 155:
                        {
                            HaveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[10];
                            HaveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[56];
                        }
                        break;
                   
                }

                // For example, slot 54 needs 40 of m_iItemEtc[121] and 50 of m_iItemGathering[53].
                // Owning 30 and 60 gives "`FF4747`30`FFFFFF`/40" for the first label and
                // "`FFFFFF`60/50" for the second. A short count gets the FF4747 code, and the code
                // is set back to FFFFFF before the slash.
                if (lbl_Mat01[i] != null)
                {
                    if (HaveMat01 >= GetNeedMat01_Costume(i))
                    {
                        lbl_Mat01[i].text = "`FFFFFF`" + HaveMat01 + "/" + GetNeedMat01_Costume(i);
                    }
                    else lbl_Mat01[i].text = "`FF4747`" + HaveMat01 + "`FFFFFF`/" + GetNeedMat01_Costume(i);
                }

                if (lbl_Mat02[i] != null)
                {
                    if (HaveMat02 >= GetNeedMat02_Costume(i))
                    {
                        lbl_Mat02[i].text = "`FFFFFF`" + HaveMat02 + "/" + GetNeedMat02_Costume(i);
                    }
                    else lbl_Mat02[i].text = "`FF4747`" + HaveMat02 + "`FFFFFF`/" + GetNeedMat02_Costume(i);
                }
            }
        }
    }

	/// <summary>
	/// Turns off every non-null highlight object and then turns on the one at _index, so exactly
	/// one row shows as selected. _index must be between 0 and 179, and its slot must hold an
	/// object.
	/// </summary>
	public void ListBTNChk(int _index)
	{
		for(int i = 0; i < g_CraftWearListEanable.Length; i++)
		{
			if(g_CraftWearListEanable[i] != null){
				g_CraftWearListEanable[i].SetActive(false);
			}
		}

		g_CraftWearListEanable[_index].SetActive(true);
	}

	/// <summary>
	/// Craft price for each of the 12 slot numbers used in the list. Any other index returns 0.
	/// </summary>
	public static int GetCraftPrice_Costume(int Index)
	{
		switch(Index)
		{
		case 10:
			return 125000;
			
		case 53:
			return 7000;
			
		case 54:
			return 11000;
			
		case 55:
			return 15500;
			
		case 56:
			return 25000;
		
		case 58:
			return 45000;
			
		case 101:
			return 20000;
			
		case 102:
			return 140000;
			
		case 103:
			return 142000;
			
		case 152:
			return 36000;
			
		case 153:
			return 230000;
			
		case 155:
			return 110000;

		default: return 0; 
		}
	}

    /// <summary>
    /// Required count of the first material for each of the same 12 slots, with 0 for any other
    /// index. A requirement of 0 makes any owned count at or above it, so the label gets the FFFFFF
    /// code.
    /// </summary>
    public static int GetNeedMat01_Costume(int Index)
    {
        switch (Index)
        {
            case 10:
                return 30;

            case 53:
                return 25;

            case 54:
                return 40;

            case 55:
                return 60;

            case 56:
                return 35;

            case 58:
                return 22;

            case 101:
                return 25;

            case 102:
                return 30;

            case 103:
                return 25;

            case 152:
                return 50;

            case 153:
                return 30;

            case 155:
                return 20;

            default: return 0;
        }
    }

    /// <summary>
    /// Required count of the second material for the same 12 slots, with 0 for any other index.
    /// These values must stay in step with the item chosen for HaveMat02 in InitMaterials' switch.
    /// For example, slot 153 needs 3 of m_iItemEtc[18].
    /// </summary>
    public static int GetNeedMat02_Costume(int Index)
    {
        switch (Index)
        {
            case 10:
                return 20;

            case 53:
                return 30;

            case 54:
                return 50;

            case 55:
                return 50;

            case 56:
                return 45;

            case 58:
                return 20;

            case 101:
                return 10;

            case 102:
                return 15;

            case 103:
                return 20;

            case 152:
                return 50;

            case 153:
                return 3;

            case 155:
                return 20;

            default: return 0;
        }
    }
}
