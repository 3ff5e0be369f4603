/*
 * Drives an NPC quest button. Awake looks up the village manager by scene name; Unity runs it
 * before OnEnable, which shows the hand pointer only while this NPC's enabled quest notice is
 * active. A click opens a quest talk when either notice for the index is active, and otherwise
 * shows a red toast.
 */
using UnityEngine;

/// <summary>
/// NPCQuestBTN
/// </summary>
public class NPCQuestBTN : MonoBehaviour 
{
	public GameObject g_UITalkMenuPopup ;
	public GameObject g_UIQuestTalk ;
	/// <summary>
	/// Not set in the inspector; filled in Awake from the scene object named VillageManager01.
	/// </summary>
	VillageManager01 _villageManager01;
	public NpcManager        _npcManager;
	public int NpcIndex ;
	public GameObject         g_HandPoint ;

	void Awake()
	{
		if(_villageManager01 == null && GameObject.Find("VillageManager01") != null)
		{	
			_villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
		}
	}

	void OnEnable()
	{
		// Hides the pointer first, so one left on from an earlier enable goes off once the notice
		// is inactive.
		g_HandPoint.SetActive (false);
		if(_villageManager01.g_NPCQuestNotice_ENABLE[NpcIndex].activeSelf) 
		{
			g_HandPoint.SetActive (true);
		}

	}
		


	void OnClick()
	{
		SetClick();
	}


	void SetClick()
	{
		
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");

		if(_villageManager01.g_NPCQuestNotice_ENABLE[NpcIndex].activeSelf || _villageManager01.g_NPCQuestNotice_DISABLE[NpcIndex].activeSelf)
		{

			// Indices 18 and 38 open the NPC manager's normal quest talk with that index instead
			// of the shared quest talk panel.
			if(NpcIndex == 18) 
			{
				_npcManager._nomalQuestTalk.Index = 18;
				_npcManager._nomalQuestTalk.gameObject.SetActive(true);
				g_UITalkMenuPopup.SetActive (false);
			}else if(NpcIndex == 38) 
			{
				_npcManager._nomalQuestTalk.Index = 38;
				_npcManager._nomalQuestTalk.gameObject.SetActive(true);
				g_UITalkMenuPopup.SetActive (false);
			}else
			{	
				
				g_UITalkMenuPopup.SetActive (false);
				g_UIQuestTalk.SetActive (true);	
			}

		}else 
		{

			GlobalToast.Instance.ShowGlobalToast(121,Cs_Localization_MESSEGE.GetGameText(242, string.Empty, string.Empty, string.Empty),"red");
		}
	}
}
