/*
 * Turns taps on a CollectBTN_Tree object, a held left mouse button over one, or the Z key into
 * tree-chopping swings. Update gathers these inputs, and SetClick throttles them, plays the
 * CollectTree animation, clears any temporary ride and opens the weapon collider for a short
 * window.
 */
using UnityEngine;

public class TreeCollectBTN : MonoBehaviour
{
	/// <summary>
	/// Starts above fAttackSpeed so the first swing passes the cooldown check.
	/// </summary>
	private float fCurrentTime = 2f;

	private float fAttackSpeed = 0.85f;

	public PlayerEquipManager _playerEquipManager;

	public MyCharacter _myCharacter;

	public myPlayer _myPlayer;

	public Camera _camera;

	private float fLastTime;

	private int SkillProbs;

	private float maxDis;

	public void RideClear()
	{
		// Zero or less means no temporary ride is equipped, so nothing is cleared.
		if (PlayerRideManager.m_iTempRideEquipIndex <= 0)
		{
			return;
		}

		WebLink_Inventroy.Instance.SetClearItem_Cou("vehicle");
		_playerEquipManager.SetRideClear(PlayerRideManager.m_iTempRideEquipIndex);
	}

	private void Update()
	{
		this.fCurrentTime += Time.deltaTime;
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began)
				{
					RaycastHit raycastHit;
					Ray ray = this._camera.ScreenPointToRay(Input.GetTouch(i).position);
					if (Physics.Raycast(ray, out raycastHit, 150f) && raycastHit.collider.CompareTag("CollectBTN_Tree"))
					{
						this.SetClick();
					}
				}
			}
		}
		// GetMouseButton is true on every frame the button is held; the cooldown in SetClick
		// limits this to one swing per 0.85 seconds.
		if (Input.GetMouseButton(0))
		{
			Ray ray2 = this._camera.ScreenPointToRay(Input.mousePosition);
			RaycastHit raycastHit2;
			if (Physics.Raycast(ray2, out raycastHit2, 150f) && raycastHit2.collider.CompareTag("CollectBTN_Tree"))
			{
				this.SetClick();
			}
		}
		if (Input.GetKeyDown(KeyCode.Z))
		{
			this.SetClick();
		}
	}

	private void SetClick()
	{
        if (_myPlayer._playerState == myPlayer.PlayerState.DIE)
        {
            return;
        }

        if (FishStartGauge.m_bFishingState)
        {
            return;
        }

        if (this.fCurrentTime - this.fLastTime > this.fAttackSpeed)
        {
            this.fLastTime = this.fCurrentTime;
            this._myCharacter._playerAnim.Play("CollectTree", -1, 0f);

			RideClear();

            // The collider stays on from 0.3 to 0.7 seconds after the swing starts, a 0.4 second
            // window in which hits count.
            base.Invoke("WeaponColliderEnable", 0.3f);
			base.Invoke("WeaponColliderDisable", 0.7f);

		}
	}

	private void WeaponColliderEnable()
	{
        if (this._myPlayer.colliderWeapon != null)
		{
            this._myPlayer.colliderWeapon.gameObject.SetActive(true);
		}
	}

	private void WeaponColliderDisable()
	{
        if (this._myPlayer.colliderWeapon != null)
		{
            this._myPlayer.colliderWeapon.gameObject.SetActive(false);
		}
	}
}
