using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// The player root (the "Player" child of the SceneSave prefab, beside myPlayer): the player's model and
// cameras, and the game HUD's buttons, notices and popups.
public class MyCharacter : MonoBehaviour
{
	public static MyCharacter m_myCharacter;

	// enemies fighting the player (added and removed by the enemies)
	public static List<myEnemy> lst_EnemyTarget = new List<myEnemy>();

	public myPlayer _myPlayer;

	public Animator _playerAnim;

	public Rigidbody _rigidbody;

	public MeleeWeaponTrail _meleeWeaponTrail;

	public AttackBTN _attackBTN;

	public CommonInfo _commonInfo;

	public PlayerEquipManager _playerEquipManager;

	public QuickSlotManager _quickSlotManager;

	public QuestLeftNotice _questLeftNotice;

	public GirlFriendManager _girlFriendManager;

	public MainShopManager _mainShopManager;

	public UICostumeManager _uiCostumeManager;

	public CollectGauge _collectGauge_Tree;

	public CollectGauge _collectGauge_Rock;

	public Camera[] playerCamera = new Camera[3];

	public Transform t_CameraPivot;

	public Transform t_playerChild;

	public Transform[] t_temp_Npc = new Transform[6];

	public Transform t_UICenter;

	public Transform t_UIPopup;

	// HUD areas
	public GameObject UI_TopLeft;
	public GameObject UI_TopRight;
	public GameObject UI_Center;
	public GameObject UI_BottomLeft;
	public GameObject UI_BottomRIght;
	public GameObject UI_BottomRIghtJumpBTN;
	public GameObject UI_BottomRIghtNoJump;
	public GameObject UI_QuickSlot;

	// action buttons
	public GameObject g_AttackBTN;
	public GameObject g_AutoAttackEnable;
	public GameObject g_FishingBTN;
	public GameObject g_TreeCollectBTN;
	public GameObject g_RockCollectBTN;
	public GameObject g_JoyStick;
	public GameObject g_LeftMoveBTN;
	public GameObject g_RightMoveBTN;
	public GameObject g_CostumeBTN;
	public GameObject g_pvpBTN;
	public GameObject g_GameSpeedBTN;
	public GameObject g_MiniGameExitBTN;
	public GameObject g_InfiniteExitBTN;

	// "new" marks on the menus
	public GameObject g_MenuNewImage;
	public GameObject g_QuestNewImage;
	public GameObject g_MissionNewImage;
	public GameObject g_MissionStackNewImage;
	public GameObject g_MissionTodayNewImage;
	public GameObject g_CostumeNewImage;
	public GameObject g_CostumeNewImage_Inventory;
	public GameObject g_InvenNewImage;
	public GameObject g_InvenWeapNew;
	public GameObject g_InvenWearNew;
	public GameObject g_InvenRideNew;
	public GameObject g_InvenUsedNew;
	public GameObject g_InvenEtcNew;

	// gathering gauges, effects and stage banners
	public GameObject g_UICollect_TREE;
	public GameObject g_UICollect_ROCK;
	public GameObject g_WaterDieEffect;
	public GameObject g_ReviveEffect;
	public GameObject g_GameOver;
	public GameObject g_StageStart;
	public GameObject g_StageClear;
	public GameObject g_InfiniteBattileGameResult;
	public GameObject g_WarpMap;
	public GameObject g_TempGirlFriend;

	// my room
	public GameObject g_myRoomInfoBTN;
	public GameObject g_myRoomExitPopup;
	public GameObject g_myRoomTalk_BED;
	public GameObject g_myRoomTalk_DESK;
	public GameObject g_myRoomTalk_CLOSET;
	public GameObject g_myRoomTalk_PLANT;
	public GameObject g_myRoomTalk_TABLE;
	public GameObject g_myRoomTalk_STOVE;

	// popups shown by UserInfo
	public GameObject g_ServerClosePopup;
	public GameObject g_DuplicationErrorPopup;
	public GameObject g_NewVersionPopup;
	public GameObject g_NetworkErrorPopup;
	public GameObject g_WebLoading;
	public GameObject Obj_CommonBtn;
	public UILabel lbl_CommonBtnText;

	public UILabel lbl_JumpCnt;
	public UILabel lbl_StageCount;
	public UILabel lbl_StageStart;
	public UILabel lbl_RaidCurrency;

	public float fJumpForce = 300f;

	private Vector3 v3_CameraPivotPos;

	private bool bShake;

	private void Awake()
	{
		MyCharacter.m_myCharacter = this;
		MyCharacter.lst_EnemyTarget.Clear();
	}

	// the action button that fits the weapon: axes (101..200) cut trees, pickaxes (201..250) mine, the rest fight
	public void SetWeaponBTN(int _weaponNo)
	{
		bool axe = _weaponNo >= 101 && _weaponNo <= 200;
		bool pickax = _weaponNo >= 201 && _weaponNo <= 250;
		g_TreeCollectBTN.SetActive(axe);
		g_RockCollectBTN.SetActive(pickax);
		g_AttackBTN.SetActive(!axe && !pickax);
	}

	public void Jump()
	{
		_playerAnim.Play("Jump", -1, 0f);
		_rigidbody.AddForce(Vector3.up * fJumpForce);
	}

	// the common message popup (e.g. jewels waiting from the offer wall)
	public void CommonBtnSet(string _text)
	{
		NpcManager.m_bTalkState = true;
		lbl_CommonBtnText.text = _text;
		lbl_CommonBtnText.trueTypeFont = UserInfo.m_CurrentFont;
		Obj_CommonBtn.SetActive(true);
	}

	// sends the stage's gathered exp, gold and items now instead of at Global's next turn
	public void CompulsionStageUpdate()
	{
		GameObject global = GameObject.Find("Global");
		Global.m_fStageUpdateTime = 0f;
		global.GetComponent<Global>().StageUpdate(WebLink_Stage.m_iPlayerStageExpStack, WebLink_Stage.m_iStageGoldStack, WebLink_Stage.m_iStageDragonStack,
			WebLink_Stage.m_iStageDuraWeaponStack, WebLink_Stage.m_iStageDuraShieldStack, WebLink_Stage.m_iStageDuraWearStack,
			WebLink_Stage.m_szStageObtained, WebLink_Stage.m_szStageUsed, WebLink_Stage.m_iFish_Length);
	}

	// a boss blow shakes the camera
	public void CameraShake_Boss()
	{
		StartCoroutine(_CameraShake());
	}

	private IEnumerator _CameraShake()
	{
		if (!bShake)
		{
			bShake = true;
			v3_CameraPivotPos = t_CameraPivot.localPosition;
		}
		float time = 0f;
		while (time < 0.3f)
		{
			t_CameraPivot.localPosition = v3_CameraPivotPos + new Vector3(Random.Range(-0.3f, 0.3f), Random.Range(-0.3f, 0.3f), 0f);
			time += Time.deltaTime;
			yield return null;
		}
		t_CameraPivot.localPosition = v3_CameraPivotPos;
		bShake = false;
	}
}
