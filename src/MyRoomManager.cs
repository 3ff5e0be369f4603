using UnityEngine;

public class MyRoomManager : MonoBehaviour {

	public static int MYROOM_BUILD_STEP {
		get{return EncryptedPlayerPrefs.GetInt ("MYROOM_BUILD_STEP");}
		set{EncryptedPlayerPrefs.SetInt ("MYROOM_BUILD_STEP", value);}
	}

	public static int MYROOM_FUR_BED {
		get{return EncryptedPlayerPrefs.GetInt ("MYROOM_FUR_BED");}
		set{EncryptedPlayerPrefs.SetInt ("MYROOM_FUR_BED", value);}
	}

	public static int MYROOM_FUR_DESK {
		get{return EncryptedPlayerPrefs.GetInt ("MYROOM_FUR_DESK");}
		set{EncryptedPlayerPrefs.SetInt ("MYROOM_FUR_DESK", value);}
	}

	public static int MYROOM_FUR_CLOSET {
		get{return EncryptedPlayerPrefs.GetInt ("MYROOM_FUR_CLOSET");}
		set{EncryptedPlayerPrefs.SetInt ("MYROOM_FUR_CLOSET", value);}
	}

	public static int MYROOM_FUR_PLANT {
		get{return EncryptedPlayerPrefs.GetInt ("MYROOM_FUR_PLANT");}
		set{EncryptedPlayerPrefs.SetInt ("MYROOM_FUR_PLANT", value);}
	}

	public static int MYROOM_FUR_TABLE {
		get{return EncryptedPlayerPrefs.GetInt ("MYROOM_FUR_TABLE");}
		set{EncryptedPlayerPrefs.SetInt ("MYROOM_FUR_TABLE", value);}
	}

	public static int MYROOM_FUR_STOVE {
		get{return EncryptedPlayerPrefs.GetInt ("MYROOM_FUR_STOVE");}
		set{EncryptedPlayerPrefs.SetInt ("MYROOM_FUR_STOVE", value);}
	}

	public static int MYROOOM_ENT_CNT {
		get{return EncryptedPlayerPrefs.GetInt ("MYROOOM_ENT_CNT");}
		set{EncryptedPlayerPrefs.SetInt ("MYROOOM_ENT_CNT", value);}
	}

	public GameObject g_SceneSave;
	public GameObject g_myRoomTuto;
	
	int THIS_MAP_INDEX = 21;
	
	Transform t_Player;
	
	public MyCharacter _myCharacter;
	Animator _playerAnim;

	int m_iMyRoomQuestStep;

	public bool m_bSingleClickEnable;
	public bool m_bDoubleClickEnable;
	
	float fOneClickTime;

	public GameObject tempSceneSave;
	
	public GameObject[] g_myRoomFloor = new GameObject[5];

	public GameObject[] g_Fur_BED = new GameObject[5];
	public GameObject[] g_Fur_DESK = new GameObject[5];
	public GameObject[] g_Fur_CLOSET = new GameObject[5];
	public GameObject[] g_Fur_PLANT = new GameObject[5];
	public GameObject[] g_Fur_TABLE = new GameObject[5];
	public GameObject[] g_Fur_STOVE = new GameObject[5];

	Vector3[] v3_FurniturePos_01 = new Vector3[]{Vector3.zero, 
		new Vector3(-8.14f, 0f, -2.12f), 
		new Vector3(-2.79f, 0f, 9.75f)};

	Vector3[] v3_FurniturePos_02 = new Vector3[]{Vector3.zero, 
		new Vector3(8.88f, -0.17f, 2.26f),
		new Vector3(-10.17f, 0f, -3.81f),
		new Vector3(-6.1f, 4.93f, 11.72f)};
	Vector3[] v3_FurnitureRot_02 = new Vector3[]{Vector3.zero, 
		new Vector3(0f, 135f, 0f), 
		new Vector3(0f, 45f, 0f),
		new Vector3(90f, 135f, 0f)};

	Vector3[] v3_FurniturePos_03 = new Vector3[]{Vector3.zero, 
		new Vector3(10.21f, -0.17f, 2.31f),
		new Vector3(-13.83f, -0.17f, 1.46f),
		new Vector3(-2.65f, 4.92f, 16.21f),
		new Vector3(-7.96f, 0f, -7.74f)};
	Vector3[] v3_FurnitureRot_03 = new Vector3[]{Vector3.zero, 
		new Vector3(0f, 135f, 0f), 
		new Vector3(0f, 135f, 0f),
		new Vector3(90f, 135f, 0f),
		new Vector3(0f, 45f, 0f)};

	Vector3[] v3_FurniturePos_04 = new Vector3[]{Vector3.zero, 
		new Vector3(12.63f, -0.17f, 2.63f),
		new Vector3(-16.52f, -0.17f, 1.61f),
		new Vector3(-3.77f, 4.92f, 18.39f),
		new Vector3(-8.83f, 0f, -11.23f),
		new Vector3(-2.09f, -0.18f, -4.16f)};
	Vector3[] v3_FurnitureRot_04 = new Vector3[]{Vector3.zero, 
		new Vector3(0f, 135f, 0f), 
		new Vector3(0f, 135f, 0f),
		new Vector3(90f, 135f, 0f),
		new Vector3(0f, 135f, 0f),
		new Vector3(0f, 45f, 0f)};

	Vector3[] v3_FurniturePos_05 = new Vector3[]{Vector3.zero, 
		new Vector3(15.2f, -0.17f, 2.46f),
		new Vector3(-18.19f, -0.17f, 2.52f),
		new Vector3(-4.09f, 5.18f, 20.71f),
		new Vector3(-11.52f, 0f, 8.5f),
		new Vector3(0.47f, -0.18f, -3.76f),
		new Vector3(-11.06f, -0.2f, -11.27f)};
	Vector3[] v3_FurnitureRot_05 = new Vector3[]{Vector3.zero, 
		new Vector3(0f, 135f, 0f), 
		new Vector3(0f, 135f, 0f),
		new Vector3(90f, 135f, 0f),
		new Vector3(0f, 135f, 0f),
		new Vector3(0f, 45f, 0f),
		new Vector3(0f, 45f, 0f)};


	void Awake()
	{
		UnityEngine.Input.multiTouchEnabled = true;		
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 30;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		Time.timeScale = 1;

		InitPlayer ();

		BGM_Sound.Instance.SOUNDPLAY_BGM ("At_The_Fair");

		m_iMyRoomQuestStep = MYROOM_BUILD_STEP;
	}

	void Start()
	{
		for (int i=0; i<3; i++)
			_myCharacter.playerCamera[i].fieldOfView = 10;

		_myCharacter.t_CameraPivot.localPosition = new Vector3 (120, 75, 0);
			
		
		_myCharacter.g_myRoomInfoBTN.SetActive (true);

		InitMyRoom ();


		MYROOOM_ENT_CNT ++;
		if (MYROOOM_ENT_CNT <= 2) {
			GameObject tuto = Instantiate (g_myRoomTuto);
			tuto.transform.parent = _myCharacter.t_UICenter;
			tuto.transform.localPosition = Vector3.zero;
			tuto.transform.localScale = Vector3.one;
		}
	}

	public void InitMyRoom()
	{
		GameObject bed = null;
		GameObject desk = null;
		GameObject closet = null;
		GameObject plant = null;
		GameObject table = null;
		GameObject stove = null;





		if (m_iMyRoomQuestStep == 0) {
			g_myRoomFloor [0].SetActive (true);

			for (int i=0; i<g_Fur_BED.Length; i++) {
				if (g_Fur_BED [i] != null) {
					g_Fur_BED [i].SetActive (false);
				}
			}
			for (int i=0; i<g_Fur_DESK.Length; i++) {
				if (g_Fur_DESK [i] != null) {
					g_Fur_DESK [i].SetActive (false);
				}
			}

			bed = g_Fur_BED [MYROOM_FUR_BED];
			desk = g_Fur_DESK [MYROOM_FUR_DESK];

			bed.SetActive (true);
			desk.SetActive (true);

			bed.transform.localPosition = v3_FurniturePos_01 [1];
			desk.transform.localPosition = v3_FurniturePos_01 [2];



		} else if (m_iMyRoomQuestStep == 1) {
			g_myRoomFloor[1].SetActive(true);
			
			for(int i=0; i<g_Fur_BED.Length; i++)
			{
				if(g_Fur_BED[i] != null)
				{
					g_Fur_BED[i].SetActive(false);
				}
			}
			for(int i=0; i<g_Fur_DESK.Length; i++)
			{
				if(g_Fur_DESK[i] != null)
				{
					g_Fur_DESK[i].SetActive(false);
				}
			}
			for(int i=0; i<g_Fur_CLOSET.Length; i++)
			{
				if(g_Fur_CLOSET[i] != null)
				{
					g_Fur_CLOSET[i].SetActive(false);
				}
			}

			bed = g_Fur_BED[MYROOM_FUR_BED];
			desk = g_Fur_DESK[MYROOM_FUR_DESK];
			closet = g_Fur_CLOSET[MYROOM_FUR_CLOSET];
			
			bed.SetActive(true);
			desk.SetActive(true);
			closet.SetActive(true);

			bed.transform.localPosition = v3_FurniturePos_02[1];
			desk.transform.localPosition = v3_FurniturePos_02[2]; 
			closet.transform.localPosition = v3_FurniturePos_02[3];

			bed.transform.localEulerAngles = v3_FurnitureRot_02[1];
			desk.transform.localEulerAngles = v3_FurnitureRot_02[2]; 
			closet.transform.localEulerAngles = v3_FurnitureRot_02[3];  

		} else if (m_iMyRoomQuestStep == 2) {
			g_myRoomFloor[2].SetActive(true);
			
			for(int i=0; i<g_Fur_BED.Length; i++)
			{
				if(g_Fur_BED[i] != null)
				{
					g_Fur_BED[i].SetActive(false);
				}
			}
			for(int i=0; i<g_Fur_DESK.Length; i++)
			{
				if(g_Fur_DESK[i] != null)
				{
					g_Fur_DESK[i].SetActive(false);
				}
			}
			for(int i=0; i<g_Fur_CLOSET.Length; i++)
			{
				if(g_Fur_CLOSET[i] != null)
				{
					g_Fur_CLOSET[i].SetActive(false);
				}
			}
			for(int i=0; i<g_Fur_PLANT.Length; i++)
			{
				if(g_Fur_PLANT[i] != null)
				{
					g_Fur_PLANT[i].SetActive(false);
				}
			}

			bed = g_Fur_BED[MYROOM_FUR_BED];
			desk = g_Fur_DESK[MYROOM_FUR_DESK];
			closet = g_Fur_CLOSET[MYROOM_FUR_CLOSET];
			plant = g_Fur_PLANT[MYROOM_FUR_PLANT];
			
			bed.SetActive(true);
			desk.SetActive(true);
			closet.SetActive(true);
			plant.SetActive(true);

			bed.transform.localPosition = v3_FurniturePos_03[1];
			desk.transform.localPosition = v3_FurniturePos_03[2]; 
			closet.transform.localPosition = v3_FurniturePos_03[3];
			plant.transform.localPosition = v3_FurniturePos_03[4];

			bed.transform.localEulerAngles = v3_FurnitureRot_03[1];
			desk.transform.localEulerAngles = v3_FurnitureRot_03[2]; 
			closet.transform.localEulerAngles = v3_FurnitureRot_03[3];
			plant.transform.localEulerAngles = v3_FurnitureRot_03[4];


		} else if (m_iMyRoomQuestStep == 3) {
			g_myRoomFloor[3].SetActive(true);
			
			for(int i=0; i<g_Fur_BED.Length; i++)
			{
				if(g_Fur_BED[i] != null)
				{
					g_Fur_BED[i].SetActive(false);
				}
			}
			for(int i=0; i<g_Fur_DESK.Length; i++)
			{
				if(g_Fur_DESK[i] != null)
				{
					g_Fur_DESK[i].SetActive(false);
				}
			}
			for(int i=0; i<g_Fur_CLOSET.Length; i++)
			{
				if(g_Fur_CLOSET[i] != null)
				{
					g_Fur_CLOSET[i].SetActive(false);
				}
			}
			for(int i=0; i<g_Fur_PLANT.Length; i++)
			{
				if(g_Fur_PLANT[i] != null)
				{
					g_Fur_PLANT[i].SetActive(false);
				}
			}
			for(int i=0; i<g_Fur_TABLE.Length; i++)
			{
				if(g_Fur_TABLE[i] != null)
				{
					g_Fur_TABLE[i].SetActive(false);
				}
			}

			bed = g_Fur_BED[MYROOM_FUR_BED];
			desk = g_Fur_DESK[MYROOM_FUR_DESK];
			closet = g_Fur_CLOSET[MYROOM_FUR_CLOSET];
			plant = g_Fur_PLANT[MYROOM_FUR_PLANT];
			table = g_Fur_TABLE[MYROOM_FUR_TABLE];
			
			bed.SetActive(true);
			desk.SetActive(true);
			closet.SetActive(true);
			plant.SetActive(true);
			table.SetActive(true);
			
			bed.transform.localPosition = v3_FurniturePos_04[1];
			desk.transform.localPosition = v3_FurniturePos_04[2]; 
			closet.transform.localPosition = v3_FurniturePos_04[3];
			plant.transform.localPosition = v3_FurniturePos_04[4];
			table.transform.localPosition = v3_FurniturePos_04[5];

			bed.transform.localEulerAngles = v3_FurnitureRot_04[1];
			desk.transform.localEulerAngles = v3_FurnitureRot_04[2]; 
			closet.transform.localEulerAngles = v3_FurnitureRot_04[3];
			plant.transform.localEulerAngles = v3_FurnitureRot_04[4];
			table.transform.localEulerAngles = v3_FurnitureRot_04[5];
			
			
		}  else if (m_iMyRoomQuestStep == 4) {
			g_myRoomFloor[4].SetActive(true);
			
			for(int i=0; i<g_Fur_BED.Length; i++)
			{
				if(g_Fur_BED[i] != null)
				{
					g_Fur_BED[i].SetActive(false);
				}
			}
			for(int i=0; i<g_Fur_DESK.Length; i++)
			{
				if(g_Fur_DESK[i] != null)
				{
					g_Fur_DESK[i].SetActive(false);
				}
			}
			for(int i=0; i<g_Fur_CLOSET.Length; i++)
			{
				if(g_Fur_CLOSET[i] != null)
				{
					g_Fur_CLOSET[i].SetActive(false);
				}
			}
			for(int i=0; i<g_Fur_PLANT.Length; i++)
			{
				if(g_Fur_PLANT[i] != null)
				{
					g_Fur_PLANT[i].SetActive(false);
				}
			}
			for(int i=0; i<g_Fur_TABLE.Length; i++)
			{
				if(g_Fur_TABLE[i] != null)
				{
					g_Fur_TABLE[i].SetActive(false);
				}
			}
			for(int i=0; i<g_Fur_STOVE.Length; i++)
			{
				if(g_Fur_STOVE[i] != null)
				{
					g_Fur_STOVE[i].SetActive(false);
				}
			}
			
			bed = g_Fur_BED[MYROOM_FUR_BED];
			desk = g_Fur_DESK[MYROOM_FUR_DESK];
			closet = g_Fur_CLOSET[MYROOM_FUR_CLOSET];
			plant = g_Fur_PLANT[MYROOM_FUR_PLANT];
			table = g_Fur_TABLE[MYROOM_FUR_TABLE];
			stove = g_Fur_STOVE[MYROOM_FUR_STOVE];
			
			bed.SetActive(true);
			desk.SetActive(true);
			closet.SetActive(true);
			plant.SetActive(true);
			table.SetActive(true);
			stove.SetActive(true);
			
			bed.transform.localPosition = v3_FurniturePos_05[1];
			desk.transform.localPosition = v3_FurniturePos_05[2]; 
			closet.transform.localPosition = v3_FurniturePos_05[3];
			plant.transform.localPosition = v3_FurniturePos_05[4];
			table.transform.localPosition = v3_FurniturePos_05[5];
			stove.transform.localPosition = v3_FurniturePos_05[6];

			bed.transform.localEulerAngles = v3_FurnitureRot_05[1];
			desk.transform.localEulerAngles = v3_FurnitureRot_05[2]; 
			closet.transform.localEulerAngles = v3_FurnitureRot_05[3];
			plant.transform.localEulerAngles = v3_FurnitureRot_05[4];
			table.transform.localEulerAngles = v3_FurnitureRot_05[5];
			stove.transform.localEulerAngles = v3_FurnitureRot_05[6];

		}		 
	}

	void Update()
	{
		SetClick ();
	}

	public static float m_fFurnitureGoldDropValue;
	public static float m_fFurnitureExpUpValue = 0;
	public static float m_fFurnitureCOLPSValue;
	public static float m_fFurnitureHpUpValue;
	public static int m_iFurnitureCridamValue;


	void SetClick()
	{
		if (m_bSingleClickEnable)
			fOneClickTime += Time.deltaTime;


		if(Input.GetMouseButtonDown(0))
		{	// 클릭 이벤트 처리

			if(fOneClickTime <0.3f)
			{
				if(m_bSingleClickEnable)
				{
					fOneClickTime = 0;
					m_bDoubleClickEnable = true;
				}
			}
			else
			{
				m_bSingleClickEnable = false;
				m_bDoubleClickEnable = false;
				
				fOneClickTime = 0;
			}
			
			m_bSingleClickEnable = true;
			
			
			if(!m_bDoubleClickEnable)
				return;
			
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hitInfo;
			float Distance = 0;

			if (Physics.Raycast(ray, out hitInfo, 999, 1 << 13)) {
				if ( hitInfo.collider.CompareTag("FURNITURE")) {
					GameObject targetObj = hitInfo.collider.gameObject;
					FurnitureInfo furInfo = null;

					
				MyCharacter.m_myCharacter._playerAnim.transform.LookAt(targetObj.transform);
				MyCharacter.m_myCharacter._playerAnim.transform.localEulerAngles = new Vector3(0, MyCharacter.m_myCharacter._playerAnim.transform.localEulerAngles.y, 0);
					furInfo = targetObj.GetComponent<FurnitureInfo>();





					if (MyCharacter.m_myCharacter.g_myRoomTalk_BED.activeSelf) {
						return;
					}
					if (MyCharacter.m_myCharacter.g_myRoomTalk_DESK.activeSelf) {
						return;
					}
					if (MyCharacter.m_myCharacter.g_myRoomTalk_CLOSET.activeSelf) {
						return;
					}
					if (MyCharacter.m_myCharacter.g_myRoomTalk_PLANT.activeSelf) {
						return;
					}
					if (MyCharacter.m_myCharacter.g_myRoomTalk_TABLE.activeSelf) {
						return;
					}
					if (MyCharacter.m_myCharacter.g_myRoomTalk_STOVE.activeSelf) {
						return;
					}



					if (NpcManager.m_bTalkState) {
						return;
					}

					NpcManager.m_bTalkState = true;

					Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT ("talk");
					
					switch (furInfo.iFunitureIndex) {
					case 1:		//BED
						MyCharacter.m_myCharacter.g_myRoomTalk_BED.SetActive (true);
						break;

					case 2:		//DESK
						MyCharacter.m_myCharacter.g_myRoomTalk_DESK.SetActive (true);
						break;

					case 3:		//CLOSET
						MyCharacter.m_myCharacter.g_myRoomTalk_CLOSET.SetActive (true);
						break;

					case 4:		//PLANT
						MyCharacter.m_myCharacter.g_myRoomTalk_PLANT.SetActive (true);
						break;

					case 5:		//TABLE
						MyCharacter.m_myCharacter.g_myRoomTalk_TABLE.SetActive (true);
						break;

					case 6:		//STOVE
						MyCharacter.m_myCharacter.g_myRoomTalk_STOVE.SetActive (true);
						break;

					case 7:		//MyRoom EXIT
						MyCharacter.m_myCharacter.g_myRoomExitPopup.SetActive (true);
						break; 
					}
				}
					
			}
		}
			
	


	}
	
	
	
	void InitPlayer()
	{
		tempSceneSave = Instantiate(g_SceneSave) as GameObject;
		
		t_Player = tempSceneSave.transform.FindChild("Player");
		t_Player.transform.localPosition = new Vector3(4, 0, 0);
		_myCharacter = t_Player.GetComponent<MyCharacter>();

		_myCharacter.t_playerChild.localEulerAngles = new Vector3 (0, 90, 0);

		
			myPlayer.m_fPlayerCurrentHP = myPlayer.fCurrentHP;
			_myCharacter._myPlayer.SetHp((int)myPlayer.fLastHP);




		Global.m_iCurrentMapIndex = THIS_MAP_INDEX;
		
		_playerAnim = _myCharacter._playerAnim;
		
		
	}

}
