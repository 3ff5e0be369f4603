/*
 * Unity component with no methods, only public fields set from outside: two indices, a buy price,
 * four labels and references to five craft lists.
 */
using UnityEngine;
using TapjoyUnity;

public class MatNoticePopup : MonoBehaviour {
    public int ItemIndex;
    public int ButtonFlow;

    //구매 가격
    public int			m_iMatBuyPrice;


    //label
    public UILabel  lbl_ItemName;
    public UILabel  lbl_ItemDropPlace;
    public UILabel  lbl_ItemRemainCnt;
    public UILabel  lbl_MatBuyPrice;


    public CraftWeaponList m_craftWeaponList;
    public CraftWearList m_craftWearList;
    public CraftCostumeList m_craftCostumeList;
    public CraftUsedList m_craftUsedList;
    public CraftEtcList m_craftEtcList;
}
