/*
 * Sends the field's text as an invite code on click; on success it shows a toast and refreshes the
 * point label owned by InviteManager.
 */
using UnityEngine;

public class InviteSetBTN : MonoBehaviour
{
	public UIInput input_nick;
	
	public InviteManager _inviteManager;
	
	private string inputString = string.Empty;
	
	void OnEnable()
	{
		// Reset to a localized text on each enable, so an earlier entry does not carry over.
		input_nick.value = Cs_Localization_UITEXT.GetGameText(391);
		inputString = string.Empty;
	}
	
	void OnClick()
	{
		inputString = input_nick.value;
		
		if(WebLink_Invite.Instance.SetInvite(inputString))
		{
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(358), "blue");
			
			if(WebLink_Invite.Instance.GetInviteInfo())
			{
				_inviteManager.lbl_point.text = WebLink_Invite.Instance.m_iInvitePoint.ToString();
			}
		}
		else
		{
			// 코드 에러
		}
	}
}
