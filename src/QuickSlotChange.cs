/*
 * Switches between two rows of quick slots: the front row sits at the local origin and the other
 * 175 units below it, with an icon showing which row is in front. The choice lives in
 * Global.m_bSlotFlag, so Start restores it while a click flips it and slides both rows over 0.2
 * seconds.
 */
using UnityEngine;
using Holoville.HOTween;

public class QuickSlotChange : MonoBehaviour {

	public Transform t_AllSlot01;
	public Transform t_AllSlot02;

	public GameObject g_Icon01;
	public GameObject g_Icon02;
	
	/// <summary>
	/// Positions are set directly here, without a tween, so the rows start already in place.
	/// </summary>
	void Start() {
		if(!Global.m_bSlotFlag ){
			t_AllSlot01.transform.localPosition = new Vector3(0f,0f,0f);
			t_AllSlot02.transform.localPosition = new Vector3(0f,-175f,0f);
			g_Icon01.SetActive(true);
			g_Icon02.SetActive(false);
		}else{
			t_AllSlot01.transform.localPosition = new Vector3(0f,-175f,0f);
			t_AllSlot02.transform.localPosition = new Vector3(0f,0f,0f);
			g_Icon01.SetActive(false);
			g_Icon02.SetActive(true);
		}
	}

	void OnClick(){ SetClick(); }

	void SetClick(){
		if(!Global.m_bSlotFlag ){
			Global.m_bSlotFlag = true;

			HOTween.To(t_AllSlot01,0.2f, new TweenParms().Prop("localPosition", new Vector3(0f,-175f,0f), false).Ease(EaseType.Linear) );
			HOTween.To(t_AllSlot02,0.2f, new TweenParms().Prop("localPosition", new Vector3(0f,0f,0f), false).Ease(EaseType.Linear) );

			g_Icon01.SetActive(false);
			g_Icon02.SetActive(true);

		}else{
			Global.m_bSlotFlag = false;

			HOTween.To(t_AllSlot01,0.2f, new TweenParms().Prop("localPosition", new Vector3(0f,0f,0f), false).Ease(EaseType.Linear) );
			HOTween.To(t_AllSlot02,0.2f, new TweenParms().Prop("localPosition", new Vector3(0f,-175f,0f), false).Ease(EaseType.Linear) );

			g_Icon01.SetActive(true);
			g_Icon02.SetActive(false);

		}
	}
}
