/*
 * Handles the three responses for the IfC time-attack challenge: loading the player's info,
 * starting a stage and ending it. Each Run tests res for NR_OK first. On success it forwards to
 * the lobby handler for info and start, and to GameController for the end. On failure it shows a
 * network error through ClientNetworkManager, tagged with a class name.
 */
using Mist.Common;
using SuperSocket.ClientEngine;
using UnityEngine;

//시공와선 응답(내 정보요청)
[GameCommand(2610)]
public class AckMyIfCInfoResponse : GameCommand<S2C_Challenge_TimeAttack_Load_Player_Info>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_Challenge_TimeAttack_Load_Player_Info args)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_Challenge_TimeAttack_Load_Player_Info args)
    {
        // If res is NR_OK but the lobby is not valid, nothing happens and no error is shown.
        if (NetResult.NR_OK == args.res)
        {
            if (LobbyManager.IsValid() == true)
            {
                LobbyManager.GetInstance().GetProtocolHandler().AckMyIfCInfo(args);
            }

        }
        else
        {
            ClientNetworkManager.GetInstance().ShowNetError(args.res, "AckMyIfCInfoResponse", null);
        }
    }
}

//시공와선 배틄시작
[GameCommand(2611)]
public class AckIfCStartFightResponse : GameCommand<S2C_Challenge_TimeAttack_Start_Stage>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_Challenge_TimeAttack_Start_Stage args)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_Challenge_TimeAttack_Start_Stage args)
    {

        if (NetResult.NR_OK == args.res)
        {
            if (LobbyManager.IsValid() == true)
            {
                LobbyManager.GetInstance().GetProtocolHandler().AckStartChallengeIfC(args);
            }
        }
        else
        {
            ClientNetworkManager.GetInstance().ShowNetError(args.res, "AckMyIfCInfoResponse", null);
        }
    }
}
//시공와선 배틀 종료
[GameCommand(2612)]
public class AckIfCEndFightResponse : GameCommand<S2C_Challenge_TimeAttack_End_Stage>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_Challenge_TimeAttack_End_Stage args)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_Challenge_TimeAttack_End_Stage args)
    {

        // The end response is handled in-game, so the validity of GameController is checked
        // instead of the lobby.
        if (NetResult.NR_OK == args.res)
        {
            if (GameController.IsValid() == true)
            {
                GameController.GetInstance().GetProtocolHandler().AckEndChallengeIfC(args);
            }
        }
        else
        {
            // This failure path passes GoToLobby as the ShowNetError callback, while the info and
            // start handlers pass null.
            ClientNetworkManager.GetInstance().ShowNetError(args.res, "AckIfCEndFightResponse", new EventDelegate.Callback(GoToLobby));
        }
    }

    /// <summary>
    /// Returns to the lobby with reason Lobby and state None.
    /// </summary>
    private void GoToLobby()
    {
        GameController.GetInstance().GoToLobby(PlayerData.GoToLobbyReason.Lobby, PlayerData.GoToLobbyState.None);
    }
}
