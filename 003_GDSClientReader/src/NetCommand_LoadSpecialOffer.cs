/*
 * Forwards a special-offer load reply to the lobby's protocol handler; Ready accepts every payload
 * unconditionally.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;
using Newtonsoft.Json;

[GameCommand(2553)]
public class NetCommand_LoadSpecialOffer : GameCommand<S2C_LoadSpecialOffer>
{
    public NetCommand_LoadSpecialOffer() { }

    protected override bool Ready(TcpClientSession session, S2C_LoadSpecialOffer data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_LoadSpecialOffer data)
    {
        // Unlike the shop-item load command, there is no in-game fallback, so outside the lobby
        // the reply is ignored.
        if ( LobbyManager.GetInstance() != null )
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_LoadSpecialOffer( data );
        }
    }
}
