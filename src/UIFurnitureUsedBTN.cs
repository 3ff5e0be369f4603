/*
 * On click, shows a red global toast with id 121 and a fixed message.
 */
using UnityEngine;

public class UIFurnitureUsedBTN : MonoBehaviour 
{
	public int FurnitureIndex;
	public GameObject g_TalkPopup;
	
	void OnClick()
	{
		SetClick();
	}
	void SetClick()
	{
		GlobalToast.Instance.ShowGlobalToast (121, "업데이트 준비 중입니다", "red");
	}


}		
