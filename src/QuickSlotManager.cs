/*
 * Builds and maintains the quick-slot bar. Each slot number maps to a stored string, plus an item
 * idx for weapons, kept per slot through EncryptedPlayerPrefs. InitQuickSlot rebuilds every slot
 * from those strings, and EquipQuickSlot places one newly chosen item, removing any other slot
 * that already holds it. Buttons are instantiated from the prefab arrays, parented under
 * t_QuickSlot and tracked in g_CurrentQuickSlot and the per-kind button arrays, all indexed by
 * slot number minus one. The refresh methods keep counts, durability bars and equip marks in step
 * with inventory and wear data.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class QuickSlotManager : MonoBehaviour {
	public UIPanel panel_QuickSlot;

	/// <summary>
	/// Prefab tables indexed by the number that follows the letter in a stored slot string.
	/// </summary>
	public GameObject[] g_WeaponQuickButton = new GameObject[300];
	public GameObject[] g_RideQuickButton = new GameObject[50];
	public GameObject[] g_UsedQuickButton = new GameObject[100];

	public GameObject[] g_QuickPlus = new GameObject[20];
	/// <summary>
	/// g_CurrentQuickSlot, t_QuickSlot and the button arrays are indexed by slot number minus one,
	/// so slots 1 to 7 and 11 to 17 use indices 0 to 6 and 10 to 16.
	/// </summary>
	public GameObject[] g_CurrentQuickSlot = new GameObject[20];
	public Transform[] t_QuickSlot = new Transform[20];

	/// <summary>
	/// The weapon array holds both weapon and shield buttons, told apart by Index above 300.
	/// </summary>
	public QuickButton_Weapon[] _quciButtonWeapon = new QuickButton_Weapon[20];
	public QuickButton_Ride[] _quciButtonRide = new QuickButton_Ride[20];
	public QuickButton_Used[] _quciButtonUsed = new QuickButton_Used[20];

	public PlayerEquipManager _playerEquipManager;

	/// <summary>
	/// Scratch references reused by EquipQuickSlot and InitQuickSlot while setting up a new button.
	/// </summary>
	private QuickButton_Weapon _quickButtonWeapon;	
	private QuickButton_Used _quickButtonUsed;	
	private QuickButton_Ride _quickButtonRide;	

	private GameObject tempSlot;

	/// <summary>
	/// Clears every equip mark first, then lights any weapon button whose itemIdx and Index both
	/// match the worn weapon pair or the worn shield pair, so only buttons matching a worn pair
	/// stay marked.
	/// </summary>
	public void SetEquipImage_Weapon(){
		
		for(int i = 0 ; i < _quciButtonWeapon.Length ; i ++){
			if(_quciButtonWeapon[i] != null)
			{
				_quciButtonWeapon[i].g_EquipImage.SetActive(false);
			}
			
			if( _quciButtonWeapon[i] != null){
				if((int)WebLink_User.Instance._wear.weapon_idx == _quciButtonWeapon[i].itemIdx && (int)WebLink_User.Instance._wear.weaponNo == _quciButtonWeapon[i].Index)
				{
					_quciButtonWeapon[i].g_EquipImage.SetActive(true);
				}
				
				if( (int) WebLink_User.Instance._wear.shield_idx == _quciButtonWeapon[i].itemIdx &&  (int) WebLink_User.Instance._wear.shieldNo == _quciButtonWeapon[i].Index)
				{
					_quciButtonWeapon[i].g_EquipImage.SetActive(true);
				}
				
			}
		}
	}
	
	/// <summary>
	/// Sets each weapon or shield button's bar to current durability over the maximum from
	/// UI_Inventory.GetWeaponDurability, looked up by Index for both kinds; for example 30 of 60
	/// fills 0.5. Both values are cast to float so the ratio is not truncated by integer division.
	/// </summary>
	public void SetDurability_Weapon(){
		
		for(int i = 0 ; i < _quciButtonWeapon.Length ; i ++){
			if( _quciButtonWeapon[i] != null){
				int durability = 0;
				int idxItem= _quciButtonWeapon[i].itemIdx;
				
				if(_quciButtonWeapon[i].Index <= 300){
					durability = WebLink_Inventroy.Instance._itemInfo_WEAPON[idxItem].durability;
					
					_quciButtonWeapon[i].sprite_Durability.fillAmount = (float)durability/(float)UI_Inventory.GetWeaponDurability[(int) _quciButtonWeapon[i].Index ];
				}else{
					durability = WebLink_Inventroy.Instance._itemInfo_SHIELD[idxItem].durability;
					
					_quciButtonWeapon[i].sprite_Durability.fillAmount = (float)durability/(float)UI_Inventory.GetWeaponDurability[(int) _quciButtonWeapon[i].Index ];
				}
			}
		}
	}

	/// <summary>
	/// Redraws marks and bars each time the bar is enabled, since both read the wear record and
	/// durability fresh rather than caching them.
	/// </summary>
	void OnEnable() {
		SetEquipImage_Weapon();
		SetDurability_Weapon();
	}

	/// <summary>
	/// Places the item named by the stored string for _slotIndex onto that slot; the string must
	/// already be saved, as QuickSlotBTN does through SetQuickSlot before calling this. The first
	/// letter picks the kind and the rest is parsed as the prefab index, e.g. "a12" instantiates
	/// g_WeaponQuickButton[12].
	/// </summary>
	public void EquipQuickSlot(int _slotIndex){
		string temp = GetQuickSlot(_slotIndex);

		switch(temp.Substring(0,1)){
			case "a":
				// If this slot already holds the same selected item, nothing is rebuilt and the
				// method returns before any parenting.
				if(_quciButtonWeapon[_slotIndex-1] != null 
				   && _quciButtonWeapon[_slotIndex-1].itemIdx == InvenBTN_Weapon.m_iInvenItemSelectIdx
				        && _quciButtonWeapon[_slotIndex-1].Index == InvenBTN_Weapon.m_iInvenItemSelectIndex
				        && _quciButtonWeapon[_slotIndex-1].SlotIndex == _slotIndex){
					return;
				}

				tempSlot = Instantiate(g_WeaponQuickButton[int.Parse(temp.Substring(1))]) as GameObject;
				QuickButton_Weapon _weaponBTN = tempSlot.GetComponent<QuickButton_Weapon>();
				_weaponBTN._playerEquipManager = _playerEquipManager;
				
				// A weapon may sit in only one slot: any slot whose button matches the selected
				// itemIdx and Index has its stored string emptied and its object destroyed.
				for(int i = 0 ; i < g_CurrentQuickSlot.Length; i++){
					if(_quciButtonWeapon[i] != null
					   && _quciButtonWeapon[i].itemIdx == InvenBTN_Weapon.m_iInvenItemSelectIdx
					        && _quciButtonWeapon[i].Index == InvenBTN_Weapon.m_iInvenItemSelectIndex){

						SetQuickSlot(i+1,string.Empty);
						Destroy(g_CurrentQuickSlot[i]);
					}
				}

				// Index is not assigned here, so the button keeps the Index set on its prefab;
				// only SlotIndex and itemIdx come from the current selection.
				_quciButtonWeapon[_slotIndex-1] = _weaponBTN;
				_quickButtonWeapon = _quciButtonWeapon[_slotIndex-1];
				_quickButtonWeapon.SlotIndex = _slotIndex;
				_quickButtonWeapon.itemIdx = InvenBTN_Weapon.m_iInvenItemSelectIdx;
				
				// Refreshing after the new button is recorded lets it show its durability and
				// whether it is worn.
				SetDurability_Weapon();
				SetEquipImage_Weapon();
				break;
			case "c":
				if(_quciButtonUsed[_slotIndex-1] != null 
				   && _quciButtonUsed[_slotIndex-1].Index == InvenBTN_UseItem.m_iInvenItemSelectIndex
				        && _quciButtonUsed[_slotIndex-1].SlotIndex == _slotIndex){
					return;
				}


				tempSlot = Instantiate(g_UsedQuickButton[int.Parse(temp.Substring(1))]) as GameObject;
				_quciButtonUsed[_slotIndex-1] = tempSlot.GetComponent<QuickButton_Used>();
				_quickButtonUsed = _quciButtonUsed[_slotIndex-1];
				// The count label shows the inventory quantity at the same index as the prefab.
				_quickButtonUsed.lbl_ItemCnt.text = WebLink_Inventroy.Instance.m_iItemUsed[int.Parse(temp.Substring(1))].ToString();
				_quickButtonUsed.SlotIndex = _slotIndex;



				// Instantiate gives every clone of one prefab the same name, so a name match finds
				// other slots already holding this item; the new object is not yet in
				// g_CurrentQuickSlot, so it cannot match itself.
				for(int i = 0 ; i < g_CurrentQuickSlot.Length; i++){
					if(g_CurrentQuickSlot[i] != null
					   && g_CurrentQuickSlot[i].name == tempSlot.name){
						SetQuickSlot(i+1,string.Empty);
						Destroy(g_CurrentQuickSlot[i]);
					}
				}

				break;
			case "g":
				if(_quciButtonRide[_slotIndex-1] != null 
				   && _quciButtonRide[_slotIndex-1].Index == InvenBTN_Ride.m_iInvenItemSelectIndex
				        && _quciButtonRide[_slotIndex-1].SlotIndex == _slotIndex){
					return;
				}
				
				// Ride buttons get the equip manager before being stored, as weapon buttons do.
				tempSlot = Instantiate(g_RideQuickButton[int.Parse(temp.Substring(1))]) as GameObject;
				tempSlot.GetComponent<QuickButton_Ride>()._playerEquipManager = _playerEquipManager;
				_quciButtonRide[_slotIndex-1] = tempSlot.GetComponent<QuickButton_Ride>();
				_quickButtonRide = _quciButtonRide[_slotIndex-1];
				_quickButtonRide.SlotIndex = _slotIndex;

				// Same name-based removal of duplicates as for used items.
				for(int i = 0 ; i < g_CurrentQuickSlot.Length; i++){
					if(g_CurrentQuickSlot[i] != null
					   && g_CurrentQuickSlot[i].name == tempSlot.name){
						SetQuickSlot(i+1,string.Empty);
						Destroy(g_CurrentQuickSlot[i]);
					}
				}

				break;
		}
		
		// Shared tail for all three kinds: parent the new object to the slot's anchor and reset
		// scale and position so it sits centred in the slot at unit scale.
		tempSlot.transform.parent = t_QuickSlot[_slotIndex-1];
		tempSlot.transform.localScale = Vector3.one;
		tempSlot.transform.localPosition = Vector3.zero;
		
		// The previous occupant of this slot is destroyed only after the new object is in place,
		// then replaced in the tracking array.
		if(g_CurrentQuickSlot[_slotIndex-1] != null){
			Destroy(g_CurrentQuickSlot[_slotIndex-1]);
		}
		
		g_CurrentQuickSlot[_slotIndex-1] = tempSlot;


	}

	/// <summary>
	/// Rebuilds all slots from storage, walking slot numbers 1 to t_QuickSlot.Length; numbers
	/// without a stored key (8 to 10 and 18 to 20 with 20 anchors) read as empty and are skipped.
	/// Unlike EquipQuickSlot it neither checks for duplicates nor destroys existing objects.
	/// </summary>
	public void InitQuickSlot(){
		for(int i = 0; i < t_QuickSlot.Length; i++){
			string temp = GetQuickSlot(i+1);

			if(temp != string.Empty){
				switch(temp.Substring(0,1)){
					case "a":
						tempSlot = Instantiate(g_WeaponQuickButton[int.Parse(temp.Substring(1))]) as GameObject;
						tempSlot.transform.parent = t_QuickSlot[i];
						tempSlot.transform.localScale = Vector3.one;
						tempSlot.transform.localPosition = Vector3.zero;
						g_CurrentQuickSlot[i] = tempSlot;
						
						QuickButton_Weapon _weaponBTN = tempSlot.GetComponent<QuickButton_Weapon>();
						_weaponBTN._playerEquipManager = _playerEquipManager;
						
						_quciButtonWeapon[i] = _weaponBTN;
						_quickButtonWeapon = _quciButtonWeapon[i];
						_quickButtonWeapon.SlotIndex = i+1;
						// Weapon buttons recover their item idx from the separate per-slot idx
						// key, since the slot string holds only the prefab index.
						_quickButtonWeapon.itemIdx = GetQuickSlotItemIdx(_quickButtonWeapon.SlotIndex);
						break;
					case "c":
						tempSlot = Instantiate(g_UsedQuickButton[int.Parse(temp.Substring(1))]) as GameObject;
						tempSlot.transform.parent = t_QuickSlot[i];
						tempSlot.transform.localScale = Vector3.one;
						tempSlot.transform.localPosition = Vector3.zero;
						g_CurrentQuickSlot[i] = tempSlot;
						
						_quciButtonUsed[i] = tempSlot.GetComponent<QuickButton_Used>();
						_quickButtonUsed = _quciButtonUsed[i];
						_quickButtonUsed.lbl_ItemCnt.text = WebLink_Inventroy.Instance.m_iItemUsed[int.Parse(temp.Substring(1))].ToString();
						_quickButtonUsed.SlotIndex = i+1;
						
						break;
					case "g":
						tempSlot = Instantiate(g_RideQuickButton[int.Parse(temp.Substring(1))]) as GameObject;
						tempSlot.transform.parent = t_QuickSlot[i];
						tempSlot.transform.localScale = Vector3.one;
						tempSlot.transform.localPosition = Vector3.zero;
						g_CurrentQuickSlot[i] = tempSlot;
						
						tempSlot.GetComponent<QuickButton_Ride>()._playerEquipManager = _playerEquipManager;
						_quciButtonRide[i] = tempSlot.GetComponent<QuickButton_Ride>();
						_quickButtonRide = _quciButtonRide[i];
						_quickButtonRide.SlotIndex = i+1;
						break;
				}
			}
		}
	}

	/// <summary>
	/// Updates every used-item button's count from inventory, indexed by the button's Index; a
	/// count of 0 or less destroys the button and empties its stored string so it is not rebuilt
	/// later.
	/// </summary>
	public void UsedItemQuickRefash(){
		for(int i = 0 ; i < _quciButtonUsed.Length ; i ++){
			if(_quciButtonUsed[i] != null)
			{
				int useditem = WebLink_Inventroy.Instance.m_iItemUsed[_quciButtonUsed[i].Index];
				_quciButtonUsed[i].lbl_ItemCnt.text = useditem.ToString();

				if(useditem <= 0){
					Destroy(_quciButtonUsed[i].gameObject);
					SetQuickSlot(i+1,string.Empty);
				}
			}
		}
	}

	/// <summary>
	/// Removes the selected weapon, matched on both itemIdx and Index, from any slot by resetting
	/// its idx key to 0, emptying its stored string and destroying its button.
	/// </summary>
	public void WeaponItemQuickRefash(){
		for(int i = 0 ; i < _quciButtonWeapon.Length ; i ++){
			if(_quciButtonWeapon[i] != null
			   && _quciButtonWeapon[i].itemIdx == InvenBTN_Weapon.m_iInvenItemSelectIdx
			        && _quciButtonWeapon[i].Index == InvenBTN_Weapon.m_iInvenItemSelectIndex)
			{
				SetQuickSlotItemIdx(i+1,0);
				SetQuickSlot(i+1,string.Empty);
				Destroy(_quciButtonWeapon[i].gameObject);
			}
		}
	}

	/// <summary>
	/// Shows the plus marker on every slot and raises the panel to depth 45 so it draws over panels
	/// of lower depth while a slot is being picked; CompleteQuickSlot hides the markers and sets
	/// depth back to 0.
	/// </summary>
	public void ReadyQuickSlot() {
		for(int i = 0 ; i < g_QuickPlus.Length; i ++){
			if(g_QuickPlus[i] != null){
				g_QuickPlus[i].SetActive(true);
			}
		}
		
		panel_QuickSlot.depth = 45;
	}
	public void CompleteQuickSlot() {
		for(int i = 0 ; i < g_QuickPlus.Length; i ++){
			if(g_QuickPlus[i] != null){
				g_QuickPlus[i].SetActive(false);
			}
		}
		
		panel_QuickSlot.depth = 00;
	}

	//퀵슬롯 스트링값.
	public static string QUICKSLOT_01{
		// Each slot number has its own key; the value is the letter-and-index string, or empty
		// when the slot is free.
		get{return EncryptedPlayerPrefs.GetString("QUICKSLOT_01");}
		set{EncryptedPlayerPrefs.SetString("QUICKSLOT_01", value);}
	}
	
	public static string QUICKSLOT_02{
		get{return EncryptedPlayerPrefs.GetString("QUICKSLOT_02");}
		set{EncryptedPlayerPrefs.SetString("QUICKSLOT_02", value);}
	}
	
	public static string QUICKSLOT_03{
		get{return EncryptedPlayerPrefs.GetString("QUICKSLOT_03");}
		set{EncryptedPlayerPrefs.SetString("QUICKSLOT_03", value);}
	}
	
	public static string QUICKSLOT_04{
		get{return EncryptedPlayerPrefs.GetString("QUICKSLOT_04");}
		set{EncryptedPlayerPrefs.SetString("QUICKSLOT_04", value);}
	}
	
	public static string QUICKSLOT_05{
		get{return EncryptedPlayerPrefs.GetString("QUICKSLOT_05");}
		set{EncryptedPlayerPrefs.SetString("QUICKSLOT_05", value);}
	}
	
	public static string QUICKSLOT_06{
		get{return EncryptedPlayerPrefs.GetString("QUICKSLOT_06");}
		set{EncryptedPlayerPrefs.SetString("QUICKSLOT_06", value);}
	}
	
	public static string QUICKSLOT_07{
		get{return EncryptedPlayerPrefs.GetString("QUICKSLOT_07");}
		set{EncryptedPlayerPrefs.SetString("QUICKSLOT_07", value);}
	}
	
	public static string QUICKSLOT_11{
		get{return EncryptedPlayerPrefs.GetString("QUICKSLOT_11");}
		set{EncryptedPlayerPrefs.SetString("QUICKSLOT_11", value);}
	}
	
	public static string QUICKSLOT_12{
		get{return EncryptedPlayerPrefs.GetString("QUICKSLOT_12");}
		set{EncryptedPlayerPrefs.SetString("QUICKSLOT_12", value);}
	}
	
	public static string QUICKSLOT_13{
		get{return EncryptedPlayerPrefs.GetString("QUICKSLOT_13");}
		set{EncryptedPlayerPrefs.SetString("QUICKSLOT_13", value);}
	}
	
	public static string QUICKSLOT_14{
		get{return EncryptedPlayerPrefs.GetString("QUICKSLOT_14");}
		set{EncryptedPlayerPrefs.SetString("QUICKSLOT_14", value);}
	}
	
	public static string QUICKSLOT_15{
		get{return EncryptedPlayerPrefs.GetString("QUICKSLOT_15");}
		set{EncryptedPlayerPrefs.SetString("QUICKSLOT_15", value);}
	}
	
	public static string QUICKSLOT_16{
		get{return EncryptedPlayerPrefs.GetString("QUICKSLOT_16");}
		set{EncryptedPlayerPrefs.SetString("QUICKSLOT_16", value);}
	}
	public static string QUICKSLOT_17{
		get{return EncryptedPlayerPrefs.GetString("QUICKSLOT_17");}
		set{EncryptedPlayerPrefs.SetString("QUICKSLOT_17", value);}
	}

	//퀵슬롯 인덱스값.
	public static void SetQuickSlot(int _slotIndex,string _value){

		// Only slot numbers 1 to 7 and 11 to 17 have keys; any other number is ignored, so writing
		// to slot 8 stores nothing.
		switch(_slotIndex){
		case 1:	QUICKSLOT_01 = _value;	break;
		case 2:	QUICKSLOT_02 = _value;	break;
		case 3:	QUICKSLOT_03 =_value;	break;
		case 4:	QUICKSLOT_04 =_value;	break;
		case 5:	QUICKSLOT_05 =_value;	break;
		case 6:	QUICKSLOT_06 =_value;	break;
		case 7:	QUICKSLOT_07 =_value;	break;
		case 11:QUICKSLOT_11 =_value;	break;
		case 12:QUICKSLOT_12 =_value;	break;
		case 13:QUICKSLOT_13  =_value;	break;
		case 14:QUICKSLOT_14  =_value;	break;
		case 15:QUICKSLOT_15  =_value;	break;
		case 16:QUICKSLOT_16  =_value;	break;
		case 17:QUICKSLOT_17  =_value;	break;
		}
	}

	public static string GetQuickSlot(int _slotIndex){

		// Unknown slot numbers read as empty, which callers treat as a free slot.
		switch(_slotIndex){
			case 1:	return QUICKSLOT_01;	
			case 2:	return QUICKSLOT_02;	
			case 3:	return QUICKSLOT_03;	
			case 4:	return QUICKSLOT_04;	
			case 5:	return QUICKSLOT_05;	
			case 6:	return QUICKSLOT_06;	
			case 7:	return QUICKSLOT_07;
			case 11:return QUICKSLOT_11;
			case 12:return QUICKSLOT_12;
			case 13:return QUICKSLOT_13;
			case 14:return QUICKSLOT_14;
			case 15:return QUICKSLOT_15;
			case 16:return QUICKSLOT_16;
			case 17:return QUICKSLOT_17;
			default:return string.Empty;
		}
	}

	//무기 인덱스값.
	public static int QS_ITEM_IDX_01{
		// Written by QuickSlotBTN for weapon slots and reset to 0 by WeaponItemQuickRefash.
		get{return EncryptedPlayerPrefs.GetInt("QS_ITEM_IDX_01");}
		set{EncryptedPlayerPrefs.SetInt("QS_ITEM_IDX_01", value);}
	}
	
	public static int QS_ITEM_IDX_02{
		get{return EncryptedPlayerPrefs.GetInt("QS_ITEM_IDX_02");}
		set{EncryptedPlayerPrefs.SetInt("QS_ITEM_IDX_02", value);}
	}
	
	public static int QS_ITEM_IDX_03{
		get{return EncryptedPlayerPrefs.GetInt("QS_ITEM_IDX_03");}
		set{EncryptedPlayerPrefs.SetInt("QS_ITEM_IDX_03", value);}
	}
	
	public static int QS_ITEM_IDX_04{
		get{return EncryptedPlayerPrefs.GetInt("QS_ITEM_IDX_04");}
		set{EncryptedPlayerPrefs.SetInt("QS_ITEM_IDX_04", value);}
	}
	
	public static int QS_ITEM_IDX_05{
		get{return EncryptedPlayerPrefs.GetInt("QS_ITEM_IDX_05");}
		set{EncryptedPlayerPrefs.SetInt("QS_ITEM_IDX_05", value);}
	}
	
	public static int QS_ITEM_IDX_06{
		get{return EncryptedPlayerPrefs.GetInt("QS_ITEM_IDX_06");}
		set{EncryptedPlayerPrefs.SetInt("QS_ITEM_IDX_06", value);}
	}
	
	public static int QS_ITEM_IDX_07{
		get{return EncryptedPlayerPrefs.GetInt("QS_ITEM_IDX_07");}
		set{EncryptedPlayerPrefs.SetInt("QS_ITEM_IDX_07", value);}
	}
	
	public static int QS_ITEM_IDX_11{
		get{return EncryptedPlayerPrefs.GetInt("QS_ITEM_IDX_11");}
		set{EncryptedPlayerPrefs.SetInt("QS_ITEM_IDX_11", value);}
	}
	
	public static int QS_ITEM_IDX_12{
		get{return EncryptedPlayerPrefs.GetInt("QS_ITEM_IDX_12");}
		set{EncryptedPlayerPrefs.SetInt("QS_ITEM_IDX_12", value);}
	}
	
	public static int QS_ITEM_IDX_13{
		get{return EncryptedPlayerPrefs.GetInt("QS_ITEM_IDX_13");}
		set{EncryptedPlayerPrefs.SetInt("QS_ITEM_IDX_13", value);}
	}
	
	public static int QS_ITEM_IDX_14{
		get{return EncryptedPlayerPrefs.GetInt("QS_ITEM_IDX_14");}
		set{EncryptedPlayerPrefs.SetInt("QS_ITEM_IDX_14", value);}
	}
	
	public static int QS_ITEM_IDX_15{
		get{return EncryptedPlayerPrefs.GetInt("QS_ITEM_IDX_15");}
		set{EncryptedPlayerPrefs.SetInt("QS_ITEM_IDX_15", value);}
	}
	
	public static int QS_ITEM_IDX_16{
		get{return EncryptedPlayerPrefs.GetInt("QS_ITEM_IDX_16");}
		set{EncryptedPlayerPrefs.SetInt("QS_ITEM_IDX_16", value);}
	}
	public static int QS_ITEM_IDX_17{
		get{return EncryptedPlayerPrefs.GetInt("QS_ITEM_IDX_17");}
		set{EncryptedPlayerPrefs.SetInt("QS_ITEM_IDX_17", value);}
	}
	//무기 인덱스값.
	public static void SetQuickSlotItemIdx(int _slotIndex,int _value){
		
		// Same slot numbering as SetQuickSlot; other numbers are ignored.
		switch(_slotIndex){
		case 1:	QS_ITEM_IDX_01 = _value;	break;
		case 2:	QS_ITEM_IDX_02 = _value;	break;
		case 3:	QS_ITEM_IDX_03 =_value;	break;
		case 4:	QS_ITEM_IDX_04 =_value;	break;
		case 5:	QS_ITEM_IDX_05 =_value;	break;
		case 6:	QS_ITEM_IDX_06 =_value;	break;
		case 7:	QS_ITEM_IDX_07 =_value;	break;
		case 11:QS_ITEM_IDX_11 =_value;	break;
		case 12:QS_ITEM_IDX_12 =_value;	break;
		case 13:QS_ITEM_IDX_13  =_value;	break;
		case 14:QS_ITEM_IDX_14  =_value;	break;
		case 15:QS_ITEM_IDX_15  =_value;	break;
		case 16:QS_ITEM_IDX_16  =_value;	break;
		case 17:QS_ITEM_IDX_17  =_value;	break;
		}
	}
	
	public static int GetQuickSlotItemIdx(int _slotIndex){
		
		// Unknown slot numbers return 0, the same value a cleared weapon slot holds.
		switch(_slotIndex){
		case 1:	return QS_ITEM_IDX_01;	
		case 2:	return QS_ITEM_IDX_02;	
		case 3:	return QS_ITEM_IDX_03;	
		case 4:	return QS_ITEM_IDX_04;	
		case 5:	return QS_ITEM_IDX_05;	
		case 6:	return QS_ITEM_IDX_06;	
		case 7:	return QS_ITEM_IDX_07;
		case 11:return QS_ITEM_IDX_11;
		case 12:return QS_ITEM_IDX_12;
		case 13:return QS_ITEM_IDX_13;
		case 14:return QS_ITEM_IDX_14;
		case 15:return QS_ITEM_IDX_15;
		case 16:return QS_ITEM_IDX_16;
		case 17:return QS_ITEM_IDX_17;
		default:return 0;
		}
	}
}
