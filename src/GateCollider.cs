/*
 * Sends the player to another scene, or acts within the current one, when the player enters this
 * trigger. The action depends on the Inspector-set Index. Most cases show the loading UI, play the
 * warp sound and start an async scene load. A few cases instead block with a toast, open a popup,
 * or teleport the character. After any case that breaks, shared code resets the village reset type
 * and usually raises the static gate flag.
 */
using UnityEngine;

public class GateCollider : MonoBehaviour {

	/// <summary>
	/// Chooses the branch in SetGate; a value with no matching case still runs the shared code
	/// after the switch.
	/// </summary>
	public int Index;

	/// <summary>
	/// Static, so one value is shared by every gate instance and keeps its value across scene
	/// loads.
	/// </summary>
	public static bool m_bGateState = false;

	/// <summary>
	/// Read only by case 164, which moves this transform within the current scene.
	/// </summary>
	public Transform t_Field03Boat;

	// Use this for initialization
	void Start () {
		// Each gate's Start clears the shared flag, so it begins false in every scene that has a
		// gate.
		m_bGateState = false;
	}

	void OnTriggerEnter(Collider col)
	{
		// Only colliders tagged PLAYER trigger a gate; each new entry calls SetGate again.
		if(col.gameObject.CompareTag("PLAYER")){
			SetGate();
		}	
	}

	void SetGate()
	{
		switch(Index)
		{
		case 1:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Village01");
			break;
		case 21:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("MyRoom");
			break;
		case -45:
			// Players below level 10 get a toast and are stopped (level 9 is blocked, level 10
			// passes). The return skips the shared code, so neither static value changes.
			if(myPlayer.m_iPlayerLevel < 10)
			{
				GlobalToast.Instance.ShowGlobalToast(121,Cs_Localization_MESSEGE.GetGameText(204,"10",string.Empty,string.Empty),"red");
				return;
			}
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("CrossRoad01");
			break;
		case -51:
			// Opens a popup instead of loading a scene, with no sound or loading screen.
			UIManager.m_UIManager.g_VilliageGoPopup.SetActive(true);
			break;
		case 101:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Field01");
			break;
		case 102:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Field02");
			break;
		case 103:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Field03");
			break;
		case 151:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Field51");
			break;
		case 152:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Field52");
			break;
		case 153:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Field53");
			break;
		case 201:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Dungeon01");
			break;
		case 202:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Dungeon02");
			break;
		case 203:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Dungeon03");
			break;
		case 164:
			// Disables this gate so it cannot fire again, then moves the character and boat within
			// the current scene rather than loading a new one.
			gameObject.SetActive(false);
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			MyCharacter.m_myCharacter.transform.localPosition = new Vector3(7f, 24.06f, -80f);
			t_Field03Boat.localPosition = new Vector3(90f, -1.44f, 21.36f);
			break;
		case 161:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Field61");
			break;
		case 162:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Field62");
			break;
		case 163:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Field63");
			break;
		case 171:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Field71");
			break;
		case 172:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Field72");
			break;
		case 173:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Field73");
			break;
		case 181:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Field81");
			break;
		case 182:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Field82");
			break;
		case 183:
			LoadingUI.Instance.ShowLoading();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("Field83");
			break;



		case 2:
			LoadingUI.Instance.ShowLoading ();
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			Application.LoadLevelAsync("VillageIce");
			break;

		case 999:
			// Shows a message and returns, so the shared code after the switch does not run.
			GlobalToast.Instance.ShowGlobalToast(121,Cs_Localization_MESSEGE.GetGameText(244,string.Empty,string.Empty,string.Empty),"red");
			return;
		}

		// Runs for every case that breaks, and for any Index that matches no case.
		VillageManager01.m_iPlayerResetType = 0;
		// Cases 164 and -51 keep the player in the current scene, so they leave the flag
		// unchanged.
		if( Index != 164 && Index != -51) m_bGateState = true;
	}
}
