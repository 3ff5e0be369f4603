/*
 * Lane button: index 1 moves the player one lane toward negative z, index 2 one lane toward
 * positive z. The static iMoveStep is the lane (0 to 2), shared by both buttons. The static
 * bMoveState blocks input until the slide tween completes and MoveEnable runs.
 */
using UnityEngine;

public class Mini02MoveBTN : MonoBehaviour
{
	public int index;
	static public int iMoveStep = 1;
	public Transform t_Player;
	public MyCharacter _myCharacter;
	
	public static bool bMoveState;
	
	float fGapSize = 4.9f;
	float fSlideSpeed = 0.07f;
	
	/// <summary>
	/// Lane targets; entry 1 is the middle lane where MiniGame02 first places the player.
	/// </summary>
	Vector3[] v3_MovePos = new Vector3[] {new Vector3(20.5f, 0, -4.9f), new Vector3(20.5f, 0, 0), new Vector3(20.5f, 0, 4.9f)};

	void Start ()
	{
		iMoveStep = 1;
	}
	
	void MoveEnable()
	{
		bMoveState = true;
	}
	
	void OnClick()
	{
		if(MiniGame02.m_bGameStart)
		{
			SetClick();
		}
	}

	void SetClick()
	{
		if(!bMoveState)
		{
			return;
		}
		
		if(index == 1)
		{
			iMoveStep--;

			// At an edge the step is undone and nothing moves, so bMoveState stays true.
			if(iMoveStep < 0)
			{
				iMoveStep = 0;
				return;
			}

			Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("slide");
			
			bMoveState = false;
			

			Holoville.HOTween.HOTween.To(t_Player, 
			                             fSlideSpeed, 
			                             new Holoville.HOTween.TweenParms().Prop("localPosition", v3_MovePos[iMoveStep]).Ease( Holoville.HOTween.EaseType.Linear).OnStepComplete(MoveEnable));
			_myCharacter._playerAnim.Play("Unarmed-Roll-Left", -1, 0);
		}
		else if(index == 2)
		{
			iMoveStep++;
			
			if(iMoveStep > 2)
			{
				iMoveStep = 2;
				return;
			}

			Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("slide");
			
			bMoveState = false;
			
			Holoville.HOTween.HOTween.To(t_Player, 
			                             fSlideSpeed, 
			                             new Holoville.HOTween.TweenParms().Prop("localPosition", v3_MovePos[iMoveStep]).Ease( Holoville.HOTween.EaseType.Linear).OnStepComplete(MoveEnable));
			_myCharacter._playerAnim.Play("Unarmed-Roll-Right", -1, 0);
		}

		
	}
}
