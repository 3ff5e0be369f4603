/*
 * Refreshes the world map each time it is enabled. It shows the enabled or disabled art for three
 * warp points from the WarpManager flags. It aims the bobbing marker tween at the anchor of the
 * current map. It also hides the cover of each area whose saved open flag is 1. Open flags are
 * stored in EncryptedPlayerPrefs through static properties, so they persist between sessions and
 * can be set from any code. The anchor coordinates are static fields shared by every instance.
 */
using UnityEngine;

public class UI_MapManager : MonoBehaviour {
	
	/// <summary>
	/// Marker tween. OnEnable rewrites its from and to for the current map but does not itself
	/// start or reset it.
	/// </summary>
	public TweenPosition _tweenPoint;
	
	/// <summary>
	/// Each open flag reads and writes the encrypted preference whose key is the property's own
	/// name. Renaming a property keeps its data only if the key string is left unchanged. Only the
	/// value 1 counts as open in OnEnable.
	/// </summary>
	public static int MAP_OPEN_INDEX_1_1 
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_1_1"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_1_1",value); }
	}
	public static int MAP_OPEN_INDEX_1_2 
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_1_2"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_1_2",value); }
	}
	public static int MAP_OPEN_INDEX_1_3 
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_1_3"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_1_3",value); }
	}
	
	public static int MAP_OPEN_INDEX_2_1 
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_2_1"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_2_1",value); }
	}
	public static int MAP_OPEN_INDEX_2_2
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_2_2"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_2_2",value); }
	}
	public static int MAP_OPEN_INDEX_2_3
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_2_3"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_2_3",value); }
	}
	
	public static int MAP_OPEN_INDEX_3_1 
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_3_1"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_3_1",value); }
	}
	public static int MAP_OPEN_INDEX_3_2
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_3_2"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_3_2",value); }
	}
	public static int MAP_OPEN_INDEX_3_3
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_3_3"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_3_3",value); }
	}
	
	
	public static int MAP_OPEN_INDEX_4_1 
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_4_1"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_4_1",value); }
	}
	public static int MAP_OPEN_INDEX_4_2
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_4_2"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_4_2",value); }
	}
	public static int MAP_OPEN_INDEX_4_3
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_4_3"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_4_3",value); }
	}
	
	public static int MAP_OPEN_INDEX_5_1 
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_5_1"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_5_1",value); }
	}
	
	public static int MAP_OPEN_INDEX_5_2
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_5_2"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_5_2",value); }
	}
	public static int MAP_OPEN_INDEX_5_3
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_5_3"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_5_3",value); }
	}
	
	/// <summary>
	/// The 6 group is the only one with a _0 entry, which maps to g_MapDis[60].
	/// </summary>
	public static int MAP_OPEN_INDEX_6_0 
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_6_0"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_6_0",value); }
	}
	
	public static int MAP_OPEN_INDEX_6_1 
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_6_1"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_6_1",value); }
	}
	public static int MAP_OPEN_INDEX_6_2
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_6_2"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_6_2",value); }
	}
	public static int MAP_OPEN_INDEX_6_3
	{ 
	    get { return EncryptedPlayerPrefs.GetInt("MAP_OPEN_INDEX_6_3"); }
		set { EncryptedPlayerPrefs.SetInt("MAP_OPEN_INDEX_6_3",value); }
	}
	
	/// <summary>
	/// Each warp point has an enabled and a disabled object, and OnEnable keeps exactly one of each
	/// pair active.
	/// </summary>
	public GameObject g_Warp201_ENABLE;
	public GameObject g_Warp201_DISABLE;
	
	public GameObject g_Warp161_ENABLE;
	public GameObject g_Warp161_DISABLE;
	
	public GameObject g_Warp02_ENABLE;
	public GameObject g_Warp02_DISABLE;
	
	
	/// <summary>
	/// Marker anchors, one per map index handled in OnEnable, named after that index, with m45 used
	/// for case -45. They are public and static, so an edit from other code moves the marker for
	/// every map window.
	/// </summary>
	public static Vector3 v3_PointPos_01 = new Vector3(-404,9,0);
	public static Vector3 v3_PointPos_02 = new Vector3(331,168,0);
	public static Vector3 v3_PointPos_m45 = new Vector3(-480,-41,0);
	
	public static Vector3 v3_PointPos_101 = new Vector3(-335,53,0);
	public static Vector3 v3_PointPos_102 = new Vector3(-243,4,0);
	public static Vector3 v3_PointPos_103 = new Vector3(-181,58,0);
	
	public static Vector3 v3_PointPos_151 = new Vector3(-311,-53,0);
	public static Vector3 v3_PointPos_152 = new Vector3(-218,-90,0);
	public static Vector3 v3_PointPos_153 = new Vector3(-127,-135,0);
	
	public static Vector3 v3_PointPos_161 = new Vector3(7,-166,0);
	public static Vector3 v3_PointPos_162 = new Vector3(104,-72,0);
	public static Vector3 v3_PointPos_163 = new Vector3(226,-8,0);
	
	public static Vector3 v3_PointPos_201 = new Vector3(-112.2f,98,0);
	public static Vector3 v3_PointPos_202 = new Vector3(18,72,0);
	public static Vector3 v3_PointPos_203 = new Vector3(103,127,0);
	
	public static Vector3 v3_PointPos_171 = new Vector3(328,69,0);
	public static Vector3 v3_PointPos_172 = new Vector3(428,119,0);
	public static Vector3 v3_PointPos_173 = new Vector3(466,204.5f,0);
	
	public static Vector3 v3_PointPos_181 = new Vector3(240,213,0);
	public static Vector3 v3_PointPos_182 = new Vector3(116,247,0);
	public static Vector3 v3_PointPos_183 = new Vector3(-24.5f,265.5f,0);
	
	
	// MapManager
	public GameObject[] g_MapDis = new GameObject[70];
	
	
	
	/// <summary>
	/// Runs on every activation, so reopening the map re-reads warp states, the current map and the
	/// open flags. The cover array has 70 slots, but only the slots from 11 to 63 named below are
	/// touched. Each of those needs an assigned object, or SetActive throws on the null entry.
	/// </summary>
	void OnEnable(){
		
		
		// Any WARP_STATE value other than 1, including 0, shows the disabled art.
		if(WarpManager.WARP_STATE_201 == 1){
			g_Warp201_ENABLE.SetActive(true);
			g_Warp201_DISABLE.SetActive(false);			
		}
		else{
			g_Warp201_ENABLE.SetActive(false);
			g_Warp201_DISABLE.SetActive(true);
		}
		
		if(WarpManager.WARP_STATE_161 == 1){
			g_Warp161_ENABLE.SetActive(true);
			g_Warp161_DISABLE.SetActive(false);			
		}
		else{
			g_Warp161_ENABLE.SetActive(false);
			g_Warp161_DISABLE.SetActive(true);
		}
		
		if(WarpManager.WARP_STATE_02 == 1){
			g_Warp02_ENABLE.SetActive(true);
			g_Warp02_DISABLE.SetActive(false);			
		}
		else{
			g_Warp02_ENABLE.SetActive(false);
			g_Warp02_DISABLE.SetActive(true);
		}
		
		
		
		// The marker bobs 12 units up from its anchor. For map 102, from is (-243,4,0) and to is
		// (-243,16,0). A map index with no case leaves from and to at whatever they last held,
		// from an earlier enable or the inspector.
		switch(Global.m_iCurrentMapIndex){
			
			// Each case builds both ends from one anchor, so moving a point only needs its static
			// field edited.
			case 1:{
				_tweenPoint.from = v3_PointPos_01;
				_tweenPoint.to = v3_PointPos_01 + new Vector3(0,12,0);
			}break;
			
			case 2:{
				_tweenPoint.from = v3_PointPos_02;
				_tweenPoint.to = v3_PointPos_02 + new Vector3(0,12,0);
			}break;
			
			case -45:{
				_tweenPoint.from = v3_PointPos_m45;
				_tweenPoint.to = v3_PointPos_m45 + new Vector3(0,12,0);
			}break;
			
			
			case 101:{
				_tweenPoint.from = v3_PointPos_101;
				_tweenPoint.to = v3_PointPos_101 + new Vector3(0,12,0);
			}break;
			
			case 102:{
				_tweenPoint.from = v3_PointPos_102;
				_tweenPoint.to = v3_PointPos_102 + new Vector3(0,12,0);
			}break;
			
			case 103:{
				_tweenPoint.from = v3_PointPos_103;
				_tweenPoint.to = v3_PointPos_103 + new Vector3(0,12,0);
			}break;
			
			
			case 151:{
				_tweenPoint.from = v3_PointPos_151;
				_tweenPoint.to = v3_PointPos_151 + new Vector3(0,12,0);
			}break;
			
			case 152:{
				_tweenPoint.from = v3_PointPos_152;
				_tweenPoint.to = v3_PointPos_152 + new Vector3(0,12,0);
			}break;
			
			case 153:{
				_tweenPoint.from = v3_PointPos_153;
				_tweenPoint.to = v3_PointPos_153 + new Vector3(0,12,0);
			}break;
			
			
			case 161:{
				_tweenPoint.from = v3_PointPos_161;
				_tweenPoint.to = v3_PointPos_161 + new Vector3(0,12,0);
			}break;
			
			case 162:{
				_tweenPoint.from = v3_PointPos_162;
				_tweenPoint.to = v3_PointPos_162 + new Vector3(0,12,0);
			}break;
			
			case 163:{
				_tweenPoint.from = v3_PointPos_163;
				_tweenPoint.to = v3_PointPos_163 + new Vector3(0,12,0);
			}break;
			
			
			case 171:{
				_tweenPoint.from = v3_PointPos_171;
				_tweenPoint.to = v3_PointPos_171 + new Vector3(0,12,0);
			}break;
			
			case 172:{
				_tweenPoint.from = v3_PointPos_172;
				_tweenPoint.to = v3_PointPos_172 + new Vector3(0,12,0);
			}break;
			
			case 173:{
				_tweenPoint.from = v3_PointPos_173;
				_tweenPoint.to = v3_PointPos_173 + new Vector3(0,12,0);
			}break;
			
			case 181:{
				_tweenPoint.from = v3_PointPos_181;
				_tweenPoint.to = v3_PointPos_181 + new Vector3(0,12,0);
			}break;
			
			case 182:{
				_tweenPoint.from = v3_PointPos_182;
				_tweenPoint.to = v3_PointPos_182 + new Vector3(0,12,0);
			}break;
			
			case 183:{
				_tweenPoint.from = v3_PointPos_183;
				_tweenPoint.to = v3_PointPos_183 + new Vector3(0,12,0);
			}break;
			
			
			case 201:{
				_tweenPoint.from = v3_PointPos_201;
				_tweenPoint.to = v3_PointPos_201 + new Vector3(0,12,0);
			}break;
			
			case 202:{
				_tweenPoint.from = v3_PointPos_202;
				_tweenPoint.to = v3_PointPos_202 + new Vector3(0,12,0);
			}break;
			
			case 203:{
				_tweenPoint.from = v3_PointPos_203;
				_tweenPoint.to = v3_PointPos_203 + new Vector3(0,12,0);
			}break;
		}
		
		
		// The cover slot is the flag's two digits joined, so MAP_OPEN_INDEX_4_2 hides
		// g_MapDis[42]. Covers are only ever hidden here, never shown, so a flag set back to 0
		// leaves its cover hidden until other code reactivates it. Each enable makes nineteen
		// EncryptedPlayerPrefs reads in this block.
		if(MAP_OPEN_INDEX_1_1 == 1){
			g_MapDis[11].SetActive(false);
		}
		if(MAP_OPEN_INDEX_1_2 == 1){
			g_MapDis[12].SetActive(false);
		}
		if(MAP_OPEN_INDEX_1_3 == 1){
			g_MapDis[13].SetActive(false);
		}
		if(MAP_OPEN_INDEX_2_1 == 1){
			g_MapDis[21].SetActive(false);
		}
		if(MAP_OPEN_INDEX_2_2 == 1){
			g_MapDis[22].SetActive(false);
		}
		if(MAP_OPEN_INDEX_2_3 == 1){
			g_MapDis[23].SetActive(false);
		}
		if(MAP_OPEN_INDEX_3_1 == 1){
			g_MapDis[31].SetActive(false);
		}
		if(MAP_OPEN_INDEX_3_2 == 1){
			g_MapDis[32].SetActive(false);
		}
		if(MAP_OPEN_INDEX_3_3 == 1){
			g_MapDis[33].SetActive(false);
		}
		if(MAP_OPEN_INDEX_4_1 == 1){
			g_MapDis[41].SetActive(false);
		}
		if(MAP_OPEN_INDEX_4_2 == 1){
			g_MapDis[42].SetActive(false);
		}
		if(MAP_OPEN_INDEX_4_3 == 1){
			g_MapDis[43].SetActive(false);
		}
		if(MAP_OPEN_INDEX_5_1 == 1){
			g_MapDis[51].SetActive(false);
		}
		if(MAP_OPEN_INDEX_5_2 == 1){
			g_MapDis[52].SetActive(false);
		}
		if(MAP_OPEN_INDEX_5_3 == 1){
			g_MapDis[53].SetActive(false);
		}
		if(MAP_OPEN_INDEX_6_0 == 1){
			g_MapDis[60].SetActive(false);
		}
		if(MAP_OPEN_INDEX_6_1 == 1){
			g_MapDis[61].SetActive(false);
		}
		if(MAP_OPEN_INDEX_6_2 == 1){
			g_MapDis[62].SetActive(false);
		}
		if(MAP_OPEN_INDEX_6_3 == 1){
			g_MapDis[63].SetActive(false);
		}
		
	}
}
