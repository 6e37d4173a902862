/*
 * Sends Achievement messages to whichever protocol handler is active, checking the lobby first and
 * the GameController second. If neither is valid, the message is dropped without a log.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.S2C_Achievement)]
public class NetCommand_FenretoAchievement : GameCommand<S2C_Achievement>
{
    public NetCommand_FenretoAchievement()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_Achievement data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_Achievement data)
    {
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_FenretoAchievement(data);
        }
        else if (GameController.IsValid())
        {
            GameController.GetInstance().GetProtocolHandler().Process_FenretoAchievement(data);
        }
    }
}
