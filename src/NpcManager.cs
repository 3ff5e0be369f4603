/*
 * Turns a double click on an NPC into the matching dialogue, shop or quest panel. Each frame
 * Update runs SetClick, which times clicks and, when a second click lands within 0.3 seconds,
 * casts a ray from the main camera looking for an object tagged NPC near the player. SetNpc then
 * switches on that NPC's Index to show a toast, activate a panel, or start a quest or ball room
 * talk. Once a talk opens, the static m_bTalkState shuts SetClick off, and this class never sets
 * it back to false. Two static helpers compute a healing price and keep a free jewel time in
 * encrypted prefs.
 */
using UnityEngine;

public class NpcManager : MonoBehaviour
{

	/// <summary>
	/// Index of the last NPC passed to SetNpc, recorded even when a toast, level check or quest
	/// check refuses the talk.
	/// </summary>
	public static int m_iCurrentSelectIndex;
	/// <summary>
	/// Shared by all instances; while it is true, SetClick ignores every click, so no new NPC can
	/// be picked.
	/// </summary>
	public static bool m_bTalkState = false;

	public MyCharacter _myCharacter;

	/// <summary>
	/// Panels and buttons that SetNpc switches on for particular indexes; g_UIPvp is the one that
	/// gets cloned instead of activated.
	/// </summary>
	public GameObject g_KingTalkBTN;
	public GameObject g_EctShopTalkBTN;
	public GameObject g_WeaponShopTalkBTN;
	public GameObject g_TreeNPCTalkBTN;
	public GameObject g_RockNPCTalkBTN;
	public GameObject g_FishNPCTalkBTN;
	public GameObject g_SoldierNPCTalkBTN;
	public GameObject g_HunterNPCTalkBTN;
	public GameObject g_UISecretShop;
	public GameObject g_UIFoodNPCTalkBTN;
	public GameObject g_UIInfiniteNPCTalkBTN;
	public GameObject g_AnimalDungeonNPCTalkBTN;
	public GameObject g_UIRideShop;
	public GameObject g_UIRaid;
	public GameObject g_UIBallRoomNPCTalk;
	public GameObject g_UIMyRoomQuestTalk;
	public GameObject g_UIAttackAttackTalk;
	public GameObject g_UIPvp;
	public GameObject g_UIChrismaEvent;
	/// <summary>
	/// Shared talk panels that receive the NPC index before they are activated: BallRoomTalk for 81
	/// to 85 and 91 to 99, and NomalQuestTalk for the quest cases.
	/// </summary>
	public BallRoomTalk _ballRoomTalk;
	public NomalQuestTalk _nomalQuestTalk;
	/// <summary>
	/// Any click arms the single flag, and the double flag becomes true when the next click arrives
	/// within 0.3 seconds.
	/// </summary>
	public bool m_bSingleClickEnable, m_bDoubleClickEnable;
	/// <summary>
	/// Seconds since the last click, advanced only while the single flag is armed.
	/// </summary>
	private float fOneClickTime = 0;
	/// <summary>
	/// NpcInfo of the NPC the raycast last hit; SetNpc reads its double touch image and its
	/// NpcMove.
	/// </summary>
	public NpcInfo _npcInfo;
	public static float m_fTempFreeJewelTime;
	// Update is called once per frame
	void Update ()
	{
		// Runs every frame so the click timer keeps pace with Time.deltaTime.
		SetClick ();
	}

	//npc 클릭상태(더블터치형)
	private void SetClick ()
	{
		// While a talk is open the timer stops advancing too, so it resumes from its old value
		// once the flag clears.
		if (m_bTalkState) {
			return;
		}

		if (m_bSingleClickEnable) {
			fOneClickTime += Time.deltaTime;
		}
		
		if (Input.GetMouseButtonDown(0))
		{
			// Trace: a first click with nothing armed only arms the single flag. A second click
			// 0.2 seconds later finds the timer below 0.3, resets it and sets the double flag, so
			// the raycast runs. A click 0.5 seconds after that clears both flags and only re-arms
			// the single flag.
			if (fOneClickTime < 0.3f)
			{
				if (m_bSingleClickEnable)
				{
					fOneClickTime = 0;
					m_bDoubleClickEnable = true;
				}
			}
			else
			{
				m_bSingleClickEnable = false;
				m_bDoubleClickEnable = false;
				fOneClickTime = 0;
			}
			
			// Every click re-arms the timer, including the click that completed a double click, so
			// the double flag stays true and a third click within 0.3 seconds also reaches the
			// raycast.
			m_bSingleClickEnable = true;
			
			if (!m_bDoubleClickEnable) return;

			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
		
			float Depth = 0f;
			// Only colliders tagged NPC within 120 units along the camera ray count; any other hit
			// ends the click with nothing shown.
			if (Physics.Raycast(ray, out hit, 120.0f) && hit.collider.CompareTag("NPC"))
			{
				GameObject temp = hit.collider.gameObject;

				// NPCs cannot be opened while the fishing state is on.
				if (FishStartGauge.m_bFishingState)
				{
					return;
				}

				if (m_bTalkState)
				{
					return;
				}

				// Measured between local positions, so this equals the world distance only when
				// both objects share the same parent space; beyond 14 units a red toast refuses
				// the talk.
				Depth = Vector3.Distance (temp.transform.localPosition, _myCharacter.transform.localPosition);
				if (Depth > 14f) {
					GlobalToast.Instance.ShowGlobalToast (121, Cs_Localization_MESSEGE.GetGameText (99, "", "", ""), "red");
					return;
				}
				
				// Must be assigned before SetNpc runs, because several of its cases read _npcInfo.
				_npcInfo = temp.GetComponent<NpcInfo> ();
				
				SetNpc (_npcInfo.Index);

				// The NPC with index 8 keeps its own facing. Every other NPC turns toward the
				// player, keeping only its yaw so it stays upright.
				if (_npcInfo.Index != 8) {
					temp.transform.LookAt (_myCharacter.transform);
					temp.transform.localEulerAngles = new Vector3 (0f, temp.transform.localEulerAngles.y, 0f);
				}

				// The player model always turns toward the NPC, also flattened to yaw.
				_myCharacter._playerAnim.transform.LookAt (temp.transform);
				_myCharacter._playerAnim.transform.localEulerAngles = new Vector3 (0f, _myCharacter._playerAnim.transform.localEulerAngles.y, 0f);
			}
		}
	}

	/// <summary>
	/// Records the index and plays the talk sound before any check, so refused indexes still make
	/// the sound. Indexes 9 and 10, and any index not in the switch, do nothing more.
	/// </summary>
	private void SetNpc (int _index)
	{
		m_iCurrentSelectIndex = _index;
		Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("talk");
		switch (_index) {
		// Cases -11, 3, 32 and 47 only show toast text 244 and leave m_bTalkState false, so the
		// player can click again straight away.
		case -11:
			GlobalToast.Instance.ShowGlobalToast (121, Cs_Localization_MESSEGE.GetGameText (244, "", "", ""), "red");
			break;
		case 1:
			m_bTalkState = true;
			g_KingTalkBTN.SetActive (true);
			// Hides the double touch image on the clicked NPC.
			_npcInfo.g_DoublicTouchImage.SetActive (false);
			break;
		case 2:
			m_bTalkState = true;
			g_HunterNPCTalkBTN.SetActive (true);
			break;
		case 3:
			GlobalToast.Instance.ShowGlobalToast (121, Cs_Localization_MESSEGE.GetGameText (244, "", "", ""), "blue");
			
			return;
		case 4:
			m_bTalkState = true;
			g_EctShopTalkBTN.SetActive (true);
			break;
		case 5:
			m_bTalkState = true;
			g_FishNPCTalkBTN.SetActive (true);
			break;
		case 6:
			m_bTalkState = true;
			g_RockNPCTalkBTN.SetActive (true);
			break;
		case 7:
			m_bTalkState = true;
			g_TreeNPCTalkBTN.SetActive (true);
			break;
		case 8:
			m_bTalkState = true;
			g_WeaponShopTalkBTN.SetActive (true);
			break;
		case 9:
			break;
		case 10:
			break;
		case 11 :
			// Case 11 opens the quest talk without setting m_bTalkState, so SetClick keeps
			// handling clicks while that talk is open.
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive (true);			
			break;
		case 12 :	
			m_bTalkState = true;
			g_SoldierNPCTalkBTN.SetActive(true);
			break;
		case 13 :
			m_bTalkState = true;
			g_UISecretShop.SetActive(true);
			break;
		case 14 :		//에드워드 보스소환 던전
			// Each quest case checks its own slot in m_iQuest_Nomal_State. At 1 or more it returns
			// silently after the sound has played, and no panel opens. Cases 15, 16, 19 to 25, 41,
			// 42, 44, 51 to 53 and 57 to 60 repeat this pattern.
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[14] >= 1) return;
			
			m_bTalkState = true;
			// The index is set before activation, so the panel already holds it when it turns on.
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 16 :
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[16] >= 1) return;
			// Cases 16, 51 and 58 also call ShowToon, with 4, 9 and 12 respectively, before the
			// talk opens.
			UIManager.m_UIManager.ShowToon(4);
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 15 :
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[15] >= 1) return;
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);				
			break;
		case 17:
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 18 :		//식량 상점
			// Level gate: a player at level 9 gets a red toast with text 203 and argument 10, and
			// the panel stays closed. At level 10 or above the panel opens.
			if(myPlayer.m_iPlayerLevel >= 10)
			{
				m_bTalkState = true;
				g_UIFoodNPCTalkBTN.SetActive(true);
			}else{
				GlobalToast.Instance.ShowGlobalToast (121, Cs_Localization_MESSEGE.GetGameText (203, "10", "", ""), "red");
			}
			break;
		case 21 :		//레이나 부화 완료
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[21] >= 1) return;
			
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 20 :		//로라 부화 완료
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[20] >= 1) return;
			
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 22 :
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[22] >= 1) return;
			
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	 
			break;
		case 19 :
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[19] >= 1) return;
			
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	 
			break;
		case 24 :
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[24] >= 1) return;
			
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 23 :
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[23] >= 1) return;
			
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 25 :
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[25] >= 1) return;
			
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 31 :
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 32:
			GlobalToast.Instance.ShowGlobalToast (121, Cs_Localization_MESSEGE.GetGameText (244, "", "", ""), "blue");
			

			return;
		case 33:
			m_bTalkState = true;
			// Cases 33 to 36 also call MoveFalse so the roaming NPC stops. NpcMove never restarts
			// an NPC once it has been stopped this way.
			_npcInfo._npcMove.MoveFalse ();
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 34:
			m_bTalkState = true;
			_npcInfo._npcMove.MoveFalse ();
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 35:
			m_bTalkState = true;
			_npcInfo._npcMove.MoveFalse ();
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 36:
			m_bTalkState = true;
			_npcInfo._npcMove.MoveFalse ();
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 37:
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;

		case 38 :		//무한던전
			// Same gate as case 18, with 25 as both the level threshold and the toast argument.
			if(myPlayer.m_iPlayerLevel >= 25)
			{
				m_bTalkState = true;
				g_UIInfiniteNPCTalkBTN.SetActive(true);
			}else{
				GlobalToast.Instance.ShowGlobalToast (121, Cs_Localization_MESSEGE.GetGameText (203, "25", "", ""), "red");
			}
			break;
		case 41 :
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[41] >= 1) return;
			
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 42 :
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[42] >= 1) return;
			
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 44 :
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[44] >= 1) return;
			
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 45 :
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 46 :
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);	
			break;
		case 50 :		//동물 던전
			m_bTalkState = true;
			g_AnimalDungeonNPCTalkBTN.SetActive(true);
			break;
		case 57 :
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[57] >= 1) return;
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);		
			break;
		case 59 :
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[59] >= 1) return;
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);
			break;
		case 60 :
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[60] >= 1) return;
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);
			break;
		case 58 :
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[58] >= 1) return;
			UIManager.m_UIManager.ShowToon(12);
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);		
			break;
		case -1:			//에드워드 버프 완드		
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);			
			break;
		case -2:
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);			
			break;
		case 47:
			GlobalToast.Instance.ShowGlobalToast (121, Cs_Localization_MESSEGE.GetGameText (244, "", "", ""), "red");
			
			return;
		case 51:
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[51] >= 1) return;
			UIManager.m_UIManager.ShowToon(9);
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);		
			break;
		case 52 :
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[52] >= 1) return;
			
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);		
			break;
		case 53 :
			if(WebLink_Quest.Instance.m_iQuest_Nomal_State[53] >= 1) return;
			
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);		
			break;
		case 54 :		//어드벤쳐
			m_bTalkState = true;
			g_UIBallRoomNPCTalk.SetActive(true);
			break;
		case 55 :		//협동 던전
			m_bTalkState = true;
			g_UIRaid.SetActive(true);
			break;
		case 56 :		//탈것 상점
			m_bTalkState = true;
			g_UIRideShop.SetActive(true);
			break;
		case 61 :		//고블린 던전
			m_bTalkState = true;
			g_AnimalDungeonNPCTalkBTN.SetActive(true);
			break;
		case 62 :			//부서진 신전
			m_bTalkState = true;
			_nomalQuestTalk.Index = _index;
			_nomalQuestTalk.gameObject.SetActive(true);					
			break;
		case 65 :		//마이룸
			m_bTalkState = true;
			g_UIMyRoomQuestTalk.SetActive(true);				
			break;
		case 67 :		//어택 어택
			m_bTalkState = true;
			g_UIAttackAttackTalk.SetActive(true);				
			break;
		case 68 :		//PvP
			m_bTalkState = true;
			// The PvP panel is cloned on every selection instead of being toggled, then parented
			// under the character's UI center. Assigning a parent keeps the world position, so
			// local position and scale are reset afterwards to place the clone at the center.
			GameObject T_PvP = Instantiate (g_UIPvp) as GameObject;
			T_PvP.transform.parent = _myCharacter.t_UICenter;
			T_PvP.transform.localPosition = Vector3.zero;
			T_PvP.transform.localScale = Vector3.one;
			break;
		case 69:		//크리스마스 한정 이벤트 상점
			m_bTalkState = true;
			g_UIChrismaEvent.SetActive(true);
			break;
		case 81:
			m_bTalkState = true;
			// Ball room cases pass the index to BallRoomTalk before activating it; cases 84, 94,
			// 97 and 98 also stop the NPC's movement.
			_ballRoomTalk.index = _index;
			_ballRoomTalk.gameObject.SetActive (true);
			break;
		case 82:
			m_bTalkState = true;
			_ballRoomTalk.index = _index;
			_ballRoomTalk.gameObject.SetActive (true);
			break;
		case 83:
			m_bTalkState = true;
			_ballRoomTalk.index = _index;
			_ballRoomTalk.gameObject.SetActive (true);
			break;
		case 84:
			m_bTalkState = true;
			_ballRoomTalk.index = _index;
			_ballRoomTalk.gameObject.SetActive (true);
			_npcInfo._npcMove.MoveFalse ();
			break;
		case 85:
			m_bTalkState = true;
			_ballRoomTalk.index = _index;
			_ballRoomTalk.gameObject.SetActive (true);
			break;

		case 91 :
			m_bTalkState = true;
			_ballRoomTalk.index = _index;
			_ballRoomTalk.gameObject.SetActive (true);
			_npcInfo.g_DoublicTouchImage.SetActive (false);
			// Case 91 also hides the clicked NPC's double touch image and sets the static
			// BALLROOM_START_GIRL value to 1.
			BallRoomManager.BALLROOM_START_GIRL = 1;
			break;
		case 92:
			m_bTalkState = true;
			_ballRoomTalk.index = _index;
			_ballRoomTalk.gameObject.SetActive (true);
			break;
		case 93:
			m_bTalkState = true;
			_ballRoomTalk.index = _index;
			_ballRoomTalk.gameObject.SetActive (true);
			break;
		case 94:
			m_bTalkState = true;
			_ballRoomTalk.index = _index;
			_ballRoomTalk.gameObject.SetActive (true);
			_npcInfo._npcMove.MoveFalse ();
			
			break;
		case 95:
			m_bTalkState = true;
			_ballRoomTalk.index = _index;
			_ballRoomTalk.gameObject.SetActive (true);
			break;
		case 96:
			m_bTalkState = true;
			_ballRoomTalk.index = _index;
			_ballRoomTalk.gameObject.SetActive (true);
			break;
		case 97:
			m_bTalkState = true;
			_ballRoomTalk.index = _index;
			_ballRoomTalk.gameObject.SetActive (true);
			_npcInfo._npcMove.MoveFalse ();
			
			break;
		case 98://토르 궁수원거리
			m_bTalkState = true;
			_ballRoomTalk.index = _index;
			_ballRoomTalk.gameObject.SetActive (true);
			_npcInfo._npcMove.MoveFalse ();
			break;
		case 99:
			m_bTalkState = true;
			_ballRoomTalk.index = _index;
			_ballRoomTalk.gameObject.SetActive (true);
			break;
		}
	}
	
	/// <summary>
	/// 에드몬드 회복 상점 가격
	/// </summary>
	public static int GetHealingPrice( int _lv )
	{
		int _value = 0;
		// The price is (2 × level)^1.45 plus 90, truncated to an int. Level 0 gives 90. Level 1
		// gives 2^1.45 ≈ 2.73, so 92. Level 5 gives 10^1.45 ≈ 28.18, so 118.
		_value = (int)( Mathf.Pow (_lv*2, 1.45f) + 90 );
		
		return _value;
	}
		
	/// <summary>
	/// Stored in EncryptedPlayerPrefs under the key FREE_JEWEL_TIME; every get and set goes
	/// straight to storage, with nothing cached here.
	/// </summary>
	public static float FREE_JEWEL_TIME
	{
		get
		{
			return EncryptedPlayerPrefs.GetFloat ("FREE_JEWEL_TIME");
		}
		
		set
		{
			EncryptedPlayerPrefs.SetFloat ("FREE_JEWEL_TIME", value );
		}
	}
}
