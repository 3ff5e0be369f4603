/*
 * Runs a timed mini-game scene. Awake spawns a player prefab, places it, hides most of its HUD and
 * cameras, starts music, and starts a Ready/Go countdown that sets the static start flag. Update
 * counts the 20-second timer down only while that flag is set. When the timer reaches zero it
 * calls MiniGameExit, which ends the game once by marking the player dead and then shows the
 * game-over and result panels after delays.
 */
using UnityEngine;
using System.Collections;
using CodeStage.AntiCheat.ObscuredTypes;

public class AttackAttack : MonoBehaviour
{
    public static ObscuredInt m_iAttackMaxScore;
    /// <summary>
    /// Static, so it keeps its value across scene loads; Awake resets it so a new scene never
    /// starts with the timer already running.
    /// </summary>
    public static bool m_bGameStart = false;
    /// <summary>
    /// Written to Global.m_iCurrentMapIndex in InitPlayer.
    /// </summary>
    private int THIS_MAP_INDEX = -99;

    public GameObject g_SceneSave;
    public GameObject g_Ready;
    public GameObject g_Go;
    public GameObject g_GameOvjer;
    public GameObject g_GameResult;
    Transform t_Player;
    public MyCharacter _myCharacter;
    Animator _playerAnim;

    ObscuredFloat fenemyDisX;
    ObscuredFloat fenemyDisZ;
    public ATAT_Enemy _enemy;

    /// <summary>
    /// Remaining seconds; Start sets it back to 20 each time the scene runs.
    /// </summary>
    ObscuredFloat fGameTime = 20f;

    public UILabel lbl_GameTimer;
    public GameObject tempSceneSave;

    void Awake()
    {
        Input.multiTouchEnabled = true;
        QualitySettings.vSyncCount = 0;
        Application.targetFrameRate = 30;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Time.timeScale = 1;
        // Must run before the button lines below, because InitPlayer replaces _myCharacter with
        // the component on the spawned prefab.
        this.InitPlayer();
        this._myCharacter.g_GameSpeedBTN.SetActive(true);
        this._myCharacter.g_MiniGameExitBTN.SetActive(true);
        BGM_Sound.Instance.SOUNDPLAY_BGM("BGM_Monggame");

        AttackAttack.m_bGameStart = false;

        StartCoroutine(delayGameStart());
    }

    void Start()
    {
        if (MyCharacter.m_myCharacter.g_TempGirlFriend != null)
        {
            MyCharacter.m_myCharacter.g_TempGirlFriend.SetActive(false);
        }

        fGameTime = 20f;
        // The "##" format rounds to a whole number and prints nothing for zero, e.g. 19.6 shows
        // "20".
        lbl_GameTimer.text = fGameTime.ToString("##");

        this._myCharacter.g_CostumeBTN.SetActive(false);
        this._myCharacter.g_pvpBTN.SetActive(false);
    }
    
    void Update()
    {
        this.updateGameTimer();
        
    }

    void updateGameTimer()
    {
        // Until delayGameStart finishes, the timer is frozen at its start value.
        if(!AttackAttack.m_bGameStart)
        {
            return;
        }

        fGameTime -= Time.deltaTime;

        // Clearing the flag stops further countdown; the time is clamped so the label never shows
        // a negative value.
        if(fGameTime <= 0)
        {
            AttackAttack.m_bGameStart = false;
            fGameTime = 0f;
            MiniGameExit();
        }
        lbl_GameTimer.text = fGameTime.ToString("##");
    }

    IEnumerator delayGameStart()
    {
        // Play starts 3.1 s after Awake (0.7 + 1.2 + 1.2).
        yield return new WaitForSeconds(0.7f);
        this.g_Ready.SetActive(true);

        yield return new WaitForSeconds(1.2f);
        this.g_Go.SetActive(true);

        yield return new WaitForSeconds(1.2f);
        AttackAttack.m_bGameStart = true;
    }

    void InitPlayer()
    {
        tempSceneSave = (GameObject)Instantiate(this.g_SceneSave);
        t_Player = tempSceneSave.transform.FindChild("Player");

        t_Player.transform.localPosition = new Vector3(12f, 0f, -2.43f);
        this._myCharacter = t_Player.GetComponent<MyCharacter>();
        this._myCharacter.t_playerChild.localEulerAngles = new Vector3(0f, -47f, 0f);
        
        // Gives the enemy a reference to the spawned player, which exists only after the prefab is
        // instantiated above.
        this._enemy._player = this._myCharacter._myPlayer;

        this._myCharacter.t_CameraPivot.localEulerAngles = new Vector3(this._myCharacter.t_CameraPivot.localEulerAngles.x, -60f, this._myCharacter.t_CameraPivot.localEulerAngles.z);

        myPlayer.m_fPlayerCurrentHP = myPlayer.fCurrentHP;

        this._myCharacter._myPlayer.SetHp((int)myPlayer.fLastHP);

        Global.m_iCurrentMapIndex = this.THIS_MAP_INDEX;

        this._myCharacter.playerCamera[0].gameObject.SetActive(false);
        this._myCharacter.playerCamera[1].gameObject.SetActive(false);
        this._myCharacter.playerCamera[2].gameObject.SetActive(false);
        this._myCharacter.UI_TopRight.SetActive(false);
        this._myCharacter.UI_TopLeft.SetActive(false);
        this._myCharacter.lbl_JumpCnt.gameObject.SetActive(false);
        this._myCharacter.UI_BottomLeft.SetActive(false);
        this._myCharacter.UI_Center.SetActive(false);

        this._playerAnim = this._myCharacter._playerAnim;

        this._myCharacter.g_AttackBTN.SetActive(true);

        this._myCharacter.g_FishingBTN.SetActive(false);
        this._myCharacter.g_TreeCollectBTN.SetActive(false);
        this._myCharacter.g_RockCollectBTN.SetActive(false);
}

    public void MiniGameExit()
    {
        // A player already in DIE state means the game has ended, so repeated calls from the timer
        // or elsewhere do not start delayGameOver twice.
        if (this._myCharacter._myPlayer._playerState == myPlayer.PlayerState.DIE)
        {
            return;
        }
        this._myCharacter._myPlayer._playerState = myPlayer.PlayerState.DIE;
        
        AttackAttack.m_bGameStart = false;

        StartCoroutine(delayGameOver());
    }

    IEnumerator delayGameOver()
    {
        // The game-over panel appears 0.5 s after exit, and the result panel appears 2.6 s after
        // exit.
        yield return new WaitForSeconds(0.5f);
        this.g_GameOvjer.SetActive(true);
        
        yield return new WaitForSeconds(2.1f);
        this.g_GameResult.SetActive(true);
    }
}
