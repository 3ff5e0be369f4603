using UnityEngine;

// The core (orb) window and the bonuses of the cores the player holds (slots 1..15, up to 17 held).
public class CoreManager : MonoBehaviour
{
	public const int MAX_CORE_COUNT = 17;

	// text rows of the core names and abilities in the ITEM table (the table is missing)
	public const int CORE_NAME_TEXT = 700;

	public const int CORE_ABIL_TEXT = 720;

	public myPlayer _player;

	public GameObject[] g_CoreSelect = new GameObject[15];

	public GameObject g_CoreSellBTN;

	public GameObject g_CoreUpgradeBTN;

	public UILabel lbl_BuyPrice;

	public UILabel lbl_SellPrice;

	public UILabel lbl_upgradePrice;

	public UILabel lbl_CoreName;

	public UILabel lbl_CoreDetail;

	public UILabel[] lbl_CoreLevel = new UILabel[15];

	// medals to get the n-th core and given back for it (the table is missing): 20 more a core, sold for half
	public static int[] iCoreBuyPrice = MakePrice(20);

	public static int[] iCoreSellPrice = MakePrice(10);

	// bonus a level of each core 1..15 (as pvp_EnemyPlayer.fArtifactAbilValue)
	public static float[] fArtifactAbilValue = new float[]
	{
		1f, 2f, 5f, 3f, 0.4f, 20f, 0.3f, 1.5f, 0.3f, 15f, 1f, 1f, 2f, 0.5f, 1f
	};

	public static float m_fCoreDamagePER_01;

	public static float m_fCoreDefencePER_02;

	public static float m_fCoreGetItemRange_03;

	public static int m_iCoreCripDam_04;

	public static float m_fCoreCripProb_05;

	public static int m_iCoreHp_06;

	public static float m_fCoreVampire_07;

	public static float m_fCoreDamReflect_08;

	public static float m_fCoreDodge_09;

	public static float m_fCoreSecretTime_10;

	public static float m_fCoreDropGoldUp_12;

	private static int[] MakePrice(int _step)
	{
		int[] price = new int[MAX_CORE_COUNT];
		for (int i = 0; i < price.Length; i++)
		{
			price[i] = _step * (i + 1);
		}
		return price;
	}

	private void OnEnable()
	{
		InitCoreList();
		SelectButton(0);
		g_CoreSellBTN.SetActive(false);
		g_CoreUpgradeBTN.SetActive(false);
		lbl_CoreName.text = Cs_Localization_MESSEGE.GetGameText(261);
		lbl_CoreName.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_CoreDetail.text = string.Empty;
		lbl_upgradePrice.text = "-";
	}

	// the held cores' levels and the buy/sell prices
	public void InitCoreList()
	{
		for (int i = 0; i < lbl_CoreLevel.Length; i++)
		{
			int level = WebLink_Core.Instance._coreInfo[i + 1].m_iCoreLevel;
			lbl_CoreLevel[i].text = (level > 0) ? ("Lv." + level) : "-";
		}
		int count = WebLink_Core.Instance.m_iCoreTotalCount;
		lbl_BuyPrice.text = (count >= MAX_CORE_COUNT) ? "MAX" : Utility.SetComma(iCoreBuyPrice[count]);
		lbl_SellPrice.text = (count == 0) ? "-" : iCoreSellPrice[count - 1].ToString();
	}

	public void SelectButton(int _index)
	{
		for (int i = 0; i < g_CoreSelect.Length; i++)
		{
			g_CoreSelect[i].SetActive(i + 1 == _index);
		}
	}

	// _index 0..14
	public static string GetCoreName(int _index)
	{
		return Cs_Localization_ITEM.GetGameText(CORE_NAME_TEXT + _index);
	}

	// _index 1..15: the ability at that level
	public static string GetCoreAbil(int _index, int _level)
	{
		return Cs_Localization_ITEM.GetGameText(CORE_ABIL_TEXT + _index, (_level * fArtifactAbilValue[_index - 1]).ToString());
	}

	// medals from level _level to the next: 10 a level; a core not held (Lv.0) is got for the next core's buy price
	public static int GetCoreUpgradePrice(int _index, int _level)
	{
		if (_level == 0)
		{
			return iCoreBuyPrice[WebLink_Core.Instance.m_iCoreTotalCount];
		}
		return 10 * _level;
	}

	// half of the buy price and of the medals spent on upgrades
	public static int GetCoreSellReturnMedal(int _index, int _level, int _price)
	{
		int spent = 0;
		for (int i = 1; i < _level; i++)
		{
			spent += GetCoreUpgradePrice(_index, i);
		}
		return (_price + spent) / 2;
	}

	public static void InitCoreData()
	{
		miniCoreData();
	}

	// the bonuses from the held cores' levels
	public static void miniCoreData()
	{
		m_fCoreDamagePER_01 = GetCoreLevel(1) * fArtifactAbilValue[0];
		m_fCoreDefencePER_02 = GetCoreLevel(2) * fArtifactAbilValue[1];
		m_fCoreGetItemRange_03 = GetCoreLevel(3) * fArtifactAbilValue[2];
		m_iCoreCripDam_04 = (int)(GetCoreLevel(4) * fArtifactAbilValue[3]);
		m_fCoreCripProb_05 = GetCoreLevel(5) * fArtifactAbilValue[4];
		m_iCoreHp_06 = (int)(GetCoreLevel(6) * fArtifactAbilValue[5]);
		m_fCoreVampire_07 = GetCoreLevel(7) * fArtifactAbilValue[6];
		m_fCoreDamReflect_08 = GetCoreLevel(8) * fArtifactAbilValue[7];
		m_fCoreDodge_09 = GetCoreLevel(9) * fArtifactAbilValue[8];
		m_fCoreSecretTime_10 = GetCoreLevel(10) * fArtifactAbilValue[9];
		m_fCoreDropGoldUp_12 = GetCoreLevel(12) * fArtifactAbilValue[11];
	}

	private static float GetCoreLevel(int _index)
	{
		return (float)WebLink_Core.Instance._coreInfo[_index].m_iCoreLevel;
	}
}
