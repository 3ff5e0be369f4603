/*
 * Writes a fixed digit string into the name label for a selected index from 91 to 99. Any other
 * index leaves the label as it was.
 */
using UnityEngine;

public class ConfessingSuccess : MonoBehaviour {

	public UILabel lbl_GfName;

	void OnEnable()
	{
		InitGirlFriend ();
	}

	private void InitGirlFriend()
	{
		switch (ConfessingManager.m_iSelectGirlFriendIndex) {
		case   91:
			lbl_GfName.text = "11";
			break;
		case   92:
			lbl_GfName.text = "22";
			break;
		case   93:
			lbl_GfName.text = "333";
			break;
		case   94:
			lbl_GfName.text = "444";
			break;
		case   95:
			lbl_GfName.text = "555";
			break;
		case   96:
			lbl_GfName.text = "666";
			break;
		case   97:
			lbl_GfName.text = "777";
			break;
		case   98:
			lbl_GfName.text = "888";
			break;
		case   99:
			lbl_GfName.text = "999";
			break;
        default:
            break;
		}
	}
}
