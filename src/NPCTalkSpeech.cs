using UnityEngine;

public class NPCTalkSpeech : MonoBehaviour {
	public int index;
	
	public GameObject g_Speech;
	public UILabel lbl_talkText;
	
	float startTime;
	float reperatTime;
	
	void Start() {
		startTime = Random.Range(9, 35);
		reperatTime = Random.Range(17, 39);
		Invoke("SetTalk", startTime);
	}
	
	void SetTalk() {
		g_Speech.SetActive(false);
		g_Speech.SetActive(true);
		reperatTime = Random.Range(17, 39);
		Invoke("SetTalk", reperatTime);

		lbl_talkText.trueTypeFont = UserInfo.m_CurrentFont;
		switch (index){
			case 1:
				lbl_talkText.text = Cs_Localization_NPC.GetGameText(182, string.Empty, string.Empty, string.Empty);
				break;
			case 4:
				lbl_talkText.text = Cs_Localization_NPC.GetGameText(184, string.Empty, string.Empty, string.Empty);
				break;
			case 8:
				lbl_talkText.text = Cs_Localization_NPC.GetGameText(186, string.Empty, string.Empty, string.Empty);
				break;
			case 18:
				lbl_talkText.text = Cs_Localization_NPC.GetGameText(188, string.Empty, string.Empty, string.Empty);
				break;
			case 31:
				lbl_talkText.text = Cs_Localization_NPC.GetGameText(190, string.Empty, string.Empty, string.Empty);
				break;
			case 38:
				lbl_talkText.text = Cs_Localization_NPC.GetGameText(192, string.Empty, string.Empty, string.Empty);
				break;
			case 56:
				lbl_talkText.text = Cs_Localization_NPC.GetGameText(194, string.Empty, string.Empty, string.Empty);
				break;
		}
	}
}
