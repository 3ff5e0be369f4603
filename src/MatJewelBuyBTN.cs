/*
 * Buys exactly the missing amount of one crafting material for the recipe chosen in a notice
 * popup, then tops up the local inventory copy. SetClick runs two guards, bag space and then gem
 * balance. It then branches on Craft_Tap.m_iCurrentCraftTapIndex for the recipe family, on the
 * popup's ItemIndex for the recipe, and on the popup's ButtonFlow for the material slot. Each leaf
 * subtracts the count held in a WebLink_Inventroy array from the requirement and sends the
 * shortfall to WebLink_Shop. Only on success does it write the new count, refresh the popup's list
 * and play a sound. A return inside a leaf skips the window close and the green toast at the end.
 */
using UnityEngine;

/// <summary>
/// Unity component on the buy button. Every reference it uses is assigned in the inspector rather
/// than in code, and ButtonFlow is the only state it keeps between clicks.
/// </summary>
public class MatJewelBuyBTN : MonoBehaviour {

	/// <summary>
	/// Window object that is deactivated only when SetClick reaches its end. Every early return,
	/// whether from a guard, a zero shortfall or a failed purchase, leaves it active.
	/// </summary>
	public GameObject	g_Window;
	/// <summary>
	/// Source of everything SetClick branches on: ItemIndex, ButtonFlow, m_iMatBuyPrice and the
	/// per-tab list components whose InitMaterials is called. It is first dereferenced in the gem
	/// check, so an unassigned reference throws NullReferenceException on every click that passes
	/// the bag check.
	/// </summary>
	public MatNoticePopup _matNoticePopup;

	public CommonInfo	_commoinInfo;
	/// <summary>
	/// Copy of the popup's ButtonFlow, refreshed inside each tab branch just before its switch. The
	/// values 1, 2 or 3 select the GetNeedMat01, 02 or 03 requirement and the matching material
	/// slot. A click that stops at either guard does not refresh it, so the field keeps the value
	/// from the last click that got further.
	/// </summary>
	private int ButtonFlow	= 0;

	/// <summary>
	/// Empty. Unity constructs MonoBehaviour instances itself, before the serialized inspector
	/// fields are filled in, so no setup belongs here.
	/// </summary>
	public MatJewelBuyBTN()
	{

		}

	/// <summary>
	/// Click entry point. It only forwards to SetClick, which holds all of the purchase logic.
	/// </summary>
	void OnClick() {

		SetClick ();
	}

	/// <summary>
	/// Runs at most one purchase per click. Both guards run before any server call. The tab check
	/// then fixes which requirement getter is called and which list is refreshed. The window is
	/// closed only after the switch finishes without an early return.
	/// </summary>
	private void SetClick(){
		//가방 빈 공간이 없다면
		if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
		{
			// Reached when m_iInvenHaveGetCount is at or above m_iInvenHaveMaxCount, so a count of
			// 50 against a maximum of 50 already blocks. The text comes from UI text table entry
			// 386, while the gem message below comes from the message table.
			GlobalToast.Instance.ShowGlobalToast(121, 
				Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty),
				"red");
			
			// Returns before the popup is read, so ButtonFlow and every inventory count stay
			// exactly as they were.
			return;				
		}


		// Compares the global gem balance with the price listed by the popup, not with anything
		// derived from the shortfall computed later. Equal values pass: 30 gems against a price of
		// 30 proceeds, while 29 stops here.
		if (Global.m_iCurrentJewel < _matNoticePopup.m_iMatBuyPrice) {

			// Same toast id and red colour as the bag guard, but the text is taken from message
			// table entry 90.
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90, string.Empty, string.Empty, string.Empty), "red");

			// Stops before the tab branches, so no requirement is read and nothing is sent to
			// WebLink_Shop.
			return;
		}

		// Tab 1 calls the CraftWeaponList requirement getters and refreshes m_craftWeaponList.
		// Unlike tabs 2 to 5, every getter here gets a literal equal to the case label rather than
		// _index, so a copied case must have both values changed together. A tab index outside 1
		// to 5 matches no branch and goes straight to the window close at the end.
		if (Craft_Tap.m_iCurrentCraftTapIndex == 1) {
			
			// Recipe key, read fresh from the popup on every click. The case labels below are the
			// only recipes this tab can buy for.
			int _index	= _matNoticePopup.ItemIndex;

			// Stored in the field rather than in a local, so the value outlives this click.
			ButtonFlow	= _matNoticePopup.ButtonFlow;
			
			// Each case covers one recipe, and each inner branch covers one material slot. A label
			// or flow value that is not listed leaves the switch through its break without buying
			// anything.
			switch( _index )
			{
			// Recipe 1: flow 1 tops up Etc slot 125 and flow 2 tops up Gathering slot 1.
			case 1:
				if(ButtonFlow == 1)
				{
					// Held count of Etc slot 125, taken from the local copy only. The shortfall
					// below can only be as accurate as this copy.
					int tmp01	= WebLink_Inventroy.Instance.m_iItemEtc[125];
					
					// Shortfall is requirement minus held count. A requirement of 10 with 7 held
					// gives a need of 3; with 12 held it gives -2, and the next check stops.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(1) - tmp01;
					
					// Zero or a negative value means enough is already held, so nothing is bought.
					if( need <= 0 )
					{
						need = 0;
						// This return also skips the window close and the green toast, so the
						// popup stays open and no success message appears.
						return;
					}
					
					
					// Sends the session token, the Etc tab name, the slot and the exact shortfall,
					// together with the fixed string "crystal" and two empty strings that are the
					// same in every branch. Only its bool result decides whether the local copy
					// changes.
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          125 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						// Writes held plus need, which always equals the requirement: 7 held plus
						// a need of 3 gives 10. The tab name that was sent and the array written
						// here must name the same table, or the local and server counts drift
						// apart.
						WebLink_Inventroy.Instance.m_iItemEtc[125] = tmp01 + need;
						
						// Called after the local write, so whatever it reads from the inventory
						// arrays already includes the purchase.
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						// Plays only after a successful purchase; a skipped or failed purchase
						// makes no sound.
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						// A false result leaves the local count untouched and returns before the
						// window close and the success toast.
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					// In this branch tmp02 holds the slot number and tmp01 the held count, which
					// is the reverse of the naming in most later flow 1 branches.
					int tmp02	= 1;
					
					// Gathering table, so this slot number has nothing to do with the Etc slot
					// numbers used in flow 1.
					int tmp01	= WebLink_Inventroy.Instance.m_iItemGathering[tmp02];
					
					// Second requirement of recipe 1. Needing 5 with 2 held gives a need of 3.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(1) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					// Gathering tab name, paired with the Gathering array that is written below.
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						// need + tmp01 lands exactly on the requirement, for example 3 + 2 = 5.
						WebLink_Inventroy.Instance.m_iItemGathering[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}			
				}
				
				// Reached after either flow succeeds, and also when ButtonFlow is neither 1 nor 2.
				break;
			// Recipe 21: flow 1 uses the same Etc slot 125 as recipe 1, and flow 2 uses Gathering
			// slot 1 written as a literal in both the call and the write.
			case 21:
				if(ButtonFlow == 1)
				{
					int tmp01	= WebLink_Inventroy.Instance.m_iItemEtc[125];
					
					// The literal 21 matches the case label and must change with it if this case
					// is copied.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(21) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					// The slot literal 125 appears three times in this branch: in the read, in
					// this call and in the write.
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          125 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						// After the write, slot 125 holds exactly what recipe 21 requires, which
						// also changes the held count that recipe 1 and recipe 22 read from the
						// same slot.
						WebLink_Inventroy.Instance.m_iItemEtc[125] = tmp01 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					// Gathering slot 1 is read, sent and written through three separate literals,
					// so all three must agree.
					int tmp01	= WebLink_Inventroy.Instance.m_iItemGathering[1];
					
					int need	= CraftWeaponList.GetNeedMat02_Weapon(21) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          1,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						// Same pattern as the flow 1 write, with the operands in the other order;
						// the sum is the requirement either way.
						WebLink_Inventroy.Instance.m_iItemGathering[1] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}			
				}
				break;
				
			// Recipe 22: flow 1 uses Etc slot 125 and flow 2 uses Gathering slot 2.
			case 22:
				if(ButtonFlow == 1)
				{
					int tmp01	= WebLink_Inventroy.Instance.m_iItemEtc[125];
					
					// Requirement for recipe 22, requested by literal. With a requirement of 4 and
					// 4 held, need is 0 and the branch returns.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(22) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          125 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[125] = tmp01 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					// Gathering slot 2, which recipes 111, 161 and 211 below also use for their
					// second material.
					int tmp01	= WebLink_Inventroy.Instance.m_iItemGathering[2];
					
					int need	= CraftWeaponList.GetNeedMat02_Weapon(22) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					// Slot 2 is passed as a literal here while the array index below repeats it.
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          2,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemGathering[2] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}			
				}
				break;
				
			// Recipe 23: flow 1 uses Etc slot 125, and flow 2 is the first branch of this tab
			// whose second material also comes from the Etc table, at slot 12.
			case 23:
				if(ButtonFlow == 1)
				{
					int tmp01	= WebLink_Inventroy.Instance.m_iItemEtc[125];
					
					int need	= CraftWeaponList.GetNeedMat01_Weapon(23) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          125 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[125] = tmp01 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					// Slot number for the second material, kept in tmp02 while tmp01 holds the
					// count.
					int tmp02	= 12;
					
					// Read from m_iItemEtc rather than m_iItemGathering, so the call below must
					// send the Etc tab name and the write must target the Etc array.
					int tmp01	= WebLink_Inventroy.Instance.m_iItemEtc[tmp02];
					
					int need	= CraftWeaponList.GetNeedMat02_Weapon(23) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					// Etc tab name, because slot 12 of flow 2 lives in the Etc table.
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						// Writes the Etc array to match the Etc tab name that was sent.
						WebLink_Inventroy.Instance.m_iItemEtc[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}			
				}
				break;
			
			// Recipe 41: flow 1 uses Etc slot 126 and flow 2 uses Gathering slot 3.
			case 41:
				if(ButtonFlow == 1)
				{
					// From here on flow 1 keeps the slot in tmp01 and the held count in tmp02.
					int tmp01	= 126;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// Requirement minus count held in slot 126. Needing 8 with 5 held gives a need
					// of 3.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(41) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						// 5 held plus a need of 3 stores 8, the requirement.
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					// In flow 2 the roles swap back: tmp02 is the slot and tmp01 the count.
					int tmp02	= 3;
					
					int tmp01	= WebLink_Inventroy.Instance.m_iItemGathering[tmp02];
					
					int need	= CraftWeaponList.GetNeedMat02_Weapon(41) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemGathering[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}			
				}
				break;
				
				
			// Recipe 42: same slots as recipe 41, Etc 126 and Gathering 3; only the requirement
			// getter's argument differs.
			case 42:
				if(ButtonFlow == 1)
				{
					int tmp01	= 126;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// Requirement for recipe 42. Buying for this recipe also raises the held count
					// that recipes 41 and 43 read from slot 126.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(42) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					int tmp02	= 3;
					
					int tmp01	= WebLink_Inventroy.Instance.m_iItemGathering[tmp02];
					
					// Second requirement of recipe 42 against Gathering slot 3.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(42) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemGathering[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}			
				}
				break;
				
				
			// Recipe 43: flow 1 uses Etc slot 126 and flow 2 uses Fish slot 26.
			case 43:
				if(ButtonFlow == 1)
				{
					int tmp01	= 126;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					int need	= CraftWeaponList.GetNeedMat01_Weapon(43) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					// Fish table slot number.
					int tmp02	= 26;
					
					// Read from m_iItemFish, the only Fish-table material in this tab, so the call
					// must send m_szTabName_Fish.
					int tmp01	= WebLink_Inventroy.Instance.m_iItemFish[tmp02];
					
					int need	= CraftWeaponList.GetNeedMat02_Weapon(43) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					// Fish tab name, matching the array that was read.
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Fish, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						// Writes m_iItemFish, keeping the local Fish table in step with the tab
						// name sent.
						WebLink_Inventroy.Instance.m_iItemFish[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}			
				}
				break;
				
			// Recipe 61, the first of this tab with three materials: Etc slot 127, Gathering slot
			// 4, and Etc slot 181 for flow 3.
			case 61:
				if(ButtonFlow == 1)
				{
					int tmp01	= 127;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 61 against Etc slot 127.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(61) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					int tmp02	= 4;
					
					// Gathering slot 4, which recipe 261 also uses for its second material.
					int tmp01	= WebLink_Inventroy.Instance.m_iItemGathering[tmp02];
					
					int need	= CraftWeaponList.GetNeedMat02_Weapon(61) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemGathering[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 3)
				{
					// Flow 3 slot number, held in tmp02 while tmp01 holds the count.
					int tmp02	= 181;
					
					int tmp01	= WebLink_Inventroy.Instance.m_iItemEtc[tmp02];
					
					// GetNeedMat03_Weapon supplies the third requirement. It is used only in the
					// flow 3 branches.
					int need	= CraftWeaponList.GetNeedMat03_Weapon(61) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					// Flow 3 sends the Etc tab name because slot 181 lives in m_iItemEtc.
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						// Writes the third material's count back into the Etc array.
						WebLink_Inventroy.Instance.m_iItemEtc[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}			
				}
				// Any ButtonFlow other than 1, 2 or 3 reaches this break without a purchase.
				break;
				
			// Recipe 62: Etc slot 127, Gathering slot 5, and Etc slot 182 for flow 3.
			case 62:
				if(ButtonFlow == 1)
				{
					int tmp01	= 127;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// Requirement minus count held in Etc slot 127. Needing 6 with 0 held gives a
					// need of 6, and the purchase sends 6.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(62) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					int tmp02	= 5;
					
					// Gathering slot 5, also used by recipes 112, 162, 212 and 342.
					int tmp01	= WebLink_Inventroy.Instance.m_iItemGathering[tmp02];
					
					int need	= CraftWeaponList.GetNeedMat02_Weapon(62) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemGathering[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 3)
				{
					// Flow 3 slot for recipe 62, which differs from the 181 used by recipe 61.
					int tmp02	= 182;
					
					int tmp01	= WebLink_Inventroy.Instance.m_iItemEtc[tmp02];
					
					// Third requirement of recipe 62.
					int need	= CraftWeaponList.GetNeedMat03_Weapon(62) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						// The stored value equals the flow 3 requirement.
						WebLink_Inventroy.Instance.m_iItemEtc[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}			
				}
				break;
			
			// Recipe 63: Etc slot 127, Gathering slot 6, and Etc slot 184 for flow 3.
			case 63:
				if(ButtonFlow == 1)
				{
					int tmp01	= 127;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 63 against the shared Etc slot 127.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(63) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					int tmp02	= 6;
					
					// Gathering slot 6, also used by recipe 271.
					int tmp01	= WebLink_Inventroy.Instance.m_iItemGathering[tmp02];
					
					int need	= CraftWeaponList.GetNeedMat02_Weapon(63) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemGathering[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 3)
				{
					// Etc slot 184, which recipe 282 also uses for its third material.
					int tmp02	= 184;
					
					int tmp01	= WebLink_Inventroy.Instance.m_iItemEtc[tmp02];
					
					// Third requirement of recipe 63. Needing 2 with 1 held gives a need of 1.
					int need	= CraftWeaponList.GetNeedMat03_Weapon(63) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						// 1 bought plus 1 held stores 2.
						WebLink_Inventroy.Instance.m_iItemEtc[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}			
				}
				break;
				
			// Recipe 64: Etc slot 127, Gathering slot 7, and Etc slot 183 for flow 3.
			case 64:
				if(ButtonFlow == 1)
				{
					int tmp01	= 127;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 64.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(64) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					int tmp02	= 7;
					
					// Gathering slot 7, also used by recipe 281.
					int tmp01	= WebLink_Inventroy.Instance.m_iItemGathering[tmp02];
					
					int need	= CraftWeaponList.GetNeedMat02_Weapon(64) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 3)
				{
					// Etc slot 183 for the third material of recipe 64.
					int tmp02	= 183;
					
					int tmp01	= WebLink_Inventroy.Instance.m_iItemEtc[tmp02];
					
					// Third requirement of recipe 64 against Etc slot 183.
					int need	= CraftWeaponList.GetNeedMat03_Weapon(64) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						// Writes Etc slot 183 with the requirement value.
						WebLink_Inventroy.Instance.m_iItemEtc[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}			
				}
				break;
				
			// Recipe 65 has only two material branches: Etc slot 81 and Gathering slot 8.
			case 65:
				if(ButtonFlow == 1)
				{
					// Etc slot 81, which no other case in this tab uses.
					int tmp01	= 81;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 65. Needing 3 with 3 held gives a need of 0 and
					// a return.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(65) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					int tmp02	= 8;
					
					// Gathering slot 8, also used by recipes 121, 171, 221 and 343.
					int tmp01	= WebLink_Inventroy.Instance.m_iItemGathering[tmp02];
					
					int need	= CraftWeaponList.GetNeedMat02_Weapon(65) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemGathering[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				// With no flow 3 branch, a ButtonFlow of 3 on this recipe reaches this break
				// without a purchase.
				break;
				
			// Recipe 66: Etc slot 127, Gathering slot 11, and Etc slot 36 for flow 3.
			case 66:
				if(ButtonFlow == 1)
				{
					int tmp01	= 127;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 66.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(66) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp02	= 11;
					
					// Gathering slot 11, which recipe 362 also uses.
					int tmp01	= WebLink_Inventroy.Instance.m_iItemGathering[tmp02];
					
					int need	= CraftWeaponList.GetNeedMat02_Weapon(66) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 3)
				{
					// Etc slot 36 for the third material.
					int tmp02	= 36;
					
					int tmp01	= WebLink_Inventroy.Instance.m_iItemEtc[tmp02];
					
					// Third requirement of recipe 66.
					int need	= CraftWeaponList.GetNeedMat03_Weapon(66) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						// Writes Etc slot 36 back to the requirement value.
						WebLink_Inventroy.Instance.m_iItemEtc[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}			
				}
				break;
				
			// Recipe 111: Etc slot 125 and Gathering slot 2. In flow 2, tmp01 is again the slot
			// and tmp02 the count.
			case 111:
				if(ButtonFlow == 1)
				{
					int tmp01	= 125;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01]; 
					
					// Requirement for recipe 111 against Etc slot 125.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(111) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					// Slot number in tmp01, which keeps this flow 2 naming the same as flow 1
					// here.
					int tmp01	= 2;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01]; 
					
					// Needing 7 with 4 held in Gathering slot 2 gives a need of 3.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(111) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						// Stores 3 + 4 = 7.
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 112: Etc slot 125 and Gathering slot 5.
			case 112:
				if(ButtonFlow == 1)
				{
					int tmp01	= 125;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 112.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(112) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 5;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 112 against Gathering slot 5.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(112) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						// Gathering array write that matches the Gathering tab name sent above.
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 121: Etc slot 126 and Gathering slot 8.
			case 121:
				if(ButtonFlow == 1)
				{
					int tmp01	= 126;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 121.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(121) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 8;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 121 against Gathering slot 8.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(121) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 161 uses the same two slots as recipe 111, Etc 125 and Gathering 2.
			case 161:
				if(ButtonFlow == 1)
				{
					int tmp01	= 125;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// Only the literal passed to the requirement getter tells this branch apart
					// from recipe 111.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(161) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 2;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 161.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(161) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 162 uses the same slots as recipe 112, Etc 125 and Gathering 5.
			case 162:
				if(ButtonFlow == 1)
				{
					int tmp01	= 125;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 162.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(162) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 5;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 162.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(162) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 171 uses the same slots as recipe 121, Etc 126 and Gathering 8.
			case 171:
				if(ButtonFlow == 1)
				{
					int tmp01	= 126;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 171.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(171) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 8;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 171.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(171) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 211: Etc slot 125 and Gathering slot 2, like recipes 111 and 161.
			case 211:
				if(ButtonFlow == 1)
				{
					int tmp01	= 125;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 211.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(211) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 2;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 211.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(211) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 212: Etc slot 125 and Gathering slot 5, like recipes 112 and 162.
			case 212:
				if(ButtonFlow == 1)
				{
					int tmp01	= 125;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 212.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(212) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 5;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 212.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(212) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 221: Etc slot 126 and Gathering slot 8, like recipes 121 and 171.
			case 221:
				if(ButtonFlow == 1)
				{
					int tmp01	= 126;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 221.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(221) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 8;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 221.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(221) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 261: Etc slot 8 and Gathering slot 4. Slot 8 in the Etc table is a different
			// entry from Gathering slot 8.
			case 261:
				if(ButtonFlow == 1)
				{
					int tmp01	= 8;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// Requirement for recipe 261 against Etc slot 8.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(261) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 4;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement against Gathering slot 4.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(261) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 271: Etc slot 20 and Gathering slot 6.
			case 271:
				if(ButtonFlow == 1)
				{
					int tmp01	= 20;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 271. Needing 12 with 9 held gives a need of 3.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(271) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						// 9 held plus 3 bought stores 12.
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 6;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 271 against Gathering slot 6.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(271) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 281: Etc slot 25, Gathering slot 7, and Etc slot 181 for flow 3, the same
			// third slot as recipe 61.
			case 281:
				if(ButtonFlow == 1)
				{
					int tmp01	= 25;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 281.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(281) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 7;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 281.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(281) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 3)
				{
					// Flow 3 slot 181, held in tmp02.
					int tmp02	= 181;
					
					int tmp01	= WebLink_Inventroy.Instance.m_iItemEtc[tmp02];
					
					// Third requirement of recipe 281, fetched through GetNeedMat03_Weapon.
					int need	= CraftWeaponList.GetNeedMat03_Weapon(281) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}			
				}
				
				break;
				
			// Recipe 282: Etc slot 127, Gathering slot 57, and Etc slot 184 for flow 3.
			case 282:
				if(ButtonFlow == 1)
				{
					int tmp01	= 127;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 282.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(282) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					// Gathering slot 57, which also appears in tabs 2 and 3.
					int tmp01	= 57;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					int need	= CraftWeaponList.GetNeedMat02_Weapon(282) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 3)
				{
					int tmp02	= 184;
					
					int tmp01	= WebLink_Inventroy.Instance.m_iItemEtc[tmp02];
					
					// Third requirement of recipe 282 against Etc slot 184, which recipe 63
					// shares.
					int need	= CraftWeaponList.GetNeedMat03_Weapon(282) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}			
				}
				
				break;
				
			// Recipe 283: Etc slot 127, Gathering slot 61, and Etc slot 38 for flow 3.
			case 283:
				if(ButtonFlow == 1)
				{
					int tmp01	= 127;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 283.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(283) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 61;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 283 against Gathering slot 61.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(283) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 3)
				{
					// Etc slot 38 for the third material.
					int tmp02	= 38;
					
					int tmp01	= WebLink_Inventroy.Instance.m_iItemEtc[tmp02];
					
					// Third requirement of recipe 283.
					int need	= CraftWeaponList.GetNeedMat03_Weapon(283) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}			
				}
				
				break;
				
			// Recipe 321: Etc slot 5 and Gathering slot 52.
			case 321:
				if(ButtonFlow == 1)
				{
					int tmp01	= 5;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 321 against Etc slot 5.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(321) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 52;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 321 against Gathering slot 52.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(321) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 341: Etc slot 122 and Gathering slot 3.
			case 341:
				if(ButtonFlow == 1)
				{
					int tmp01	= 122;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 341.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(341) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 3;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 341.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(341) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 342: Etc slot 122 and Gathering slot 5.
			case 342:
				if(ButtonFlow == 1)
				{
					int tmp01	= 122;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 342.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(342) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 5;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 342.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(342) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 343: Etc slot 23 and Gathering slot 8.
			case 343:
				if(ButtonFlow == 1)
				{
					int tmp01	= 23;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 343.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(343) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 8;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 343.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(343) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 361: Etc slot 32 and Gathering slot 10.
			case 361:
				if(ButtonFlow == 1)
				{
					int tmp01	= 32;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 361.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(361) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
					
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 10;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 361 against Gathering slot 10.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(361) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 362: Etc slot 39 and Gathering slot 11, the last recipe of tab 1.
			case 362:
				if(ButtonFlow == 1)
				{
					int tmp01	= 39;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 362.
					int need	= CraftWeaponList.GetNeedMat01_Weapon(362) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 11;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement of recipe 362.
					int need	= CraftWeaponList.GetNeedMat02_Weapon(362) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWeaponList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				// After the last tab 1 case, control skips the other tab branches and goes to the
				// window close.
				break;
				
			}
		} else if (Craft_Tap.m_iCurrentCraftTapIndex == 2) {

			// Tab 2 uses the CraftWearList getters and refreshes m_craftWearList. Here the getters
			// receive _index itself, so the case label and the getter argument cannot disagree.
			int _index	= _matNoticePopup.ItemIndex;
		
			// Same refresh of the field as in tab 1, done before this tab's switch reads it.
			ButtonFlow		= _matNoticePopup.ButtonFlow;
			
			// Tab 2 recipes use only flows 1 and 2, except recipes 61 and 62, which also have a
			// flow 3.
			switch( _index )
			{
				
			// Recipe 21 of tab 2: Etc slot 121 and Gathering slot 52. The label matches recipe 21
			// of tab 1 but reads other slots, because the tab decides first.
			case 21:
				if(ButtonFlow == 1)
				{
					int tmp01	= 121;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// _index is 21 here, so this is the wear requirement for recipe 21.
					int need	= CraftWearList.GetNeedMat01_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						// Refreshes the wear list rather than the weapon list, because the tab
						// decides which list the popup is showing.
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 52;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement against Gathering slot 52. Needing 4 with 1 held gives a
					// need of 3.
					int need	= CraftWearList.GetNeedMat02_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						// Stores 3 + 1 = 4.
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 22 of tab 2: Etc slot 121 and Gathering slot 53.
			case 22:
				if(ButtonFlow == 1)
				{
					int tmp01	= 121;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First wear requirement, read through _index.
					int need	= CraftWearList.GetNeedMat01_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 53;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second wear requirement against Gathering slot 53.
					int need	= CraftWearList.GetNeedMat02_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 23 of tab 2: Etc slot 121 and Gathering slot 54.
			case 23:
				if(ButtonFlow == 1)
				{
					int tmp01	= 121;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First wear requirement of recipe 23.
					int need	= CraftWearList.GetNeedMat01_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 54;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second wear requirement against Gathering slot 54.
					int need	= CraftWearList.GetNeedMat02_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 41 of tab 2: Etc slot 122 and Gathering slot 55.
			case 41:
				if(ButtonFlow == 1)
				{
					int tmp01	= 122;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First wear requirement of recipe 41 against Etc slot 122.
					int need	= CraftWearList.GetNeedMat01_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 55;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second wear requirement against Gathering slot 55.
					int need	= CraftWearList.GetNeedMat02_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 42 of tab 2: Etc slot 122 and Gathering slot 56.
			case 42:
				if(ButtonFlow == 1)
				{
					int tmp01	= 122;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First wear requirement of recipe 42.
					int need	= CraftWearList.GetNeedMat01_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 56;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second wear requirement against Gathering slot 56.
					int need	= CraftWearList.GetNeedMat02_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 43 of tab 2 uses the same two slots as recipe 42, Etc 122 and Gathering 56.
			case 43:
				if(ButtonFlow == 1)
				{
					int tmp01	= 122;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// Only the requirement values differ from recipe 42, since _index is now 43.
					int need	= CraftWearList.GetNeedMat01_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 56;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second wear requirement of recipe 43 against Gathering slot 56.
					int need	= CraftWearList.GetNeedMat02_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 44 of tab 2: Etc slot 122 and Gathering slot 57.
			case 44:
				if(ButtonFlow == 1)
				{
					int tmp01	= 122;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First wear requirement of recipe 44.
					int need	= CraftWearList.GetNeedMat01_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 57;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second wear requirement against Gathering slot 57.
					int need	= CraftWearList.GetNeedMat02_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 61 of tab 2: Etc slot 123, Gathering slot 58, and Etc slot 181 for flow 3.
			case 61:
				if(ButtonFlow == 1)
				{
					int tmp01	= 123;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First wear requirement of recipe 61 against Etc slot 123.
					int need	= CraftWearList.GetNeedMat01_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 58;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second wear requirement against Gathering slot 58.
					int need	= CraftWearList.GetNeedMat02_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 3)
				{
					// Flow 3 slot 181, the same Etc slot that recipe 61 of tab 1 tops up.
					int tmp02	= 181;
					
					int tmp01	= WebLink_Inventroy.Instance.m_iItemEtc[tmp02]; 
					
					// GetNeedMat03_Wear supplies the third wear requirement.
					int need	= CraftWearList.GetNeedMat03_Wear(_index) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						// Writes Etc slot 181 back to the requirement value.
						WebLink_Inventroy.Instance.m_iItemEtc[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}		
				}
				
				break;
				
			// Recipe 62 of tab 2: Etc slot 123, Gathering slot 61, and Etc slot 34 for flow 3.
			case 62:
				if(ButtonFlow == 1)
				{
					int tmp01	= 123;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First wear requirement of recipe 62.
					int need	= CraftWearList.GetNeedMat01_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 61;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second wear requirement against Gathering slot 61.
					int need	= CraftWearList.GetNeedMat02_Wear(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 3)
				{
					// Etc slot 34 for the third material, with the slot in tmp02 and the count in
					// tmp01.
					int tmp02	= 34;
					
					int tmp01	= WebLink_Inventroy.Instance.m_iItemEtc[tmp02]; 
					
					// Third wear requirement of recipe 62.
					int need	= CraftWearList.GetNeedMat03_Wear(_index) - tmp01;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp02 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						// Stores the third requirement value in Etc slot 34.
						WebLink_Inventroy.Instance.m_iItemEtc[tmp02] = need + tmp01;
						
						_matNoticePopup.m_craftWearList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}		
				}
				
				// The last tab 2 case; any other _index leaves the switch without a purchase.
				break;
				
				
			}			
			
		} else if (Craft_Tap.m_iCurrentCraftTapIndex == 3) {

			// Tab 3 uses the CraftCostumeList getters with _index and refreshes
			// m_craftCostumeList.
			int _index	= _matNoticePopup.ItemIndex;
			
			// Refreshed before this tab's switch, as in the other tabs.
			ButtonFlow		= _matNoticePopup.ButtonFlow;
			
			
			// Tab 3 has only flows 1 and 2. Recipes 101, 102, 103 and 153 take both materials from
			// the Etc table.
			switch( _index )
			{
				
			// Costume recipe 10: Etc slot 10 and Gathering slot 57.
			case 10:
				if(ButtonFlow == 1)
				{
					int tmp01	= 10;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First costume requirement. Needing 5 with 0 held gives a need of 5.
					int need	= CraftCostumeList.GetNeedMat01_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						// Stores 0 + 5 = 5 in Etc slot 10.
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 57;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second costume requirement against Gathering slot 57.
					int need	= CraftCostumeList.GetNeedMat02_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Costume recipe 53: Etc slot 121 and Gathering slot 52.
			case 53:
				if(ButtonFlow == 1)
				{
					int tmp01	= 121;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First costume requirement of recipe 53.
					int need	= CraftCostumeList.GetNeedMat01_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 52;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second costume requirement against Gathering slot 52.
					int need	= CraftCostumeList.GetNeedMat02_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Costume recipe 54: Etc slot 121 and Gathering slot 53.
			case 54:
				if(ButtonFlow == 1)
				{
					int tmp01	= 121;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First costume requirement of recipe 54.
					int need	= CraftCostumeList.GetNeedMat01_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 53;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second costume requirement against Gathering slot 53.
					int need	= CraftCostumeList.GetNeedMat02_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Costume recipe 55: Etc slot 121 and Gathering slot 54.
			case 55:
				if(ButtonFlow == 1)
				{
					int tmp01	= 121;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First costume requirement of recipe 55.
					int need	= CraftCostumeList.GetNeedMat01_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 54;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second costume requirement against Gathering slot 54.
					int need	= CraftCostumeList.GetNeedMat02_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Costume recipe 56: Etc slot 122 and Gathering slot 55.
			case 56:
				if(ButtonFlow == 1)
				{
					int tmp01	= 122;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First costume requirement of recipe 56.
					int need	= CraftCostumeList.GetNeedMat01_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 55;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second costume requirement against Gathering slot 55.
					int need	= CraftCostumeList.GetNeedMat02_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Costume recipe 58: Etc slot 10 and Gathering slot 56.
			case 58:
				if(ButtonFlow == 1)
				{
					int tmp01	= 10;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First costume requirement of recipe 58.
					int need	= CraftCostumeList.GetNeedMat01_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 56;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second costume requirement against Gathering slot 56.
					int need	= CraftCostumeList.GetNeedMat02_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Costume recipe 101: Etc slot 5 for flow 1 and Etc slot 132 for flow 2.
			case 101:
				if(ButtonFlow == 1)
				{
					int tmp01	= 5;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First costume requirement of recipe 101.
					int need	= CraftCostumeList.GetNeedMat01_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					// The flow 2 material also sits in the Etc table, at slot 132.
					int tmp01	= 132;
					
					// Read from m_iItemEtc, so the call below sends m_szTabName_Etc rather than
					// the Gathering tab name.
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					int need	= CraftCostumeList.GetNeedMat02_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					// Etc tab name, matching the Etc array read for slot 132.
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						// Writes Etc slot 132, which recipes 102 and 103 also read for their
						// second material.
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Costume recipe 102: Etc slot 8 and Etc slot 132.
			case 102:
				if(ButtonFlow == 1)
				{
					int tmp01	= 8;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First costume requirement of recipe 102.
					int need	= CraftCostumeList.GetNeedMat01_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 132;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// Second costume requirement against the shared Etc slot 132.
					int need	= CraftCostumeList.GetNeedMat02_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Costume recipe 103: Etc slot 11 and Etc slot 132.
			case 103:
				if(ButtonFlow == 1)
				{
					int tmp01	= 11;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First costume requirement of recipe 103.
					int need	= CraftCostumeList.GetNeedMat01_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 132;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// Second costume requirement against Etc slot 132. After a purchase for recipe
					// 101, this reads the raised count.
					int need	= CraftCostumeList.GetNeedMat02_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Costume recipe 152: Etc slot 121 and Gathering slot 53, the same slots as recipe 54.
			case 152:
				if(ButtonFlow == 1)
				{
					int tmp01	= 121;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First costume requirement of recipe 152.
					int need	= CraftCostumeList.GetNeedMat01_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 53;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second costume requirement against Gathering slot 53.
					int need	= CraftCostumeList.GetNeedMat02_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Costume recipe 153: Etc slot 122 and Etc slot 18.
			case 153:
				if(ButtonFlow == 1)
				{
					int tmp01	= 122;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First costume requirement of recipe 153.
					int need	= CraftCostumeList.GetNeedMat01_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					// Second material from Etc slot 18, again in the Etc table.
					int tmp01	= 18;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// Second costume requirement against Etc slot 18.
					int need	= CraftCostumeList.GetNeedMat02_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Costume recipe 155: Etc slot 10 and Gathering slot 56, the same slots as recipe 58.
			case 155:
				if(ButtonFlow == 1)
				{
					int tmp01	= 10;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First costume requirement of recipe 155.
					int need	= CraftCostumeList.GetNeedMat01_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 56;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second costume requirement against Gathering slot 56.
					int need	= CraftCostumeList.GetNeedMat02_Costume(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftCostumeList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			}			
			
		} else if (Craft_Tap.m_iCurrentCraftTapIndex == 4) {

			// Tab 4 uses the CraftUsedList getters with _index and refreshes m_craftUsedList.
			int _index	= _matNoticePopup.ItemIndex;
			
			// Refreshed before this tab's switch, as in the other tabs.
			ButtonFlow		= _matNoticePopup.ButtonFlow;
			
			
			// Tab 4 has only flows 1 and 2. Its second materials come from the Etc, Fish or
			// Gathering tables depending on the recipe.
			switch( _index )
			{
				
			// Recipe 1 of tab 4: Etc slot 131 and Etc slot 1.
			case 1:
				if(ButtonFlow == 1)
				{
					int tmp01	= 131;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement against Etc slot 131, which recipes 2, 3 and 32 of this
					// tab share.
					int need	= CraftUsedList.GetNeedMat01_UsedItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftUsedList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					// Second material from Etc slot 1, so the Etc tab name is sent below.
					int tmp01	= 1;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// Second requirement of recipe 1. Needing 2 with 2 held gives a need of 0 and
					// a return.
					int need	= CraftUsedList.GetNeedMat02_UsedItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftUsedList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 2 of tab 4: Etc slot 131 and Fish slot 3.
			case 2:
				if(ButtonFlow == 1)
				{
					int tmp01	= 131;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 2.
					int need	= CraftUsedList.GetNeedMat01_UsedItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftUsedList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 3;
					
					// Fish table read, so the call must send m_szTabName_Fish and the write must
					// target m_iItemFish.
					int tmp02	= WebLink_Inventroy.Instance.m_iItemFish[tmp01];
					
					int need	= CraftUsedList.GetNeedMat02_UsedItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Fish, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						// Fish array write, matching the Fish tab name sent.
						WebLink_Inventroy.Instance.m_iItemFish[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftUsedList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 3 of tab 4: Etc slot 131 and Fish slot 24.
			case 3:
				if(ButtonFlow == 1)
				{
					int tmp01	= 131;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 3.
					int need	= CraftUsedList.GetNeedMat01_UsedItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftUsedList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 24;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemFish[tmp01];
					
					// Second requirement against Fish slot 24.
					int need	= CraftUsedList.GetNeedMat02_UsedItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Fish, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemFish[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftUsedList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 24 of tab 4: Etc slot 12 and Gathering slot 52.
			case 24:
				if(ButtonFlow == 1)
				{
					int tmp01	= 12;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 24 against Etc slot 12.
					int need	= CraftUsedList.GetNeedMat01_UsedItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftUsedList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 52;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement against Gathering slot 52.
					int need	= CraftUsedList.GetNeedMat02_UsedItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftUsedList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 25 of tab 4: Etc slot 21 and Gathering slot 56.
			case 25:
				if(ButtonFlow == 1)
				{
					int tmp01	= 21;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 25.
					int need	= CraftUsedList.GetNeedMat01_UsedItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftUsedList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 56;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement against Gathering slot 56.
					int need	= CraftUsedList.GetNeedMat02_UsedItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftUsedList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
					
			// Recipe 26 of tab 4: Etc slot 35 and Gathering slot 61.
			case 26:
				if(ButtonFlow == 1)
				{
					int tmp01	= 35;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 26.
					int need	= CraftUsedList.GetNeedMat01_UsedItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftUsedList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 61;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemGathering[tmp01];
					
					// Second requirement against Gathering slot 61.
					int need	= CraftUsedList.GetNeedMat02_UsedItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Gathering, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						WebLink_Inventroy.Instance.m_iItemGathering[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftUsedList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 32 of tab 4: Etc slot 131 and Fish slot 43.
			case 32:
				if(ButtonFlow == 1)
				{
					int tmp01	= 131;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// First requirement of recipe 32.
					int need	= CraftUsedList.GetNeedMat01_UsedItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftUsedList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				else if(ButtonFlow == 2)
				{
					int tmp01	= 43;
					
					// Fish slot 43, read from m_iItemFish.
					int tmp02	= WebLink_Inventroy.Instance.m_iItemFish[tmp01];
					
					int need	= CraftUsedList.GetNeedMat02_UsedItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Fish, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
					
						// Writes Fish slot 43 back to the requirement value.
						WebLink_Inventroy.Instance.m_iItemFish[tmp01] = need + tmp02;
						
						_matNoticePopup.m_craftUsedList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			}			
			
		} else if (Craft_Tap.m_iCurrentCraftTapIndex == 5) {

			// Tab 5 uses CraftEtcList.GetNeedMat01_EtcItem with _index and refreshes
			// m_craftEtcList.
			int _index		= _matNoticePopup.ItemIndex;
			
			// Refreshed before this tab's switch, as in the other tabs.
			ButtonFlow		= _matNoticePopup.ButtonFlow;
			
			
			
			// Every tab 5 recipe has a single material, so only ButtonFlow 1 buys anything. The
			// case order here does not affect matching.
			switch( _index )
			{
				
			// Recipe 142 of tab 5 tops up Etc slot 141.
			case 142:
				if(ButtonFlow == 1)
				{
					int tmp01	= 141;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// Only requirement of recipe 142. Needing 10 with 6 held gives a need of 4.
					int need	= CraftEtcList.GetNeedMat01_EtcItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						// Stores 6 + 4 = 10 in Etc slot 141.
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftEtcList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 143 of tab 5 tops up Etc slot 142.
			case 143:
				if(ButtonFlow == 1)
				{
					int tmp01	= 142;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// Only requirement of recipe 143.
					int need	= CraftEtcList.GetNeedMat01_EtcItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftEtcList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}			
				
				break;
				
			// Recipe 122 of tab 5 tops up Etc slot 121.
			case 122:
				if(ButtonFlow == 1)
				{
					int tmp01	= 121;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// Only requirement of recipe 122.
					int need	= CraftEtcList.GetNeedMat01_EtcItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftEtcList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 123 of tab 5 tops up Etc slot 122.
			case 123:
				if(ButtonFlow == 1)
				{
					int tmp01	= 122;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// Only requirement of recipe 123.
					int need	= CraftEtcList.GetNeedMat01_EtcItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftEtcList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 126 of tab 5 tops up Etc slot 125, the slot that many tab 1 recipes read
			// first.
			case 126:
				if(ButtonFlow == 1)
				{
					int tmp01	= 125;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// Only requirement of recipe 126.
					int need	= CraftEtcList.GetNeedMat01_EtcItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftEtcList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			// Recipe 127 of tab 5 tops up Etc slot 126.
			case 127:
				if(ButtonFlow == 1)
				{
					int tmp01	= 126;
					
					int tmp02	= WebLink_Inventroy.Instance.m_iItemEtc[tmp01];
					
					// Only requirement of recipe 127.
					int need	= CraftEtcList.GetNeedMat01_EtcItem(_index) - tmp02;
					
					if( need <= 0 )
					{
						need = 0;
						return;
					}
					
					if(WebLink_Shop.Instance.SetInventoryItem( WebLink_User.m_szToken, 
					                                          WebLink_Inventroy.m_szTabName_Etc, 
					                                          tmp01 ,
					                                          need ,"crystal" , string.Empty ,string.Empty ))
					{
						WebLink_Inventroy.Instance.m_iItemEtc[tmp01] = tmp02 + need;
						
						_matNoticePopup.m_craftEtcList.InitMaterials();
						
						Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT( "jewel" );
					} else {
						return;
					}
				}
				
				break;
				
			}
			
			
			
		}
		
		
		// Reached only when the switch body finished without a return; a zero shortfall or a false
		// result from SetInventoryItem returned earlier.
		g_Window.SetActive(false);

		// Green toast with text from message table entry 210, using the same toast id as the red
		// guard messages.
		GlobalToast.Instance.ShowGlobalToast(121, 
		                                     Cs_Localization_MESSEGE.GetGameText(210, string.Empty, string.Empty, string.Empty),
		                                     "green");

	}
}
