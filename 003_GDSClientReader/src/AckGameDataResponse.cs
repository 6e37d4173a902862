/*
 * Routes game-data responses to either the lobby or the in-game protocol handler: entering and
 * continuing a game, asset and battery updates, stage rewards, reward selection and auto sweep.
 * Each class checks that its target manager is present before forwarding and drops the message
 * silently when that check fails. The guards differ: some use GetInstance() != null and some use
 * IsValid().
 */
using Mist.Common;
using SuperSocket.ClientEngine;
using UnityEngine;

// 게임에 입장
[GameCommand(2200)]
public class NetCommand_EnterGame : GameCommand<S2C_EnterGame>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_EnterGame data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_EnterGame data)
    {
        // Entering a game is answered by the lobby handler, not by GameController, and this guard
        // only tests that an instance exists.
        if (LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_EnterGame(data);
        }
        else
        {
        }
    }
}

// 게임 계속하기
[GameCommand(2204)]
public class NetCommand_ContinueGame : GameCommand<S2C_ContinueGame>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_ContinueGame data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_ContinueGame data)
    {
        // Continuing a game goes to GameController instead, so this response is acted on only
        // while the in-game controller exists.
        if (GameController.GetInstance() != null)
        {
            GameController.GetInstance().GetProtocolHandler().Process_ContinueGame(data);
        }
        else
        {
        }
    }
}


// 자원을 업데이트한다.
[GameCommand(2012)]
public class NetCommand_UpdatePlayerAsset : GameCommand<S2C_UpdatePlayerAsset>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_UpdatePlayerAsset data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_UpdatePlayerAsset data)
    {
        // The lobby is tried first. If both managers are valid, only the lobby handler gets the
        // asset update and GameController never sees it.
        if (LobbyManager.IsValid() == true)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_UpdatePlayerAsset(data);
        }
        else if(GameController.IsValid() == true)
        {
            // This is reached only when the lobby is not valid, so asset changes during play are
            // applied by the game controller.
            GameController.GetInstance().GetProtocolHandler().Process_UpdatePlayerAsset(data);
        }
        else
        {
        }
    }
}
[GameCommand(2016)]
public class NetCommand_UpdatePlayerBattery : GameCommand<S2C_UpdatePlayerBattery>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_UpdatePlayerBattery data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_UpdatePlayerBattery data)
    {
        // Battery updates have no in-game fallback, unlike asset updates, so outside a valid lobby
        // they are dropped.
        if (LobbyManager.IsValid() == true)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_UpdatePlayerBattery(data);
        }
        else
        {

        }
    }
}
// 스테이지 클리어 보상을 얻는다.
[GameCommand(2202)]
public class NetCommand_StageReward : GameCommand<S2C_StageReward>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_StageReward data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_StageReward data)
    {
        // Stage rewards are handled only in-game, through GameController.
        if (GameController.IsValid() == true)
        {
            GameController.GetInstance().GetProtocolHandler().Process_StageReward(data);
        }
        else
        {
        }
    }
}

// 보상을 선택한다.
[GameCommand(2205)]
public class NetCommand_SelectReward : GameCommand<S2C_SelectReward>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_SelectReward data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_SelectReward data)
    {
        if (GameController.GetInstance() != null)
        {
            // The handler method is Process_StageSelectReward, although the command and payload
            // are named SelectReward.
            GameController.GetInstance().GetProtocolHandler().Process_StageSelectReward(data);
        }
        else
        {
        }
    }
}

// 자동소탕을 설정한다.
[GameCommand(2206)]
public class NetCommand_AutoSweepGame : GameCommand<S2C_AutoSweepGame>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_AutoSweepGame data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_AutoSweepGame data)
    {
        if (LobbyManager.GetInstance() != null)
        {
            // Only NR_OK results are forwarded. Any other code is written to the debug log and the
            // lobby handler never runs, so this class shows no error dialog for it.
            if ((data.res == NetResult.NR_OK))
            {
                LobbyManager.GetInstance().GetProtocolHandler().Process_AutoSweepGame(data);
            }
            else
            {
                Debug.Log("NetResult :" + data.res);
            }
        }
        else
        {
        }
    }
}
