using SimpleJSON;
using UnityEngine;

// The cores (orbs) the player holds, by slot 1..17.
public class WebLink_Core
{
	private static WebLink_Core _instance;

	public static WebLink_Core Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new WebLink_Core();
			}
			return _instance;
		}
	}

	public CoreInfo[] _coreInfo = NewCoreInfo();

	public int m_iCoreTotalCount;

	private static CoreInfo[] NewCoreInfo()
	{
		CoreInfo[] cores = new CoreInfo[20];
		for (int i = 0; i < cores.Length; i++)
		{
			cores[i] = new CoreInfo();
		}
		return cores;
	}

	// levels by slot from an answer
	public void SetCoreInfo(JSONNode _node)
	{
		m_iCoreTotalCount = 0;
		for (int i = 1; i < _coreInfo.Length; i++)
		{
			_coreInfo[i].m_iCoreLevel = _node[i].AsInt;
			if (_coreInfo[i].m_iCoreLevel > 0)
			{
				m_iCoreTotalCount++;
			}
		}
	}

	// sold for the medals CoreManager gives back; the caller lowers m_iCoreTotalCount
	public bool SetCoreSell(int _index)
	{
		int medal = CoreManager.GetCoreSellReturnMedal(_index, _coreInfo[_index].m_iCoreLevel, CoreManager.iCoreBuyPrice[Mathf.Max(0, m_iCoreTotalCount - 1)]);
		if (WebLink.Post("SetCoreSell", "&index=" + _index + "&medal=" + medal) == null)
		{
			return false;
		}
		_coreInfo[_index].m_iCoreLevel = 0;
		return true;
	}

	// upgraded for CoreManager's price in medals (from Lv.0 a core more is held); the caller raises the level
	public bool SetCoreUpgrade(int _index)
	{
		int price = CoreManager.GetCoreUpgradePrice(_index, _coreInfo[_index].m_iCoreLevel);
		if (WebLink.Post("SetCoreUpgrade", "&index=" + _index + "&price=" + price) == null)
		{
			return false;
		}
		if (_coreInfo[_index].m_iCoreLevel == 0)
		{
			m_iCoreTotalCount++;
		}
		return true;
	}
}
