/*
 * Handles solo-raid challenge responses: loading the player's info, starting and ending a stage,
 * restoring entrance counts, and resetting all counts. The first four test res for NR_OK and show
 * a network error otherwise, while the last forwards without any result check. Info, start and
 * both resets go to the lobby handler. The end of a stage goes to GameController, and its error
 * path passes GoToLobby as the callback.
 */
using Mist.Common;
using SuperSocket.ClientEngine;
using UnityEngine;

//솔로레이드 내정보
[GameCommand(2615)]
public class AckMyRaidInfoResponse : GameCommand<S2C_Challenge_SoloRaid_Load_Player_Info>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_Challenge_SoloRaid_Load_Player_Info args)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_Challenge_SoloRaid_Load_Player_Info args)
    {
        // A success that arrives while the lobby is invalid is dropped without an error message.
        if (NetResult.NR_OK == args.res)
        {
            if (LobbyManager.IsValid() == true)
            {
                LobbyManager.GetInstance().GetProtocolHandler().AckMyRaidInfo(args);
            }

        }
        else
        {
            ClientNetworkManager.GetInstance().ShowNetError(args.res, "AckMyRaidInfoResponse", null);
        }
    }
}

//솔로레이드 배틄시작
[GameCommand(2616)]
public class AckRaidStartFightResponse : GameCommand<S2C_Challenge_SoloRaid_Start_Stage>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_Challenge_SoloRaid_Start_Stage args)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_Challenge_SoloRaid_Start_Stage args)
    {

        // The order matches the info response: result first, then lobby validity, and the error
        // path passes null as its callback.
        if (NetResult.NR_OK == args.res)
        {
            if (LobbyManager.IsValid() == true)
            {
                LobbyManager.GetInstance().GetProtocolHandler().AckStartChallengeRaid(args);
            }
        }
        else
        {
            ClientNetworkManager.GetInstance().ShowNetError(args.res, "AckRaidStartFightResponse", null);
        }
    }
}
//솔로레이드 배틀 종료
[GameCommand(2617)]
public class AckRaidEndFightResponse : GameCommand<S2C_Challenge_SoloRaid_End_Stage>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_Challenge_SoloRaid_End_Stage args)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_Challenge_SoloRaid_End_Stage args)
    {

        // The stage-end result is consumed in-game, so GameController validity is checked.
        if (NetResult.NR_OK == args.res)
        {
            if (GameController.IsValid() == true)
            {
                GameController.GetInstance().GetProtocolHandler().AckEndChallengeRaid(args);
            }
        }
        else
        {
            ClientNetworkManager.GetInstance().ShowNetError(args.res, "AckRaidEndFightResponse", new EventDelegate.Callback(GoToLobby));
        }
    }

    /// <summary>
    /// Returns to the lobby with reason Lobby and state None, and is used only as the error
    /// callback above.
    /// </summary>
    private void GoToLobby()
    {
        GameController.GetInstance().GoToLobby(PlayerData.GoToLobbyReason.Lobby, PlayerData.GoToLobbyState.None);
    }
}

//솔로레이드 입장횟수 돈으로 가능한횟수 회복
[GameCommand(2619)]
public class NetCommand_ResetChallengeResetEntranceCount : GameCommand<S2C_ChallengeResetEntranceCount>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_ChallengeResetEntranceCount args)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_ChallengeResetEntranceCount args)
    {
        // Only successful resets reach Process_ResetChallengeCount, and this guard uses
        // GetInstance() != null rather than IsValid.
        if (NetResult.NR_OK == args.res)
        {
            if (LobbyManager.GetInstance() != null)
            {
                LobbyManager.GetInstance().GetProtocolHandler().Process_ResetChallengeCount(args);
            }
        }
        else
        {
            ClientNetworkManager.GetInstance().ShowNetError(args.res, "NetCommand_ResetChallengeResetEntranceCount", null);
        }
    }
}

//솔로레이드 입장횟수 전부 초기화(일퀘시)
[GameCommand(2207)]
public class NetCommand_S2C_ResetChallengeAllEnterCount : GameCommand<S2C_ResetChallengeEnterCount>
{
    /// <summary>
    /// Command 2207 sits in the 2200 range with the game-data commands, not in the 2600 range of
    /// the other challenge responses here.
    /// </summary>
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_ResetChallengeEnterCount args)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_ResetChallengeEnterCount args)
    {
        // There is no res check here. Every payload reaches Process_ResetChallengeAllCount while a
        // lobby instance exists, and otherwise it is dropped with no log.
        if (LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_ResetChallengeAllCount(args);
        }
    }
}
