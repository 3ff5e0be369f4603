/*
 * Shows cumulative mission points on a gauge out of 1000 and opens a treasure box reward. On
 * enable it loads mission info and, if that succeeds, fills the gauge and reveals reward buttons
 * for thresholds that are reached but unclaimed. Each frame a left click is raycast from the UI
 * camera. Hitting an ITEM-tagged collider spins the box, and 0.7 s later the box item string is
 * opened and the reward window is shown. ResetBox readies the box for another open.
 */
using UnityEngine;

public class UIMissionTopGauge : MonoBehaviour 
{
    /// <summary>
    /// Point thresholds, matched by index to g_TopRewardBTN and m_iCumulative_Point_Reward.
    /// </summary>
    public static int[] iMissionGetPointReward = new int[6] { 30, 130, 250, 410, 600, 850 };

    public UISprite sprite_TopGauge;
    public UILabel lbl_TopGaugeValue;

    public CommonInfo _commonInfo;
    public GameObject g_TreasureBoxUI;
    public TweenRotation _tweenRotation;
    public TresureBox _treasureBox;

    public GameObject[] g_TopRewardBTN = new GameObject[6];
	
    // Use this for initialization
    void OnEnable () 
    {
        Global.m_fStageUpdateTime += 10;

        if (WebLink_Mission.Instance.GetMissionInfo())
        {
            InitTopGauge();
        }
    }
	
	// Update is called once per frame
	void Update () 
    {
        SetClick();

    }

    void SetClick()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Ray ray = UICamera.currentCamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            if (Physics.Raycast(ray, out hit, 100f))
            {
                if(hit.collider.CompareTag("ITEM"))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");
                    GameObject g_Goods = hit.collider.gameObject;
                    BoxOpen(g_Goods);
                }
            }
        }
    }
    public void ResetBox()
    {
        _tweenRotation.ResetToBeginning();
        _tweenRotation.enabled = false;

        _treasureBox.gameObject.GetComponent<BoxCollider>().enabled = true;

        _tweenRotation.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
    }

    void BoxOpen(GameObject _gameObject)
    {

        _tweenRotation.enabled = true;
        _gameObject.GetComponent<BoxCollider>().enabled = false;

        // The reward opens 0.7 s after the spin starts; the hit collider stays off meanwhile, so
        // repeat clicks on it do nothing.
        Invoke("DelayBoxOpen", 0.7f);
    }

    void DelayBoxOpen()
    {      
        // Expected as name:number with an optional third number. For example, "X:3" opens with 3
        // and attach value 0, while "X:3:7" uses attach value 7. int.Parse throws on a non-numeric
        // field, and fewer than two fields throws an index error.
        string[] szItemArr = WebLink_Mission.Instance.m_szBoxItemName.Split(':');

        int attachValue = 0;
        if (szItemArr.Length > 2)
        {
            attachValue = int.Parse(szItemArr[2]);
        }
        _treasureBox.OpenBoxManager(szItemArr[0], int.Parse(szItemArr[1]), attachValue);
        UIManager.m_UIManager._uIRewardItemManager.g_NewRocorde.SetActive(false);
        UIManager.m_UIManager._uIRewardItemManager.gameObject.SetActive(true);

        g_TreasureBoxUI.SetActive(false);
    }

    public void InitTopGauge()
    {
        float fMissionReward = WebLink_Mission.Instance.m_iStackMissionPoint;

        // For example, 420 points give fill 0.42 and the label "420 / 1000"; thresholds 30 to 410
        // are reached, so buttons 0 to 3 show if their claim entries are 0.
        sprite_TopGauge.fillAmount = (fMissionReward / 1000f);
        lbl_TopGaugeValue.text = fMissionReward + " / " + 1000f ;

        // This loop only switches buttons on, never off.
        for (int i = 0; i < 6; i++)
        {
            if (fMissionReward >= iMissionGetPointReward[i])
            {
                if (WebLink_Mission.Instance.m_iCumulative_Point_Reward[i] == 0)
                {
                    g_TopRewardBTN[i].SetActive(true);
                }
            }
        }

    }
}
