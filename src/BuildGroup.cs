using UnityEngine;

/**
 * 마을 SD건물 담당스크립트
 */
public class BuildGroup : MonoBehaviour
{
	public GameObject g_Floor01;
	public GameObject g_Floor02;
	public VillageManager01 _villiageManager01;

    public GameObject[] House_01 = new GameObject[5];
	public GameObject[] House_02 = new GameObject[5];
	public GameObject[] House_03 = new GameObject[5];
	public GameObject[] House_04 = new GameObject[5];
	public GameObject[] House_05 = new GameObject[5];
	public GameObject[] House_06 = new GameObject[5];
	public GameObject[] House_07 = new GameObject[5];
	public GameObject[] House_08 = new GameObject[5];
	public GameObject[] House_09 = new GameObject[5];
	public GameObject[] House_10 = new GameObject[5];
	public GameObject[] House_11 = new GameObject[5];
	public GameObject[] House_12 = new GameObject[5];

	void Awake()
	{
	}

	/**
	 * 모든 마을 건물 중에 한 건물이라도 2레벨 이상이면 목제 바닥쪽으로 바로 이동
	 */
	public void SetFloor()
	{
		if ((House_01[3].activeSelf && House_02[3].activeSelf && House_03[3].activeSelf 
			&& House_04[3].activeSelf && House_05[3].activeSelf && House_06[3].activeSelf
			&& House_07[3].activeSelf && House_08[3].activeSelf && House_09[3].activeSelf
			&& House_10[3].activeSelf && House_11[3].activeSelf && House_12[3].activeSelf)
			|| (House_01[4].activeSelf || House_02[4].activeSelf || House_03[4].activeSelf
			|| House_04[4].activeSelf || House_05[4].activeSelf || House_06[4].activeSelf
			|| House_07[4].activeSelf || House_08[4].activeSelf || House_09[4].activeSelf
			|| House_10[4].activeSelf || House_11[4].activeSelf || House_12[4].activeSelf))
		{
			g_Floor01.SetActive(false);
			g_Floor02.SetActive(true);
		}
		else
		{
			g_Floor01.SetActive(true);
			g_Floor02.SetActive(false);
		}
	}

	private void SetHouse()
	{
		for (int a = 0; a < House_01.Length; a++)
		{
			House_01[a].SetActive(false);
			House_02[a].SetActive(false);
			House_03[a].SetActive(false);
			House_04[a].SetActive(false);
			House_05[a].SetActive(false);
			House_06[a].SetActive(false);
			House_07[a].SetActive(false);
			House_08[a].SetActive(false);
			House_09[a].SetActive(false);
			House_10[a].SetActive(false);
			House_11[a].SetActive(false);
			House_12[a].SetActive(false);
		}
	}

	public void UpgradeHouse(int _houseIndex)
	{
		GameObject[] house = GetHouse(_houseIndex);
		int level = -1;
		if (house != null)
		{
			for (int b = 0; b < house.Length; b++)
			{
				if (house[b].activeSelf) level = b;
			}
		}
		for (int a = 0; a < House_01.Length; a++)
		{
			if (_houseIndex == 1)
			{
				House_01[a].SetActive(false);
			}
			else if (_houseIndex == 2)
			{
				House_02[a].SetActive(false);
			}
			else if (_houseIndex == 3)
			{
				House_03[a].SetActive(false);
			}
			else if (_houseIndex == 4)
			{
				House_04[a].SetActive(false);
			}
			else if (_houseIndex == 5)
			{
				House_05[a].SetActive(false);
			}
			else if (_houseIndex == 6)
			{
				House_06[a].SetActive(false);
			}
			else if (_houseIndex == 7)
			{
				House_07[a].SetActive(false);
			}
			else if (_houseIndex == 8)
			{
				House_08[a].SetActive(false);
			}
			else if (_houseIndex == 9)
			{
				House_09[a].SetActive(false);
			}
			else if (_houseIndex == 10)
			{
				House_10[a].SetActive(false);
			}
			else if (_houseIndex == 11)
			{
				House_11[a].SetActive(false);
			}
			else if (_houseIndex == 12)
			{
				House_12[a].SetActive(false);
			}
		}
		if (house != null)
		{
			house[Mathf.Min(level + 1, house.Length - 1)].SetActive(true);
		}
	}

	private GameObject[] GetHouse(int _houseIndex)
	{
		switch (_houseIndex)
		{
			case 1: return House_01;
			case 2: return House_02;
			case 3: return House_03;
			case 4: return House_04;
			case 5: return House_05;
			case 6: return House_06;
			case 7: return House_07;
			case 8: return House_08;
			case 9: return House_09;
			case 10: return House_10;
			case 11: return House_11;
			case 12: return House_12;
			default: return null;
		}
	}
}
