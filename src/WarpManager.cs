using UnityEngine;

public class WarpManager : MonoBehaviour
{
    public static int WARP_STATE_201 // 최초 눌러야 하는  부분
    {
        get
        {
            return EncryptedPlayerPrefs.GetInt("WARP_STATE_201");
        }
        set
        {
            EncryptedPlayerPrefs.SetInt("WARP_STATE_201", value);
        }

    }

    public static int WARP_STATE_161 // 최초 눌러야 하는  부분
    {
        get
        {
            return EncryptedPlayerPrefs.GetInt("WARP_STATE_161");
        }
        set
        {
            EncryptedPlayerPrefs.SetInt("WARP_STATE_161", value);
        }

    }

    public static int WARP_STATE_02 // 최초 눌러야 하는  부분
    {
        get
        {
            return EncryptedPlayerPrefs.GetInt("WARP_STATE_02");
        }
        set
        {
            EncryptedPlayerPrefs.SetInt("WARP_STATE_02", value);
        }

    }

    public int WarpIndex;
    
    public TweenPosition _tweenPosition;
    
    void Start()
    {
        if(WarpIndex == 201 && WARP_STATE_201 == 1) // 최초 한번만 쓰일 부분
        {
            if(_tweenPosition != null)
                 _tweenPosition.enabled = true;
        }

        if (WarpIndex == 161 && WARP_STATE_161 == 1) // 최초 한번만 쓰일 부분
        {
            if (_tweenPosition != null)
                _tweenPosition.enabled = true;
        }

        if (WarpIndex == 2 && WARP_STATE_02 == 1) // 최초 한번만 쓰일 부분
        {
            if (_tweenPosition != null)
                _tweenPosition.enabled = true;
        }

    }

    void Update()
    {
        SetClick();
    }

    private void SetClick()
    {

        if (Input.GetMouseButtonUp(0) == true)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            float fTempLength = 0f;

            if (Physics.Raycast(ray, out hit, 100f, 1 << 13) &&
                    hit.collider.CompareTag("Warp"))
            {
                GameObject HitObj = hit.collider.gameObject;

                fTempLength = Vector3.Distance(HitObj.transform.position, MyCharacter.m_myCharacter.transform.localPosition);

                if (NpcManager.m_bTalkState)
                {
                    return;
                }
              
                if (fTempLength > 14f)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(99, string.Empty, string.Empty, string.Empty), "red");
                    return;
                }

                MyCharacter.m_myCharacter._playerAnim.transform.LookAt(HitObj.transform);
                MyCharacter.m_myCharacter._playerAnim.transform.localEulerAngles = new Vector3(0,
                    MyCharacter.m_myCharacter._playerAnim.transform.localEulerAngles.y, 0);



                if (WarpIndex == 1) // 이동만할 경우
                {
                    NpcManager.m_bTalkState = true;     
                    MyCharacter.m_myCharacter.g_WarpMap.SetActive(true);
                
                }
                else if (WarpIndex == 201)
                {
                    if (WARP_STATE_201 == 1)
                    {
                        NpcManager.m_bTalkState = true;
                        MyCharacter.m_myCharacter.g_WarpMap.SetActive(true);
                    }
                    else
                    {
                        _tweenPosition.enabled = true;                                                
                        EventNotice.Instance.ShowEventNotice(121, Cs_Localization_MESSEGE.GetGameText(236, 
                                        Cs_Localization_ITEM.GetGameText(522, string.Empty, string.Empty, string.Empty) + "1", string.Empty, string.Empty), "green");
                        WARP_STATE_201 = 1;
                    }
                }

                 else if (WarpIndex == 161)
                {
                    if (WARP_STATE_161 == 1)
                    {
                        NpcManager.m_bTalkState = true;
                        MyCharacter.m_myCharacter.g_WarpMap.SetActive(true);
                    }
                    else
                    {
                        _tweenPosition.enabled = true;
                        EventNotice.Instance.ShowEventNotice(121, Cs_Localization_MESSEGE.GetGameText(236,
                                        Cs_Localization_ITEM.GetGameText(520, string.Empty, string.Empty, string.Empty) + "1", string.Empty, string.Empty), "green");
                        WARP_STATE_161 = 1;
                    }
                }
               

                else if (WarpIndex == 2)
                {
                    if (WARP_STATE_02 == 1)
                    {
                        NpcManager.m_bTalkState = true;
                        MyCharacter.m_myCharacter.g_WarpMap.SetActive(true);
                    }
                    else
                    {
                        _tweenPosition.enabled = true;
                        EventNotice.Instance.ShowEventNotice(121, Cs_Localization_MESSEGE.GetGameText(236,
                                        Cs_Localization_NPC.GetGameText(248, string.Empty, string.Empty, string.Empty), string.Empty, string.Empty), "green");
                        WARP_STATE_02 = 1;
                    }
                }
                

            }

        }
    }
}
