/*
 * Shows one comic panel, chosen by iToonIndex, each time the object is enabled. InitUI first hides
 * all panels and the backdrop, then activates the panel at that index with the backdrop and sets
 * the NPC talk flag to true. Most indices show only once: a per-index stored value is checked for
 * 0 and set to 1 before the panel appears, so later enables leave everything hidden. Indices 2, 3
 * and 13 have no such check and show every time, while 0 and any index from 14 up show nothing.
 */
using UnityEngine;

public class UIToonManager : MonoBehaviour 
{
	/// <summary>
	/// Indexed directly by iToonIndex, so slot 0 is never shown by InitUI; null entries are skipped
	/// when hiding.
	/// </summary>
	public GameObject[] g_Toon = new GameObject[15];
	
	/// <summary>
	/// Set on the component; it picks the panel and, for the once-only cases, which stored flag is
	/// checked.
	/// </summary>
	public int iToonIndex;

	public GameObject g_BackBG;
	
	void OnEnable()
	{
		InitUI();
	}
	
	void InitUI()
	{
		for(int i = 0; i < g_Toon.Length; ++i)
		{
			if(null != g_Toon[i])
			{
				g_Toon[i].SetActive(false);
			}
		}

		// Hidden first, so it only appears when a panel is actually shown below.
		g_BackBG.SetActive(false);

		switch (iToonIndex)
		{
		case 1:
			
			if(0 == TOON_STATE_01)
			{
				// Written before the panel is shown, so even if the panel is closed at once it
				// will not show again on the next enable.
				TOON_STATE_01 = 1;
				NpcManager.m_bTalkState = true;
				// This pair leaves the panel active; the loop above has already deactivated it, so
				// activation always starts from the inactive state.
				g_Toon[iToonIndex].SetActive(false);
				g_Toon[iToonIndex].SetActive(true);

				g_BackBG.SetActive(true);
			}

			break;
			
		case 2:
			
			{
				// No stored flag is read or written here, so this panel appears on every enable.
				NpcManager.m_bTalkState = true;
				g_Toon[iToonIndex].SetActive(false);
				g_Toon[iToonIndex].SetActive(true);

				g_BackBG.SetActive(true);
			}
			
			break;
			
		case 3:
			
			{
				NpcManager.m_bTalkState = true;
				g_Toon[iToonIndex].SetActive(false);
				g_Toon[iToonIndex].SetActive(true);

				g_BackBG.SetActive(true);
			}
			
			break;
			
		case 4:
			
			// Same once-only pattern as case 1, using this index's own stored flag.
			if(0 == TOON_STATE_04)
			{
				TOON_STATE_04 = 1;
				NpcManager.m_bTalkState = true;
				g_Toon[iToonIndex].SetActive(false);
				g_Toon[iToonIndex].SetActive(true);

				g_BackBG.SetActive(true);
			}
			break;
			
		case 5:
			
			if(0 == TOON_STATE_05)
			{
				TOON_STATE_05 = 1;
				NpcManager.m_bTalkState = true;
				g_Toon[iToonIndex].SetActive(false);
				g_Toon[iToonIndex].SetActive(true);

				g_BackBG.SetActive(true);
			}
			break;
			
		case 6:
			
			if(0 == TOON_STATE_06)
			{
				TOON_STATE_06 = 1;
				NpcManager.m_bTalkState = true;
				g_Toon[iToonIndex].SetActive(false);
				g_Toon[iToonIndex].SetActive(true);

				g_BackBG.SetActive(true);
			}
			break;
			
		case 7:
			
			if(0 == TOON_STATE_07)
			{
				TOON_STATE_07 = 1;
				NpcManager.m_bTalkState = true;
				g_Toon[iToonIndex].SetActive(false);
				g_Toon[iToonIndex].SetActive(true);

				g_BackBG.SetActive(true);
			}
			break;
			
		case 8:
			
			if(0 == TOON_STATE_08)
			{
				TOON_STATE_08 = 1;
				NpcManager.m_bTalkState = true;
				g_Toon[iToonIndex].SetActive(false);
				g_Toon[iToonIndex].SetActive(true);

				g_BackBG.SetActive(true);
			}
			break;
			
		case 9:
			
			if(0 == TOON_STATE_09)
			{
				TOON_STATE_09 = 1;
				NpcManager.m_bTalkState = true;
				g_Toon[iToonIndex].SetActive(false);
				g_Toon[iToonIndex].SetActive(true);

				g_BackBG.SetActive(true);
			}
			break;
			
		case 10:
			
			if(0 == TOON_STATE_10)
			{
				TOON_STATE_10 = 1;
				NpcManager.m_bTalkState = true;
				g_Toon[iToonIndex].SetActive(false);
				g_Toon[iToonIndex].SetActive(true);

				g_BackBG.SetActive(true);
			}
			break;
			
		case 11:
			
			if(0 == TOON_STATE_11)
			{
				TOON_STATE_11 = 1;
				NpcManager.m_bTalkState = true;
				g_Toon[iToonIndex].SetActive(false);
				g_Toon[iToonIndex].SetActive(true);

				g_BackBG.SetActive(true);
			}
			break;
		case 12:
			
			if(0 == TOON_STATE_12)
			{
				TOON_STATE_12 = 1;
				NpcManager.m_bTalkState = true;
				g_Toon[iToonIndex].SetActive(false);
				g_Toon[iToonIndex].SetActive(true);

				g_BackBG.SetActive(true);
			}
			break;
		case 13:
			
			{
				NpcManager.m_bTalkState = true;
				g_Toon[iToonIndex].SetActive(false);
				g_Toon[iToonIndex].SetActive(true);

				g_BackBG.SetActive(true);
			}
			break;
		// An index without a case leaves all panels and the backdrop hidden and does not change
		// the talk flag.
		default:
			break;
		}
	}
	
	#region TOON_STATE_01
	
	/// <summary>
	/// Each of these properties reads and writes EncryptedPlayerPrefs under a key equal to its own
	/// name, so renaming a key string would make it read a different entry.
	/// </summary>
	public static int TOON_STATE_01
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("TOON_STATE_01");
		}
		
		set
		{
			EncryptedPlayerPrefs.SetInt("TOON_STATE_01",value);
		}
	}
	
	#endregion
	#region TOON_STATE_02
	
	public static int TOON_STATE_02
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("TOON_STATE_02");
		}
		
		set
		{
			EncryptedPlayerPrefs.SetInt("TOON_STATE_02",value);
		}
	}
	
	#endregion
	#region TOON_STATE_03
	
	public static int TOON_STATE_03
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("TOON_STATE_03");
		}
		
		set
		{
			EncryptedPlayerPrefs.SetInt("TOON_STATE_03",value);
		}
	}
	
	#endregion
	#region TOON_STATE_04
	
	public static int TOON_STATE_04
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("TOON_STATE_04");
		}
		
		set
		{
			EncryptedPlayerPrefs.SetInt("TOON_STATE_04",value);
		}
	}
	
	#endregion
	#region TOON_STATE_05
	
	public static int TOON_STATE_05
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("TOON_STATE_05");
		}
		
		set
		{
			EncryptedPlayerPrefs.SetInt("TOON_STATE_05",value);
		}
	}
	
	#endregion
	#region TOON_STATE_06
	
	public static int TOON_STATE_06
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("TOON_STATE_06");
		}
		
		set
		{
			EncryptedPlayerPrefs.SetInt("TOON_STATE_06",value);
		}
	}
	
	#endregion
	#region TOON_STATE_07
	
	public static int TOON_STATE_07
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("TOON_STATE_07");
		}
		
		set
		{
			EncryptedPlayerPrefs.SetInt("TOON_STATE_07",value);
		}
	}
	
	#endregion
	#region TOON_STATE_08
	
	public static int TOON_STATE_08
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("TOON_STATE_08");
		}
		
		set
		{
			EncryptedPlayerPrefs.SetInt("TOON_STATE_08",value);
		}
	}
	
	#endregion
	#region TOON_STATE_09
	
	public static int TOON_STATE_09
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("TOON_STATE_09");
		}
		
		set
		{
			EncryptedPlayerPrefs.SetInt("TOON_STATE_09",value);
		}
	}
	
	#endregion
	#region TOON_STATE_10
	
	public static int TOON_STATE_10
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("TOON_STATE_10");
		}
		
		set
		{
			EncryptedPlayerPrefs.SetInt("TOON_STATE_10",value);
		}
	}
	
	#endregion
	#region TOON_STATE_11
	
	public static int TOON_STATE_11
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("TOON_STATE_11");
		}
		
		set
		{
			EncryptedPlayerPrefs.SetInt("TOON_STATE_11",value);
		}
	}
	
	#endregion
	#region TOON_STATE_12
	
	public static int TOON_STATE_12
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("TOON_STATE_12");
		}
		
		set
		{
			EncryptedPlayerPrefs.SetInt("TOON_STATE_12",value);
		}
	}
	
	#endregion
	#region TOON_STATE_13
	
	public static int TOON_STATE_13
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("TOON_STATE_13");
		}
		
		set
		{
			EncryptedPlayerPrefs.SetInt("TOON_STATE_13",value);
		}
	}
	
	#endregion
}
