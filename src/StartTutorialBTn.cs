/*
 * Steps through start tutorial panels 1 to 4 on click, swapping each one for the next, while Index
 * 4 closes the last panel.
 */
using UnityEngine;

public class StartTutorialBTn : MonoBehaviour {

	public int Index;
	public QuestTalkManager _questTalkManager;
	public GameObject[] g_Tuto = new GameObject[5];
	void OnClick(){
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("tap_BTN");
		if(Index == 1){
			g_Tuto[1].SetActive(false);
			g_Tuto[2].SetActive(true);
		}else if(Index == 2){
			g_Tuto[2].SetActive(false);
			g_Tuto[3].SetActive(true);
		}else if(Index == 3){
			g_Tuto[3].SetActive(false);
			g_Tuto[4].SetActive(true);
		}else if(Index == 4){
			g_Tuto[4].SetActive(false);
			// The opening talk starts only when main quest state 1 is at most zero, but the flag
			// is set either way.
			if(WebLink_Quest.Instance.m_iQuest_Main_State[1] <= 0)
				_questTalkManager.SetStartTalk();

			TutorialManager.STARTTUTO_FLAG = 1;
		}
	}
}
