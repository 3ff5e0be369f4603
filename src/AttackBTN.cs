using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;


public class AttackBTN : MonoBehaviour
{

	private float fCurrentTime = 2.0f;
	private float fAttackSpeed = 0.75f;
	private float fLastTime;
	private float maxDis;

	public MyCharacter _myCharacter;
	public myPlayer _myPlayer;


	public ObjectPool _arrow01;
	public ObjectPool _arrow02;
	public ObjectPool _arrow03;
	public ObjectPool _FireArrow04;

	public ObjectPool[] _arrowBullet = new ObjectPool[20];
	public ArrowEquipOpenBTN _arrowEquipOpenBTN;

	public Camera _camera;


	public PlayerEquipManager _playerEquipManager;

	public static bool m_bAutoAttackState = false;

	private void OnDisable()
	{
		m_bAutoAttackState = false;
	}
	private void OnEnable()
	{
		if (MyCharacter.m_myCharacter.g_AutoAttackEnable.activeSelf)
			m_bAutoAttackState = true;
	}

	public void RideClear()
	{
		if (PlayerRideManager.m_iTempRideEquipIndex <= 0)
			return;

		WebLink_Inventroy.Instance.SetClearItem_Cou("vehicle");
		_playerEquipManager.SetRideClear(PlayerRideManager.m_iTempRideEquipIndex);
	}
	void Update()
	{
		ResetAttackAniCount();
		fCurrentTime += Time.deltaTime;

		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began)
				{
					// Construct a ray from the current touch coordinates
					Ray ray = _camera.ScreenPointToRay(Input.GetTouch(i).position);
					RaycastHit hit;
					if (Physics.Raycast(ray, out hit, 150f))
					{
						if (hit.collider.CompareTag("AttackBTN"))
						{
							SetClick();
						}
					}
				}
			}
		}

		// mouse click test 
		if (Input.GetMouseButton(0))
		{
			// Construct a ray from the current mouse coordinates
			Ray ray = _camera.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast(ray, out hit, 150f))
			{
				if (hit.collider.CompareTag("AttackBTN"))
				{
					SetClick();
				}
			}
		}

		if (Input.GetKeyDown(KeyCode.Z))
		{
			SetClick();
		}
	}


	float fAttackAniTime;
	int attackAniCount;
	int SkillProbs;
	void ResetAttackAniCount()
	{
		fAttackAniTime += Time.deltaTime;
		if (fAttackAniTime > 1.05f)
		{
			fAttackAniTime = 0;
			attackAniCount = 0;
		}
	}



	public void SetClick()
	{
		// Dead 상태 공격X
		if (_myPlayer._playerState == myPlayer.PlayerState.DIE)
			return;

		if (CollectGauge.m_bCollectState)
			return;

		if (FishStartGauge.m_bFishingState)
			return;

		if (fCurrentTime - fLastTime > PlayerInfo.GetPlayerAttackSpeed())
		{
			fLastTime = fCurrentTime;

			if (PlayerWeaponManager.m_iTempWeaponEquipIndex >= 251)
			{

				maxDis = 21.5f;
				_myCharacter._playerAnim.Play("EA_Attack00", -1, 0f);
			}
			else
			{

				maxDis = 6.9f;
				if (attackAniCount == 0)
				{
					_myCharacter._playerAnim.Play("1HAttack", -1, 0f);
				}
				else if (attackAniCount == 1)
				{
					_myCharacter._playerAnim.Play("Sword-Attack-R4", -1, 0f);
				}
				else if (attackAniCount == 2)
				{
					_myCharacter._playerAnim.Play("Sword-Attack-R1", -1, 0f);
				}
			}

			// 말을 탈경우, 말삭제, 무기 활성화.
			RideClear();


			// 공격 대상자 지정. 
			if (t_TargetEnemy == null || t_TargetEnemy._enemyState == myEnemy.EnemyState.DIE)
			{
				t_TargetEnemy = EnemySearch();

				if (t_TargetEnemy != null)
				{

					float fDistance = Vector3.Distance(MyCharacter.m_myCharacter.transform.position, t_TargetEnemy.transform.position);
					if (fDistance > maxDis)
						t_TargetEnemy = null;

					if (t_TargetEnemy != null)
					{
						_myCharacter._playerAnim.transform.LookAt(t_TargetEnemy.transform.position);
						_myCharacter._playerAnim.transform.localEulerAngles = new Vector3(0, _myCharacter._playerAnim.transform.localEulerAngles.y, 0);

					}

				}
			}

			// 있다면,
			else
			{
				float fDistance = Vector3.Distance(MyCharacter.m_myCharacter.transform.position, t_TargetEnemy.transform.position);
				if (fDistance > maxDis)
					t_TargetEnemy = null;

				if (t_TargetEnemy != null)
				{
					_myCharacter._playerAnim.transform.LookAt(t_TargetEnemy.transform.position);
					_myCharacter._playerAnim.transform.localEulerAngles = new Vector3(0, _myCharacter._playerAnim.transform.localEulerAngles.y, 0);
				}
			}





			if (PlayerWeaponManager.m_iTempWeaponEquipIndex >= 251)
			{
				// 원거리 무기  오브젝트 풀.
				switch (ArrowEquipUI.m_iTempArrowEquipIndex)
				{

					// 초추
					case 1:
						int itemCount11 = (int)WebLink_Inventroy.Instance.m_iItemUsed[21];

						if (itemCount11 >= 1)
						{
							if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 281)
							{

								SkillProbs = 13; 
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									_FireArrow04.ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
									return;
								}
							}
							else if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 282)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									WarterMultiShot281();
									return;
								}
							}
							else if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 283)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									WarterMultiShot281();
									return;
								}
							}
							_arrowBullet[ArrowEquipUI.m_iTempArrowEquipIndex].ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
							PlayerWeaponManager.m_iArrowCriDamage = 3;
							WebLink_Inventroy.Instance.m_iItemUsed[21]--;
							
							WebLink_Stage.SetStageUpdateUsed(WebLink_Inventroy.m_szTabName_Consumption, 21, 1);
							_arrowEquipOpenBTN.lbl_ArrowCount.text = (itemCount11 - 1).ToString();

						}
						else
						{
							GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(263), "red");
							_arrowEquipOpenBTN._tweenScale.enabled = true;
							_arrowEquipOpenBTN._tweenScale.ResetToBeginning();
						}

						break;


					// 플레임
					case 2:
						int itemCount12 = (int)WebLink_Inventroy.Instance.m_iItemUsed[22];
						if (itemCount12 >= 1)
						{
							if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 281)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									_FireArrow04.ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
									return;
								}
							}
							else if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 282)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									WarterMultiShot281();
									return;
								}
							}
							else if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 283)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									WarterMultiShot281();
									return;
								}
							}
							_arrowBullet[ArrowEquipUI.m_iTempArrowEquipIndex].ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
							PlayerWeaponManager.m_iArrowCriDamage = 5;
							WebLink_Inventroy.Instance.m_iItemUsed[22]--;
							
							WebLink_Stage.SetStageUpdateUsed(WebLink_Inventroy.m_szTabName_Consumption, 22, 1);
							_arrowEquipOpenBTN.lbl_ArrowCount.text = (itemCount12 - 1).ToString();
						}
						else
						{
							GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(263), "red");
							_arrowEquipOpenBTN._tweenScale.enabled = true;
							_arrowEquipOpenBTN._tweenScale.ResetToBeginning();
						}

						break;

					// 슈퍼얼티
					case 3:

						int itemCount13 = (int)WebLink_Inventroy.Instance.m_iItemUsed[23];

						if (itemCount13 >= 1)
						{
							if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 281)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									_FireArrow04.ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
									return;
								}
							}
							else if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 282)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									WarterMultiShot281();
									return;
								}
							}
							else if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 283)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									WarterMultiShot281();
									return;
								}
							}
							_arrowBullet[ArrowEquipUI.m_iTempArrowEquipIndex].ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
							PlayerWeaponManager.m_iArrowCriDamage = 8;
							WebLink_Inventroy.Instance.m_iItemUsed[23]--;
							
							WebLink_Stage.SetStageUpdateUsed(WebLink_Inventroy.m_szTabName_Consumption, 23, 1);
							_arrowEquipOpenBTN.lbl_ArrowCount.text = (itemCount13 - 1).ToString();
						}
						else
						{
							GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(263), "red");
							_arrowEquipOpenBTN._tweenScale.enabled = true;
							_arrowEquipOpenBTN._tweenScale.ResetToBeginning();
						}

						break;

					// 공성1
					case 11:

						int itemCount21 = (int)WebLink_Inventroy.Instance.m_iItemUsed[24];
						if (itemCount21 >= 1)
						{
							if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 281)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									_FireArrow04.ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
									return;
								}
							}
							else if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 282)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									WarterMultiShot281();
									return;
								}
							}
							else if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 283)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									WarterMultiShot281();
									return;
								}
							}
							_arrowBullet[ArrowEquipUI.m_iTempArrowEquipIndex].ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
							PlayerWeaponManager.m_iArrowPassValue = UI_Inventory.GetUsedValue01[24];
							WebLink_Inventroy.Instance.m_iItemUsed[24]--;
							
							WebLink_Stage.SetStageUpdateUsed(WebLink_Inventroy.m_szTabName_Consumption, 24, 1);
							_arrowEquipOpenBTN.lbl_ArrowCount.text = (itemCount21 - 1).ToString();
						}
						else
						{
							GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(263), "red");
							_arrowEquipOpenBTN._tweenScale.enabled = true;
							_arrowEquipOpenBTN._tweenScale.ResetToBeginning();
						}
						break;


					// 공성2
					case 12:

						int itemCount22 = (int)WebLink_Inventroy.Instance.m_iItemUsed[25];

						if (itemCount22 >= 1)
						{
							if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 281)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									_FireArrow04.ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
									return;
								}
							}
							else if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 282)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									WarterMultiShot281();
									return;
								}
							}
							else if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 283)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									WarterMultiShot281();
									return;
								}
							}
							_arrowBullet[ArrowEquipUI.m_iTempArrowEquipIndex].ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
							PlayerWeaponManager.m_iArrowPassValue = UI_Inventory.GetUsedValue01[25];
							WebLink_Inventroy.Instance.m_iItemUsed[25]--;
							
							WebLink_Stage.SetStageUpdateUsed(WebLink_Inventroy.m_szTabName_Consumption, 25, 1);
							_arrowEquipOpenBTN.lbl_ArrowCount.text = (itemCount22 - 1).ToString();
						}
						else
						{
							GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(263), "red");
							_arrowEquipOpenBTN._tweenScale.enabled = true;
							_arrowEquipOpenBTN._tweenScale.ResetToBeginning();
						}
						break;

					// 공성3
					case 13:


						int itemCount23 = (int)WebLink_Inventroy.Instance.m_iItemUsed[26];

						if (itemCount23 >= 1)
						{
							if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 281)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									_FireArrow04.ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
									return;
								}
							}
							else if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 282)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									WarterMultiShot281();
									return;
								}
							}
							else if (PlayerWeaponManager.m_iTempWeaponEquipIndex == 283)
							{

								SkillProbs = 14;
								if (Utility.bProbability(SkillProbs + GirlFriend.m_iBuffSkillProb))
								{
									WarterMultiShot281();
									return;
								}
							}
							_arrowBullet[ArrowEquipUI.m_iTempArrowEquipIndex].ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
							PlayerWeaponManager.m_iArrowPassValue = UI_Inventory.GetUsedValue01[26];
							WebLink_Inventroy.Instance.m_iItemUsed[26]--;
							
							WebLink_Stage.SetStageUpdateUsed(WebLink_Inventroy.m_szTabName_Consumption, 26, 1);
							_arrowEquipOpenBTN.lbl_ArrowCount.text = (itemCount23 - 1).ToString();
						}
						else
						{
							GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(263), "red");
							_arrowEquipOpenBTN._tweenScale.enabled = true;
							_arrowEquipOpenBTN._tweenScale.ResetToBeginning();
						}
						break;

				}

			}

			// 근접 공격 무기.
			else
			{
				if (attackAniCount == 0)
				{
					attackAniCount++;
					fAttackAniTime = 0;
					Invoke("WeaponColliderEnable", 0.265f);
					Invoke("WeaponColliderDisable", 0.27f + 0.24f);
				}
				else if (attackAniCount == 1)
				{
					attackAniCount++;
					fAttackAniTime = 0;
					Invoke("WeaponColliderEnable", 0.27f);
					Invoke("WeaponColliderDisable", 0.18f + 0.27f);
				}
				else if (attackAniCount == 2)
				{
					attackAniCount = 0;
					fAttackAniTime = 0;

					Invoke("WeaponColliderEnable", 0.21f);
					Invoke("WeaponColliderDisable", 0.2f + 0.21f);
				}
			}
		}
	}

	public ObjectPool _WaterArrow05;
	public static myEnemy t_TargetEnemy;

	public void WarterMultiShot281()
	{
		for (int i = 0; i < 5; i++)
		{
			_WaterArrow05.ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles + MultishowAng[i]);
		}
	}
	Vector3[] MultishowAng = new Vector3[]{new Vector3(0,-30,0),new Vector3(0,-15,0),new Vector3(0,0,0),new Vector3(0,15,0),new Vector3(0,30,0)
												
											};

	// 무기 콜라이더  이벤트
	void WeaponColliderEnable()
	{

		// 공격 시 앞으로 민다. 
		if (Global.m_iCurrentMapIndex != -99)
		{
			if (!m_bAutoAttackState)
			{
				_myCharacter._rigidbody.AddForce(_myCharacter._playerAnim.transform.forward * 450.0f);
			}
		}

		if (_myPlayer.colliderWeapon != null)
		{
			_myPlayer.colliderWeapon.gameObject.SetActive(true);
		}

		if (PlayerWeaponManager.m_iTempWeaponEquipIndex != 0)
		{
			_myCharacter._meleeWeaponTrail.Emit = true;
		}
	}
	void WeaponColliderDisable()
	{
		if (_myPlayer.colliderWeapon != null)
		{
			_myPlayer.colliderWeapon.gameObject.SetActive(false);
		}

		_myCharacter._meleeWeaponTrail.Emit = false;

	}

	// 가까운 적 찾기.
	myEnemy EnemySearch()
	{

		if (MyCharacter.lst_EnemyTarget.Count > 0)
		{

			Transform t_Target = MyCharacter.lst_EnemyTarget[0].transform;
			t_TargetEnemy = null;


			float fDistance = float.MaxValue;
			float fDistance2;

			for (int i = 0; i < MyCharacter.lst_EnemyTarget.Count; i++)
			{
				fDistance2 = Vector3.Distance(MyCharacter.m_myCharacter.transform.position, MyCharacter.lst_EnemyTarget[i].transform.position);

				if (fDistance > fDistance2)
				{
					if (MyCharacter.lst_EnemyTarget[i]._enemyState != myEnemy.EnemyState.DIE)
					{
						t_Target = MyCharacter.lst_EnemyTarget[i].transform;
						t_TargetEnemy = MyCharacter.lst_EnemyTarget[i];
						fDistance = fDistance2;
					}

				}
			}

			return t_TargetEnemy;

		}
		else
			return null;

	}
}
