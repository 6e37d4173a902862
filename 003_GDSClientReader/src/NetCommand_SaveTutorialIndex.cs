/*
 * Handles the server's reply to saving the tutorial index. An error result is reported through
 * ClientNetworkManager and goes no further; a successful reply goes to the lobby's protocol
 * handler if the lobby is live, otherwise to the in-game one.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

/// <summary>
/// Ends the tutorial step that TutorialController saved: in the lobby with its rewards, in a stage
/// directly.
/// </summary>
[GameCommand(S2C.SaveTutorialIndex)]
public class NetCommand_SaveTutorialIndex : GameCommand<S2C_SaveTutorialIndex>
{
    public NetCommand_SaveTutorialIndex()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_SaveTutorialIndex data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_SaveTutorialIndex data)
    {
        if (data.res != NetResult.NR_OK)
        {
            ClientNetworkManager.GetInstance().ShowNetError(data.res, "NetCommand_SaveTutorialIndex", null);
            return;
        }

        // The lobby is checked first. If neither manager is live, a successful reply is dropped
        // without a log.
        if (LobbyManager.IsValid())
            LobbyManager.GetInstance().GetProtocolHandler().Process_SaveTutorial_Lobby(data);
        else if (GameController.IsValid())
            GameController.GetInstance().GetProtocolHandler().Process_SaveTutorial_InGame(data);
    }
}
