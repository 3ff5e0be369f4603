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

	// _value gold got (or spent when negative), on the server; its answer sets the held amount
	public void SetGold(int _value)
	{
		SetCurrency("gold", _value);
		SetGold();
	}

	public void SetJewel()
	{
		lbl_Jewel.text = Utility.SetComma(Global.m_iCurrentJewel);
	}

	public void SetJewel(int _value)
	{
		SetCurrency("crystal", _value);
		SetJewel();
	}

	public void SetMedal(int _value)
	{
		SetCurrency("medal", _value);
		lbl_Medal.text = Utility.SetComma(Global.m_iCurrentMedal);
	}

	private static void SetCurrency(string _type, int _value)
	{
		if (_value > 0)
		{
			WebLink_Inventroy.Instance.SetCurrencyAdd(_type, _value);
		}
		else if (_value < 0)
		{
			WebLink_Inventroy.Instance.SetCurrencyDeduction(_type, -_value);
		}
	}

	public void InitInfoDamDef()
	{
		lbl_Damage.text = PlayerInfo.GetPlayerDamage().ToString();
		lbl_Defence.text = PlayerInfo.GetPlayerDefence().ToString();
	}
}
