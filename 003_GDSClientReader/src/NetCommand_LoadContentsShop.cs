/*
 * Handles LobbyLoadContentsShop replies by passing them to the lobby protocol handler's
 * Process_LoadContentsShop. When LobbyManager.GetInstance() returns null, the reply is dropped
 * without any log.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.S2C_LobbyLoadContentsShop)]
public class NetCommand_LoadContentsShop : GameCommand<S2C_LobbyLoadContentsShop>
{
    //상점들
    public NetCommand_LoadContentsShop()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_LobbyLoadContentsShop data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_LobbyLoadContentsShop data)
    {
        if(LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_LoadContentsShop(data);
        }
    }
}
