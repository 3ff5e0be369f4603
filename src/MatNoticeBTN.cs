/*
 * Fills and shows a popup about one missing crafting material when this button is clicked. The
 * click applies the current font to three labels, switches the popup on and plays a sound. It then
 * picks one hard-coded branch from three values: the static craft tab index, the recipe ItemIndex
 * and the material slot ButtonFlow. Each branch gets the recipe's need from that tab's list class
 * (CraftWeaponList, CraftWearList, CraftCostumeList, CraftUsedList or CraftEtcList), subtracts the
 * player's count from one slot of a WebLink_Inventroy array, clamps the result at zero and
 * multiplies it by a unit price fixed in that branch. All results, plus copies of ItemIndex and
 * ButtonFlow, are written onto the shared MatNoticePopup, so the popup always holds the values
 * from the most recent click.
 */
using UnityEngine;

/// <summary>
/// MonoBehaviour placed on a material slot button. Its two public ints say which recipe and which
/// material slot the button stands for, and its object fields point at the popup it fills. Because
/// the fields are public, Unity serializes them, so they can be set in the Inspector or by other
/// scripts before the first click.
/// </summary>
public class MatNoticeBTN : MonoBehaviour {

	/// <summary>
	/// Material slot of the recipe. The values 1, 2 and 3 pick the GetNeedMat01, 02 or 03 getter in
	/// every branch below. Any other value matches no if-test, so the labels keep the text they
	/// already had. On tab 5 only 1 is tested, and a third slot exists only in a few weapon and
	/// wear recipes.
	/// </summary>
	public int ButtonFlow;
	/// <summary>
	/// Recipe key. The same value is the switch key and the argument passed to the list getter, so
	/// a recipe added to a list class also needs a case under the matching tab here; otherwise its
	/// slot buttons open the popup without new text.
	/// </summary>
	public int ItemIndex;
	/// <summary>
	/// Root object of the popup. Every click switches it on, including clicks that match no branch;
	/// nothing in this class switches it off.
	/// </summary>
	public GameObject g_Popup;

	/// <summary>
	/// Receives all of the output: four labels, the integer price m_iMatBuyPrice, and copies of
	/// ItemIndex and ButtonFlow. It must be assigned, because each click dereferences it on the
	/// first statement, before any branch is chosen.
	/// </summary>
	public MatNoticePopup _matNoticePopup;
	public CraftWeaponLstBTN _craftWeaponLstBtn;
    public CraftWearLstBTN _craftWearLstBtn;
    public CraftUsedLstBTN _craftUsedLstBtn;
    public CraftEtcLstBTN _craftEtcLstBtn;

	/// <summary>
	/// NGUI sends the OnClick message by name to the object whose collider was clicked or tapped.
	/// This method only forwards to InitMatNotice, which does all the work and returns nothing.
	/// </summary>
	private void OnClick() {
		InitMatNotice();
	}

	/// <summary>
	/// Runs top to bottom in one call: fonts, activation, sound, then at most one tab branch and
	/// one leaf. Every leaf repeats the same steps with different constants. It writes the name
	/// text and the source text, reads the inventory count and the recipe need, and clamps the
	/// shortfall. It then writes the count label, the price label and the integer price. The price
	/// label and m_iMatBuyPrice are built from two separate copies of the same product, so a change
	/// to a multiplier has to be made in both lines or the shown price and the stored price will
	/// differ.
	/// </summary>
	private void InitMatNotice() {

		// The font comes from the static UserInfo.m_CurrentFont at every click, so a font change
		// made while the popup is closed takes effect on the next tap. Only the name, source and
		// count labels are set here; lbl_MatBuyPrice keeps whatever font it already has.
		_matNoticePopup.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
		_matNoticePopup.lbl_ItemDropPlace.trueTypeFont = UserInfo.m_CurrentFont;
		_matNoticePopup.lbl_ItemRemainCnt.trueTypeFont = UserInfo.m_CurrentFont;

		// Activation comes before any text is written. Unity runs OnEnable callbacks inside
		// SetActive, so any label text set during activation is overwritten by the branch below in
		// the same frame.
		g_Popup.SetActive(true);

		// Played on every click, before the branch is chosen, so taps that match no tab or recipe
		// still make the sound.
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");

		// Craft_Tap.m_iCurrentCraftTapIndex is a static read at click time. The values 1 to 5 lead
		// to the weapon, wear, costume, used-item and etc list classes. Any other value falls
		// through every else-if, so the popup opens with the labels from the previous click.
		if(Craft_Tap.m_iCurrentCraftTapIndex == 1) {

			// Copied before the switch. The popup's ItemIndex and ButtonFlow are therefore updated
			// even when no case below matches and the labels still describe an earlier material.
			_matNoticePopup.ItemIndex = ItemIndex;
			_matNoticePopup.ButtonFlow = ButtonFlow;

			// Weapon-tab recipes. Many recipes share the same material text, inventory slot and
			// unit price, and each copy is written out in full. A price or slot change for one
			// material must be repeated in every case that uses it, listed in the comments below.
			switch(ItemIndex){
				
				// Recipe 1 has two material slots. ButtonFlow 3 fails both tests, so only the
				// copied indices above change.
				case 1:
					// Slot 1 pairs ITEM entry 332 with m_iItemEtc[125], the Mat01 weapon getter
					// and 3 per unit. The same block appears in cases 21, 22, 23, 111, 112, 161,
					// 162, 211 and 212, and in etc-tab case 126.
					if(ButtonFlow == 1){ 
						// The material name is one localization entry wrapped in square brackets;
						// every leaf builds its name this way.
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 332 ) + "]";
						// The source line is QUEST entry 96 given a second localized string as its
						// argument; here the argument is UITEXT entry 302.
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						// Held count, read once per click. This class writes the label only here,
						// so inventory changes made while the popup stays open show after the next
						// click.
						int iItemEtc125 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						// Required count for this recipe's first material, looked up with the same
						// ItemIndex that selected this case.
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						// Shortfall is need minus held. Example: a need of 5 with 2 held gives 3.
						int iRemain = iNeedLot - iItemEtc125;
						// When the player holds more than needed the difference is negative, and
						// the clamp sets it to 0 so that neither the count nor the price goes
						// below zero. Example: a need of 2 with 7 held gives -5, which becomes 0.
						if(iRemain < 0) {iRemain = 0;}

						// The count label is QUEST entry 17, a literal " : ", then the clamped
						// shortfall. A shortfall of 3 shows that entry followed by " : 3".
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Price text is "x " followed by the shortfall times 3. A shortfall of 3
						// shows "x 9", and a clamped 0 shows "x 0".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						// The same product stored as an int on the popup. It is computed
						// separately from the label above, so the two must be kept equal when this
						// multiplier is edited.
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						// Slot 2 pairs CONTENTS entry 6 with m_iItemGathering[1], the Mat02 weapon
						// getter and 2 per unit; case 21 repeats this block unchanged.
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 6 ) + "]";
						// The source argument is another QUEST entry (15), not a UITEXT entry or a
						// name-based string.
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(15));

						int iItemGathering01 = WebLink_Inventroy.Instance.m_iItemGathering[1];
						// Second-material need, read with the Mat02 getter; slot 1 and slot 2 of
						// one recipe draw from separate getters but the same ItemIndex.
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering01;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 8 with 5 gathered gives a shortfall of 3 and the text
						// "x 6".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 2);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 2;
					}
					break;

				// Same constants as case 1 for both slots: slot 1 at 3 per unit from
				// m_iItemEtc[125], slot 2 at 2 per unit from m_iItemGathering[1]. Only the needs
				// differ, because the getters receive 21 instead of 1.
				case 21:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 332 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc125 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc125;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 6 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(15));

						int iItemGathering01 = WebLink_Inventroy.Instance.m_iItemGathering[1];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering01;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 2);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 2;
					}
					break;

				// Slot 1 is the ITEM 332 block. Slot 2 uses CONTENTS 8, m_iItemGathering[2] and 3
				// per unit; cases 111, 161 and 211 repeat this slot 2 block.
				case 22:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 332 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc125 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc125;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 8 ) + "]";
						// The argument to QUEST 96 is built by concatenation: the same CONTENTS 8
						// name, a space, then UITEXT 41. Most gathering-based slots build their
						// source line this way, with the suffix chosen separately in each branch.
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 8 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering02 = WebLink_Inventroy.Instance.m_iItemGathering[2];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering02;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						// Example: a need of 6 with 6 gathered gives 0 and "x 0"; with 4 gathered
						// it gives 2 and "x 6".
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					break;

				// Slot 1 is the ITEM 332 block. Slot 2 reads m_iItemEtc[12] rather than a
				// gathering slot, named ITEM 297 and priced at 7 per unit; used-item tab case 24
				// has the same slot as its first material.
				case 23:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(332) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc125 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc125;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(297) + "]";
						// Two levels of nesting: NPC entry 206 is passed into QUEST entry 1, and
						// that result into QUEST entry 96. Every NPC-sourced material below uses
						// this shape with a different NPC entry.
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(206)));

						int iItemEtc12 = WebLink_Inventroy.Instance.m_iItemEtc[12];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc12;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 3 with 1 held gives a shortfall of 2 and "x 14".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 7);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 7;
					}
					break;

				// Slot 1 uses ITEM 333, UITEXT 303, m_iItemEtc[126] and 6 per unit; that block
				// recurs in cases 42, 43, 121, 171 and 221 and in etc-tab case 127. Slot 2 uses
				// CONTENTS 9, m_iItemGathering[3] and 4 per unit, repeated in cases 42 and 341.
				case 41:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(333) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(303));

						int iItemEtc126 = WebLink_Inventroy.Instance.m_iItemEtc[126];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc126;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 4 with 1 held gives 3 and "x 18".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 9 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 9 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering03 = WebLink_Inventroy.Instance.m_iItemGathering[3];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering03;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 5 with 0 gathered gives "x 20".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 4);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 4;
					}
					break;

				// Every constant matches case 41; only the needs returned for ItemIndex 42 differ.
				case 42:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(333) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(303));

						int iItemEtc126 = WebLink_Inventroy.Instance.m_iItemEtc[126];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc126;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 9 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 9 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering03 = WebLink_Inventroy.Instance.m_iItemGathering[3];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering03;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 4);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 4;
					}
					break;

				// Slot 1 is the ITEM 333 block. Slot 2 is the first weapon slot read from
				// m_iItemFish: CONTENTS 45 from m_iItemFish[26] at 9 per unit. Its source is the
				// fixed UITEXT 58 rather than a name-based string.
				case 43:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(333) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(303));

						int iItemEtc126 = WebLink_Inventroy.Instance.m_iItemEtc[126];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc126;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 45 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(58));

						int iItemFish26 = WebLink_Inventroy.Instance.m_iItemFish[26];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemFish26;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 2 with none caught gives 2 and "x 18".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 9);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 9;
					}
					break;

				// First recipe on this tab with three slots. Slot 1 is ITEM 334, UITEXT 304 and
				// m_iItemEtc[127] at 12; this block recurs in cases 62, 63, 64, 66, 282 and 283.
				// Slot 2 is CONTENTS 10 from m_iItemGathering[4] at 5, as in case 261. Slot 3 is
				// ITEM 379 from m_iItemEtc[181] at 25, repeated in case 281 and wear-tab case 61.
				case 61:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(334) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(304));

						int iItemEtc127 = WebLink_Inventroy.Instance.m_iItemEtc[127];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc127;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 3 with 0 held gives "x 36".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 12);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 12;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 10 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 10 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering04 = WebLink_Inventroy.Instance.m_iItemGathering[4];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering04;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 4 with 2 gathered gives "x 10".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 5);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 5;
					}
					else if(ButtonFlow == 3){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 379 ) + "]";
						// This source argument joins TIP 127 and QUEST 21 with a comma and no
						// space. Every slot 3 branch that reads m_iItemEtc[181] to [184] uses the
						// same string.
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_TIP.GetGameText(127) + "," + Cs_Localization_QUEST.GetGameText(21));

						int iItemEtc181 = WebLink_Inventroy.Instance.m_iItemEtc[181];
						// Third-slot need from GetNeedMat03_Weapon. ButtonFlow 3 is tested only in
						// cases that have a third material; on two-slot recipes a value of 3
						// leaves the labels unchanged.
						int iNeedLot = CraftWeaponList.GetNeedMat03_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc181;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 2 with 1 held gives 1 and "x 25".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 25);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 25;
					}
					break;

				// Slot 1 is the ITEM 334 block at 12. Slot 2 is CONTENTS 11 from
				// m_iItemGathering[5] at 6, as in cases 112, 162 and 212. Slot 3 is ITEM 381 from
				// m_iItemEtc[182] at 28.
				case 62:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(334) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(304));

						int iItemEtc127 = WebLink_Inventroy.Instance.m_iItemEtc[127];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc127;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 12);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 12;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 11 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 11 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering05 = WebLink_Inventroy.Instance.m_iItemGathering[5];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering05;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 5 with 3 gathered gives "x 12".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					else if(ButtonFlow == 3){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 381 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_TIP.GetGameText(127) + "," + Cs_Localization_QUEST.GetGameText(21));

						int iItemEtc182 = WebLink_Inventroy.Instance.m_iItemEtc[182];
						int iNeedLot = CraftWeaponList.GetNeedMat03_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc182;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 3 with 1 held gives 2 and "x 56".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 28);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 28;
					}
					break;

				// Slot 1 is the ITEM 334 block at 12. Slot 2 is CONTENTS 12 from
				// m_iItemGathering[6] at 8, as in case 271. Slot 3 is ITEM 385 from
				// m_iItemEtc[184] at 31, the same block as case 282's third slot.
				case 63:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(334) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(304));

						int iItemEtc127 = WebLink_Inventroy.Instance.m_iItemEtc[127];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc127;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 12);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 12;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 12 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 12 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering06 = WebLink_Inventroy.Instance.m_iItemGathering[6];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering06;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 8);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 8;
					}
					else if(ButtonFlow == 3){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 385 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_TIP.GetGameText(127) + "," + Cs_Localization_QUEST.GetGameText(21));

						int iItemEtc184 = WebLink_Inventroy.Instance.m_iItemEtc[184];
						int iNeedLot = CraftWeaponList.GetNeedMat03_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc184;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a shortfall of 2 shows "x 62".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 31);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 31;
					}
					break;
					
				// Slot 1 is the ITEM 334 block at 12. Slot 2 is CONTENTS 13 from
				// m_iItemGathering[7] at 10, as in case 281. Slot 3 is ITEM 383 from
				// m_iItemEtc[183] at 34, while case 63 reads [184]; copy the inventory index from
				// the case itself, not by following the sequence.
				case 64:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(334) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(304));

						int iItemEtc127 = WebLink_Inventroy.Instance.m_iItemEtc[127];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc127;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 12);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 12;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 13 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 13 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering07 = WebLink_Inventroy.Instance.m_iItemGathering[7];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering07;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 10);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 10;
					}
					else if(ButtonFlow == 3){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 383 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_TIP.GetGameText(127) + "," + Cs_Localization_QUEST.GetGameText(21));

						int iItemEtc183 = WebLink_Inventroy.Instance.m_iItemEtc[183];
						int iNeedLot = CraftWeaponList.GetNeedMat03_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc183;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 1 with 0 held gives "x 34".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 34);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 34;
					}
					break;
				
				// Two slots. Slot 1 is ITEM 318 from m_iItemEtc[81] at 5, with QUEST 22 passed
				// into QUEST 96 as its source. Slot 2 is CONTENTS 14 from m_iItemGathering[8] at
				// 12, repeated in cases 121, 171, 221 and 343. A ButtonFlow of 3 leaves the labels
				// unchanged.
				case 65:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(318) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText( 22 ));

						int iItemEtc81 = WebLink_Inventroy.Instance.m_iItemEtc[81];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc81;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 10 with 4 held gives 6 and "x 30".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 5);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 5;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 14 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 14 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering08 = WebLink_Inventroy.Instance.m_iItemGathering[8];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering08;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 12);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 12;
					}
					break;

				// Three slots. Slot 1 is the ITEM 334 block at 12. Slot 2 is ITEM 612 from
				// m_iItemGathering[11] at 18, with its name taken from the ITEM table rather than
				// CONTENTS. Slot 3 is ITEM 606 from m_iItemEtc[36] at 32, sourced through NPC 243.
				case 66:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(334) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(304));

						int iItemEtc127 = WebLink_Inventroy.Instance.m_iItemEtc[127];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc127;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 12);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 12;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(612) + "]";
						// The name-based source repeats ITEM 612 before UITEXT 41, matching the
						// name label above.
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_ITEM.GetGameText(612) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering11 = WebLink_Inventroy.Instance.m_iItemGathering[11];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering11;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 2 with 1 gathered gives "x 18".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 18);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 18;
					}
					else if(ButtonFlow == 3){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 606 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(243)));

						int iItemEtc36 = WebLink_Inventroy.Instance.m_iItemEtc[36];
						int iNeedLot = CraftWeaponList.GetNeedMat03_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc36;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 5 with 2 held gives 3 and "x 96".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 32);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 32;
					}
					break;

				// Same constants as case 22: slot 1 is the ITEM 332 block at 3, and slot 2 is
				// CONTENTS 8 from m_iItemGathering[2] at 3.
				case 111:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(332) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc125 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc125;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(8) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 8 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering02 = WebLink_Inventroy.Instance.m_iItemGathering[2];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering02;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					break;
				
				// Slot 1 is the ITEM 332 block. Slot 2 is CONTENTS 11 from m_iItemGathering[5] at
				// 6, the same block as case 62's second slot.
				case 112:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(332) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc125 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc125;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(11) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 11 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering05 = WebLink_Inventroy.Instance.m_iItemGathering[5];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering05;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 3 with 0 gathered gives "x 18".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					break;
				
				// Slot 1 is the ITEM 333 block at 6. Slot 2 is CONTENTS 14 from
				// m_iItemGathering[8] at 12, as in case 65.
				case 121:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(333) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(303));

						int iItemEtc126 = WebLink_Inventroy.Instance.m_iItemEtc[126];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc126;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 14 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 14 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering08 = WebLink_Inventroy.Instance.m_iItemGathering[8];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering08;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 7 with 3 gathered gives 4 and "x 48".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 12);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 12;
					}
					break;
				
				// Constants identical to case 111; the needs come from the getters called with
				// 161.
				case 161:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(332) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc125 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc125;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(8) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 8 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering02 = WebLink_Inventroy.Instance.m_iItemGathering[2];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering02;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					break;
				
				// Constants identical to case 112.
				case 162:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(332) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc125 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc125;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(11) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 11 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering05 = WebLink_Inventroy.Instance.m_iItemGathering[5];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering05;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						// The parentheses do not change the value: it is the same shortfall times
						// 6 used for the label.
						_matNoticePopup.m_iMatBuyPrice = (iRemain * 6);
					}
					break;
				
				// Constants identical to case 121.
				case 171:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(333) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(303));

						int iItemEtc126 = WebLink_Inventroy.Instance.m_iItemEtc[126];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc126;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(14) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 14 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering08 = WebLink_Inventroy.Instance.m_iItemGathering[8];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering08;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 12);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 12;
					}
					break;

				// Constants identical to cases 111 and 161.
				case 211:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(332) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc125 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc125;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(8) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 8 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering02 = WebLink_Inventroy.Instance.m_iItemGathering[2];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering02;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					break;

				// Constants identical to cases 112 and 162.
				case 212:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(332) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc125 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc125;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(11) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 11 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering05 = WebLink_Inventroy.Instance.m_iItemGathering[5];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering05;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					break;

				// Constants identical to cases 121 and 171.
				case 221:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(333) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(303));

						int iItemEtc126 = WebLink_Inventroy.Instance.m_iItemEtc[126];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc126;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(14) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 14 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering08 = WebLink_Inventroy.Instance.m_iItemGathering[8];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering08;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 12);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 12;
					}
					break;

				// Slot 1 is ITEM 293 from m_iItemEtc[8] at 7, sourced through NPC 202; costume-tab
				// case 102 reuses this block. Slot 2 is CONTENTS 10 from m_iItemGathering[4] at 5,
				// as in case 61.
				case 261:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(293) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(202)));

						int iItemEtc08 = WebLink_Inventroy.Instance.m_iItemEtc[8];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc08;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 4 with 1 held gives 3 and "x 21".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 7);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 7;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(10) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 10 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering04 = WebLink_Inventroy.Instance.m_iItemGathering[4];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering04;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 5);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 5;
					}
					break;

				// Slot 1 is ITEM 305 from m_iItemEtc[20] at 16, sourced through NPC 214. Slot 2 is
				// CONTENTS 12 from m_iItemGathering[6] at 8, as in case 63.
				case 271:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(305) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(214)));

						int iItemEtc20 = WebLink_Inventroy.Instance.m_iItemEtc[20];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc20;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a shortfall of 2 shows "x 32".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 16);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 16;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(12) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 12 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering06 = WebLink_Inventroy.Instance.m_iItemGathering[6];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering06;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 8);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 8;
					}
					break;
				
				// Three slots. Slot 1 is ITEM 310 from m_iItemEtc[25] at 35, sourced through NPC
				// 219. Slot 2 is CONTENTS 13 from m_iItemGathering[7] at 10, as in case 64. Slot 3
				// repeats case 61's ITEM 379 / m_iItemEtc[181] block at 25.
				case 281:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(310) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(219)));

						int iItemEtc25 = WebLink_Inventroy.Instance.m_iItemEtc[25];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc25;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 2 with 0 held gives "x 70".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 35);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 35;
					}	
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(13) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 13 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering07 = WebLink_Inventroy.Instance.m_iItemGathering[7];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering07;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 10);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 10;
					}
					else if(ButtonFlow == 3){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 379 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_TIP.GetGameText(127) + "," + Cs_Localization_QUEST.GetGameText(21));

						int iItemEtc181 = WebLink_Inventroy.Instance.m_iItemEtc[181];
						int iNeedLot = CraftWeaponList.GetNeedMat03_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc181;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 25);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 25;
					}
					break;

				// Three slots. Slot 1 is the ITEM 334 block at 12. Slot 2 is CONTENTS 23 from
				// m_iItemGathering[57] at 10. Slot 3 repeats case 63's ITEM 385 / m_iItemEtc[184]
				// block at 31.
				case 282:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(334) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(304));

						int iItemEtc127 = WebLink_Inventroy.Instance.m_iItemEtc[127];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc127;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 12);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 12;
					}	
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(23) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 23 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering57 = WebLink_Inventroy.Instance.m_iItemGathering[57];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering57;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: 0 gathered against a need of 3 gives "x 30".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 10);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 10;
					}
					else if(ButtonFlow == 3){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 385 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_TIP.GetGameText(127) + "," + Cs_Localization_QUEST.GetGameText(21));

						int iItemEtc184 = WebLink_Inventroy.Instance.m_iItemEtc[184];
						int iNeedLot = CraftWeaponList.GetNeedMat03_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc184;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 31);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 31;
					}
					break;

				// Three slots. Slot 1 is the ITEM 334 block at 12. Slot 2 is ITEM 613 from
				// m_iItemGathering[61] at 18, a block the wear and used-item tabs also use. Slot 3
				// is ITEM 608 from m_iItemEtc[38] at 34, sourced through NPC 245.
				case 283:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(334) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(304));

						int iItemEtc127 = WebLink_Inventroy.Instance.m_iItemEtc[127];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc127;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 12);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 12;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(613) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_ITEM.GetGameText(613) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering61 = WebLink_Inventroy.Instance.m_iItemGathering[61];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering61;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 18);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 18;
					}
					else if(ButtonFlow == 3){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(608) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(245)));

						int iItemEtc38 = WebLink_Inventroy.Instance.m_iItemEtc[38];
						int iNeedLot = CraftWeaponList.GetNeedMat03_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc38;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 2 with 1 held gives "x 34".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 34);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 34;
					}
					break;

				// Slot 1 is ITEM 290 from m_iItemEtc[5] at 5, sourced through NPC 199; costume-tab
				// case 101 reuses this block. Slot 2 is CONTENTS 18 from m_iItemGathering[52] at
				// 3.
				case 321:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(290) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(199)));

						int iItemEtc05 = WebLink_Inventroy.Instance.m_iItemEtc[5];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc05;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 5);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 5;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(18) + "]";
						// Here UITEXT 39 follows the name, not 41; each branch picks its own
						// suffix, so a suffix change has to be made per branch.
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 18 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering52 = WebLink_Inventroy.Instance.m_iItemGathering[52];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering52;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 6 with 2 gathered gives "x 12".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					break;

				// Slot 1 is ITEM 328 from m_iItemEtc[122] at 6, with UITEXT 303 as source; the
				// wear, costume and etc tabs use the same block. Slot 2 is CONTENTS 9 from
				// m_iItemGathering[3] at 4, as in case 41.
				case 341:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(328) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(303));

						int iItemEtc122 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc122;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(9) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 9 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering03 = WebLink_Inventroy.Instance.m_iItemGathering[3];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering03;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 4);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 4;
					}
					break;

				// Slot 1 is the same as in case 341. Slot 2 reads m_iItemGathering[5] under
				// CONTENTS 11, like cases 62 and 112, but multiplies by 5 instead of 6. Unit
				// prices are set per branch, not per material.
				case 342:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(328) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(303));

						int iItemEtc122 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc122;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(11) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 11 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering05 = WebLink_Inventroy.Instance.m_iItemGathering[5];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering05;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a shortfall of 4 gives "x 20" here, where case 112 would give
						// "x 24".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 5);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 5;
					}
					break;

				// Slot 1 is ITEM 308 from m_iItemEtc[23] at 23, sourced through NPC 217. Slot 2 is
				// CONTENTS 14 from m_iItemGathering[8] at 12.
				case 343:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(308) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(217)));

						int iItemEtc23 = WebLink_Inventroy.Instance.m_iItemEtc[23];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc23;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 3 with 2 held gives "x 23".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 23);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 23;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(14) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 14 ) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering08 = WebLink_Inventroy.Instance.m_iItemGathering[8];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering08;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 12);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 12;
					}
					break;
				
				// Slot 1 is ITEM 317 from m_iItemEtc[32] at 50, sourced through NPC 226. Slot 2 is
				// ITEM 559 from m_iItemGathering[10] at 16, with its name taken from the ITEM
				// table.
				case 361:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(317) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(226)));

						int iItemEtc32 = WebLink_Inventroy.Instance.m_iItemEtc[32];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc32;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 2 with 0 held gives "x 100".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 50);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 50;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(559) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_ITEM.GetGameText(559) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering10 = WebLink_Inventroy.Instance.m_iItemGathering[10];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering10;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 16);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 16;
					}
					break;
				
				// Last weapon case. Slot 1 is ITEM 609 from m_iItemEtc[39] at 70, sourced through
				// NPC 246; 70 is the largest multiplier in this method. Slot 2 repeats case 66's
				// ITEM 612 / m_iItemGathering[11] block at 18.
				case 362:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(609) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(246)));

						int iItemEtc39 = WebLink_Inventroy.Instance.m_iItemEtc[39];
						int iNeedLot = CraftWeaponList.GetNeedMat01_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemEtc39;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 3 with 1 held gives 2 and "x 140".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 70);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 70;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(612) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_ITEM.GetGameText(612) + " " + Cs_Localization_UITEXT.GetGameText(41));

						int iItemGathering11 = WebLink_Inventroy.Instance.m_iItemGathering[11];
						int iNeedLot = CraftWeaponList.GetNeedMat02_Weapon(ItemIndex);
						int iRemain = iNeedLot - iItemGathering11;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 18);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 18;
					}
					break;
			}
		}
		else if(Craft_Tap.m_iCurrentCraftTapIndex == 2) {

			// The same pre-switch copy as on the weapon tab; every tab branch repeats it, so
			// unmatched recipes still update these two fields.
			_matNoticePopup.ItemIndex = ItemIndex;
			_matNoticePopup.ButtonFlow = ButtonFlow;

			// Wear-tab recipes, whose needs come from CraftWearList's _Wear getters. Case values
			// are matched only within this tab, so 21, 22 or 41 here are unrelated to the weapon
			// cases with the same numbers.
			switch(ItemIndex){
				// Slot 1 is ITEM 326 from m_iItemEtc[121] at 3, sourced from UITEXT 302; cases 22
				// and 23 and several costume and etc cases reuse it. Slot 2 is CONTENTS 18 from
				// m_iItemGathering[52] at 3.
				case 21:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(326) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc121 = WebLink_Inventroy.Instance.m_iItemEtc[121];
						int iNeedLot = CraftWearList.GetNeedMat01_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemEtc121;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						// Example: a need of 5 with 5 held gives 0 and "x 0".
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(18) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 18 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering52 = WebLink_Inventroy.Instance.m_iItemGathering[52];
						int iNeedLot = CraftWearList.GetNeedMat02_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemGathering52;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					break;

				// Slot 1 is the ITEM 326 block at 3. Slot 2 is CONTENTS 19 from
				// m_iItemGathering[53] at 4.
				case 22:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(326) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc121 = WebLink_Inventroy.Instance.m_iItemEtc[121];
						int iNeedLot = CraftWearList.GetNeedMat01_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemEtc121;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(19) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 19 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering53 = WebLink_Inventroy.Instance.m_iItemGathering[53];
						int iNeedLot = CraftWearList.GetNeedMat02_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemGathering53;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 4);
						// Example: a need of 6 with 3 gathered gives "x 12".
						_matNoticePopup.m_iMatBuyPrice = iRemain * 4;
					}
					break;

				// Slot 1 is the ITEM 326 block at 3. Slot 2 is CONTENTS 20 from
				// m_iItemGathering[54] at 5.
				case 23:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(326) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc121 = WebLink_Inventroy.Instance.m_iItemEtc[121];
						int iNeedLot = CraftWearList.GetNeedMat01_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemEtc121;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(20) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 20 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering54 = WebLink_Inventroy.Instance.m_iItemGathering[54];
						int iNeedLot = CraftWearList.GetNeedMat02_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemGathering54;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 5);
						// Example: a need of 4 with 1 gathered gives "x 15".
						_matNoticePopup.m_iMatBuyPrice = iRemain * 5;
					}
					break;

				// Slot 1 is ITEM 328 from m_iItemEtc[122] at 6, sourced from UITEXT 303; cases 42
				// to 44 reuse it. Slot 2 is CONTENTS 21 from m_iItemGathering[55] at 6.
				case 41:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(328) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(303));

						int iItemEtc122 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						int iNeedLot = CraftWearList.GetNeedMat01_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemEtc122;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(21) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 21 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering55 = WebLink_Inventroy.Instance.m_iItemGathering[55];
						int iNeedLot = CraftWearList.GetNeedMat02_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemGathering55;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					break;

				// Slot 1 is the ITEM 328 block at 6. Slot 2 is CONTENTS 22 from
				// m_iItemGathering[56] at 8.
				case 42:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(328) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(303));

						int iItemEtc122 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						int iNeedLot = CraftWearList.GetNeedMat01_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemEtc122;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(22) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 22 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering56 = WebLink_Inventroy.Instance.m_iItemGathering[56];
						int iNeedLot = CraftWearList.GetNeedMat02_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemGathering56;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 8);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 8;
					}
					break;

				// Constants identical to case 42.
				case 43:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(328) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(303));

						int iItemEtc122 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						int iNeedLot = CraftWearList.GetNeedMat01_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemEtc122;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(22) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 22 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering56 = WebLink_Inventroy.Instance.m_iItemGathering[56];
						int iNeedLot = CraftWearList.GetNeedMat02_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemGathering56;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 8);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 8;
					}
					break;

				// Slot 1 is the ITEM 328 block at 6. Slot 2 is CONTENTS 23 from
				// m_iItemGathering[57] at 10.
				case 44:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(328) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(303));

						int iItemEtc122 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						int iNeedLot = CraftWearList.GetNeedMat01_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemEtc122;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(23) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 23 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering57 = WebLink_Inventroy.Instance.m_iItemGathering[57];
						int iNeedLot = CraftWearList.GetNeedMat02_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemGathering57;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 10);
						// Example: a shortfall of 3 gives "x 30".
						_matNoticePopup.m_iMatBuyPrice = iRemain * 10;
					}
					break;

				// Three slots. Slot 1 is ITEM 330 from m_iItemEtc[123] at 12, sourced from UITEXT
				// 304. Slot 2 is CONTENTS 24 from m_iItemGathering[58] at 12. Slot 3 is the ITEM
				// 379 / m_iItemEtc[181] block at 25.
				case 61:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(330) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(304));

						int iItemEtc123 = WebLink_Inventroy.Instance.m_iItemEtc[123];
						int iNeedLot = CraftWearList.GetNeedMat01_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemEtc123;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 12);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 12;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(24) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 24 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering58 = WebLink_Inventroy.Instance.m_iItemGathering[58];
						int iNeedLot = CraftWearList.GetNeedMat02_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemGathering58;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 12);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 12;
					}
					else if(ButtonFlow == 3){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 379 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_TIP.GetGameText(127) + "," + Cs_Localization_QUEST.GetGameText(21));

						int iItemEtc181 = WebLink_Inventroy.Instance.m_iItemEtc[181];
						// Third-slot need from GetNeedMat03_Wear. As on the weapon tab, only cases
						// with a third material test ButtonFlow 3.
						int iNeedLot = CraftWearList.GetNeedMat03_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemEtc181;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 25);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 25;
					}
					break;

				// Three slots. Slot 1 is the ITEM 330 block at 12. Slot 2 is ITEM 613 from
				// m_iItemGathering[61] at 18, followed by UITEXT 39 in its source. Slot 3 is ITEM
				// 604 from m_iItemEtc[34] at 30, sourced through NPC 241.
				case 62:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(330) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(304));

						int iItemEtc123 = WebLink_Inventroy.Instance.m_iItemEtc[123];
						int iNeedLot = CraftWearList.GetNeedMat01_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemEtc123;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 12);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 12;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(613) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_ITEM.GetGameText(613) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering61 = WebLink_Inventroy.Instance.m_iItemGathering[61];
						int iNeedLot = CraftWearList.GetNeedMat02_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemGathering61;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 18);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 18;
					}
					else if(ButtonFlow == 3){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(604) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(241)));

						int iItemEtc34 = WebLink_Inventroy.Instance.m_iItemEtc[34];
						int iNeedLot = CraftWearList.GetNeedMat03_Wear(ItemIndex);
						int iRemain = iNeedLot - iItemEtc34;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// Example: a need of 2 with 0 held gives "x 60".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 30);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 30;
					}
					break;
			}
		}
		else if(Craft_Tap.m_iCurrentCraftTapIndex == 3) {

			_matNoticePopup.ItemIndex = ItemIndex;
			_matNoticePopup.ButtonFlow = ButtonFlow;

			// Costume-tab recipes, whose needs come from CraftCostumeList. None of these cases
			// tests ButtonFlow 3, so a value of 3 leaves the labels unchanged on this tab.
			switch(ItemIndex){
				// Slot 1 is ITEM 295 from m_iItemEtc[10] at 8, sourced through NPC 204; cases 58
				// and 155 reuse it. Slot 2 is CONTENTS 23 from m_iItemGathering[57] at 10.
				case 10:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(295) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(204)));

						int iItemEtc10 = WebLink_Inventroy.Instance.m_iItemEtc[10];
						int iNeedLot = CraftCostumeList.GetNeedMat01_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemEtc10;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 8);
						// Example: a need of 2 with 1 held gives "x 8".
						_matNoticePopup.m_iMatBuyPrice = iRemain * 8;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(23) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 23 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering57 = WebLink_Inventroy.Instance.m_iItemGathering[57];
						int iNeedLot = CraftCostumeList.GetNeedMat02_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemGathering57;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 10);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 10;
					}
					break;

				// Same constants as wear-tab case 21: ITEM 326 from m_iItemEtc[121] at 3, and
				// CONTENTS 18 from m_iItemGathering[52] at 3.
				case 53:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(326) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc121 = WebLink_Inventroy.Instance.m_iItemEtc[121];
						int iNeedLot = CraftCostumeList.GetNeedMat01_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemEtc121;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(18) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 18 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering52 = WebLink_Inventroy.Instance.m_iItemGathering[52];
						int iNeedLot = CraftCostumeList.GetNeedMat02_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemGathering52;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					break;

				// Same constants as wear-tab case 22: the ITEM 326 block, then CONTENTS 19 from
				// m_iItemGathering[53] at 4.
				case 54:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(326) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc121 = WebLink_Inventroy.Instance.m_iItemEtc[121];
						int iNeedLot = CraftCostumeList.GetNeedMat01_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemEtc121;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(19) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 19 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering53 = WebLink_Inventroy.Instance.m_iItemGathering[53];
						int iNeedLot = CraftCostumeList.GetNeedMat02_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemGathering53;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 4);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 4;
					}
					break;

				// Same constants as wear-tab case 23: the ITEM 326 block, then CONTENTS 20 from
				// m_iItemGathering[54] at 5.
				case 55:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(326) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc121 = WebLink_Inventroy.Instance.m_iItemEtc[121];
						int iNeedLot = CraftCostumeList.GetNeedMat01_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemEtc121;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(20) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 20 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering54 = WebLink_Inventroy.Instance.m_iItemGathering[54];
						int iNeedLot = CraftCostumeList.GetNeedMat02_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemGathering54;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 5);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 5;
					}
					break;

				// Same constants as wear-tab case 41: ITEM 328 from m_iItemEtc[122] at 6, and
				// CONTENTS 21 from m_iItemGathering[55] at 6.
				case 56:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(328) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(303));

						int iItemEtc122 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						int iNeedLot = CraftCostumeList.GetNeedMat01_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemEtc122;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(21) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 21 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering55 = WebLink_Inventroy.Instance.m_iItemGathering[55];
						int iNeedLot = CraftCostumeList.GetNeedMat02_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemGathering55;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					break;

				// Slot 1 is the ITEM 295 block at 8. Slot 2 is CONTENTS 22 from
				// m_iItemGathering[56] at 8. Case 155 has the same constants.
				case 58:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(295) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(204)));

						int iItemEtc10 = WebLink_Inventroy.Instance.m_iItemEtc[10];
						int iNeedLot = CraftCostumeList.GetNeedMat01_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemEtc10;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 8);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 8;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(22) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 22 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering56 = WebLink_Inventroy.Instance.m_iItemGathering[56];
						int iNeedLot = CraftCostumeList.GetNeedMat02_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemGathering56;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 8);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 8;
					}
					break;

				// Slot 1 is ITEM 290 from m_iItemEtc[5] at 5, sourced through NPC 199, as in
				// weapon case 321. Slot 2 is ITEM 337 from m_iItemEtc[132], with QUEST 23 as its
				// source.
				case 101:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(290) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(199)));

						int iItemEtc05 = WebLink_Inventroy.Instance.m_iItemEtc[5];
						int iNeedLot = CraftCostumeList.GetNeedMat01_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemEtc05;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 5);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 5;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(337) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText( 23 ));

						int iItemEtc132 = WebLink_Inventroy.Instance.m_iItemEtc[132];
						int iNeedLot = CraftCostumeList.GetNeedMat02_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemEtc132;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// This price has no multiplier: it equals the shortfall, so a shortfall of
						// 4 shows "x 4". The ITEM 337 slots in cases 102 and 103 are priced the
						// same way.
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain);
						_matNoticePopup.m_iMatBuyPrice = iRemain;
					}
					break;

				// Slot 1 is ITEM 293 from m_iItemEtc[8] at 7, sourced through NPC 202, as in
				// weapon case 261. Slot 2 is the ITEM 337 block at one per unit.
				case 102:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(293) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(202)));

						int iItemEtc08 = WebLink_Inventroy.Instance.m_iItemEtc[8];
						int iNeedLot = CraftCostumeList.GetNeedMat01_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemEtc08;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 7);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 7;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 337 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText( 23 ));

						int iItemEtc132 = WebLink_Inventroy.Instance.m_iItemEtc[132];
						int iNeedLot = CraftCostumeList.GetNeedMat02_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemEtc132;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain);
						_matNoticePopup.m_iMatBuyPrice = iRemain;
					}
					break;

				// Slot 1 is ITEM 296 from m_iItemEtc[11] at 8, sourced through NPC 205. Slot 2 is
				// again the ITEM 337 block at one per unit.
				case 103:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(296) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(205)));

						int iItemEtc11 = WebLink_Inventroy.Instance.m_iItemEtc[11];
						int iNeedLot = CraftCostumeList.GetNeedMat01_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemEtc11;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 8);
						// Example: a need of 3 with 1 held gives "x 16".
						_matNoticePopup.m_iMatBuyPrice = iRemain * 8;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 337 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText( 23 ));

						int iItemEtc132 = WebLink_Inventroy.Instance.m_iItemEtc[132];
						int iNeedLot = CraftCostumeList.GetNeedMat02_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemEtc132;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain);
						_matNoticePopup.m_iMatBuyPrice = iRemain;
					}
					break;

				// Constants identical to case 54.
				case 152:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(326) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc121 = WebLink_Inventroy.Instance.m_iItemEtc[121];
						int iNeedLot = CraftCostumeList.GetNeedMat01_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemEtc121;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText(19) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 19 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering53 = WebLink_Inventroy.Instance.m_iItemGathering[53];
						int iNeedLot = CraftCostumeList.GetNeedMat02_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemGathering53;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 4);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 4;
					}
					break;

				// Slot 1 is the ITEM 328 block at 6. Slot 2 is ITEM 303 from m_iItemEtc[18] at 23,
				// sourced through NPC 212.
				case 153:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(328) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(303));

						int iItemEtc122 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						int iNeedLot = CraftCostumeList.GetNeedMat01_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemEtc122;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(303) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(212)));

						int iItemEtc18 = WebLink_Inventroy.Instance.m_iItemEtc[18];
						int iNeedLot = CraftCostumeList.GetNeedMat02_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemEtc18;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 23);
						// Example: a need of 2 with 1 held gives "x 23".
						_matNoticePopup.m_iMatBuyPrice = iRemain * 23;
					}
					break;

				// Constants identical to case 58.
				case 155:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(295) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(204)));

						int iItemEtc10 = WebLink_Inventroy.Instance.m_iItemEtc[10];
						int iNeedLot = CraftCostumeList.GetNeedMat01_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemEtc10;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 8);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 8;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 22 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 22 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering56 = WebLink_Inventroy.Instance.m_iItemGathering[56];
						int iNeedLot = CraftCostumeList.GetNeedMat02_Costume(ItemIndex);
						int iRemain = iNeedLot - iItemGathering56;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 8);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 8;
					}
					break;
			}
		}
		else if(Craft_Tap.m_iCurrentCraftTapIndex == 4) {

			_matNoticePopup.ItemIndex = ItemIndex;
			_matNoticePopup.ButtonFlow = ButtonFlow;

			// Used-item recipes, whose needs come from CraftUsedList. Each case has two slots, and
			// a ButtonFlow of 3 leaves the labels unchanged.
			switch(ItemIndex){
				// Slot 1 is ITEM 335 from m_iItemEtc[131] at one per unit, sourced from QUEST 24;
				// cases 2, 3 and 32 share it. Slot 2 is ITEM 285 from m_iItemEtc[1] at 2, sourced
				// through NPC 195.
				case 1:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(335) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText( 24 ));

						int iItemEtc131 = WebLink_Inventroy.Instance.m_iItemEtc[131];
						int iNeedLot = CraftUsedList.GetNeedMat01_UsedItem(ItemIndex);
						int iRemain = iNeedLot - iItemEtc131;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						// The price equals the shortfall, so a shortfall of 5 shows "x 5".
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain);
						_matNoticePopup.m_iMatBuyPrice = iRemain;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 285 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(195)));

						int iItemEtc01 = WebLink_Inventroy.Instance.m_iItemEtc[1];
						int iNeedLot = CraftUsedList.GetNeedMat02_UsedItem(ItemIndex);
						int iRemain = iNeedLot - iItemEtc01;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 2);
						// Example: a need of 6 with 2 held gives "x 8".
						_matNoticePopup.m_iMatBuyPrice = iRemain * 2;
					}
					break;

				// Slot 1 is the ITEM 335 block. Slot 2 is CONTENTS 31 from m_iItemFish[3] at 5,
				// with the fixed source UITEXT 58 used by every fish-based slot.
				case 2:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(335) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText( 24 ));

						int iItemEtc131 = WebLink_Inventroy.Instance.m_iItemEtc[131];
						int iNeedLot = CraftUsedList.GetNeedMat01_UsedItem(ItemIndex);
						int iRemain = iNeedLot - iItemEtc131;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain);
						_matNoticePopup.m_iMatBuyPrice = iRemain;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 31 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(58));

						int iItemFish03 = WebLink_Inventroy.Instance.m_iItemFish[3];
						int iNeedLot = CraftUsedList.GetNeedMat02_UsedItem(ItemIndex);
						int iRemain = iNeedLot - iItemFish03;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 5);
						// Example: a need of 2 with 0 caught gives "x 10".
						_matNoticePopup.m_iMatBuyPrice = iRemain * 5;
					}
					break;

				// Slot 1 is the ITEM 335 block. Slot 2 is CONTENTS 41 from m_iItemFish[24] at 8.
				case 3:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(335) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText( 24 ));

						int iItemEtc131 = WebLink_Inventroy.Instance.m_iItemEtc[131];
						int iNeedLot = CraftUsedList.GetNeedMat01_UsedItem(ItemIndex);
						int iRemain = iNeedLot - iItemEtc131;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain);
						_matNoticePopup.m_iMatBuyPrice = iRemain;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 41 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(58));

						int iItemFish24 = WebLink_Inventroy.Instance.m_iItemFish[24];
						int iNeedLot = CraftUsedList.GetNeedMat02_UsedItem(ItemIndex);
						int iRemain = iNeedLot - iItemFish24;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 8);
						// Example: a need of 2 with 1 caught gives "x 8".
						_matNoticePopup.m_iMatBuyPrice = iRemain * 8;
					}
					break;

				// Slot 1 is ITEM 297 from m_iItemEtc[12] at 7, sourced through NPC 206, as in
				// weapon case 23's second slot. Slot 2 is CONTENTS 18 from m_iItemGathering[52] at
				// 3.
				case 24:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 297 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(206)));

						int iItemEtc12 = WebLink_Inventroy.Instance.m_iItemEtc[12];
						int iNeedLot = CraftUsedList.GetNeedMat01_UsedItem(ItemIndex);
						int iRemain = iNeedLot - iItemEtc12;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 7);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 7;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 18 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 18 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering52 = WebLink_Inventroy.Instance.m_iItemGathering[52];
						int iNeedLot = CraftUsedList.GetNeedMat02_UsedItem(ItemIndex);
						int iRemain = iNeedLot - iItemGathering52;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					break;

				// Slot 1 is ITEM 306 from m_iItemEtc[21] at 17, sourced through NPC 215. Slot 2 is
				// CONTENTS 22 from m_iItemGathering[56] at 8.
				case 25:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 306 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(215)));

						int iItemEtc21 = WebLink_Inventroy.Instance.m_iItemEtc[21];
						int iNeedLot = CraftUsedList.GetNeedMat01_UsedItem(ItemIndex);
						int iRemain = iNeedLot - iItemEtc21;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 17);
						// Example: a need of 2 with 0 held gives "x 34".
						_matNoticePopup.m_iMatBuyPrice = iRemain * 17;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 22 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_CONTENTS.GetGameText( 22 ) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering56 = WebLink_Inventroy.Instance.m_iItemGathering[56];
						int iNeedLot = CraftUsedList.GetNeedMat02_UsedItem(ItemIndex);
						int iRemain = iNeedLot - iItemGathering56;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 8);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 8;
					}
					break;

				// Slot 1 is ITEM 605 from m_iItemEtc[35] at 31, sourced through NPC 242. Slot 2 is
				// ITEM 613 from m_iItemGathering[61] at 18, followed by UITEXT 39 in its source,
				// as on the wear tab.
				case 26:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 605 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText(1, Cs_Localization_NPC.GetGameText(242)));

						int iItemEtc35 = WebLink_Inventroy.Instance.m_iItemEtc[35];
						int iNeedLot = CraftUsedList.GetNeedMat01_UsedItem(ItemIndex);
						int iRemain = iNeedLot - iItemEtc35;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 31);
						// Example: a need of 3 with 2 held gives "x 31".
						_matNoticePopup.m_iMatBuyPrice = iRemain * 31;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(613) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_ITEM.GetGameText(613) + " " + Cs_Localization_UITEXT.GetGameText(39));

						int iItemGathering61 = WebLink_Inventroy.Instance.m_iItemGathering[61];
						int iNeedLot = CraftUsedList.GetNeedMat02_UsedItem(ItemIndex);
						int iRemain = iNeedLot - iItemGathering61;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 18);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 18;
					}
					break;

				// Slot 1 is the ITEM 335 block at one per unit. Slot 2 is CONTENTS 57 from
				// m_iItemFish[43] at 11.
				case 32:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 335 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText( 24 ));

						int iItemEtc131 = WebLink_Inventroy.Instance.m_iItemEtc[131];
						int iNeedLot = CraftUsedList.GetNeedMat01_UsedItem(ItemIndex);
						int iRemain = iNeedLot - iItemEtc131;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain);
						_matNoticePopup.m_iMatBuyPrice = iRemain;
					}
					else if(ButtonFlow == 2){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_CONTENTS.GetGameText( 57 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(58));

						int iItemFish43 = WebLink_Inventroy.Instance.m_iItemFish[43];
						int iNeedLot = CraftUsedList.GetNeedMat02_UsedItem(ItemIndex);
						int iRemain = iNeedLot - iItemFish43;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 11);
						// Example: a need of 3 with 1 caught gives "x 22".
						_matNoticePopup.m_iMatBuyPrice = iRemain * 11;
					}
					break;
			}
		}
		else if(Craft_Tap.m_iCurrentCraftTapIndex == 5) {

			_matNoticePopup.ItemIndex = ItemIndex;
			_matNoticePopup.ButtonFlow = ButtonFlow;

			// Etc-tab recipes, whose needs come from CraftEtcList; only ButtonFlow 1 is tested. A
			// slot 2 or 3 button here changes the popup's copied ButtonFlow but none of its
			// labels. A switch matches by value, so the cases need not be listed in ascending
			// order.
			switch(ItemIndex){
				// ITEM 349 from m_iItemEtc[141] at 12, sourced from UITEXT 302.
				case 142:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(349) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc141 = WebLink_Inventroy.Instance.m_iItemEtc[141];
						int iNeedLot = CraftEtcList.GetNeedMat01_EtcItem(ItemIndex);
						int iRemain = iNeedLot - iItemEtc141;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 12);
						// Example: a need of 2 with 0 held gives "x 24".
						_matNoticePopup.m_iMatBuyPrice = iRemain * 12;
					}
					break;

				// ITEM 351 from m_iItemEtc[142] at 25, sourced from QUEST 26.
				case 143:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(351) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_QUEST.GetGameText( 26 ));

						int iItemEtc142 = WebLink_Inventroy.Instance.m_iItemEtc[142];
						int iNeedLot = CraftEtcList.GetNeedMat01_EtcItem(ItemIndex);
						int iRemain = iNeedLot - iItemEtc142;
						if(iRemain < 0) {iRemain = 0;}
						
						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 25);
						// Example: a need of 3 with 1 held gives "x 50".
						_matNoticePopup.m_iMatBuyPrice = iRemain * 25;
					}
					break;

				// The ITEM 326 / m_iItemEtc[121] block at 3, the same one the wear and costume
				// tabs use.
				case 122:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(326) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc121 = WebLink_Inventroy.Instance.m_iItemEtc[121];
						int iNeedLot = CraftEtcList.GetNeedMat01_EtcItem(ItemIndex);
						int iRemain = iNeedLot - iItemEtc121;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					break;

				// The ITEM 328 / m_iItemEtc[122] block at 6.
				case 123:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(328) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(303));

						int iItemEtc122 = WebLink_Inventroy.Instance.m_iItemEtc[122];
						int iNeedLot = CraftEtcList.GetNeedMat01_EtcItem(ItemIndex);
						int iRemain = iNeedLot - iItemEtc122;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					
					break;

				// The weapon tab's ITEM 332 / m_iItemEtc[125] block at 3, with its need read
				// through CraftEtcList instead of CraftWeaponList.
				case 126:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText( 332 ) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(302));

						int iItemEtc125 = WebLink_Inventroy.Instance.m_iItemEtc[125];
						int iNeedLot = CraftEtcList.GetNeedMat01_EtcItem(ItemIndex);
						int iRemain = iNeedLot - iItemEtc125;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 3);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 3;
					}
					
					break;

				// The weapon tab's ITEM 333 / m_iItemEtc[126] block at 6, with its need read
				// through CraftEtcList.
				case 127:
					if(ButtonFlow == 1){ 
						_matNoticePopup.lbl_ItemName.text = "[" + Cs_Localization_ITEM.GetGameText(333) + "]";
						_matNoticePopup.lbl_ItemDropPlace.text = Cs_Localization_QUEST.GetGameText(96, Cs_Localization_UITEXT.GetGameText(303));

						int iItemEtc126 = WebLink_Inventroy.Instance.m_iItemEtc[126];
						int iNeedLot = CraftEtcList.GetNeedMat01_EtcItem(ItemIndex);
						int iRemain = iNeedLot - iItemEtc126;
						if(iRemain < 0) {iRemain = 0;}

						_matNoticePopup.lbl_ItemRemainCnt.text = Cs_Localization_QUEST.GetGameText(17) + " : " + iRemain;
						_matNoticePopup.lbl_MatBuyPrice.text = "x " + (iRemain * 6);
						_matNoticePopup.m_iMatBuyPrice = iRemain * 6;
					}
					
					break;
			}
		}
	}
}
