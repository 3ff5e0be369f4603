/*
 * Clicking this button opens the costume purchase popup held by UIManager.
 */
using UnityEngine;

public class UICostumeBuyPopupBTN : MonoBehaviour
{
	public UICostumeManager	_costumeManager;


	void OnClick()
	{
		SetClick();
	}

	void SetClick()
	{
		UIManager.m_UIManager.g_CostumeBuyPop.SetActive(true);
	}
}
