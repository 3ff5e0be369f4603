/*
 * Starts play on click by loading the scene chosen from the saved map index, and drives a loading
 * gauge and percentage label while it loads. The switch picks both the scene name and the static
 * start position, which stays set after the scene changes. The load runs with activation held
 * back, so once progress reaches 0.9 the coroutine steps the gauge from 90% to 99% on fixed
 * delays. Only after that does it let the new scene activate. bFlag makes later clicks start no
 * second load.
 */
using UnityEngine;
using System.Collections;

public class GameStart : MonoBehaviour 
{
	/// <summary>
	/// Set on the first run of the coroutine, so any later click passes through without loading
	/// again.
	/// </summary>
	private bool bFlag;

	/// <summary>
	/// Makes the 90% to 99% step sequence run once, even though the loop keeps polling every frame.
	/// </summary>
	private bool bLoadingValueFlag;
	
	public UILabel lbl_GameStart;
	public GameObject g_NickPopup;
	public GameObject g_BG;
	
	public GameObject     g_SceneLoading;
	public UISprite       sprite_SceneLoadingGauge;
	public UILabel        lbl_SceneLoadingValue;
	
	/// <summary>
	/// Static, so the value outlives the scene load this class starts.
	/// </summary>
	public static bool  m_bStartFlag=false;
	public static Vector3 m_v3_StartPosition;
	
	/// <summary>
	/// The background is hidden first, before the coroutine shows the loading panel half a second
	/// later.
	/// </summary>
	void OnClick()
	{
		g_BG.SetActive( false );
		StartCoroutine( IE_NextLoadLevel() );
	}
	
	IEnumerator IE_NextLoadLevel()
	{
		if( !bFlag )
		{
			lbl_GameStart.text 		= Cs_Localization_MESSEGE.GetGameText( 125, string.Empty, string.Empty, string.Empty );
			lbl_GameStart.trueTypeFont 		= UserInfo.m_CurrentFont;
			
			AsyncOperation async = null;
			
			bFlag = true;			
			m_bStartFlag = true;
			
			Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT( "itemSelect" );
			
			// Indexes 0, 1 and each listed negative value load Village01 at the origin. Index 2
			// loads VillageIce, the 1xx values load fields and the 2xx values load dungeons, each
			// with its own spawn point. For example, index 152 loads Field52 with start position
			// (11.79, 24, -43.71).
			switch( Global.SAVE_MAP_INDEX )
			{
				
				//육지 1마을 
				case(0):
				case(1):  				async = Application.LoadLevelAsync("Village01");
										m_v3_StartPosition = Vector3.zero;
										break;  
										
				//설원 1마을 
				case(2):                async = Application.LoadLevelAsync("VillageIce");
										m_v3_StartPosition = new Vector3(32,0,16.2F);
										break;

				//무조건 1마을! 
				case(-1):				async = Application.LoadLevelAsync("Village01");
										m_v3_StartPosition = Vector3.zero;
										break;
				case(-94):				async = Application.LoadLevelAsync("Village01");
										m_v3_StartPosition = Vector3.zero;
										break;
				case(-95):				async = Application.LoadLevelAsync("Village01");
										m_v3_StartPosition = Vector3.zero;
										break;
				case(-96):				async = Application.LoadLevelAsync("Village01");
										m_v3_StartPosition = Vector3.zero;
										break;
				case(-51):				async = Application.LoadLevelAsync("Village01");
										m_v3_StartPosition = Vector3.zero;
										break;
				case(-52):				async = Application.LoadLevelAsync("Village01");
										m_v3_StartPosition = Vector3.zero;
										break;
				case(-53):				async = Application.LoadLevelAsync("Village01");
										m_v3_StartPosition = Vector3.zero;
										break;
				case(-11):				async = Application.LoadLevelAsync("Village01");
										m_v3_StartPosition = Vector3.zero;
										break;
				case(-12):				async = Application.LoadLevelAsync("Village01");
										m_v3_StartPosition = Vector3.zero;
										break;
				case(-13):				async = Application.LoadLevelAsync("Village01");
										m_v3_StartPosition = Vector3.zero;
										break;
				case(-100):				async = Application.LoadLevelAsync("Village01");
										m_v3_StartPosition = Vector3.zero;
										break;
				
				//육지 필드 1
				case(101) : 			async = Application.LoadLevelAsync("Field01");
										m_v3_StartPosition = new Vector3(42,0,-6);
										break;
				case(102) : 			async = Application.LoadLevelAsync("Field02");
										m_v3_StartPosition = new Vector3(0,0,-42);
										break;
				case(103) : 			async = Application.LoadLevelAsync("Field03");
										m_v3_StartPosition = new Vector3(54,0,6);
										break;
				
				//설원 필드
				case(151) : 			async = Application.LoadLevelAsync("Field51");
										m_v3_StartPosition = new Vector3(12,0,-66);
										break;
				case(152) : 			async = Application.LoadLevelAsync("Field52");
										m_v3_StartPosition = new Vector3(11.79f,24f,-43.71f);
										break;
				case(153) : 			async = Application.LoadLevelAsync("Field53");
										m_v3_StartPosition = new Vector3(6.76f,24,-43.13f);
										break;
				
				//사막 필드
				case(161) : 			async = Application.LoadLevelAsync("Field61");
										m_v3_StartPosition = new Vector3(7 , 24.06f , -80);
										break;
				case(162) : 			async = Application.LoadLevelAsync("Field62");
										m_v3_StartPosition = new Vector3(6 , 0.1f , -81.24f);
										break;
				case(163) : 			async = Application.LoadLevelAsync("Field63");
										m_v3_StartPosition = new Vector3(6.7f , 0.12f , -97.09f);
										break;
										
				//해변 필드
				case(171) : 			async = Application.LoadLevelAsync("Field71");
										m_v3_StartPosition = new Vector3( 0,0,-75 );
										break;
				case(172) : 			async = Application.LoadLevelAsync("Field72");
										m_v3_StartPosition = new Vector3( 0,0,-71.24f );
										break;
				case(173) : 			async = Application.LoadLevelAsync("Field73");
										m_v3_StartPosition = new Vector3( 251,0,-71.7f );
										break;
				
				//복합 필드
				case(181):				async = Application.LoadLevelAsync("Field81");
										m_v3_StartPosition = new Vector3( 65.15f, 0, -84 );
										break;
					
				case(182):				async = Application.LoadLevelAsync("Field82");
										m_v3_StartPosition = new Vector3( 150, 0, -86 );
										break;
				
				case(183):				async = Application.LoadLevelAsync("Field83");
										m_v3_StartPosition = new Vector3( 137.3f, 0, -93f );
										break;
			
				//던젼 필드
				case(201) :				async = Application.LoadLevelAsync("Dungeon01");
										m_v3_StartPosition = new Vector3(0,0,-96);
										break;
				case(202) :				async = Application.LoadLevelAsync("Dungeon02");
										m_v3_StartPosition = new Vector3(0,0,-234);
										break;
				case(203) :				async = Application.LoadLevelAsync("Dungeon03");
										m_v3_StartPosition = new Vector3(0,0,-246);
										break;

			
			}
			
			// With activation off, progress stops at 0.9 and isDone stays false until activation
			// is allowed again, which is what lets the loop below take over the gauge at 90%.
			async.allowSceneActivation = false;
			
			yield return new WaitForSeconds(0.5F);	
			
			// For example, a progress of 0.45 gives a fill of 0.45 and a label of "45%".
			g_SceneLoading.SetActive(true);
			
			sprite_SceneLoadingGauge.fillAmount = async.progress;
			lbl_SceneLoadingValue.text = (sprite_SceneLoadingGauge.fillAmount*100).ToString("##") + "%";
			
			while (!async.isDone) 
			{
				// Once progress is at 0.9, later frames skip both branches until isDone turns
				// true.
				if(async.progress >= 0.9F)
				{
					if(!bLoadingValueFlag)
					{
						bLoadingValueFlag = true;
						
						// The delays up to activation add up to about 7.37 seconds after progress
						// first reaches 0.9.
						yield return new WaitForSeconds(0.6F);
						sprite_SceneLoadingGauge.fillAmount = 0.90F;
						lbl_SceneLoadingValue.text = "90%" + "";
						yield return new WaitForSeconds(0.4F);
						sprite_SceneLoadingGauge.fillAmount = 0.91F;
						lbl_SceneLoadingValue.text = "91%" + "";
						yield return new WaitForSeconds(0.6F);
						sprite_SceneLoadingGauge.fillAmount = 0.92F;
						lbl_SceneLoadingValue.text = "92%" + "";
						yield return new WaitForSeconds(0.68F);
						sprite_SceneLoadingGauge.fillAmount = 0.93F;
						lbl_SceneLoadingValue.text = "93%" + "";
						yield return new WaitForSeconds(0.57F);
						sprite_SceneLoadingGauge.fillAmount = 0.94F;
						lbl_SceneLoadingValue.text = "94%" + "";
						yield return new WaitForSeconds(0.93F);
						sprite_SceneLoadingGauge.fillAmount = 0.95F;
						lbl_SceneLoadingValue.text = "95%" + "";
						yield return new WaitForSeconds(0.85F);
						sprite_SceneLoadingGauge.fillAmount = 0.96F;
						lbl_SceneLoadingValue.text = "96%" + "";
						yield return new WaitForSeconds(0.95F);
						sprite_SceneLoadingGauge.fillAmount = 0.97F;
						lbl_SceneLoadingValue.text = "97%" + "";
						yield return new WaitForSeconds(0.77F);
						sprite_SceneLoadingGauge.fillAmount = 0.98F;
						lbl_SceneLoadingValue.text = "98%" + "";
						yield return new WaitForSeconds(0.57F);
						sprite_SceneLoadingGauge.fillAmount = 0.99F;
						lbl_SceneLoadingValue.text = "99%" + "";
						yield return new WaitForSeconds(0.45F);
						// The new scene can only activate from here on, after the 99% step.
						async.allowSceneActivation = true;
						yield return new WaitForSeconds(6.9F);
						sprite_SceneLoadingGauge.fillAmount = 1;
						lbl_SceneLoadingValue.text = "100%" + "";
					}
				}
				else
				{
					// Below 0.9, the gauge and label follow the real load progress.
					sprite_SceneLoadingGauge.fillAmount = async.progress;
					lbl_SceneLoadingValue.text = ((async.progress)*100).ToString("##") + "%";	
				}
				// Waits one frame between checks.
				yield return true;
			}
		}
	}
}
