using UnityEngine;

public class FoodManager : MonoBehaviour
{
    public static string str_FoodMatName(int index)
    {
        switch (index)
        {
            case 1:
                {
                    return Cs_Localization_ITEM.GetGameText(338, string.Empty, string.Empty, string.Empty);
                }
            case 2:
                {
                    return Cs_Localization_ITEM.GetGameText(340, string.Empty, string.Empty, string.Empty);
                }
            default:
                {
                    return string.Empty;
                }
        }
    }

    public static int[] iFoodMatPrice = new int[3]
    {
        0,
        25,
        70
    };

    public static int[] m_iGetFoodMakeCnt_Mat01 = new int[20]
    {
        0,
        2,
        2,
        1,
        2,
        1,
        2,
        3,
        1,
        0,
        0,
        2,
        3,
        1,
        0,
        0,
        0,
        0,
        0,
        0
    };

    public static int[] m_iGetFoodMakeCnt_Mat02 = new int[20]
    {
        0,
        1,
        1,
        2,
        1,
        1,
        1,
        1,
        3,
        0,
        0,
        3,
        1,
        3,
        0,
        0,
        0,
        0,
        0,
        0
    };

    public static int[] m_iGetFoodMakePrice = new int[20]
    {
        0,
        30,
        50,
        200,
        300,
        350,
        400,
        720,
        850,
        0,
        0,
        880,
        1100,
        1500,
        0,
        0,
        0,
        0,
        0,
        0
    };

    public static int[] m_iGetFoodMakeExp = new int[20]
    {
        0,
        1,
        3,
        4,
        5,
        6,
        7,
        8,
        9,
        0,
        0,
        10,
        12,
        13,
        0,
        0,
        0,
        0,
        0,
        0
    };

    public UILabel lbl_FoodMakeLevel;

    public TweenScale _tweenScaleFoodLevel;

    public TweenColor _tweenColorFoodlevel;

    public GameObject g_LevelUPText;

    public GameObject[] g_FoodList = new GameObject[20];

    public GameObject[] g_FoodLock = new GameObject[20];

    public UILabel[] lbl_MatCnt01 = new UILabel[20];

    public UILabel[] lbl_MatCnt02 = new UILabel[20];

    public UILabel[] lbl_FoodMakePrice = new UILabel[20];

    private void OnEnable()
    {
        InitFoodList();
    }

    private void OnDisable()
    {
        g_LevelUPText.SetActive(false);
    }

    public void SetFoodLevelUP()
    {
        _tweenScaleFoodLevel.enabled = true;
        _tweenScaleFoodLevel.ResetToBeginning();
        _tweenColorFoodlevel.enabled = true;
        _tweenColorFoodlevel.ResetToBeginning();
        g_LevelUPText.SetActive(false);
        g_LevelUPText.SetActive(true);
        InitFoodList();
    }

    public static int GetFoodLevelTable(int _lv)
    {
        return (int)Mathf.Pow(_lv, 1.6f) + 2;
    }

    public void InitFoodList()
    {
        int cookLevel = WebLink_Stage.Instance.m_iCookLevel;
        lbl_FoodMakeLevel.text = Cs_Localization_UITEXT.GetGameText(7, string.Empty, string.Empty, string.Empty
            ) + " : " + cookLevel;
        lbl_FoodMakeLevel.trueTypeFont = UserInfo.m_CurrentFont;
        for (int i = 1; i < g_FoodList.Length; i++)
        {
            if (lbl_FoodMakePrice[i] != null)
            {
                lbl_FoodMakePrice[i].text = Utility.SetComma(m_iGetFoodMakePrice[i]);
            }
        }

		int key = 0;
		int haveMat01 = 0;
		int haveMat02 = 0;
		key = 1;
		haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[1];
		if (haveMat01 >= m_iGetFoodMakeCnt_Mat01[key])
		{
			lbl_MatCnt01[key].text = "`FFFFFF`" + haveMat01 + "/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		else
		{
			lbl_MatCnt01[key].text = "`FF4747`" + haveMat01 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[133];
		if (haveMat02 >= m_iGetFoodMakeCnt_Mat02[key])
		{
			lbl_MatCnt02[key].text = "`FFFFFF`" + haveMat02 + "/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		else
		{
			lbl_MatCnt02[key].text = "`FF4747`" + haveMat02 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		key = 2;
		haveMat01 = WebLink_Inventroy.Instance.m_iItemFish[3];
		if (haveMat01 >= m_iGetFoodMakeCnt_Mat01[key])
		{
			lbl_MatCnt01[key].text = "`FFFFFF`" + haveMat01 + "/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		else
		{
			lbl_MatCnt01[key].text = "`FF4747`" + haveMat01 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[133];
		if (haveMat02 >= m_iGetFoodMakeCnt_Mat02[key])
		{
			lbl_MatCnt02[key].text = "`FFFFFF`" + haveMat02 + "/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		else
		{
			lbl_MatCnt02[key].text = "`FF4747`" + haveMat02 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		key = 3;
		haveMat01 = WebLink_Inventroy.Instance.m_iItemFish[21];
		if (haveMat01 >= m_iGetFoodMakeCnt_Mat01[key])
		{
			lbl_MatCnt01[key].text = "`FFFFFF`" + haveMat01 + "/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		else
		{
			lbl_MatCnt01[key].text = "`FF4747`" + haveMat01 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[4];
		if (haveMat02 >= m_iGetFoodMakeCnt_Mat02[key])
		{
			lbl_MatCnt02[key].text = "`FFFFFF`" + haveMat02 + "/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		else
		{
			lbl_MatCnt02[key].text = "`FF4747`" + haveMat02 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		key = 4;
		haveMat01 = WebLink_Inventroy.Instance.m_iItemFish[23];
		if (haveMat01 >= m_iGetFoodMakeCnt_Mat01[key])
		{
			lbl_MatCnt01[key].text = "`FFFFFF`" + haveMat01 + "/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		else
		{
			lbl_MatCnt01[key].text = "`FF4747`" + haveMat01 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[133];
		if (haveMat02 >= m_iGetFoodMakeCnt_Mat02[key])
		{
			lbl_MatCnt02[key].text = "`FFFFFF`" + haveMat02 + "/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		else
		{
			lbl_MatCnt02[key].text = "`FF4747`" + haveMat02 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		key = 5;
		haveMat01 = WebLink_Inventroy.Instance.m_iItemFish[24];
		if (haveMat01 >= m_iGetFoodMakeCnt_Mat01[key])
		{
			lbl_MatCnt01[key].text = "`FFFFFF`" + haveMat01 + "/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		else
		{
			lbl_MatCnt01[key].text = "`FF4747`" + haveMat01 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[134];
		if (haveMat02 >= m_iGetFoodMakeCnt_Mat02[key])
		{
			lbl_MatCnt02[key].text = "`FFFFFF`" + haveMat02 + "/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		else
		{
			lbl_MatCnt02[key].text = "`FF4747`" + haveMat02 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		key = 6;
		haveMat01 = WebLink_Inventroy.Instance.m_iItemFish[22];
		if (haveMat01 >= m_iGetFoodMakeCnt_Mat01[key])
		{
			lbl_MatCnt01[key].text = "`FFFFFF`" + haveMat01 + "/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		else
		{
			lbl_MatCnt01[key].text = "`FF4747`" + haveMat01 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[133];
		if (haveMat02 >= m_iGetFoodMakeCnt_Mat02[key])
		{
			lbl_MatCnt02[key].text = "`FFFFFF`" + haveMat02 + "/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		else
		{
			lbl_MatCnt02[key].text = "`FF4747`" + haveMat02 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		key = 7;
		haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[9];
		if (haveMat01 >= m_iGetFoodMakeCnt_Mat01[key])
		{
			lbl_MatCnt01[key].text = "`FFFFFF`" + haveMat01 + "/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		else
		{
			lbl_MatCnt01[key].text = "`FF4747`" + haveMat01 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[134];
		if (haveMat02 >= m_iGetFoodMakeCnt_Mat02[key])
		{
			lbl_MatCnt02[key].text = "`FFFFFF`" + haveMat02 + "/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		else
		{
			lbl_MatCnt02[key].text = "`FF4747`" + haveMat02 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		key = 8;
		haveMat01 = WebLink_Inventroy.Instance.m_iItemFish[27];
		if (haveMat01 >= m_iGetFoodMakeCnt_Mat01[key])
		{
			lbl_MatCnt01[key].text = "`FFFFFF`" + haveMat01 + "/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		else
		{
			lbl_MatCnt01[key].text = "`FF4747`" + haveMat01 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[4];
		if (haveMat02 >= m_iGetFoodMakeCnt_Mat02[key])
		{
			lbl_MatCnt02[key].text = "`FFFFFF`" + haveMat02 + "/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		else
		{
			lbl_MatCnt02[key].text = "`FF4747`" + haveMat02 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		key = 11;
		haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[13];
		if (haveMat01 >= m_iGetFoodMakeCnt_Mat01[key])
		{
			lbl_MatCnt01[key].text = "`FFFFFF`" + haveMat01 + "/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		else
		{
			lbl_MatCnt01[key].text = "`FF4747`" + haveMat01 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[4];
		if (haveMat02 >= m_iGetFoodMakeCnt_Mat02[key])
		{
			lbl_MatCnt02[key].text = "`FFFFFF`" + haveMat02 + "/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		else
		{
			lbl_MatCnt02[key].text = "`FF4747`" + haveMat02 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		key = 12;
		haveMat01 = WebLink_Inventroy.Instance.m_iItemFish[42];
		if (haveMat01 >= m_iGetFoodMakeCnt_Mat01[key])
		{
			lbl_MatCnt01[key].text = "`FFFFFF`" + haveMat01 + "/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		else
		{
			lbl_MatCnt01[key].text = "`FF4747`" + haveMat01 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[134];
		if (haveMat02 >= m_iGetFoodMakeCnt_Mat02[key])
		{
			lbl_MatCnt02[key].text = "`FFFFFF`" + haveMat02 + "/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		else
		{
			lbl_MatCnt02[key].text = "`FF4747`" + haveMat02 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		key = 13;
		haveMat01 = WebLink_Inventroy.Instance.m_iItemFish[44];
		if (haveMat01 >= m_iGetFoodMakeCnt_Mat01[key])
		{
			lbl_MatCnt01[key].text = "`FFFFFF`" + haveMat01 + "/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		else
		{
			lbl_MatCnt01[key].text = "`FF4747`" + haveMat01 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat01[key];
		}
		haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[126];
		if (haveMat02 >= m_iGetFoodMakeCnt_Mat02[key])
		{
			lbl_MatCnt02[key].text = "`FFFFFF`" + haveMat02 + "/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		else
		{
			lbl_MatCnt02[key].text = "`FF4747`" + haveMat02 + "`FFFFFF`/" + m_iGetFoodMakeCnt_Mat02[key];
		}
		if (cookLevel >= 3)
		{
			key = 3;
			g_FoodLock[key].SetActive(false);
		}
		if (cookLevel >= 8)
		{
			key = 4;
			g_FoodLock[key].SetActive(false);
		}
		if (cookLevel >= 13)
		{
			key = 5;
			g_FoodLock[key].SetActive(false);
		}
		if (cookLevel >= 18)
		{
			key = 6;
			g_FoodLock[key].SetActive(false);
		}
		if (cookLevel >= 23)
		{
			key = 7;
			g_FoodLock[key].SetActive(false);
		}
		if (cookLevel >= 28)
		{
			key = 8;
			g_FoodLock[key].SetActive(false);
		}
		if (cookLevel >= 33)
		{
			key = 11;
			g_FoodLock[key].SetActive(false);
		}
		if (cookLevel >= 38)
		{
			key = 13;
			g_FoodLock[key].SetActive(false);
		}
    }
}
