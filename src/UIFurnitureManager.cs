/*
 * Fills a furniture upgrade panel with text for one furniture type, which iFurnitureIndex selects.
 * Each time the component is enabled it looks up MyRoomManager and then rebuilds the labels. For
 * every tier slot it writes a title from the static name tables, a bonus line from the
 * GetDefaultOptionText helpers and a special-option line. For every type except the stove it also
 * writes cost rows per tier: two material rows and a price row. Each material row compares the
 * held count in WebLink_Inventroy with the static count tables and picks a colour code. The tables
 * and text helpers are public and static, so other classes can read the same data without an
 * instance.
 */
using UnityEngine;

public class UIFurnitureManager : MonoBehaviour
{
	/// <summary>
	/// Must be set before the object is enabled, because OnEnable reads it to choose the switch
	/// branch. A value of 0, a negative value or any value above 6 matches no case and leaves every
	/// label unchanged.
	/// </summary>
	public int iFurnitureIndex = 0; // 0: none
									// 1: Bed, 2: Desk, 3: Closet, 4: Plant, 5: Table, 6:Stove

	public MyRoomManager _myRoomManager;

	/// <summary>
	/// Price per upgrade tier, indexed by label slot. The entry count matches the number of tiers
	/// whose cost rows InitFurniture fills: four for bed, four for desk, three for closet, two for
	/// plant and one for table.
	/// </summary>
	public static int[] GetFurniturePrice_BED = {5500, 28000, 55000, 98000};
	public static int[] GetFurniturePrice_DESK = {5200, 27000, 52000, 93000};
	public static int[] GetFurniturePrice_CLOSET = {31000, 62000, 110000};
	public static int[] GetFurniturePrice_PLANT = {65000, 125000};
	public static int[] GetFurniturePrice_TABLE = {147000};
	
	/// <summary>
	/// Required count per tier. The rock and the tree material of a tier are both checked against
	/// this same number, so bed tier 2 needs 19 of each.
	/// </summary>
	public static int[] GetFurnitureMatCount_BED = {10,15,19,23};
	public static int[] GetFurnitureMatCount_DESK = {9,14,17,21};
	public static int[] GetFurnitureMatCount_CLOSET = {15,19,23};
	public static int[] GetFurnitureMatCount_PLANT = {20,22};
	public static int[] GetFurnitureMatCount_TABLE = {23};
	

	/// <summary>
	/// Title slots read these tables from index 1 upward, so slot i shows entry i+1 and entry 0 is
	/// never shown as a title. Only the stove table is read from index 0.
	/// </summary>
	public static string[] str_BedName = {"낡은이불", "보급형이불", "비단침대","코지침대", "엔틱침대"};
	
	public static string[] str_DeskName = {"낡은책상", "보급형책상", "원목책상", "모던책상", "엔틱책상"};
	
	/// <summary>
	/// The empty trailing entries give an empty title to the slots past the last real tier. For
	/// example, closet slot 3 reads index 4, which is empty.
	/// </summary>
	public static string[] str_ClosetName = {"보급형옷장", "원목옷장", "모던옷장", "엔틱옷장", ""};
	
	public static string[] str_PlantName = {"난초", "선인장", "카피어릴리", ""};
	
	public static string[] str_TableName = {"모던테이블", "엔틱테이블", "", ""};

	public static string[] str_StoveName = {"벽난로", "", "", ""};

	/// <summary>
	/// One label per tier slot. The loops run to lbl_Furniture_TitleName.Length and use the same i
	/// for the option arrays, so both option arrays must be at least as long as the title array.
	/// </summary>
	public UILabel[] lbl_Furniture_TitleName = new UILabel[5];
	public UILabel[] lbl_Furniture_DefaultOption = new UILabel[5];
	public UILabel[] lbl_Furniture_SpecialOption = new UILabel[5];
	/// <summary>
	/// Unlike title and option labels, the material and price labels are written without a null
	/// check, for every tier that a type fills.
	/// </summary>
	public UILabel[] lbl_Furniture_Mat01 = new UILabel[5];
	public UILabel[] lbl_Furniture_Mat02 = new UILabel[5];
	public UILabel[] lbl_Furniture_Mat03 = new UILabel[5];
	
	/// <summary>
	/// Runs on every enable, so the counts and colours show the inventory at that moment.
	/// MyRoomManager must exist under that exact name, because the lookup happens before any label
	/// is written.
	/// </summary>
	void OnEnable()
	{
		_myRoomManager = GameObject.Find( "MyRoomManager").GetComponent<MyRoomManager>();
		InitFurniture();
	}
	/// <summary>
	/// Each case first fills the title and option labels for every slot. It then writes the cost
	/// rows tier by tier, using hard-coded material ids and the matching count and price tables.
	/// </summary>
	private void InitFurniture()
	{
		switch( iFurnitureIndex)
		{
		case 1: // Bed
			// The bonus grows by three per slot: 3+3*i gives 3, 6, 9, 12 and 15 for slots 0 to 4.
			for(int i=0;i<lbl_Furniture_TitleName.Length;i++)
			{
				if(lbl_Furniture_TitleName[i]!=null)
				{
					lbl_Furniture_TitleName[i].text = str_BedName[i+1];
				}
				if(lbl_Furniture_DefaultOption[i]!=null)
				{
					// Type 0 selects the two-line form of the text.
					lbl_Furniture_DefaultOption[i].text = GetDefaultOptionText_EXP(3+3*i,0);  
				}
				if(lbl_Furniture_SpecialOption[i]!=null)
				{
					lbl_Furniture_SpecialOption[i].text = "눕기 :\n" + "업데이트 준비중";
				}
			}

			

			// Index is the tier slot and iMatID1 the material id. Bed tiers use ids 1, 3, 5 and 7.
			int Index = 0;
			int iMatID1 = 1;
			//Mat1
			{
				// The first material count is stored at m_iItemGathering[id]. Its display name
				// comes from RockManager.GetRockName with the same id.
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID1] >= GetFurnitureMatCount_BED [Index])
				{
					// The text is the name, " x", the required count, and then the held count in
					// parentheses behind a colour code. FFFFFF is used when held >= required, so a
					// tie counts as enough. FF4747 is used otherwise.
					lbl_Furniture_Mat01[Index].text = RockManager.GetRockName( iMatID1) +" x" + GetFurnitureMatCount_BED [Index] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID1] +")"; 
				}
				else
				{
					lbl_Furniture_Mat01[Index].text = RockManager.GetRockName( iMatID1) +" x" + GetFurnitureMatCount_BED [Index] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID1] +")";
				}
			}
			//Mat2
			{
				// The second material shares the id, but its count is stored at
				// m_iItemGathering[id + 50] and its name comes from TreeManager. So tier 0 needs
				// 10 of item 1 and 10 of item 51.
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID1 + 50] >= GetFurnitureMatCount_BED [Index])
				{
					lbl_Furniture_Mat02[Index].text = TreeManager.GetTreeName( iMatID1) +" x" + GetFurnitureMatCount_BED [Index] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID1 + 50] +")";
				}
				else
				{
					lbl_Furniture_Mat02[Index].text = TreeManager.GetTreeName( iMatID1) +" x" + GetFurnitureMatCount_BED [Index] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID1 + 50] +")";
				}
			}
			//Mat3
			{
				// The third row shows the tier price, not a material, passed through
				// Utility.SetComma. Tier 0 shows 5500.
				lbl_Furniture_Mat03[Index].text = Utility.SetComma( GetFurniturePrice_BED[Index] ); 
			}

			// Tier 1 uses id 3, so it needs 15 each of items 3 and 53 and costs 28000.
			Index = 1;
			iMatID1 = 3;
			//Mat1
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID1] >= GetFurnitureMatCount_BED [Index])
				{
					lbl_Furniture_Mat01[Index].text = RockManager.GetRockName( iMatID1) +" x" + GetFurnitureMatCount_BED [Index] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID1] +")";
				}
				else
				{
					lbl_Furniture_Mat01[Index].text = RockManager.GetRockName( iMatID1) +" x" + GetFurnitureMatCount_BED [Index] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID1] +")";
				}
			}
			//Mat2
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID1 + 50] >= GetFurnitureMatCount_BED [Index])
				{
					lbl_Furniture_Mat02[Index].text = TreeManager.GetTreeName( iMatID1) +" x" + GetFurnitureMatCount_BED [Index] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID1 + 50] +")";
				}
				else
				{
					lbl_Furniture_Mat02[Index].text = TreeManager.GetTreeName( iMatID1) +" x" + GetFurnitureMatCount_BED [Index] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID1 + 50] +")";
				}
			}
			//Mat3
			{
				lbl_Furniture_Mat03[Index].text = Utility.SetComma( GetFurniturePrice_BED[Index] );
			}

			// Tier 2 uses id 5, so it needs 19 each of items 5 and 55 and costs 55000.
			Index = 2;
			iMatID1 = 5;
			//Mat1
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID1] >= GetFurnitureMatCount_BED [Index])
				{
					lbl_Furniture_Mat01[Index].text = RockManager.GetRockName( iMatID1) +" x" + GetFurnitureMatCount_BED [Index] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID1] +")";
				}
				else
				{
					lbl_Furniture_Mat01[Index].text = RockManager.GetRockName( iMatID1) +" x" + GetFurnitureMatCount_BED [Index] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID1] +")";
				}
			}
			//Mat2
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID1 + 50] >= GetFurnitureMatCount_BED [Index])
				{
					lbl_Furniture_Mat02[Index].text = TreeManager.GetTreeName( iMatID1) +" x" + GetFurnitureMatCount_BED [Index] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID1 + 50] +")";
				}
				else
				{
					lbl_Furniture_Mat02[Index].text = TreeManager.GetTreeName( iMatID1) +" x" + GetFurnitureMatCount_BED [Index] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID1 + 50] +")";
				}
			}
			//Mat3
			{
				lbl_Furniture_Mat03[Index].text = Utility.SetComma( GetFurniturePrice_BED[Index] );
			}

			// Tier 3 uses id 7, so it needs 23 each of items 7 and 57 and costs 98000.
			Index = 3;
			iMatID1 = 7;
			//Mat1
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID1] >= GetFurnitureMatCount_BED [Index])
				{
					lbl_Furniture_Mat01[Index].text = RockManager.GetRockName( iMatID1) +" x" + GetFurnitureMatCount_BED [Index] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID1] +")";
				}
				else
				{
					lbl_Furniture_Mat01[Index].text = RockManager.GetRockName( iMatID1) +" x" + GetFurnitureMatCount_BED [Index] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID1] +")";
				}
			}
			//Mat2
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID1 + 50] >= GetFurnitureMatCount_BED [Index])
				{
					lbl_Furniture_Mat02[Index].text = TreeManager.GetTreeName( iMatID1) +" x" + GetFurnitureMatCount_BED [Index] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID1 + 50] +")";
				}
				else
				{
					lbl_Furniture_Mat02[Index].text = TreeManager.GetTreeName( iMatID1) +" x" + GetFurnitureMatCount_BED [Index] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID1 + 50] +")";
				}
			}
			//Mat3
			{
				lbl_Furniture_Mat03[Index].text = Utility.SetComma( GetFurniturePrice_BED[Index] );
			}
			break;

		case 2: // Desk
			for(int i=0;i<lbl_Furniture_TitleName.Length;i++)
			{
				if(lbl_Furniture_TitleName[i]!=null)
				{
					lbl_Furniture_TitleName[i].text = str_DeskName[i+1];
				}
				if(lbl_Furniture_DefaultOption[i]!=null)
				{
					// Desks show the gold bonus text with the same 3+3*i values as beds.
					lbl_Furniture_DefaultOption[i].text = GetDefaultOptionText_GOLD(3+3*i,0);  
				}
				if(lbl_Furniture_SpecialOption[i]!=null)
				{
					lbl_Furniture_SpecialOption[i].text = "공부 :\n" + "업데이트 준비중";
				}
			}
			
			// Desks use the same ids 1, 3, 5 and 7 as beds, but with their own counts 9, 14, 17
			// and 21 and their own prices.
			int Index2 = 0;
			int iMatID2 = 1;
			//Mat1
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID2] >= GetFurnitureMatCount_DESK [Index2])
				{
					lbl_Furniture_Mat01[Index2].text = RockManager.GetRockName( iMatID2) +" x" + GetFurnitureMatCount_DESK [Index2] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID2] +")"; 
				}
				else
				{
					lbl_Furniture_Mat01[Index2].text = RockManager.GetRockName( iMatID2) +" x" + GetFurnitureMatCount_DESK [Index2] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID2] +")";
				}
			}
			//Mat2
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID2 + 50] >= GetFurnitureMatCount_DESK [Index2])
				{
					lbl_Furniture_Mat02[Index2].text = TreeManager.GetTreeName( iMatID2) +" x" + GetFurnitureMatCount_DESK [Index2] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID2 + 50] +")";
				}
				else
				{
					lbl_Furniture_Mat02[Index2].text = TreeManager.GetTreeName( iMatID2) +" x" + GetFurnitureMatCount_DESK [Index2] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID2 + 50] +")";
				}
			}
			//Mat3
			{
				lbl_Furniture_Mat03[Index2].text = Utility.SetComma( GetFurniturePrice_DESK[Index2] );
			}
			
			// Desk tier 1 uses id 3 and needs 14 each of items 3 and 53.
			Index2 = 1;
			iMatID2 = 3;
			//Mat1
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID2] >= GetFurnitureMatCount_DESK [Index2])
				{
					lbl_Furniture_Mat01[Index2].text = RockManager.GetRockName( iMatID2) +" x" + GetFurnitureMatCount_DESK [Index2] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID2] +")";
				}
				else
				{
					lbl_Furniture_Mat01[Index2].text = RockManager.GetRockName( iMatID2) +" x" + GetFurnitureMatCount_DESK [Index2] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID2] +")";
				}
			}
			//Mat2
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID2 + 50] >= GetFurnitureMatCount_DESK [Index2])
				{
					lbl_Furniture_Mat02[Index2].text = TreeManager.GetTreeName( iMatID2) +" x" + GetFurnitureMatCount_DESK [Index2] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID2 + 50] +")";
				}
				else
				{
					lbl_Furniture_Mat02[Index2].text = TreeManager.GetTreeName( iMatID2) +" x" + GetFurnitureMatCount_DESK [Index2] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID2 + 50] +")";
				}
			}
			//Mat3
			{
				lbl_Furniture_Mat03[Index2].text = Utility.SetComma( GetFurniturePrice_DESK[Index2] );
			}
			
			// Desk tier 2 uses id 5 and needs 17 each of items 5 and 55.
			Index2 = 2;
			iMatID2 = 5;
			//Mat1
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID2] >= GetFurnitureMatCount_DESK [Index2])
				{
					lbl_Furniture_Mat01[Index2].text = RockManager.GetRockName( iMatID2) +" x" + GetFurnitureMatCount_DESK [Index2] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID2] +")";
				}
				else
				{
					lbl_Furniture_Mat01[Index2].text = RockManager.GetRockName( iMatID2) +" x" + GetFurnitureMatCount_DESK [Index2] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID2] +")";
				}
			}
			//Mat2
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID2 + 50] >= GetFurnitureMatCount_DESK [Index2])
				{
					lbl_Furniture_Mat02[Index2].text = TreeManager.GetTreeName( iMatID2) +" x" + GetFurnitureMatCount_DESK [Index2] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID2 + 50] +")";
				}
				else
				{
					lbl_Furniture_Mat02[Index2].text = TreeManager.GetTreeName( iMatID2) +" x" + GetFurnitureMatCount_DESK [Index2] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID2 + 50] +")";
				}
			}
			//Mat3
			{
				lbl_Furniture_Mat03[Index2].text = Utility.SetComma( GetFurniturePrice_DESK[Index2] );
			}
			
			// The last desk tier uses id 7, needs 21 each of items 7 and 57 and shows the price
			// 93000.
			Index2 = 3;
			iMatID2 = 7;
			//Mat1
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID2] >= GetFurnitureMatCount_DESK [Index2])
				{
					lbl_Furniture_Mat01[Index2].text = RockManager.GetRockName( iMatID2) +" x" + GetFurnitureMatCount_DESK [Index2] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID2] +")";
				}
				else
				{
					lbl_Furniture_Mat01[Index2].text = RockManager.GetRockName( iMatID2) +" x" + GetFurnitureMatCount_DESK [Index2] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID2] +")";
				}
			}
			//Mat2
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID2 + 50] >= GetFurnitureMatCount_DESK [Index2])
				{
					lbl_Furniture_Mat02[Index2].text = TreeManager.GetTreeName( iMatID2) +" x" + GetFurnitureMatCount_DESK [Index2] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID2 + 50] +")";
				}
				else
				{
					lbl_Furniture_Mat02[Index2].text = TreeManager.GetTreeName( iMatID2) +" x" + GetFurnitureMatCount_DESK [Index2] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID2 + 50] +")";
				}
			}
			//Mat3
			{
				lbl_Furniture_Mat03[Index2].text = Utility.SetComma( GetFurniturePrice_DESK[Index2] );
			}
			break;

		case 3: // Closet
			for(int i=0;i<lbl_Furniture_TitleName.Length;i++)
			{
				if(lbl_Furniture_TitleName[i]!=null)
				{
					lbl_Furniture_TitleName[i].text = str_ClosetName[i+1];
				}
				if(lbl_Furniture_DefaultOption[i]!=null)
				{
					// The speed helper takes no type argument, so this bonus text is always a
					// single line.
					lbl_Furniture_DefaultOption[i].text = GetDefaultOptionText_CSPEED( (3+3*i));	 //채집속도 보너스
				}
				if(lbl_Furniture_SpecialOption[i]!=null)
				{
					lbl_Furniture_SpecialOption[i].text = "옷장 :\n" + "업데이트 준비중";
				}
			}
			
			// Closet ids start at 3, not 1, and there are only three tiers. Slots 3 and 4 get
			// titles and bonus text but no cost rows.
			int Index3 = 0;
			int iMatID3 = 3;
			//Mat1
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID3] >= GetFurnitureMatCount_CLOSET [Index3])
				{
					lbl_Furniture_Mat01[Index3].text = RockManager.GetRockName( iMatID3) +" x" + GetFurnitureMatCount_CLOSET [Index3] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID3] +")"; 
				}
				else
				{
					lbl_Furniture_Mat01[Index3].text = RockManager.GetRockName( iMatID3) +" x" + GetFurnitureMatCount_CLOSET [Index3] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID3] +")";
				}
			}
			//Mat2
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID3 + 50] >= GetFurnitureMatCount_CLOSET [Index3])
				{
					lbl_Furniture_Mat02[Index3].text = TreeManager.GetTreeName( iMatID3) +" x" + GetFurnitureMatCount_CLOSET [Index3] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID3 + 50] +")";
				}
				else
				{
					lbl_Furniture_Mat02[Index3].text = TreeManager.GetTreeName( iMatID3) +" x" + GetFurnitureMatCount_CLOSET [Index3] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID3 + 50] +")";
				}
			}
			//Mat3
			{
				lbl_Furniture_Mat03[Index3].text = Utility.SetComma( GetFurniturePrice_CLOSET[Index3] );
			}
			
			// Closet tier 1 uses id 5 and needs 19 each of items 5 and 55.
			Index3 = 1;
			iMatID3 = 5;
			//Mat1
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID3] >= GetFurnitureMatCount_CLOSET [Index3])
				{
					lbl_Furniture_Mat01[Index3].text = RockManager.GetRockName( iMatID3) +" x" + GetFurnitureMatCount_CLOSET [Index3] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID3] +")";
				}
				else
				{
					lbl_Furniture_Mat01[Index3].text = RockManager.GetRockName( iMatID3) +" x" + GetFurnitureMatCount_CLOSET [Index3] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID3] +")";
				}
			}
			//Mat2
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID3 + 50] >= GetFurnitureMatCount_CLOSET [Index3])
				{
					lbl_Furniture_Mat02[Index3].text = TreeManager.GetTreeName( iMatID3) +" x" + GetFurnitureMatCount_CLOSET [Index3] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID3 + 50] +")";
				}
				else
				{
					lbl_Furniture_Mat02[Index3].text = TreeManager.GetTreeName( iMatID3) +" x" + GetFurnitureMatCount_CLOSET [Index3] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID3 + 50] +")";
				}
			}
			//Mat3
			{
				lbl_Furniture_Mat03[Index3].text = Utility.SetComma( GetFurniturePrice_CLOSET[Index3] );
			}
			
			// Closet tier 2 uses id 7 and needs 23 each of items 7 and 57.
			Index3 = 2;
			iMatID3 = 7;
			//Mat1
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID3] >= GetFurnitureMatCount_CLOSET [Index3])
				{
					lbl_Furniture_Mat01[Index3].text = RockManager.GetRockName( iMatID3) +" x" + GetFurnitureMatCount_CLOSET [Index3] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID3] +")";
				}
				else
				{
					lbl_Furniture_Mat01[Index3].text = RockManager.GetRockName( iMatID3) +" x" + GetFurnitureMatCount_CLOSET [Index3] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID3] +")";
				}
			}
			//Mat2
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID3 + 50] >= GetFurnitureMatCount_CLOSET [Index3])
				{
					lbl_Furniture_Mat02[Index3].text = TreeManager.GetTreeName( iMatID3) +" x" + GetFurnitureMatCount_CLOSET [Index3] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID3 + 50] +")";
				}
				else
				{
					lbl_Furniture_Mat02[Index3].text = TreeManager.GetTreeName( iMatID3) +" x" + GetFurnitureMatCount_CLOSET [Index3] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID3 + 50] +")";
				}
			}
			//Mat3
			{
				lbl_Furniture_Mat03[Index3].text = Utility.SetComma( GetFurniturePrice_CLOSET[Index3] );
			}
			break;

			case 4: // Plant
			for(int i=0;i<lbl_Furniture_TitleName.Length;i++)
			{
				if(lbl_Furniture_TitleName[i]!=null)
				{
					lbl_Furniture_TitleName[i].text = str_PlantName[i+1];
				}
				if(lbl_Furniture_DefaultOption[i]!=null)
				{
					lbl_Furniture_DefaultOption[i].text = GetDefaultOptionText_HP( 3+3*i );	
				}
				if(lbl_Furniture_SpecialOption[i]!=null)
				{
					// The special option comes from the localization table entry 127 instead of a
					// fixed string, and every slot gets the same text.
					lbl_Furniture_SpecialOption[i].text = Cs_Localization_UITEXT.GetGameText( 127 );
				}
			}
			
			// Plant tiers use the even ids 4 and 6 with counts 20 and 22. Tier 0 needs 20 each of
			// items 4 and 54.
			int Index4 = 0;
			int iMatID4 = 4;
			//Mat1
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID4] >= GetFurnitureMatCount_PLANT [Index4])
				{
					lbl_Furniture_Mat01[Index4].text = RockManager.GetRockName( iMatID4) +" x" + GetFurnitureMatCount_PLANT [Index4] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID4] +")"; 
				}
				else
				{
					lbl_Furniture_Mat01[Index4].text = RockManager.GetRockName( iMatID4) +" x" + GetFurnitureMatCount_PLANT [Index4] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID4] +")";
				}
			}
			//Mat2
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID4 + 50] >= GetFurnitureMatCount_PLANT [Index4])
				{
					lbl_Furniture_Mat02[Index4].text = TreeManager.GetTreeName( iMatID4) +" x" + GetFurnitureMatCount_PLANT [Index4] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID4 + 50] +")";
				}
				else
				{
					lbl_Furniture_Mat02[Index4].text = TreeManager.GetTreeName( iMatID4) +" x" + GetFurnitureMatCount_PLANT [Index4] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID4 + 50] +")";
				}
			}
			//Mat3
			{
				lbl_Furniture_Mat03[Index4].text = Utility.SetComma( GetFurniturePrice_PLANT[Index4] );
			}
			// Plant tier 1 uses id 6, needs 22 each of items 6 and 56 and costs 125000.
			Index4 = 1;
			iMatID4 = 6;
			//Mat1
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID4] >= GetFurnitureMatCount_PLANT [Index4])
				{
					lbl_Furniture_Mat01[Index4].text = RockManager.GetRockName( iMatID4) +" x" + GetFurnitureMatCount_PLANT [Index4] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID4] +")"; 
				}
				else
				{
					lbl_Furniture_Mat01[Index4].text = RockManager.GetRockName( iMatID4) +" x" + GetFurnitureMatCount_PLANT [Index4] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID4] +")";
				}
			}
			//Mat2
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID4 + 50] >= GetFurnitureMatCount_PLANT [Index4])
				{
					lbl_Furniture_Mat02[Index4].text = TreeManager.GetTreeName( iMatID4) +" x" + GetFurnitureMatCount_PLANT [Index4] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID4 + 50] +")";
				}
				else
				{
					lbl_Furniture_Mat02[Index4].text = TreeManager.GetTreeName( iMatID4) +" x" + GetFurnitureMatCount_PLANT [Index4] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID4 + 50] +")";
				}
			}
			//Mat3
			{
				lbl_Furniture_Mat03[Index4].text = Utility.SetComma( GetFurniturePrice_PLANT[Index4] );
			}
			break;

		case 5: // Table
			for(int i=0;i<lbl_Furniture_TitleName.Length;i++)
			{
				if(lbl_Furniture_TitleName[i]!=null)
				{
					lbl_Furniture_TitleName[i].text = str_TableName[i+1];
				}
				if(lbl_Furniture_DefaultOption[i]!=null)
				{
					// Tables reuse the experience bonus text with the same values as beds.
					lbl_Furniture_DefaultOption[i].text = GetDefaultOptionText_EXP(3+3*i,0);  
				}
				if(lbl_Furniture_SpecialOption[i]!=null)
				{
					lbl_Furniture_SpecialOption[i].text = Cs_Localization_UITEXT.GetGameText( 127 );
				}
			}
			
			// Tables have a single tier: id 6, which needs 23 each of items 6 and 56 and costs
			// 147000.
			int Index5 = 0;
			int iMatID5 = 6;
			//Mat1
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID5] >= GetFurnitureMatCount_TABLE [Index5])
				{
					lbl_Furniture_Mat01[Index5].text = RockManager.GetRockName( iMatID5) +" x" + GetFurnitureMatCount_TABLE [Index5] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID5] +")"; 
				}
				else
				{
					lbl_Furniture_Mat01[Index5].text = RockManager.GetRockName( iMatID5) +" x" + GetFurnitureMatCount_TABLE [Index5] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID5] +")";
				}
			}
			//Mat2
			{
				if (WebLink_Inventroy.Instance. m_iItemGathering [iMatID5 + 50] >= GetFurnitureMatCount_TABLE [Index5])
				{
					lbl_Furniture_Mat02[Index5].text = TreeManager.GetTreeName( iMatID5) +" x" + GetFurnitureMatCount_TABLE [Index5] + "`FFFFFF`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID5 + 50] +")";
				}
				else
				{
					lbl_Furniture_Mat02[Index5].text = TreeManager.GetTreeName( iMatID5) +" x" + GetFurnitureMatCount_TABLE [Index5] + "`FF4747`("+ WebLink_Inventroy.Instance. m_iItemGathering [iMatID5 + 50] +")";
				}
			}
			//Mat3
			{
				lbl_Furniture_Mat03[Index5].text = Utility.SetComma( GetFurniturePrice_TABLE[Index5] );
			}

			break;

		case 6: // Stove
			for(int i=0;i<lbl_Furniture_TitleName.Length;i++)
			{
				if(lbl_Furniture_TitleName[i]!=null)
				{
					// This reads str_StoveName[i] without the +1 offset. Slot 0 shows the first
					// entry, and the slots that map to the empty entries show empty titles.
					lbl_Furniture_TitleName[i].text = str_StoveName[i];
				}
				if(lbl_Furniture_DefaultOption[i]!=null)
				{
					// Every slot gets the fixed value 7 rather than 3+3*i.
					lbl_Furniture_DefaultOption[i].text = GetDefaultOptionText_CRIDAM( 7);	//크리데미지 보너스
				}
				if(lbl_Furniture_SpecialOption[i]!=null)
				{
					lbl_Furniture_SpecialOption[i].text = Cs_Localization_UITEXT.GetGameText( 127 );
				}
			}

			
			// No cost rows are written for the stove, so the material and price labels keep
			// whatever text they already held.
			break;
		}
	}

	
	/// <summary>
	/// Type 0 puts a line break before the amount, type 1 keeps the text on one line, and any other
	/// type returns an empty string. InitFurniture passes only 0.
	/// </summary>
	public static string GetDefaultOptionText_EXP(int value, int type)
	{
		if(type==0)
		{
			return "몬스터 경험치\n획득량 " + value + "% 증가";		
		}
		else if(type==1)
		{
			return "몬스터 경험치획득량 " + value + "% 증가";
		}
		else
		{
			return string.Empty;
		}
	}
	/// <summary>
	/// Uses the same type switch as the experience text: 0 gives two lines, 1 gives one line, and
	/// any other type gives an empty string.
	/// </summary>
	public static string GetDefaultOptionText_GOLD(int value, int type)
	{
		if(type==0)
		{
			return "몬스터 골드드랍량\n" + value + "% 증가";		
		}
		else if(type==1)
		{
			return "몬스터 골드드랍량" + value + "% 증가";
		}
		else
		{
			return string.Empty;
		}
	}
	/// <summary>
	/// The value is inserted unchanged before "%", so a call with 6 produces the text with "6%".
	/// </summary>
	public static string GetDefaultOptionText_CSPEED(int value)
	{
		return "채집속도 " + value + "% 증가";		
	}
	public static string GetDefaultOptionText_HP(int value)
	{
		return "체력 " + value + "% 증가";		
	}
	/// <summary>
	/// This text always contains a line break, because the helper has no type parameter.
	/// </summary>
	public static string GetDefaultOptionText_CRIDAM(int value)
	{
		return "치명타 공격력\n" + value + "% 증가";		
	}
}
