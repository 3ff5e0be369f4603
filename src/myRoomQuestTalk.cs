/*
 * Runs the staged quest dialog for the room-upgrade NPC, driven by a step counter saved through
 * EncryptedPlayerPrefs. Each time the panel is enabled, InitQuest reads the step and rebuilds the
 * talk text and condition widgets. Even steps 0, 2, 4 and 6 require all twelve village houses to
 * reach the next upgrade stage and are gated by player level. Odd steps 1, 3, 5 and 7 show
 * furniture-level targets, and step 8 shows only a closing line. Nothing in this file advances the
 * step or pays the gold.
 */
using UnityEngine;

public class myRoomQuestTalk : MonoBehaviour {
	/// <summary>
	/// The value is not cached: each get and each set goes straight to EncryptedPlayerPrefs under
	/// the same key, so it persists between sessions.
	/// </summary>
	public static int MYROOM_QUEST_STEP {
		get {
			return EncryptedPlayerPrefs.GetInt("MYROOM_QUEST_STEP");
		}
		set {
			EncryptedPlayerPrefs.SetInt("MYROOM_QUEST_STEP", value);
		}
	}
	/// <summary>
	/// Gold reward for each house quest: entry 0 for step 0, 1 for step 2, 2 for step 4 and 3 for
	/// step 6, rising from 3000 to 57000.
	/// </summary>
	public static int[] GetQuestCompleGold = new int[] {3000, 9500, 23000, 57000};
	public UILabel lbl_TalkText;
	// 퀘스트 수행조건
	public GameObject g_UIDefaultCondition;
	public UILabel lbl_DefaultCondition01;
	public UILabel lbl_DefaultCondition02;
	public GameObject g_CompleteBTN;
	public GameObject g_QuestConditionBG;

	/// <summary>
	/// Looked up by name in InitQuest when left unassigned. The house-counting branches read its
	/// build group.
	/// </summary>
	public VillageManager01 _villageManager01;
	// 퀘스트 수행조건
	public bool m_bHouseUpgradeChk;
	// 퀘스트 수행조건 (ui들)
	public GameObject[] g_UIUpgradeCondition = new GameObject[4];
	/// <summary>
	/// One array of complete markers per furniture kind, in the order bed, desk, closet, plant,
	/// table. Column c of each array belongs to odd step 2c+1.
	/// </summary>
	public GameObject[] g_UpgradeComplete01 = new GameObject[4];
	public GameObject[] g_UpgradeComplete02 = new GameObject[4];
	public GameObject[] g_UpgradeComplete03 = new GameObject[4];
	public GameObject[] g_UpgradeComplete04 = new GameObject[4];
	public GameObject[] g_UpgradeComplete05 = new GameObject[4];

	void OnEnable() {
		// Cleared before InitQuest so the flag reflects only the current enable. It becomes true
		// only when a house quest counts 12 of 12.
		m_bHouseUpgradeChk = false;
		InitQuest();
	}
	
	void InitQuest() {
		// Both start visible so each branch only has to hide them. A step outside 0 to 8 matches
		// no case, which leaves them shown with the previous texts.
		g_CompleteBTN.SetActive(true);
		g_QuestConditionBG.SetActive(true);

		if(_villageManager01 == null) {
			if(GameObject.Find("VillageManager01") != null) {
				_villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
			}
		}

		// Derived from the second main-quest state. For example, a state of 3 or -3 gives 2, which
		// already satisfies step 0 (needs 2) but not step 2 (needs 3).
		int iBuildCount_05 = Mathf.Abs(WebLink_Quest.Instance.m_iQuest_Main_State[1])-1;

		// Only slots 2 to 5 are used, one per house quest, each holding how many of the 12 houses
		// are upgraded.
		int[] arrCount = new int[6];
		int iMYROOM_QUEST_STEP = MYROOM_QUEST_STEP;
		switch(iMYROOM_QUEST_STEP) {
			case 0:
				// Level gate for the first house quest. Below level 10, the else branch hides the
				// button and background and shows a refusal line.
				if(myPlayer.m_iPlayerLevel >= 10) {
					// When the quest state already reaches the threshold, the houses are treated
					// as all done without being counted.
					if(iBuildCount_05 >= 2) {
						arrCount[2] = 12;
					}
					else {
						int chk = 0;
						// Counts houses whose entry 1 (step 0 plus 1) is active, so each House
						// array needs at least two entries.
						if(_villageManager01._buildGroup.House_01[iMYROOM_QUEST_STEP+1].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_02[iMYROOM_QUEST_STEP+1].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_03[iMYROOM_QUEST_STEP+1].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_04[iMYROOM_QUEST_STEP+1].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_05[iMYROOM_QUEST_STEP+1].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_06[iMYROOM_QUEST_STEP+1].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_07[iMYROOM_QUEST_STEP+1].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_08[iMYROOM_QUEST_STEP+1].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_09[iMYROOM_QUEST_STEP+1].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_10[iMYROOM_QUEST_STEP+1].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_11[iMYROOM_QUEST_STEP+1].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_12[iMYROOM_QUEST_STEP+1].activeSelf) {chk++;}
						arrCount[2] = chk;
					}

					// Reaching 12 here, whether from the quest state or from the count, marks the
					// house requirement as met.
					if(arrCount[2] >= 12) {
						m_bHouseUpgradeChk = true;
					}
					
					// Shows the house-quest widget and hides all four furniture columns, because
					// the same panel serves both kinds of step.
					g_UIDefaultCondition.SetActive(true);
					for(int i = 0; i < g_UIUpgradeCondition.Length; i++) {
						g_UIUpgradeCondition[i].SetActive(false);
					}

					lbl_TalkText.text = "버들부동산에서 나온 김동산이라고하네\n요즘 버들마을 땅값이 너무 떨어졌어..\n모든 집을 황토집으로 강화해주면 자네 집을 리모델링 시켜주겠네..\n요즘 재료 구하기가 너무 힘들어.. 부탁하겠네";
					lbl_DefaultCondition01.text = "버들마을 모든 집 2단계로 강화\n("+arrCount[2]+"/12)";
					// The reward shown is GetQuestCompleGold[0], since the step is 0 in this case.
					lbl_DefaultCondition02.text = Utility.SetComma(GetQuestCompleGold[iMYROOM_QUEST_STEP]);
				}
				else {
					// Below the level gate, the complete button, condition background and every
					// condition widget are hidden, leaving only the talk text.
					g_CompleteBTN.SetActive(false);
					g_QuestConditionBG.SetActive(false);

					g_UIDefaultCondition.SetActive(false);
					for(int i = 0; i < g_UIUpgradeCondition.Length; i++) {
						g_UIUpgradeCondition[i].SetActive(false);
					}
					
					lbl_TalkText.text = "자네도 좋은 집이 필요한가? 어디보자...\n좋은 집을 소유하기엔 나이가 아직 어리군!\n최소 10살은 넘어야지!";
				}
				break;
				
			// Furniture steps show one requirement column, index (step - 1) / 2, and tick each
			// target already met. Step 1 needs the bed and desk at level 1.
			case 1:
				g_UIDefaultCondition.SetActive(false);
				for(int i = 0; i < g_UIUpgradeCondition.Length; i++) {
					g_UIUpgradeCondition[i].SetActive(false);
				}
				g_UIUpgradeCondition[0].SetActive(true);
				lbl_TalkText.text = "집만 좋게해주면 뭐해! 집 내부가 엉망이야..\n집 꾸미는건 자네 몫이라구..";
				// Markers are only switched on here, so a tick set during an earlier enable is not
				// cleared.
				if(MyRoomManager.MYROOM_FUR_BED >= 1) { g_UpgradeComplete01[0].SetActive(true); }
				if(MyRoomManager.MYROOM_FUR_DESK >= 1) { g_UpgradeComplete02[0].SetActive(true); }
				break;
				
			// Same flow as step 0, with a level gate of 23, house entry 2 and a quest-state
			// threshold of 3.
			case 2:
				if(myPlayer.m_iPlayerLevel >= 23) {
					if(iBuildCount_05 >= 3) {
						arrCount[3] = 12;
					}
					else {
						int chk = 0;
						if(_villageManager01._buildGroup.House_01[2].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_02[2].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_03[2].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_04[2].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_05[2].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_06[2].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_07[2].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_08[2].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_09[2].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_10[2].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_11[2].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_12[2].activeSelf) {chk++;}
						arrCount[3] = chk;
					}

					if(arrCount[3] >= 12) {
						m_bHouseUpgradeChk = true;
					}
					
					g_UIDefaultCondition.SetActive(true);
					for(int i = 0; i < g_UIUpgradeCondition.Length; i++) {
						g_UIUpgradeCondition[i].SetActive(false);
					}

					lbl_TalkText.text = "마을 주민들이 낡은 건물들 때문에\n고생들이 이만저만이 아니래,\n미안하지만 자네가 한번 도와줘야겠어.\n기왕이면 튼튼하고 예쁜집으로 부탁한다네.";
					lbl_DefaultCondition01.text = "버들마을 모든 집 3단계로 강화\n("+arrCount[3]+"/12)";
					// Reward entry 1 (9500) belongs to step 2.
					lbl_DefaultCondition02.text = Utility.SetComma(GetQuestCompleGold[1]);
				}
				else {
					g_CompleteBTN.SetActive(false);
					g_QuestConditionBG.SetActive(false);
					
					g_UIDefaultCondition.SetActive(false);
					for(int i = 0; i < g_UIUpgradeCondition.Length; i++) {
						g_UIUpgradeCondition[i].SetActive(false);
					}

					lbl_TalkText.text = "미안하지만, 자네만 이렇게 도와줄수없다네..\n23살이 되면 도와줄게!";
				}
				break;
				
			// Step 3 raises the bed and desk to level 2 and adds the closet at level 1, ticked in
			// column 1.
			case 3:
				g_UIDefaultCondition.SetActive(false);
				for(int i = 0; i < g_UIUpgradeCondition.Length; i++) {
					g_UIUpgradeCondition[i].SetActive(false);
				}
				g_UIUpgradeCondition[1].SetActive(true);
				lbl_TalkText.text = "자네 집도 점점 사람 사는 집 같구만!\n하지만 아직 부족해..\n좀 더 살고 싶은 집으로 꾸며보라구!";
				if(MyRoomManager.MYROOM_FUR_BED >= 2) { g_UpgradeComplete01[1].SetActive(true); }
				if(MyRoomManager.MYROOM_FUR_DESK >= 2) { g_UpgradeComplete02[1].SetActive(true); }
				if(MyRoomManager.MYROOM_FUR_CLOSET >= 1) { g_UpgradeComplete03[1].SetActive(true); }
				break;
				
			case 4:
				// Step 4 gate: level 47, house entry 3, quest-state threshold 4, reward entry 2
				// (23000).
				if(myPlayer.m_iPlayerLevel >= 47) {
					if(iBuildCount_05 >= 4) {
						arrCount[4] = 12;
					}
					else {
						int chk = 0;
						if(_villageManager01._buildGroup.House_01[3].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_02[3].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_03[3].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_04[3].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_05[3].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_06[3].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_07[3].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_08[3].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_09[3].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_10[3].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_11[3].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_12[3].activeSelf) {chk++;}
						arrCount[4] = chk;
					}

					if(arrCount[4] >= 12) {
						m_bHouseUpgradeChk = true;
					}
					
					g_UIDefaultCondition.SetActive(true);
					for(int i = 0; i < g_UIUpgradeCondition.Length; i++) {
						g_UIUpgradeCondition[i].SetActive(false);
					}

					lbl_TalkText.text = "우리 마을이 포켓월드의 베스트 관광지로 선정되었다네!\n자네 집도 기가 막히게 바꿔줄 테니\n마을 리모델링 한번 더 해볼 생각 없는가?";
					lbl_DefaultCondition01.text = "버들마을 모든 집 4단계로 강화\n("+arrCount[4]+"/12)";
					lbl_DefaultCondition02.text = Utility.SetComma(GetQuestCompleGold[2]);
				}
				else {
					g_CompleteBTN.SetActive(false);
					g_QuestConditionBG.SetActive(false);
					
					g_UIDefaultCondition.SetActive(false);
					for(int i = 0; i < g_UIUpgradeCondition.Length; i++) {
						g_UIUpgradeCondition[i].SetActive(false);
					}

					lbl_TalkText.text = "집이 좁다고 생각되면 나중에 나를 다시 찾아줘!\n못해도 47살은 되야해!";
				}
				break;
				
			// Step 5 targets: bed 3, desk 3, closet 2 and plant 1, ticked in column 2.
			case 5:
				g_UIDefaultCondition.SetActive(false);
				for(int i = 0; i < g_UIUpgradeCondition.Length; i++) {
					g_UIUpgradeCondition[i].SetActive(false);
				}
				g_UIUpgradeCondition[2].SetActive(true);
				lbl_TalkText.text = "집 인테리어는 잘 되가는가?\n저번 리모델링 건도 그렇고 자네의 능력은 높이 사겠네.\n집을 한 층 더 멋지게 꾸며보게나!";
				if(MyRoomManager.MYROOM_FUR_BED >= 3) { g_UpgradeComplete01[2].SetActive(true); }
				if(MyRoomManager.MYROOM_FUR_DESK >= 3) { g_UpgradeComplete02[2].SetActive(true); }
				if(MyRoomManager.MYROOM_FUR_CLOSET >= 2) { g_UpgradeComplete03[2].SetActive(true); }
				if(MyRoomManager.MYROOM_FUR_PLANT >= 1) { g_UpgradeComplete04[2].SetActive(true); }
				break;
				
			case 6:
				// Step 6 gate: level 75, house entry 4, quest-state threshold 5, reward entry 3
				// (57000).
				if(myPlayer.m_iPlayerLevel >= 75) {
					if(iBuildCount_05 >= 5) {
						arrCount[5] = 12;
					}
					else {
						int chk = 0;
						if(_villageManager01._buildGroup.House_01[4].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_02[4].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_03[4].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_04[4].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_05[4].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_06[4].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_07[4].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_08[4].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_09[4].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_10[4].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_11[4].activeSelf) {chk++;}
						if(_villageManager01._buildGroup.House_12[4].activeSelf) {chk++;}
						arrCount[5] = chk;
					}

					if(arrCount[5] >= 12) {
						m_bHouseUpgradeChk = true;
					}
					
					g_UIDefaultCondition.SetActive(true);
					for(int i = 0; i < g_UIUpgradeCondition.Length; i++) {
						g_UIUpgradeCondition[i].SetActive(false);
					}

					lbl_TalkText.text = "얼마전 다른 마을을 가보니\n새로운 건축양식으로 도배를 했더군,\n우리 마을도 질 수 없지 않겠나?\n자네 집을 위해서라도 이번에 같이 힘써주게.";
					lbl_DefaultCondition01.text = "버들마을 모든 집 5단계로 강화\n("+arrCount[5]+"/12)";
					lbl_DefaultCondition02.text = Utility.SetComma(GetQuestCompleGold[3]);
				}
				else {
					g_CompleteBTN.SetActive(false);
					g_QuestConditionBG.SetActive(false);
					
					g_UIDefaultCondition.SetActive(false);
					for(int i = 0; i < g_UIUpgradeCondition.Length; i++) {
						g_UIUpgradeCondition[i].SetActive(false);
					}
					
					lbl_TalkText.text = "버들마을 예산을 너무 많이 써서 혼났다네..\n아직은 어리니 75살이 되고 찾아주게!";
				}
				break;
				
			// Step 7 raises each earlier target by one (bed 4, desk 4, closet 3, plant 2) and adds
			// the table at level 1, ticked in column 3.
			case 7:
				g_UIDefaultCondition.SetActive(false);
				for(int i = 0; i < g_UIUpgradeCondition.Length; i++) {
					g_UIUpgradeCondition[i].SetActive(false);
				}
				g_UIUpgradeCondition[3].SetActive(true);
				lbl_TalkText.text = "이제 우리 버들마을은 살기 좋은 마을로\n소문이 났다네, 다 자네 덕분이지\n자네도 좋은 집, 좋은 방에 살 권리가 있어!\n아무리 뛰어난 모험가도 집이 제일 편한 법이지.";
				if(MyRoomManager.MYROOM_FUR_BED >= 4) { g_UpgradeComplete01[3].SetActive(true); }
				if(MyRoomManager.MYROOM_FUR_DESK >= 4) { g_UpgradeComplete02[3].SetActive(true); }
				if(MyRoomManager.MYROOM_FUR_CLOSET >= 3) { g_UpgradeComplete03[3].SetActive(true); }
				if(MyRoomManager.MYROOM_FUR_PLANT >= 2) { g_UpgradeComplete04[3].SetActive(true); }
				if(MyRoomManager.MYROOM_FUR_TABLE >= 1) { g_UpgradeComplete05[3].SetActive(true); }
				break;
				
			// Final step: no complete button or condition widgets, only the closing line.
			case 8:
				g_CompleteBTN.SetActive(false);
				g_QuestConditionBG.SetActive(false);
				
				g_UIDefaultCondition.SetActive(false);
				for(int i = 0; i < g_UIUpgradeCondition.Length; i++) {
					g_UIUpgradeCondition[i].SetActive(false);
				}
				lbl_TalkText.text = "내 꿈은 언젠간 이 버들마을을 세계에서\n가장 살기 좋은 마을로 만드는 것일세,\n앞으로도 나와 함께 하세나";
				break;
		}
	}
}
