/*
 * Handles LoadMail replies by passing them to the lobby protocol handler while
 * LobbyManager.IsValid() is true. Otherwise the reply is not processed and an error is logged.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.S2C_LoadMail)]
public class NetCommand_LoadMail : GameCommand<S2C_LoadMail>
{
    public NetCommand_LoadMail()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_LoadMail data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_LoadMail data)
    {
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_LoadMail(data);
        }
        else
            Debug.LogError("[ProtocolHandler] ==> NetCommand_LoadMail , LobbyManager == null");
    }
}
