/*
 * Watches for touches that began this frame and raycasts each one from the camera for up to 150
 * units. When a touch hits a collider tagged JumpBTN, the character jumps unless something blocks
 * it: a dead player, an attack animation on layer 0 while auto-attack is off, collect state (which
 * shows a toast), or map -1 with no jump count left.
 */
using UnityEngine;

public class JumpBTN : MonoBehaviour
{
	public myPlayer _player;

	public MyCharacter _myCharacter;

	public Camera _camera;

	private void Update()
	{
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began)
				{
					Ray ray = this._camera.ScreenPointToRay(Input.GetTouch(i).position);
					RaycastHit raycastHit;
					if (Physics.Raycast(ray, out raycastHit, 150f) && raycastHit.collider.CompareTag("JumpBTN"))
					{
						if (this._player._playerState == myPlayer.PlayerState.DIE)
						{
							// Each return leaves the whole of Update, so later touches in this
							// frame are not checked.
							return;
						}
						if (!AttackBTN.m_bAutoAttackState)
						{
							// Attacks block a jump only while auto-attack is off.
							if (this._myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0).IsName("EA_Attack00") || this._myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0).IsName("1HAttack") || this._myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0).IsName("Sword-Attack-R4") || this._myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0).IsName("Sword-Attack-R1"))
							{
								return;
							}
						}
						if (CollectGauge.m_bCollectState)
						{
							GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(114, string.Empty, string.Empty, string.Empty), "red");
							return;
						}
						// On map -1, a jump needs a positive MiniGame01.m_iJumpCount and calls
						// MiniGame01.ItemJump first.
						if (Global.m_iCurrentMapIndex == -1)
						{
							if (MiniGame01.m_iJumpCount <= 0)
							{
								return;
							}
							MiniGame01.ItemJump();
						}
						this._myCharacter.Jump();
					}
				}
			}
		}
	}
}
