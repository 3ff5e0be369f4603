/*
 * On enable, shows the invite point total, leaving the label untouched if the lookup fails.
 */
using UnityEngine;

public class InviteManager : MonoBehaviour 
{
	public UILabel lbl_point;
	
	void OnEnable()
	{
		InitInvite();
	}
	
	
	private void InitInvite()
	{
		if(WebLink_Invite.Instance.GetInviteInfo())
		{
			lbl_point.text = WebLink_Invite.Instance.m_iInvitePoint.ToString();
		}
	}
}
