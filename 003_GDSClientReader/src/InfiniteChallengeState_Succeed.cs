/*
 * Runs the success state of an infinite-challenge round. On entry it reads the wave and died-mob
 * count passed through the machine's parameters, holds the game stats, calls Destory_DotClear on
 * the active player, hides the avatar's HP, switches to the victory camera and hides the combat
 * UI. OnUpdate then counts down 1.5 seconds and, when the countdown expires, sends
 * ReqEndChallengeIfC with those two numbers and marks the lobby return state as Clear.
 */
using TORRALOR;
using UnityEngine;

public class InfiniteChallengeState_Succeed<T> : InfiniteChallengeState_Base<T>
{
    /// <summary>
    /// The wave number is kept in an TorraLorInt and read and written only through CurWave.
    /// </summary>
    TorraLorInt nmssWave = new TorraLorInt();

    /// <summary>
    /// Seconds left before the end request is sent; set to 1.5 on each entry.
    /// </summary>
    private float NextTimer;
    private int CurWaveDiedMob;
    public InfiniteChallengeState_Succeed(FSMSystem<T> Machine) : base(Machine)
    {
        ID = StateID.eStateID_GameState_InfiniteChallenge_Succeed;
    }

    public int CurWave
    {
        get { return nmssWave.get(); }
        set { nmssWave.set(value); }
    }

    public override void OnEnter()
    {
        base.OnEnter();

        NextTimer = 1.5f;

        // Both values must be set as NextStateParam_int and NextStateParam_int2 on the machine
        // before it switches to this state.
        CurWave = _Machine.NextStateParam_int;

        CurWaveDiedMob = _Machine.NextStateParam_int2;

        GameController.GetInstance().gameStatDataManager.GameHold();
        Player player = PlayerController.GetInstance().GetActivePlayer();
        if (player != null)
        {
            player.Destory_DotClear();
        }
        PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar).GetActivePlayer().SetHideHP(true);

        GameController.GetInstance().gameStageMgr.mainCamera.ChangeCameraMode(RoomCamera.CameraMode.VictoryCam);

        CombatManager.GetInstance().GetCombatUIMgr().PlayBGM(true);
        GameController.GetInstance().gameStageMgr.CombatMgr.ActiveCombatUIRoot(false);
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        // Once the countdown has expired the state idles, skipping base.OnUpdate as well, so the
        // end request goes out only once per entry.
        if (NextTimer <= 0f)
        {
            return;
        }

        base.OnUpdate();

        NextTimer -= Time.deltaTime;

        // Example: starting at 1.5 with 0.5-second frames, NextTimer reaches 0 on the third frame
        // and the request is sent then.
        if (NextTimer <= 0f)
        {
            GameController.GetInstance().GetProtocolHandler().ReqEndChallengeIfC(CurWave, CurWaveDiedMob);

            PlayerData.gPlayerData.LobbyFromGame_PlayerState = PlayerData.GoToLobbyState.Clear;
        }
    }
}
