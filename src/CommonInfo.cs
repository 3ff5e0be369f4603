using UnityEngine;

// The HUD's gold, jewels, medals and the player's damage and defence (on the SceneSave root).
public class CommonInfo : MonoBehaviour
{
	public UILabel lbl_Gold;

	public UILabel lbl_Jewel;

	public UILabel lbl_Medal;

	public UILabel lbl_Damage;

	public UILabel lbl_Defence;

	private void Start()
	{
		SetGold();
		SetJewel();
		SetMedal(0);
		InitInfoDamDef();
	}

	public void SetGold()
	{
		lbl_Gold.text = Utility.SetComma(Global.m_iCurrentGold);
	}

	// _value gold got (or spent when negative)
	public void SetGold(int _value)
	{
		Global.m_iCurrentGold += _value;
		SetGold();
	}

	public void SetJewel()
	{
		lbl_Jewel.text = Utility.SetComma(Global.m_iCurrentJewel);
	}

	public void SetJewel(int _value)
	{
		Global.m_iCurrentJewel += _value;
		SetJewel();
	}

	public void SetMedal(int _value)
	{
		Global.m_iCurrentMedal += _value;
		lbl_Medal.text = Utility.SetComma(Global.m_iCurrentMedal);
	}

	public void InitInfoDamDef()
	{
		lbl_Damage.text = PlayerInfo.GetPlayerDamage().ToString();
		lbl_Defence.text = PlayerInfo.GetPlayerDefence().ToString();
	}
}
