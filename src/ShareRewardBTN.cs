/*
 * Claims a points reward when clicked. The Index value picks share points (1) or invite points
 * (2), and any other value does nothing. The shown balance is zeroed and a toast reports the
 * amount only when the WebLink call returns true.
 */
using UnityEngine;

public class ShareRewardBTN : MonoBehaviour
{
	public int Index;

	public facebook_mng _fbManager;		// 페이스북 포인트
	public InviteManager _inviteManager;

	void OnClick()
	{
		SetClick();
	}

	void SetClick()
	{
		int currentPoint = 0;

		switch(Index)
		{
			case 1:
				// The amount is read before it is reset to 0 so the toast can still report it.
				currentPoint = _fbManager.currentPoint;

				if( WebLink_Advertising.Instance.SetShareReward(currentPoint) )
				{
					_fbManager.FB_SharePointConsume(currentPoint);
					_fbManager.currentPoint = 0;
					_fbManager.lbl_TotalPoint.text = "0";

					GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(302, currentPoint.ToString(), string.Empty, string.Empty), "blue");
				}
			break;

			case 2:	//Invite
				if( WebLink_Invite.Instance.SetInviteReward() )
				{
					// The toast reads m_iInvitePoint before the next lines zero it. If the order
					// were swapped, the toast would show 0.
					GlobalToast.Instance.ShowGlobalToast(121,  Cs_Localization_MESSEGE.GetGameText(302, WebLink_Invite.Instance.m_iInvitePoint.ToString(), string.Empty, string.Empty), "blue");
					_inviteManager.lbl_point.text = "0";
					WebLink_Invite.Instance.m_iInvitePoint  = 0;
				}
				break;
		}
	}
}
