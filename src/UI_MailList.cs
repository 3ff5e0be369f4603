/*
 * Holds a reference to one mail entry's claim button.
 */
using UnityEngine;

public class UI_MailList : MonoBehaviour {
	
	
	public UI_MailGetBTN	_mailGetBTN;
	
}
