/*
 * Decides which event banners pop up and in what order. Awake shuffles the registered event
 * banners into a random order, together with each one's saved hide-today day. UIEventBannerActive
 * then walks that order from i_UIBannerIndex, skipping banners that are hidden today or excluded.
 * NextUIBanner must be called as each banner closes so that the walk resumes. UIBannerSelectActive
 * instead shows a single banner chosen by type.
 */
using UnityEngine;

public class UIBannerMNG : MonoBehaviour 
{
    // 배너 종류 (타입 확인용)
    public enum BannerType
    {
		UIAttenCheck		= 0,
		UIGirlPKG,			// 1 걸프렌드패키지
		UIFirstPurchase,	// 2 첫구매혜택
		UIHeartAngel,		// 3 심장천사패키지
		UICristmasEvent,	// 4 크리스마스이벤트
		UIPocketBox,		// 5 신규 포켓박스 이벤트(보스박스)
    }

	/// <summary>
	/// 등록된 이벤트 배너 게임오브젝트들
	/// </summary>
	public GameObject[] Obj_EventUIBanner;

    /// <summary>
    /// 등록된 일반 배너 게임오브젝트들
    /// </summary>
	public GameObject[] Obj_CommonBanner;

    /// <summary>
    /// 등록된 배너 게임오브젝트들
    /// </summary>
	public GameObject[] Obj_UIBanner;

	// 등록된 배너별 해당 오늘미출력 저장날짜 배열[UIBannerType 배너 번호])-Static아님
	public int[] UIEventBannerStopToday;	
	public int[] UIBannerStopToday;

	// 해당 등록된 배너별 UIBannerType 배너 인덱스 번호 배열- Static
	public int[] UIBannerIndex;	

	// 해당 등록된 배너별 UIBannerType 배너 인덱스 번호 배열-Static이 아니라서 실제 타입으로 사용가능함
	public int[] UIBannerNum;		

	/// <summary>
	/// Both counters are static and never reset here, so they carry across instances and scene
	/// loads.
	/// </summary>
	public static int i_UIBannerIndex;     // 현재 배너 활성화 진행준인 배너 인덱스 번호
	// 이벤트 배너 동시출력 제한 < =방지용
	public static int i_UIBannerLimit;		// 이벤트 배너단일 출력제한용.
	private int  i_UIBannerCount;	// 이벤트 배너 출력 제한건수

    public bool BannerDayReset;
    public static bool bBannerDuplicationState;

    void Awake()
    {
		// All arrays are sized by the event banner count. UIBannerReset writes stop-day
		// slots up to index 4, so it needs at least five event banners.
		UIEventBannerStopToday = new int[Obj_EventUIBanner.Length];//	타입별 보여지지않도록 날짜 저장을 위한 배열 생성
		UIBannerStopToday = new int[Obj_EventUIBanner.Length];
		UIBannerIndex = new int[Obj_EventUIBanner.Length];	// 솔펄화면전체 배너번호 할당 배열
		UIBannerNum = new int[Obj_EventUIBanner.Length];
		Obj_UIBanner= new GameObject[Obj_EventUIBanner.Length];

		UIBannerReset();    // 이벤트 배너 초기화
    }

    void Update()
    {
        // Setting BannerDayReset clears all four stored stop days on the next frame, and the flag
        // then clears itself.
        if(BannerDayReset)
        {
			i_GirlPKGStopToday			= 0;
			i_FirstPurchaseStopToday	= 0;
			i_HeartAngelStopToday		= 0;
			i_PocketBoxStopToday		= 0;
			
            BannerDayReset              = false;
        }
    }

    public void UIBannerReset()
    {
        // 배너 번호 할당영역
		UIEventBannerStopToday[0] = i_GirlPKGStopToday;
		UIEventBannerStopToday[1] = i_FirstPurchaseStopToday;
		UIEventBannerStopToday[2] = i_HeartAngelStopToday;
		UIEventBannerStopToday[4] = i_PocketBoxStopToday;
		
		// 배너 순서 할당 영역.
		int iCount = 0;					    // 비교처리용 카운트
		int j = 0;							// 증가 시점 설정 카운트

		// Draws random indexes and keeps each one only if it is not already used, until every
		// index appears once. For example, with 3 banners the draws 2,2,0,2,1 give the order
		// 2,0,1.
		while(iCount < Obj_UIBanner.Length)
		{
			j = Random.Range(0, Obj_UIBanner.Length);

			if (iCount == 0)	// 첫번째는 무조건 할당
			{
				UIBannerIndex[iCount] = j;
				iCount +=1;
			}
			else
			{
				bool s=false;

				for(int k=0;k<iCount;k++)
				{
					if (j == UIBannerIndex[k])
					{
						s=true;
					}
				}
				if(s==false)
				{
					UIBannerIndex[iCount] = j;
					iCount +=1;
				}
			}            
		}
		
		// UIBannerNum keeps each banner's original index, so later checks can still tell which
		// banner sits at shuffled position i.
		for(int i = 0; i < Obj_UIBanner.Length; i++)
		{
			Obj_UIBanner[i] = Obj_EventUIBanner[UIBannerIndex[i]];
			UIBannerNum[i] = UIBannerIndex[i];
			UIBannerStopToday[i] = UIEventBannerStopToday[UIBannerIndex[i]];
		}
    }

    /// <summary>
    /// 활성화 가능한 배너들을 확인 후 출력
    /// </summary>
    public void UIEventBannerActive(int index)
	{
		// The recursion stops once the index passes the last banner or two banners have been
		// shown.
		if(index >= Obj_UIBanner.Length)
			return;

		if(i_UIBannerLimit >= 2)
			return;

		// The banner whose original index is 2 is always passed over in the ordered walk.
		if(UIBannerNum[index] == 2)	// 하트엔젤은 넘김
		{
			i_UIBannerIndex++;
			UIEventBannerActive(i_UIBannerIndex);
			return;
		}
		else if(UIBannerStopToday[index] != System.DateTime.Now.Day)	// 표시 가능하면
		{
			// The banner with original index 0 is also passed over while LoveAutoReceive is 1.
			if(UIBannerNum[index] == 0 && (int)WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_LoveAutoReceive == 1)
			{
				// 무료 걸프렌드가 있을 경우 넘김
				i_UIBannerIndex++;
				UIEventBannerActive(i_UIBannerIndex);
			}
			else
			{
				// Showing a banner ends this call, and the following banner waits until
				// NextUIBanner is called.
				NpcManager.m_bTalkState = true;
				Obj_UIBanner[index].SetActive(true);	// 배너 출력
				i_UIBannerIndex++;
				i_UIBannerLimit ++;
			}
		}
		// 아니면 패스
		else
		{
			if(Obj_UIBanner.Length > index)
			{
				// 진행중인 인덱스를 1 증가
				i_UIBannerIndex++;
				UIEventBannerActive(i_UIBannerIndex);
			}
		}
		// This runs after any recursion unwinds. Reaching position 2 sets b_UINextActive, which
		// blocks UICommonBannerActive.
		if(i_UIBannerIndex == 2)
		{
			b_UINextActive = true;
		}
	}

    /// <summary>
    /// 배너 출력 조건 확인 후 이벤트 배너 출력
    /// </summary>
    public void UIBannerSelectActive(BannerType Type)
    {
        // These checks read the stored prefs directly and ignore the two-banner limit.
        // UICristmasEvent has no case, so it shows nothing. Every event banner shown here sets
        // bBannerDuplicationState.
        switch(Type){
		case BannerType.UIAttenCheck:
			// 출석체크는 이벤트타입이 아니라서 넘어갈경우에 대해서 처리는 필요없음.
			Obj_CommonBanner[0].SetActive(true);    // 출석체크만 별도 처리
			break;
		case BannerType.UIGirlPKG:
			if(i_GirlPKGStopToday != System.DateTime.Now.Day &&(int)WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_LoveAutoReceive == 0)
			{
				Obj_EventUIBanner[0].SetActive(true);	// 활성화  타입인덱스번호 처리
				bBannerDuplicationState = true; 
			}
			break;
		case BannerType.UIFirstPurchase:
			if(i_FirstPurchaseStopToday != System.DateTime.Now.Day)
			{
				Obj_EventUIBanner[1].SetActive(true);	// 활성화  타입인덱스번호 처리
				bBannerDuplicationState = true; 
			}
			break;
		case BannerType.UIHeartAngel:
			if(i_HeartAngelStopToday != System.DateTime.Now.Day)
			{
				Obj_EventUIBanner[2].SetActive(true);	// 활성화  타입인덱스번호 처리
				bBannerDuplicationState = true; 
			}
			break;
		case BannerType.UIPocketBox:				// [2015-09-23] 보스박스 이벤트 추가
			if(i_PocketBoxStopToday != System.DateTime.Now.Day)
			{
				Obj_EventUIBanner[4].SetActive(true);	// 활성화  타입인덱스번호 처리
				bBannerDuplicationState = true; 
			}
			break;
		}
	}

    /// <summary>
    /// 일반배너 출력
    /// </summary>
    public void UICommonBannerActive()
    {
		if(b_UINextActive)
			return;
		NpcManager.m_bTalkState = true;
		Obj_CommonBanner[0].SetActive(true);
	}

	/// <summary>
	/// 현재 배너가 끝난 후 다음 배너를 활성화함
	/// </summary>
	public void NextUIBanner()
	{
		// While a banner chosen by type has set the duplication flag, talk state stays on as the
		// next ordered banner is tried.
		if(!bBannerDuplicationState)
        {
			NpcManager.m_bTalkState = false;
		}
		else
		{
			NpcManager.m_bTalkState = true;
		}
		UIEventBannerActive(i_UIBannerIndex);
	}

    // 오늘 표시 하지 않기 (이벤트 베너)
	public static int i_GirlPKGStopToday
    {
	// A day of the month is stored here. The banner stays hidden only while this value equals
	// DateTime.Now.Day, so it shows again the next day.
	get { return EncryptedPlayerPrefs.GetInt("GIRLPKGSTOPTODAY"); }
	set { EncryptedPlayerPrefs.SetInt("GIRLPKGSTOPTODAY", value); }
	}

	public static int i_FirstPurchaseStopToday
    {
	get { return EncryptedPlayerPrefs.GetInt("FIRSTPURCHASESTOPTODAY"); }
	set { EncryptedPlayerPrefs.SetInt("FIRSTPURCHASESTOPTODAY", value); }
	}

	public static int i_HeartAngelStopToday
    {
	get { return EncryptedPlayerPrefs.GetInt("HEARTANGELSTOPTODAY"); }
	set { EncryptedPlayerPrefs.SetInt("HEARTANGELSTOPTODAY", value); }
	}

	// [2015-09-23] 보스박스 이벤트
	public static int i_PocketBoxStopToday
    {
	get { return EncryptedPlayerPrefs.GetInt("POCKETBOXSTOPTODAY"); }
	set { EncryptedPlayerPrefs.SetInt("POCKETBOXSTOPTODAY", value); }
	}

	/// <summary>
	/// This flag is static and is only ever set to true in this class.
	/// </summary>
	public static bool b_UINextActive = false;
}
