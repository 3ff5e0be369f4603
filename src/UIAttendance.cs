/*
 * Draws the attendance stamp board each time it opens. Days before AttenceDay get a static stamp.
 * Today's stamp shows at once unless check-in has just happened and the scale animation has not
 * run yet. In that case it waits for _TweenScale to finish, then half a second, before showing.
 * The static b_ScaleFlag, once cleared, keeps later openings from replaying this wait.
 */
using UnityEngine;
using System.Collections;

public class UIAttendance : MonoBehaviour 
{
	public static bool b_ScaleFlag = true;

	public	tweenScale_Sub			_TweenScale;				// 출석체크 도장 스탬프연출 tween
	public	tweenScale_Sub[]		tween_Stamp		= new tweenScale_Sub[29];		// 출석체크 도장 해당 day tween트리거

	void OnEnable()
	{
		StartCoroutine(AttenStamp());
	}
	
	IEnumerator AttenStamp()
	{
		if(WebLink_Daily.Instance.AttenceDay > 0)
		{
			int currentCheckDay = WebLink_Daily.Instance.AttenceDay;
			
			// Element 0 is never used, so day n maps to tween_Stamp[n]; for example, AttenceDay 3
			// shows days 1 and 2 as static stamps.
			for (int i = 1; i < tween_Stamp.Length; i++)
			{
				tween_Stamp[i].gameObject.SetActive(false);
				if(i < currentCheckDay)
				{
					tween_Stamp[i].enabled = false;
					tween_Stamp[i].gameObject.SetActive(true);
				}
			}
			
			if(!WebLink_Daily.Instance.AttenCheckFlag)
			{	
				tween_Stamp[currentCheckDay].enabled = false;
				tween_Stamp[currentCheckDay].gameObject.SetActive(true);
			}
			else if(b_ScaleFlag == false)
			{
				tween_Stamp[currentCheckDay].enabled = false;
				tween_Stamp[currentCheckDay].gameObject.SetActive(true);
			}
			
			// Yielding a bool only waits one frame, so this loop checks the tween once per frame.
			while (b_ScaleFlag == true)
			{
				if( _TweenScale.enabled == false )
				{
					b_ScaleFlag = false;
				}	
				
				if (b_ScaleFlag == false)
				{
					yield return new WaitForSeconds(0.5f);
					
					if (WebLink_Daily.Instance.AttenCheckFlag == true)
					{
						tween_Stamp[currentCheckDay].gameObject.SetActive(true);
					}
				}
				yield return b_ScaleFlag;
			}
		}
	}
}
