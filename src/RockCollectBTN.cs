/*
 * Plays the collect-rock swing when a touch or mouse press hits a CollectBTN_Rock collider or Z is
 * pressed, unless the player is dead or the fishing flag is set. Each accepted swing clears any
 * temporary ride, then turns the weapon collider on after 0.3 s and off at 0.7 s.
 */
using UnityEngine;

public class RockCollectBTN : MonoBehaviour
{
	public PlayerEquipManager _playerEquipManager;
	public MyCharacter _myCharacter;
	public myPlayer _myPlayer;
	public Camera _camera;

	/// <summary>
	/// Starts at 2 so that the very first click passes the cooldown test, since 2 - 0 &gt; 0.85.
	/// </summary>
	private float fCurrentTime = 2;
	private float fLastTime = 0;
	private float fAttackSpeed = 0.85f;
	
	private int SkillProbs;
	private float maxDis = 0;


	public void RideClear()
	{
		if(PlayerRideManager.m_iTempRideEquipIndex <= 0)
			return;

		WebLink_Inventroy.Instance.SetClearItem_Cou("vehicle");
		_playerEquipManager.SetRideClear(PlayerRideManager.m_iTempRideEquipIndex);
	}


	
	void Update ()
	{
		fCurrentTime += Time.deltaTime;


		if(Input.touchCount > 0)
		{	
			for( int i = 0; i < Input.touchCount; i++ )             
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began)                        
				{
					RaycastHit hit;
					Ray ray=_camera.ScreenPointToRay(Input.GetTouch(i).position);
					
					if(Physics.Raycast(ray ,out hit , 150))
					{
						if(hit.collider.CompareTag("CollectBTN_Rock") )
						{
							SetClick();
						}
					}
				}
			} 
		}


		// This check fires on every frame the press stays over the collider. The cooldown in
		// SetClick turns that into one swing per 0.85 s.
		if(Input.GetMouseButton(0) ) //모바일 테스트는 마우스 버튼 체크로 해도 문제가 없다.
		{
			Ray ray = _camera.ScreenPointToRay (Input.mousePosition); 
			
			RaycastHit hit;  
			
			if (Physics.Raycast(ray, out hit , 150))  
			{   	
				if(hit.collider.CompareTag("CollectBTN_Rock") )
				{
					SetClick();
				}
			}
		}


		if(Input.GetKeyDown(KeyCode.Z))
		{
			SetClick();	
		}

	}


	
	private void SetClick()
	{
		if( _myPlayer._playerState == myPlayer.PlayerState.DIE)
			return;
		
		if(FishStartGauge.m_bFishingState)
			return;
		
		
		// For example, after a swing at 3.0 s, the next swing is accepted only once fCurrentTime
		// passes 3.85.
		if(fCurrentTime - fLastTime > fAttackSpeed) // 적당한 딜레이 넣어주기
		{
			fLastTime = fCurrentTime;		
			
			_myCharacter._playerAnim.Play("CollectRock",-1, 0);
				RideClear();
			
			// Invoke looks these methods up by name, so renaming either one stops the collider
			// toggling without a compile error.
			Invoke("WeaponColliderEnable",0.3f);
			Invoke("WeaponColliderDisable",0.7f);
		}
	}
	
	
	private void WeaponColliderEnable()
	{
		if(_myPlayer.colliderWeapon != null)
			_myPlayer.colliderWeapon.gameObject.SetActive(true);
	}
	

	private void WeaponColliderDisable()
	{
		if(_myPlayer.colliderWeapon != null)
			_myPlayer.colliderWeapon.gameObject.SetActive(false);
	}
}
