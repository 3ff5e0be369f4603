/*
 * Blocks entry with a red toast when the player already has a girlfriend index of 1 or more.
 * Otherwise it hides the window and loads BallRoom, and bFlag stops a second load.
 */
using UnityEngine;

public class BallRoomEnter : MonoBehaviour {

	private bool bFlag;
	public GameObject g_Window;
	
	void OnClick()
	{
		if(WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_Index >= 1){
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(81, "", "", ""), "red");
			return;
		}
		if (!bFlag) {
			bFlag = true;
			g_Window.SetActive (false);
			LoadingUI.Instance.ShowLoading();
			Application.LoadLevelAsync ("BallRoom");
		}
	}
}
