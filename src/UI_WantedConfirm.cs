/*
 * On confirm, plays a sound, ends the NPC talk state, hides the window and asks the quest service
 * to start main quest slot 2. Only if that start succeeds does it hide the left-side notice, show
 * the new-quest image, store the negated village number and switch that NPC's notice to disabled.
 */
using UnityEngine;

public class UI_WantedConfirm : MonoBehaviour
{

	public GameObject g_Window;
	public UI_WantedManager _wantedManager;

	public MyCharacter _myCharacter; 

	void OnClick()
	{
		int iQuestIndex = WebLink_Quest.Instance.m_iQuest_Main_State [2];
		int iQuestVillage = Mathf.Abs (iQuestIndex);

		Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT ("SFX_Button_Yes");
		NpcManager.m_bTalkState = false;

		this.g_Window.SetActive(false);
			if( WebLink_Quest.Instance.SetQuestStart("main", 2 ) == true )
			{
				_myCharacter._questLeftNotice.HideQuestLeftNotice01();
				_myCharacter.g_QuestNewImage.SetActive(true);

				// Negating keeps the village number recoverable through Mathf.Abs: 3 becomes -3,
				// and an already negative value stays negative.
				WebLink_Quest.Instance.m_iQuest_Main_State [2] = -iQuestVillage;
				_wantedManager._villageManager01.SetQuestNoticeDISABLE(2);
			}
	}
}
