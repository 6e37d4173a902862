/*
 * Forwards a lobby contents-shop reset reply to the lobby's protocol handler; Ready accepts every
 * payload unconditionally.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;
using Newtonsoft.Json;

[GameCommand(2671)]
public class NetCommand_ResetContentsShop : GameCommand<S2C_LobbyResetContentsShop>
{
    public NetCommand_ResetContentsShop() { }

    protected override bool Ready(TcpClientSession session, S2C_LobbyResetContentsShop data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_LobbyResetContentsShop data)
    {
        // If the lobby singleton is null, the reset is skipped silently.
        if ( LobbyManager.GetInstance() != null )
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_ResetContentsShop( data );
        }
    }
}
