/*
 * Crafts the recipe selected in whichever of five craft tabs is open. SetClick first stops on two
 * quest states, then branches on Craft_Tap.m_iCurrentCraftTapIndex and reads that tab's static
 * selection. It checks materials and gold against the static requirement getters of the matching
 * list class, and for most tabs also checks inventory space. Only after
 * WebLink_Making.Instance.SetCraft returns true does it subtract materials from the shared
 * WebLink_Inventroy arrays, refresh the list with InitMaterials and show a toast. Every successful
 * branch ends in the shared sound and effect restart, and any failed check returns with a red
 * toast.
 */
using UnityEngine;
using System.Xml.Serialization;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

/// <summary>
/// Holds no crafting data of its own. Requirements and prices come from static getters on the list
/// classes, owned counts live in WebLink_Inventroy.Instance, and the selected recipe comes from
/// static fields of the tab-button classes. This component only reads those values, validates them
/// and writes the reduced counts back.
/// </summary>
public class PlayCraftBTN : MonoBehaviour {

	/// <summary>
	/// Weapon-tab list. Its InitMaterials redraws the counts after a tab-1 craft, and its
	/// g_CraftWeapon21New object is hidden by the weapon branch.
	/// </summary>
	public CraftWeaponList m_craftWeaponList;
	/// <summary>
	/// Wear-tab list. InitMaterials is called on it after a tab-2 craft so that it shows the
	/// reduced material counts.
	/// </summary>
	public CraftWearList m_craftWearList;
	/// <summary>
	/// Costume-tab list. Besides InitMaterials, its g_CraftComplete array is indexed directly by
	/// the costume recipe index, so it must hold at least 156 entries for index 155 to be valid.
	/// </summary>
	public CraftCostumeList m_craftCostumeList;
	/// <summary>
	/// Used-item list, refreshed with InitMaterials after a tab-4 craft.
	/// </summary>
	public CraftUsedList m_craftUsedList;
	/// <summary>
	/// Etc list, refreshed with InitMaterials after a tab-5 craft.
	/// </summary>
	public CraftEtcList m_craftEtcList;
	
	/// <summary>
	/// Switched on after every successful craft in any tab; nothing in this class switches it off
	/// again.
	/// </summary>
	public GameObject g_InvenNewImage;
	/// <summary>
	/// Turned off and then on at the end of each craft. In Unity this fires OnDisable and OnEnable,
	/// so anything that starts on enable replays even when the object is still showing from the
	/// previous craft.
	/// </summary>
	public GameObject g_CraftSuccessImage;
	/// <summary>
	/// Restarted the same way as g_CraftSuccessImage after each craft, and also hidden in
	/// OnDisable.
	/// </summary>
	public GameObject g_CraftEffect;
	
	public CommonInfo _commonInfo;

	/// <summary>
	/// Its UsedItemQuickRefash is called after crafting used items 1, 2, 3 and 32. Those recipes
	/// add one to the stored count, and the quick slots must show it.
	/// </summary>
	public QuickSlotManager _quickSlotManager;

	/// <summary>
	/// Used after crafting arrows 24, 25 or 26 to re-apply the arrow type that is currently
	/// equipped.
	/// </summary>
	public ArrowEquipOpenBTN _arrowEquipOpenBTN;
	
	/// <summary>
	/// Scratch holders for the owned counts of the current recipe's materials. Every case assigns
	/// them before comparing, so a value left over from an earlier press is never read. haveMat03
	/// is assigned and compared only in the three-material recipes.
	/// </summary>
	private int haveMat01 = 0;
	private int haveMat02 = 0;
	private int haveMat03 = 0;
	
	/// <summary>
	/// Static, so it is shared by every instance and readable without a reference. The weapon
	/// branch sets it to 0 after crafting any weapon index above 1.
	/// </summary>
	public static int CRAFT_WEAPON_21_NEWCHK = 0;
	
	/// <summary>
	/// Unity calls this when the button or its parent is deactivated. Hiding the effect here keeps
	/// an effect left on by the last craft from showing when the panel is opened again.
	/// </summary>
	void OnDisable()
	{
		g_CraftEffect.SetActive(false);
	}
	
	/// <summary>
	/// Forwards the click to SetClick. SetClick is public, so the same craft flow can also be
	/// started directly.
	/// </summary>
	void OnClick()
	{
		SetClick();	
	}
	
	/// <summary>
	/// Runs one craft attempt. The steps go in this order: quest gates, tab branch, selection
	/// check, per-recipe material and gold checks, inventory space check, server request, local
	/// deduction, list refresh with toast, and finally the shared effects. Any early return leaves
	/// inventory arrays, counters and effects exactly as they were.
	/// </summary>
	public void SetClick(){
		// A main quest state of 0 at index 1 blocks crafting in every tab. The toast text comes
		// from the NPC localization table, and the method returns before any tab is looked at.
		if(WebLink_Quest.Instance.m_iQuest_Main_State[1] == 0){ //퀘스트 낚시까지 끝나면
			GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_NPC.GetGameText(122,string.Empty,string.Empty,string.Empty) , "red");
			return;	
		}
		
		// Only the exact value 1 at index 12 blocks crafting here, with a different NPC text; any
		// other value lets the press through.
		if(WebLink_Quest.Instance.m_iQuest_Main_State[12] == 1){ //재료찾았을때 퀘스트?
			GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_NPC.GetGameText(234,string.Empty,string.Empty,string.Empty) , "red");
			return;	
		}

		// Tab 1 covers weapon indices and also indices above 300. Those higher indices use
		// CraftWeaponList's getters too but are sent to the server in another category.
		if(Craft_Tap.m_iCurrentCraftTapIndex == 1){

			// Zero or below means nothing is selected, and the press is ignored silently without a
			// toast.
			if(CraftWeaponLstBTN.m_iCraftWeaponSelectIndx <= 0){	
				return;
			}
			// Read once into a local that every later check, request, deduction and toast in this
			// branch uses.
			int iSelectIdx = CraftWeaponLstBTN.m_iCraftWeaponSelectIndx;




			// Tree-level gate for three recipes: 111, 112 and 121 need tree_level of at least 5,
			// 12 and 20. The value is compared after an (int) cast. A selected index can match at
			// most one condition in each chain, so at most one gate toast fires.
			if(iSelectIdx == 111 && ((int)WebLink_User.Instance._playerInfo.tree_level < 5))
			{
				// The message is CONTENTS text 87, a space, the required level and a marker. For
				// example, index 112 at tree_level 8 gives a toast ending in "12 ▲", and the press
				// stops before any material is checked.
				GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_CONTENTS.GetGameText(87,string.Empty,string.Empty,string.Empty) + " " + 5 + " ▲" , "red");
				return;
			}
			else if(iSelectIdx == 112 && ((int)WebLink_User.Instance._playerInfo.tree_level < 12))
			{
				GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_CONTENTS.GetGameText(87,string.Empty,string.Empty,string.Empty) + " " + 12 + " ▲" , "red");
				return;
			}
			else if(iSelectIdx == 121 && ((int)WebLink_User.Instance._playerInfo.tree_level < 20))
			{
				GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_CONTENTS.GetGameText(87,string.Empty,string.Empty,string.Empty) + " " + 20 + " ▲" , "red");
				return;
			}

			// Same three-step gate (5, 12, 20) on mineral_level for 161, 162 and 171, with
			// CONTENTS text 88. It is a separate chain because none of these indices can match the
			// tree chain above.
			if(iSelectIdx == 161 && ((int)WebLink_User.Instance._playerInfo.mineral_level < 5))
			{
				GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_CONTENTS.GetGameText(88,string.Empty,string.Empty,string.Empty) + " " + 5 + " ▲" , "red");
				return;
			}
			else if(iSelectIdx == 162 && ((int)WebLink_User.Instance._playerInfo.mineral_level < 12))
			{
				GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_CONTENTS.GetGameText(88,string.Empty,string.Empty,string.Empty) + " " + 12 + " ▲" , "red");
				return;
			}
			else if(iSelectIdx == 171 && ((int)WebLink_User.Instance._playerInfo.mineral_level < 20))
			{
				GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_CONTENTS.GetGameText(88,string.Empty,string.Empty,string.Empty) + " " + 20 + " ▲" , "red");
				return;
			}
			
			// Same three-step gate on fishing_level for 211, 212 and 221, with CONTENTS text 89.
			// An index outside all nine gated values passes all three chains unchanged.
			if(iSelectIdx == 211 && ((int)WebLink_User.Instance._playerInfo.fishing_level < 5))
			{
				GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_CONTENTS.GetGameText(89,string.Empty,string.Empty,string.Empty) + " " + 5 + " ▲" , "red");
				return;
			}
			else if(iSelectIdx == 212 && ((int)WebLink_User.Instance._playerInfo.fishing_level < 12))
			{
				GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_CONTENTS.GetGameText(89,string.Empty,string.Empty,string.Empty) + " " + 12 + " ▲" , "red");
				return;
			}
			else if(iSelectIdx == 221 && ((int)WebLink_User.Instance._playerInfo.fishing_level < 20))
			{
				GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_CONTENTS.GetGameText(89,string.Empty,string.Empty,string.Empty) + " " + 20 + " ▲" , "red");
				return;
			}


			
			// Material and gold checks per recipe. Each case loads owned counts from the inventory
			// arrays into the haveMat fields and compares each to the CraftWeaponList requirement
			// for that slot. It then compares Global.m_iCurrentGold to the price. Materials are
			// tested first, so a player short of both sees only MESSEGE 109, not 88.
			switch(iSelectIdx){
				case 1://나무 검

						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[1];
						// Example: with a slot-01 requirement of 3 and 2 owned, the first
						// comparison is true and the press ends here. Because || short-circuits,
						// the second requirement is not even fetched.
						if((haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx)) || (haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx))){
							GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_MESSEGE.GetGameText(109,string.Empty,string.Empty,string.Empty) , "red");
							return;
						}
						// Gold is only compared; this method never writes Global.m_iCurrentGold.
						if(Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon(iSelectIdx)){
							GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_MESSEGE.GetGameText(88,string.Empty,string.Empty,string.Empty) , "red");
							return;
						}
				
				break;
				
				// Reads the same two slots as index 1, m_iItemEtc[125] and m_iItemGathering[1].
				// Only the requirement amounts returned by the getters can tell the two recipes
				// apart.
				case 21:
						//권법 팔찌
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[1];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				// Differs from 21 only in the gathering slot, [2] instead of [1]. The deduction
				// switch below must use the same slot.
				case 22:
						//장궁
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[2];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				// Both materials come from m_iItemEtc here, slots 125 and 12. The second
				// requirement is therefore compared against an etc count, not a gathering count,
				// and the deduction must match.
				case 23:
						//채찍?
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[12];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				// Indices 41 and 42 read the same pair, m_iItemEtc[126] and m_iItemGathering[3].
				// m_iItemEtc[126] is also produced by etc recipe 126 in tab 5.
				case 41:
						//구리반지
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[126];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[3];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				// Same slots as 41, so crafting either one lowers the counts the other is checked
				// against.
				case 42:
						//물똥반지
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[126];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[3];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				// The second material is a fish count, m_iItemFish[26]. It is the only weapon-tab
				// recipe that reads m_iItemFish.
				case 43:
						//마법반지
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[126];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemFish[26];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				
				// First three-material recipe. haveMat03 is read from m_iItemEtc and checked
				// against GetNeedMat03_Weapon, and all three must be met before gold is looked at.
				case 61:
						//폴암
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[127];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[4];
						haveMat03 = WebLink_Inventroy.Instance.m_iItemEtc[181]; //갈기 가죽
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) || (haveMat03 < CraftWeaponList.GetNeedMat03_Weapon( iSelectIdx ))) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				// Indices 61 to 64 share m_iItemEtc[127] as first material and step the gathering
				// slot through 4, 5, 6 and 7. Their third slots are 181, 182, 184 and 183, which
				// are not in order, so the slots have to be copied per case rather than derived
				// from a pattern.
				case 62:
						//장창
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[127];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[5];
						haveMat03 = WebLink_Inventroy.Instance.m_iItemEtc[182]; //황갈기 가죽
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) || (haveMat03 < CraftWeaponList.GetNeedMat03_Weapon( iSelectIdx ))){
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				// Third slot 184 is also the third material of recipe 282.
				case 63:
						//삼지창
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[127];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[6];
						haveMat03 = WebLink_Inventroy.Instance.m_iItemEtc[184]; //흑갈기 가죽
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) || (haveMat03 < CraftWeaponList.GetNeedMat03_Weapon( iSelectIdx ))){
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				// Uses third slot 183 while 63 uses 184. The deduction for 64 must also reduce
				// 183.
				case 64:
						//미늘창
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[127];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[7];
						haveMat03 = WebLink_Inventroy.Instance.m_iItemEtc[183]; //백갈기 가죽
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) || (haveMat03 < CraftWeaponList.GetNeedMat03_Weapon( iSelectIdx ))){
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				// Two materials only: m_iItemEtc[81] and gathering slot 8. haveMat03 is neither
				// set nor read for this index.
				case 65://스킬북 
						//스킬북을 사용한다
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[81];	//기본 스킬 북

						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[8];		//돌
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				// Third material from m_iItemEtc[36], with gathering slot 11. Slot 11 is also the
				// second material of index 362.
				case 66:
						//갈기 스킬북
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[127]; //갈기 강철
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[11];	//갈기수정
						haveMat03 = WebLink_Inventroy.Instance.m_iItemEtc[36]; //백갈기 스킬북
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) || (haveMat03 < CraftWeaponList.GetNeedMat03_Weapon( iSelectIdx ))) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				
				// Reached only when tree_level is at least 5. Its slot pair, m_iItemEtc[125] with
				// gathering slot 2, is the same as for 22, 161 and 211.
				case 111:
						//권법 검
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[2];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				// Reached only at tree_level 12 or more. It shares m_iItemEtc[125] and gathering
				// slot 5 with 162 and 212.
				case 112:
						//용궁검
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[5];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
						
				
				// Reached only at tree_level 20 or more. It reads m_iItemEtc[126] and gathering
				// slot 8, as 171 and 221 do.
				case 121:
						//권법 팔찌
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[126];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[8];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
									
			
				// The mineral-gated recipes 161, 162 and 171 repeat the slot pairs of 111, 112 and
				// 121. Only the level gate and the requirement amounts can differ.
				case 161:
						////권법 반지
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[2];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				// Same pair as 112 and 212; the mineral_level check above already required 12 or
				// more.
				case 162:
						//마법 반지
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[5];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				
				// Same pair as 121 and 221, after the mineral_level 20 gate.
				case 171:
						//돌갈기 반지
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[126];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[8];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				// The fishing-gated recipes 211, 212 and 221 use the same three slot pairs once
				// more.
				case 211:
						////해일 반지
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[2];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				// Same pair as 112 and 162, reached only at fishing_level 12 or more.
				case 212:
						//거북 뿔 반지
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[5];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				// Same pair as 121 and 171, reached only at fishing_level 20 or more.
				case 221:
						////바다 수정 반지
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[126];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[8];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				
				//방어구 시작
				
				case 261:
						//나무 방패
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[8];
						// The cases from 261 on still use CraftWeaponList's getters and the weapon
						// deduction switch. Only the 300 split further down decides the request
						// category, so 261 to 283 are still sent as "weapon".
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[4];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				// Index 271 reads m_iItemEtc[20] and gathering slot 6.
				case 271:
						//황금 거북 방패
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[20];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[6];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				// 281 to 283 are three-material recipes. 281 shares third slot m_iItemEtc[181]
				// with weapon 61 and wear 61, so crafting any of them lowers what the others are
				// checked against.
				case 281:
						//갈날개 방패
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[25];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[7];
						haveMat03 = WebLink_Inventroy.Instance.m_iItemEtc[181];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) || (haveMat03 < CraftWeaponList.GetNeedMat03_Weapon( iSelectIdx ))) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				// 282 reads gathering slot 57, which wear 44 and costume 10 also read, and third
				// slot m_iItemEtc[184], shared with weapon 63.
				case 282:
						//갈날개 방패
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[127];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[57];
						haveMat03 = WebLink_Inventroy.Instance.m_iItemEtc[184];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) || (haveMat03 < CraftWeaponList.GetNeedMat03_Weapon( iSelectIdx ))) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				// 283 reads gathering slot 61, which wear 62 and used item 26 also read, and third
				// slot m_iItemEtc[38].
				case 283:
						//갈날개 방패
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[127];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[61];
						haveMat03 = WebLink_Inventroy.Instance.m_iItemEtc[38];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) || (haveMat03 < CraftWeaponList.GetNeedMat03_Weapon( iSelectIdx ))) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				// 321 is the first index above 300. It is checked here with its full value but
				// sent to the server as "shield" with index 21.
				case 321:
						//장갑
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[5];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[52];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				
				// 341 and 342 share m_iItemEtc[122] and differ only in gathering slot, 3 and 5.
				// They are sent as shield indices 41 and 42.
				case 341:
						//거북 갑옷
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[3];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				// Same first slot as 341; gathering slot 5 is also read by 112, 162 and 212.
				case 342:
						//갈기 갑옷
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[5];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				// 343 is sent as shield index 43. Its first material is m_iItemEtc[23] and its
				// second is gathering slot 8.
				case 343:
						//바다 갑옷
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[23];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[8];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				
				// 361 and 362 are sent as shield indices 61 and 62. 361 reads m_iItemEtc[32] and
				// gathering slot 10.
				case 361:
						//나무 모자
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[32];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[10];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				// 362 reads m_iItemEtc[39] and gathering slot 11, the same gathering slot as
				// weapon 66.
				case 362:
						//전립
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[39];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[11];
						if ( ( haveMat01 < CraftWeaponList.GetNeedMat01_Weapon( iSelectIdx ) ) || ( haveMat02 < CraftWeaponList.GetNeedMat02_Weapon( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWeaponList.GetCraftPrice_Weapon( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
			}
			
				// Inventory-space check, reached once materials and gold pass. When the held count
				// has reached the maximum, the press stops with UITEXT 386. For example, 30 of 30
				// is refused and 29 of 30 passes.
				if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
					GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_UITEXT.GetGameText(386,string.Empty,string.Empty,string.Empty) , "red");
					return;		
				}
			
				// Indices up to and including 300 are sent unchanged in category "weapon". Above
				// 300 the request carries "shield" and the index minus 300, so 343 becomes 43. The
				// quantity argument is always 1.
				if(iSelectIdx <= 300){
					// A false return stops here before any local change, so materials, counters
					// and effects stay as they were. This method shows no toast of its own for
					// that case.
					if(WebLink_Making.Instance.SetCraft(WebLink_User.m_szToken, "weapon",iSelectIdx, 1) == false){
						return;	
					}
				}
				else{
					if(WebLink_Making.Instance.SetCraft(WebLink_User.m_szToken, "shield",iSelectIdx - 300, 1) == false){
						return;	
					}
				}

				// Counts the new item against the space limit straight away, so the next press
				// sees one fewer free slot.
				UI_Inventory.m_iInvenHaveGetCount++;


				// Runs for every index above 1. It clears the static flag and hides the list's
				// g_CraftWeapon21New object; crafting index 1 leaves both as they were.
				if(iSelectIdx > 01)
				{
					CRAFT_WEAPON_21_NEWCHK = 0;
					m_craftWeaponList.g_CraftWeapon21New.SetActive(false);
				}
						 
				// Local deduction that mirrors the check switch: each listed slot is reduced by
				// the same getter it was checked against. Both switches must therefore list the
				// same indices and slots. Each requirement was compared before the request, so
				// these subtractions do not go below zero. For example, 10 owned with a
				// requirement of 3 leaves 7.
				switch(iSelectIdx){
					case 1:
							// Index 1 has no level gate and no g_CraftWeapon21New reset, but its
							// deduction is the same as index 21's.
							WebLink_Inventroy.Instance.m_iItemEtc[125] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[1] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					case 21:
							WebLink_Inventroy.Instance.m_iItemEtc[125] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[1] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					case 22:
							WebLink_Inventroy.Instance.m_iItemEtc[125] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[2] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					
					case 23:
							WebLink_Inventroy.Instance.m_iItemEtc[125] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemEtc[12] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					
			
					case 41:
							WebLink_Inventroy.Instance.m_iItemEtc[126] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[3] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					case 42:
							WebLink_Inventroy.Instance.m_iItemEtc[126] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[3] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					case 43:
							WebLink_Inventroy.Instance.m_iItemEtc[126] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							// Reduces the fish array, matching the m_iItemFish[26] read in the
							// check for 43.
							WebLink_Inventroy.Instance.m_iItemFish[26] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					
					case 61:
							WebLink_Inventroy.Instance.m_iItemEtc[127] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[4] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
							// The third material is deducted with GetNeedMat03_Weapon. Moving a
							// recipe between two and three materials therefore needs both switches
							// changed together.
							WebLink_Inventroy.Instance.m_iItemEtc[181] -= CraftWeaponList.GetNeedMat03_Weapon(iSelectIdx);
					break;
					case 62:
							WebLink_Inventroy.Instance.m_iItemEtc[127] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[5] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemEtc[182] -= CraftWeaponList.GetNeedMat03_Weapon(iSelectIdx);
					break;
					case 63:
							WebLink_Inventroy.Instance.m_iItemEtc[127] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[6] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemEtc[184] -= CraftWeaponList.GetNeedMat03_Weapon(iSelectIdx);
					break;
					case 64:
							WebLink_Inventroy.Instance.m_iItemEtc[127] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[7] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemEtc[183] -= CraftWeaponList.GetNeedMat03_Weapon(iSelectIdx);
					break;
					case 65:
							// Index 65 deducts m_iItemEtc[81], the slot it was checked against,
							// and only two materials.
							WebLink_Inventroy.Instance.m_iItemEtc[81] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[8] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					case 66:
							WebLink_Inventroy.Instance.m_iItemEtc[127] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[11] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemEtc[36] -= CraftWeaponList.GetNeedMat03_Weapon(iSelectIdx);
					break;
					case 111:
							WebLink_Inventroy.Instance.m_iItemEtc[125] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[2] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					case 112:
							WebLink_Inventroy.Instance.m_iItemEtc[125] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[5] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					case 121:
							WebLink_Inventroy.Instance.m_iItemEtc[126] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[8] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					case 161:
							WebLink_Inventroy.Instance.m_iItemEtc[125] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[2] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					case 162:
							WebLink_Inventroy.Instance.m_iItemEtc[125] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[5] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					case 171:
							WebLink_Inventroy.Instance.m_iItemEtc[126] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[8] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					case 211:
							WebLink_Inventroy.Instance.m_iItemEtc[125] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[2] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					case 212:
							WebLink_Inventroy.Instance.m_iItemEtc[125] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[5] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;

					case 221:
							WebLink_Inventroy.Instance.m_iItemEtc[126] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[8] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					
					case 261:
							WebLink_Inventroy.Instance.m_iItemEtc[8] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[4] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					
					case 271:
							WebLink_Inventroy.Instance.m_iItemEtc[20] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[6] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					
					case 281:
							WebLink_Inventroy.Instance.m_iItemEtc[25] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[7] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemEtc[181] -= CraftWeaponList.GetNeedMat03_Weapon(iSelectIdx);
					break;
					case 282:
							WebLink_Inventroy.Instance.m_iItemEtc[127] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[57] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemEtc[184] -= CraftWeaponList.GetNeedMat03_Weapon(iSelectIdx);
					break;
					case 283:
							WebLink_Inventroy.Instance.m_iItemEtc[127] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[61] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemEtc[38] -= CraftWeaponList.GetNeedMat03_Weapon(iSelectIdx);
					break;
					
					case 321:
							// The full index 321 is used for the getters here; only the server
							// request was sent with 21.
							WebLink_Inventroy.Instance.m_iItemEtc[5] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[52] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					
					case 341:
							WebLink_Inventroy.Instance.m_iItemEtc[122] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[3] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					case 342:
							WebLink_Inventroy.Instance.m_iItemEtc[122] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[5] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					case 343:
							WebLink_Inventroy.Instance.m_iItemEtc[23] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[8] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					
					case 361:
							WebLink_Inventroy.Instance.m_iItemEtc[32] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[10] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;
					case 362:
							WebLink_Inventroy.Instance.m_iItemEtc[39] -= CraftWeaponList.GetNeedMat01_Weapon(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[11] -= CraftWeaponList.GetNeedMat02_Weapon(iSelectIdx);
					break;

				}
		
				// Redraws the weapon list from the reduced counts. It runs after the deduction
				// switch so that the new values are shown.
				m_craftWeaponList.InitMaterials();
				// Blue success toast: the item name looked up by the full selected index, then
				// MESSEGE text 118.
				GlobalToast.Instance.ShowGlobalToast(121 , UI_Inventory.GetInvenWeaponName(iSelectIdx) + " " + Cs_Localization_MESSEGE.GetGameText(118,string.Empty,string.Empty,string.Empty) , "blue");
		}else if(Craft_Tap.m_iCurrentCraftTapIndex == 2){
		
			// Tab 2 follows the weapon-tab order without skill gates: selection, materials and
			// gold, space, request as "dress" with the index unchanged, counter increment,
			// deduction, refresh.
			if(CraftWearLstBTN.m_iCraftWearSelectIndx <= 0){	
				return;
			}
			
			
			// Read once for every later check, request, deduction and toast in this branch.
			int iSelectIdx = CraftWearLstBTN.m_iCraftWearSelectIndx;
			
						
			// Wear checks use CraftWearList's getters. The first material steps by index group:
			// m_iItemEtc[121] for 21 to 23, [122] for 41 to 44 and [123] for 61 to 62. The
			// gathering slot changes per recipe.
			switch(iSelectIdx){
				
				case 21:
						//나무 팔찌
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[52];
						// Example: with slot-02 requirement 4 and 4 owned, 4 < 4 is false and the
						// check passes; only a count below the requirement stops the press.
						if ( ( haveMat01 < CraftWearList.GetNeedMat01_Wear( iSelectIdx ) ) || ( haveMat02 < CraftWearList.GetNeedMat02_Wear( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWearList.GetCraftPrice_Wear( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				case 22:
						//검은팬츠
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[53];
						if ( ( haveMat01 < CraftWearList.GetNeedMat01_Wear( iSelectIdx ) ) || ( haveMat02 < CraftWearList.GetNeedMat02_Wear( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWearList.GetCraftPrice_Wear( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				case 23:
						//그린팬츠
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[54];
						if ( ( haveMat01 < CraftWearList.GetNeedMat01_Wear( iSelectIdx ) ) || ( haveMat02 < CraftWearList.GetNeedMat02_Wear( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWearList.GetCraftPrice_Wear( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
			
				// Gathering slot 55 is also read by costume 56, so crafting either lowers the
				// other's count.
				case 41:
						//바람목도리
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[55];
						if ( ( haveMat01 < CraftWearList.GetNeedMat01_Wear( iSelectIdx ) ) || ( haveMat02 < CraftWearList.GetNeedMat02_Wear( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWearList.GetCraftPrice_Wear( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				// 42 and 43 read exactly the same slots, m_iItemEtc[122] and gathering slot 56.
				// Only the getters decide whether their amounts differ.
				case 42:
						//A
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[56];
						if ( ( haveMat01 < CraftWearList.GetNeedMat01_Wear( iSelectIdx ) ) || ( haveMat02 < CraftWearList.GetNeedMat02_Wear( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWearList.GetCraftPrice_Wear( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				case 43:
						//목도리
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[56];
						if ( ( haveMat01 < CraftWearList.GetNeedMat01_Wear( iSelectIdx ) ) || ( haveMat02 < CraftWearList.GetNeedMat02_Wear( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWearList.GetCraftPrice_Wear( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				// 44 reads gathering slot 57, the same slot as weapon 282 and costume 10.
				case 44:
						//목도리
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[57];
						if ( ( haveMat01 < CraftWearList.GetNeedMat01_Wear( iSelectIdx ) ) || ( haveMat02 < CraftWearList.GetNeedMat02_Wear( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWearList.GetCraftPrice_Wear( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				
				// Three-material wear recipe. The third material, m_iItemEtc[181], is also the
				// third material of weapon recipes 61 and 281.
				case 61:
						//갈기팬츠
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[123];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[58];
						haveMat03 = WebLink_Inventroy.Instance.m_iItemEtc[181];
						if ( ( haveMat01 < CraftWearList.GetNeedMat01_Wear( iSelectIdx ) ) || ( haveMat02 < CraftWearList.GetNeedMat02_Wear( iSelectIdx ) ) || (haveMat03 < CraftWearList.GetNeedMat03_Wear( iSelectIdx ))) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWearList.GetCraftPrice_Wear( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				// 62 uses gathering slot 61 and third slot m_iItemEtc[34].
				case 62:
						//갈기팬츠
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[123];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[61];
						haveMat03 = WebLink_Inventroy.Instance.m_iItemEtc[34];
						if ( ( haveMat01 < CraftWearList.GetNeedMat01_Wear( iSelectIdx ) ) || ( haveMat02 < CraftWearList.GetNeedMat02_Wear( iSelectIdx ) ) || (haveMat03 < CraftWearList.GetNeedMat03_Wear( iSelectIdx ))) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftWearList.GetCraftPrice_Wear( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
				break;
				
				
				
				
			}
			
				// Same space rule as in the weapon tab: at or above the maximum, the press stops
				// with UITEXT 386.
				if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
					GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_UITEXT.GetGameText(386,string.Empty,string.Empty,string.Empty) , "red");
					return;		
				}
		
				// Sent as "dress" with the index unchanged and quantity 1. A false return leaves
				// everything untouched.
				if(WebLink_Making.Instance.SetCraft(WebLink_User.m_szToken, "dress",iSelectIdx, 1) == false){
					return;	
				}

				// Counts the crafted wear item against the space limit, as the weapon tab does.
				UI_Inventory.m_iInvenHaveGetCount++;
			
				// Mirrors the wear check switch slot for slot. Each subtraction uses the same
				// CraftWearList getter that the check used.
				switch(iSelectIdx){
					case 21:
							WebLink_Inventroy.Instance.m_iItemEtc[121] -= CraftWearList.GetNeedMat01_Wear(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[52] -= CraftWearList.GetNeedMat02_Wear(iSelectIdx);
					break;
					case 22:
							WebLink_Inventroy.Instance.m_iItemEtc[121] -= CraftWearList.GetNeedMat01_Wear(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[53] -= CraftWearList.GetNeedMat02_Wear(iSelectIdx);
					break;
					case 23:
							WebLink_Inventroy.Instance.m_iItemEtc[121] -= CraftWearList.GetNeedMat01_Wear(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[54] -= CraftWearList.GetNeedMat02_Wear(iSelectIdx);
					break;
					case 41:
							WebLink_Inventroy.Instance.m_iItemEtc[122] -= CraftWearList.GetNeedMat01_Wear(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[55] -= CraftWearList.GetNeedMat02_Wear(iSelectIdx);
					break;
					case 42:
							WebLink_Inventroy.Instance.m_iItemEtc[122] -= CraftWearList.GetNeedMat01_Wear(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[56] -= CraftWearList.GetNeedMat02_Wear(iSelectIdx);
					break;
					case 43:
							WebLink_Inventroy.Instance.m_iItemEtc[122] -= CraftWearList.GetNeedMat01_Wear(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[56] -= CraftWearList.GetNeedMat02_Wear(iSelectIdx);
					break;
					case 44:
							WebLink_Inventroy.Instance.m_iItemEtc[122] -= CraftWearList.GetNeedMat01_Wear(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[57] -= CraftWearList.GetNeedMat02_Wear(iSelectIdx);
					break;
					case 61:
							// The third material is deducted with GetNeedMat03_Wear, matching the
							// haveMat03 check for 61.
							WebLink_Inventroy.Instance.m_iItemEtc[123] -= CraftWearList.GetNeedMat01_Wear(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[58] -= CraftWearList.GetNeedMat02_Wear(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemEtc[181] -= CraftWearList.GetNeedMat03_Wear(iSelectIdx);
					break;
					case 62:
							WebLink_Inventroy.Instance.m_iItemEtc[123] -= CraftWearList.GetNeedMat01_Wear(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[61] -= CraftWearList.GetNeedMat02_Wear(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemEtc[34] -= CraftWearList.GetNeedMat03_Wear(iSelectIdx);
					break;
					
				}
				
				// Refreshes the wear list after the counts have been reduced.
				m_craftWearList.InitMaterials();
				// The item name comes from GetInvenWearName, so wear indices are looked up in
				// their own name table.
				GlobalToast.Instance.ShowGlobalToast(121 , UI_Inventory.GetInvenWearName(iSelectIdx) + " " + Cs_Localization_MESSEGE.GetGameText(118,string.Empty,string.Empty,string.Empty) , "blue");
	
		}else if(Craft_Tap.m_iCurrentCraftTapIndex == 3){

			
			
			// The costume selection comes from CraftCostumeLstBTN.m_iCraftWearSelectIndx. A value
			// of 0 or less ignores the press.
			if(CraftCostumeLstBTN.m_iCraftWearSelectIndx <= 0){	
				return;
			}
			
			int iSelectIdx = CraftCostumeLstBTN.m_iCraftWearSelectIndx;
			
				// Owning one or more of this costume ends the press with MESSEGE 117 before
				// materials are checked. A costume can therefore be crafted only while its count
				// is 0. m_iCostume is indexed directly by the recipe index.
				if(WebLink_Inventroy.Instance.m_iCostume[iSelectIdx] >= 1){
					GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_MESSEGE.GetGameText(117,string.Empty,string.Empty,string.Empty) , "red");
					return;		
				}
			
			
			// Costume checks use CraftCostumeList's getters. This tab has no inventory-space check
			// and does not change m_iInvenHaveGetCount.
			switch(iSelectIdx){
				
				// 10 reads m_iItemEtc[10] and gathering slot 57.
				case 10:
						//갈기수정
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[10];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[57];
						if ( ( haveMat01 < CraftCostumeList.GetNeedMat01_Costume( iSelectIdx ) ) || ( haveMat02 < CraftCostumeList.GetNeedMat02_Costume( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftCostumeList.GetCraftPrice_Costume( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				// 53, 54 and 55 use m_iItemEtc[121] with gathering slots 52, 53 and 54. These are
				// the same pairs as wear 21, 22 and 23, so a costume and a wear item draw on the
				// same stock.
				case 53:
						//갈기수정
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[52];
						if ( ( haveMat01 < CraftCostumeList.GetNeedMat01_Costume( iSelectIdx ) ) || ( haveMat02 < CraftCostumeList.GetNeedMat02_Costume( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftCostumeList.GetCraftPrice_Costume( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				case 54:
						//갈기수정
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[53];
						if ( ( haveMat01 < CraftCostumeList.GetNeedMat01_Costume( iSelectIdx ) ) || ( haveMat02 < CraftCostumeList.GetNeedMat02_Costume( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftCostumeList.GetCraftPrice_Costume( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				case 55:
						//갈기수정
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[54];
						if ( ( haveMat01 < CraftCostumeList.GetNeedMat01_Costume( iSelectIdx ) ) || ( haveMat02 < CraftCostumeList.GetNeedMat02_Costume( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftCostumeList.GetCraftPrice_Costume( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				// 56 reads m_iItemEtc[122] and gathering slot 55, the same pair as wear 41.
				case 56:
						//갈기수정
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[55];
						if ( ( haveMat01 < CraftCostumeList.GetNeedMat01_Costume( iSelectIdx ) ) || ( haveMat02 < CraftCostumeList.GetNeedMat02_Costume( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftCostumeList.GetCraftPrice_Costume( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				// 58 shares m_iItemEtc[10] with 10, but reads gathering slot 56.
				case 58:
						//갈기수정
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[10];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[56];
						if ( ( haveMat01 < CraftCostumeList.GetNeedMat01_Costume( iSelectIdx ) ) || ( haveMat02 < CraftCostumeList.GetNeedMat02_Costume( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftCostumeList.GetCraftPrice_Costume( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				
				
				
				
				
				
				// 101 to 103 take both materials from m_iItemEtc. The shared second slot is 132,
				// and the first is 5, 8 or 11.
				case 101:
						//조개
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[5];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[132];
						if ( ( haveMat01 < CraftCostumeList.GetNeedMat01_Costume( iSelectIdx ) ) || ( haveMat02 < CraftCostumeList.GetNeedMat02_Costume( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftCostumeList.GetCraftPrice_Costume( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				case 102:
						//돌거북
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[8];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[132];
						if ( ( haveMat01 < CraftCostumeList.GetNeedMat01_Costume( iSelectIdx ) ) || ( haveMat02 < CraftCostumeList.GetNeedMat02_Costume( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftCostumeList.GetCraftPrice_Costume( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				case 103:
						//돌갈기	
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[11];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[132];
						if ( ( haveMat01 < CraftCostumeList.GetNeedMat01_Costume( iSelectIdx ) ) || ( haveMat02 < CraftCostumeList.GetNeedMat02_Costume( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftCostumeList.GetCraftPrice_Costume( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				
				
				
				// 152 reads the same pair as costume 54 and wear 22.
				case 152:
						//그린
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[53];
						if ( ( haveMat01 < CraftCostumeList.GetNeedMat01_Costume( iSelectIdx ) ) || ( haveMat02 < CraftCostumeList.GetNeedMat02_Costume( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftCostumeList.GetCraftPrice_Costume( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				// 153 takes its second material from m_iItemEtc[18] rather than a gathering slot.
				case 153:
						//그린
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[18];
						if ( ( haveMat01 < CraftCostumeList.GetNeedMat01_Costume( iSelectIdx ) ) || ( haveMat02 < CraftCostumeList.GetNeedMat02_Costume( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftCostumeList.GetCraftPrice_Costume( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				// 155 reads the same pair as 58, so the two costumes draw on the same stock.
				case 155:
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[10];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[56];
						if ( ( haveMat01 < CraftCostumeList.GetNeedMat01_Costume( iSelectIdx ) ) || ( haveMat02 < CraftCostumeList.GetNeedMat02_Costume( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftCostumeList.GetCraftPrice_Costume( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
			}
			
		
				// Sent in category "costume" with the index unchanged. A false return leaves
				// everything untouched.
				if(WebLink_Making.Instance.SetCraft(WebLink_User.m_szToken, "costume",iSelectIdx, 1) == false){
					return;	
				}
				
				// Deduction mirrors the check. Each case also switches on g_CraftComplete at the
				// recipe index so the list marks that costume as made. m_iCostume itself is not
				// changed by this method.
				switch(iSelectIdx){
					case 10:
							WebLink_Inventroy.Instance.m_iItemEtc[10] -= CraftCostumeList.GetNeedMat01_Costume(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[57] -= CraftCostumeList.GetNeedMat02_Costume(iSelectIdx);
							
							// Indexing g_CraftComplete by the raw recipe index is why the array
							// has to reach index 155.
							m_craftCostumeList.g_CraftComplete[iSelectIdx].SetActive(true);
					break;
					case 53:
							WebLink_Inventroy.Instance.m_iItemEtc[121] -= CraftCostumeList.GetNeedMat01_Costume(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[52] -= CraftCostumeList.GetNeedMat02_Costume(iSelectIdx);
							m_craftCostumeList.g_CraftComplete[iSelectIdx].SetActive(true);
					break;
					case 54:
							WebLink_Inventroy.Instance.m_iItemEtc[121] -= CraftCostumeList.GetNeedMat01_Costume(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[53] -= CraftCostumeList.GetNeedMat02_Costume(iSelectIdx);
							m_craftCostumeList.g_CraftComplete[iSelectIdx].SetActive(true);
					break;
					case 55:
							WebLink_Inventroy.Instance.m_iItemEtc[121] -= CraftCostumeList.GetNeedMat01_Costume(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[54] -= CraftCostumeList.GetNeedMat02_Costume(iSelectIdx);
							m_craftCostumeList.g_CraftComplete[iSelectIdx].SetActive(true);
					break;
					case 56:
							WebLink_Inventroy.Instance.m_iItemEtc[122] -= CraftCostumeList.GetNeedMat01_Costume(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[55] -= CraftCostumeList.GetNeedMat02_Costume(iSelectIdx);
							m_craftCostumeList.g_CraftComplete[iSelectIdx].SetActive(true);
					break;
					case 58:
							WebLink_Inventroy.Instance.m_iItemEtc[10] -= CraftCostumeList.GetNeedMat01_Costume(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[56] -= CraftCostumeList.GetNeedMat02_Costume(iSelectIdx);
							m_craftCostumeList.g_CraftComplete[iSelectIdx].SetActive(true);
					break;
					case 101:
							WebLink_Inventroy.Instance.m_iItemEtc[5] -= CraftCostumeList.GetNeedMat01_Costume(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemEtc[132] -= CraftCostumeList.GetNeedMat02_Costume(iSelectIdx);
							m_craftCostumeList.g_CraftComplete[iSelectIdx].SetActive(true);
					break;
					case 102:
							WebLink_Inventroy.Instance.m_iItemEtc[8] -= CraftCostumeList.GetNeedMat01_Costume(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemEtc[132] -= CraftCostumeList.GetNeedMat02_Costume(iSelectIdx);
							m_craftCostumeList.g_CraftComplete[iSelectIdx].SetActive(true);
					break;
					case 103:
							WebLink_Inventroy.Instance.m_iItemEtc[11] -= CraftCostumeList.GetNeedMat01_Costume(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemEtc[132] -= CraftCostumeList.GetNeedMat02_Costume(iSelectIdx);
							m_craftCostumeList.g_CraftComplete[iSelectIdx].SetActive(true);
					break;
					case 152:
							WebLink_Inventroy.Instance.m_iItemEtc[121] -= CraftCostumeList.GetNeedMat01_Costume(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[53] -= CraftCostumeList.GetNeedMat02_Costume(iSelectIdx);
							m_craftCostumeList.g_CraftComplete[iSelectIdx].SetActive(true);
					break;
					case 153:
							WebLink_Inventroy.Instance.m_iItemEtc[122] -= CraftCostumeList.GetNeedMat01_Costume(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemEtc[18] -= CraftCostumeList.GetNeedMat02_Costume(iSelectIdx);
							m_craftCostumeList.g_CraftComplete[iSelectIdx].SetActive(true);
					break;
					case 155:
							WebLink_Inventroy.Instance.m_iItemEtc[10] -= CraftCostumeList.GetNeedMat01_Costume(iSelectIdx);
							WebLink_Inventroy.Instance.m_iItemGathering[56] -= CraftCostumeList.GetNeedMat02_Costume(iSelectIdx);
							m_craftCostumeList.g_CraftComplete[iSelectIdx].SetActive(true);
					break;

				}
				
				// Refreshes the costume list from the reduced counts.
				m_craftCostumeList.InitMaterials();
				// The name comes from UICostumeManager.GetCostumeName, looked up with the costume
				// index.
				GlobalToast.Instance.ShowGlobalToast(121 , UICostumeManager.GetCostumeName(iSelectIdx) + " " + Cs_Localization_MESSEGE.GetGameText(118,string.Empty,string.Empty,string.Empty) , "blue");

	 	}else if(Craft_Tap.m_iCurrentCraftTapIndex == 4){

			
			
			
			// Used-item tab. A selection of 0 or less ignores the press.
			if(CraftUsedLstBTN.m_iCraftUsedItemSelectIndx <= 0){	
				return;
			}
			
			int iSelectIdx = CraftUsedLstBTN.m_iCraftUsedItemSelectIndx;
			
			
			// Used-item checks use CraftUsedList's getters. 1, 2, 3 and 32 share m_iItemEtc[131]
			// as first material, with the second from m_iItemEtc[1] or m_iItemFish at 3, 24 or 43.
			switch(iSelectIdx){
				
				case 1:
						//돌칼
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[131];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[1];
						if ( ( haveMat01 < CraftUsedList.GetNeedMat01_UsedItem( iSelectIdx ) ) || ( haveMat02 < CraftUsedList.GetNeedMat02_UsedItem( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftUsedList.GetCraftPrice_UsedItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				case 2:
						//잉어화살
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[131];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemFish[3];
						if ( ( haveMat01 < CraftUsedList.GetNeedMat01_UsedItem( iSelectIdx ) ) || ( haveMat02 < CraftUsedList.GetNeedMat02_UsedItem( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftUsedList.GetCraftPrice_UsedItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				case 3:
						//용궁화살
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[131];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemFish[24];
						if ( ( haveMat01 < CraftUsedList.GetNeedMat01_UsedItem( iSelectIdx ) ) || ( haveMat02 < CraftUsedList.GetNeedMat02_UsedItem( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftUsedList.GetCraftPrice_UsedItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				// Arrow recipes 24 to 26 each have their own first slot (12, 21 and 35) and a
				// gathering second slot (52, 56 and 61).
				case 24:
						//갈기 화살
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[12];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[52];
						if ( ( haveMat01 < CraftUsedList.GetNeedMat01_UsedItem( iSelectIdx ) ) || ( haveMat02 < CraftUsedList.GetNeedMat02_UsedItem( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftUsedList.GetCraftPrice_UsedItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				case 25:
						//거북화살
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[21];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[56];
						if ( ( haveMat01 < CraftUsedList.GetNeedMat01_UsedItem( iSelectIdx ) ) || ( haveMat02 < CraftUsedList.GetNeedMat02_UsedItem( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftUsedList.GetCraftPrice_UsedItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				case 26:
						//갈날개 화살
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[35];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[61];
						if ( ( haveMat01 < CraftUsedList.GetNeedMat01_UsedItem( iSelectIdx ) ) || ( haveMat02 < CraftUsedList.GetNeedMat02_UsedItem( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftUsedList.GetCraftPrice_UsedItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				
				case 32:
						//작은칼
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[131];
						haveMat02 = WebLink_Inventroy.Instance.m_iItemFish[43];
						if ( ( haveMat01 < CraftUsedList.GetNeedMat01_UsedItem( iSelectIdx ) ) || ( haveMat02 < CraftUsedList.GetNeedMat02_UsedItem( iSelectIdx ) ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						if ( Global.m_iCurrentGold < CraftUsedList.GetCraftPrice_UsedItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;

			}
			
			
			
			// Space rule for stacking results: at the maximum, the craft is refused only when
			// m_iItemUsed at this index is 0 or less. If the player already holds some, the new
			// ones join that count. This tab does not increment m_iInvenHaveGetCount.
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemUsed[iSelectIdx] <= 0)
				{
					GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_UITEXT.GetGameText(386,string.Empty,string.Empty,string.Empty) , "red");
					return;		
				}
			}
			
			// The category comes from WebLink_Inventroy.m_szTabName_Consumption rather than a
			// literal string. The index is unchanged and the quantity is 1.
			if(WebLink_Making.Instance.SetCraft(WebLink_User.m_szToken, WebLink_Inventroy.m_szTabName_Consumption,iSelectIdx, 1) == false){
				return;	
			}
			
			// Deduction plus a direct increase of the used-item count at the recipe index. The
			// same index is used in m_iItemUsed as in the selection.
			switch(iSelectIdx){
				case 1:
						WebLink_Inventroy.Instance.m_iItemEtc[131] -= CraftUsedList.GetNeedMat01_UsedItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemEtc[1] -= CraftUsedList.GetNeedMat02_UsedItem(iSelectIdx);
						// One craft adds 1 here. The quick slots are then refreshed so they show
						// the new count.
						WebLink_Inventroy.Instance.m_iItemUsed[iSelectIdx] += 1;
						
						_quickSlotManager.UsedItemQuickRefash();
				break;
				case 2:
						WebLink_Inventroy.Instance.m_iItemEtc[131] -= CraftUsedList.GetNeedMat01_UsedItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemFish[3] -= CraftUsedList.GetNeedMat02_UsedItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemUsed[iSelectIdx] += 1;
						
						_quickSlotManager.UsedItemQuickRefash();
				break;
				case 3:
						WebLink_Inventroy.Instance.m_iItemEtc[131] -= CraftUsedList.GetNeedMat01_UsedItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemFish[24] -= CraftUsedList.GetNeedMat02_UsedItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemUsed[iSelectIdx] += 1;
						
						_quickSlotManager.UsedItemQuickRefash();
				break;
				case 24:
						WebLink_Inventroy.Instance.m_iItemEtc[12] -= CraftUsedList.GetNeedMat01_UsedItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemGathering[52] -= CraftUsedList.GetNeedMat02_UsedItem(iSelectIdx);
						// Arrow recipes add 5 per craft, so 20 held becomes 25.
						WebLink_Inventroy.Instance.m_iItemUsed[iSelectIdx] += 5;
						
						// If the equipped arrow type is 11, SetArrow(11) re-applies it so it picks
						// up the new count. Recipe 25 pairs with 12 and 26 with 13; any other
						// equipped value leaves the arrow UI alone.
						if(ArrowEquipUI.ARROW_EQUIP == 11)
						{
							_arrowEquipOpenBTN.SetArrow(11);	
						}
						
						
				break;
				case 25:
						WebLink_Inventroy.Instance.m_iItemEtc[21] -= CraftUsedList.GetNeedMat01_UsedItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemGathering[56] -= CraftUsedList.GetNeedMat02_UsedItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemUsed[iSelectIdx] += 5;
						
						// Same re-apply step for recipe 25, paired with arrow type 12.
						if(ArrowEquipUI.ARROW_EQUIP == 12)
						{
							_arrowEquipOpenBTN.SetArrow(12);	
						}
						
				break;
				case 26:
						WebLink_Inventroy.Instance.m_iItemEtc[35] -= CraftUsedList.GetNeedMat01_UsedItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemGathering[61] -= CraftUsedList.GetNeedMat02_UsedItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemUsed[iSelectIdx] += 5;
						
						// Same re-apply step for recipe 26, paired with arrow type 13.
						if(ArrowEquipUI.ARROW_EQUIP == 13)
						{
							_arrowEquipOpenBTN.SetArrow(13);	
						}
						
				break;
				case 32:
						WebLink_Inventroy.Instance.m_iItemEtc[131] -= CraftUsedList.GetNeedMat01_UsedItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemFish[43] -= CraftUsedList.GetNeedMat02_UsedItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemUsed[iSelectIdx] += 1;
						
						_quickSlotManager.UsedItemQuickRefash();
				break;
				
			}
				
			
			// Refreshes the used-item list from the reduced material counts.
			m_craftUsedList.InitMaterials();
			
			// The name comes from GetInvenUsedName, looked up with the used-item index.
			GlobalToast.Instance.ShowGlobalToast(121 , UI_Inventory.GetInvenUsedName(iSelectIdx) + " " + Cs_Localization_MESSEGE.GetGameText(118,string.Empty,string.Empty,string.Empty) , "blue");

		}else if(Craft_Tap.m_iCurrentCraftTapIndex == 5){
			
			// Etc tab. A selection of 0 or less ignores the press.
			if(CraftEtcLstBTN.m_iCraftEtcItemSelectIndx <= 0){	
				return;
			}
			
			
			int iSelectIdx = CraftEtcLstBTN.m_iCraftEtcItemSelectIndx;
			
		
			// Etc recipes have one material, always from m_iItemEtc, checked with CraftEtcList's
			// getters. Each product sits one slot above its material: 142 from 141, 143 from 142,
			// 122 from 121, 123 from 122, 126 from 125 and 127 from 126.
			switch(iSelectIdx){
				
				case 142:
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[141]; //혈액샘플
						if ( haveMat01 < CraftEtcList.GetNeedMat01_EtcItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
						if ( Global.m_iCurrentGold < CraftEtcList.GetCraftPrice_EtcItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				case 143:
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[142]; //병모래
						if ( haveMat01 < CraftEtcList.GetNeedMat01_EtcItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
						if ( Global.m_iCurrentGold < CraftEtcList.GetCraftPrice_EtcItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				
				// Products 122, 123, 126 and 127 are themselves materials elsewhere. 122 feeds
				// wear 41 to 44, 123 feeds wear 61 to 62, and 126 and 127 feed weapon recipes, so
				// crafting here raises what those checks see.
				case 122:
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
						if ( haveMat01 < CraftEtcList.GetNeedMat01_EtcItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
						if ( Global.m_iCurrentGold < CraftEtcList.GetCraftPrice_EtcItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				case 123:
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						if ( haveMat01 < CraftEtcList.GetNeedMat01_EtcItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
						if ( Global.m_iCurrentGold < CraftEtcList.GetCraftPrice_EtcItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				// Consumes m_iItemEtc[125], which weapon recipes such as 1, 21 and 111 also need,
				// so crafting 126 can leave them short.
				case 126:
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						if ( haveMat01 < CraftEtcList.GetNeedMat01_EtcItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
						if ( Global.m_iCurrentGold < CraftEtcList.GetCraftPrice_EtcItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				case 127:
						haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[126];
						if ( haveMat01 < CraftEtcList.GetNeedMat01_EtcItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 109, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
						
						if ( Global.m_iCurrentGold < CraftEtcList.GetCraftPrice_EtcItem( iSelectIdx ) ) {
							GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 88, string.Empty, string.Empty, string.Empty ), "red" );
							return;
						}
				break;
				
				

			}
			
			// Same stacking rule as the used tab, applied to m_iItemEtc at the product index. This
			// tab does not change m_iInvenHaveGetCount either.
			if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount){
				if(WebLink_Inventroy.Instance.m_iItemEtc[iSelectIdx] <= 0)
				{
					GlobalToast.Instance.ShowGlobalToast(121 , Cs_Localization_UITEXT.GetGameText(386,string.Empty,string.Empty,string.Empty) , "red");
					return;		
				}
			}
			
			// Sent with WebLink_Inventroy.m_szTabName_Etc, with the index unchanged and quantity
			// 1.
			if(WebLink_Making.Instance.SetCraft(WebLink_User.m_szToken, WebLink_Inventroy.m_szTabName_Etc, iSelectIdx, 1) == false){
				return;	
			}
			
					
			// Moves one step along m_iItemEtc: the requirement is subtracted from the material
			// slot and 1 is added to the product slot. For 126 with a requirement of 5 and 12
			// owned of 125, slot 125 drops to 7 and slot 126 rises by one.
			switch(iSelectIdx){
				
				case 142://혈액 샘플
						WebLink_Inventroy.Instance.m_iItemEtc[141] -= CraftEtcList.GetNeedMat01_EtcItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemEtc[iSelectIdx] += 1;
				break;
				
				case 143://병모래
						WebLink_Inventroy.Instance.m_iItemEtc[142] -= CraftEtcList.GetNeedMat01_EtcItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemEtc[iSelectIdx] += 1;
				break;
				
				
				
				case 122:
						WebLink_Inventroy.Instance.m_iItemEtc[121] -= CraftEtcList.GetNeedMat01_EtcItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemEtc[iSelectIdx] += 1;
				break;
				
				case 123:
						WebLink_Inventroy.Instance.m_iItemEtc[122] -= CraftEtcList.GetNeedMat01_EtcItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemEtc[iSelectIdx] += 1;
				break;
				
				case 126:
						WebLink_Inventroy.Instance.m_iItemEtc[125] -= CraftEtcList.GetNeedMat01_EtcItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemEtc[iSelectIdx] += 1;
				break;
				
				case 127:
						WebLink_Inventroy.Instance.m_iItemEtc[126] -= CraftEtcList.GetNeedMat01_EtcItem(iSelectIdx);
						WebLink_Inventroy.Instance.m_iItemEtc[iSelectIdx] += 1;
				break;
				
				
			}
				
			
			// Refreshes the etc list after the counts have been moved.
			m_craftEtcList.InitMaterials();
			
			// Etc product names are looked up with GetInvenUsedName as well, using the product
			// index.
			GlobalToast.Instance.ShowGlobalToast(121 , UI_Inventory.GetInvenUsedName(iSelectIdx) + " " + Cs_Localization_MESSEGE.GetGameText(118,string.Empty,string.Empty,string.Empty) , "blue");

		}
		
		WebLink_Stage.SetStageUpdateCounts();

		// Shared tail for every tab branch that reached its toast. Plays the itembuy sound through
		// Sound_Effect_Seven.
		Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("itembuy");
		
		// Turned on after each craft and left on; this class never turns it off.
		g_InvenNewImage.SetActive(true);
		
		// Deactivating and then reactivating restarts anything on the object that starts on
		// enable, even when it is already visible from the previous craft.
		g_CraftSuccessImage.SetActive(false);
		g_CraftSuccessImage.SetActive(true);
		
		// Restarted the same way. OnDisable hides it again when the button is deactivated.
		g_CraftEffect.SetActive(false);
		g_CraftEffect.SetActive(true);
		
	}
}
