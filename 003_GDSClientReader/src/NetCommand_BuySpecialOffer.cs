/*
 * Forwards the server's reply to a special-offer purchase to the lobby's protocol handler; Ready
 * accepts every payload unconditionally.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;
using Newtonsoft.Json;

[GameCommand(2554)]
public class NetCommand_BuySpecialOffer : GameCommand<S2C_BuySpecialOffer>
{
    public NetCommand_BuySpecialOffer() { }

    protected override bool Ready(TcpClientSession session, S2C_BuySpecialOffer data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_BuySpecialOffer data)
    {
        // When no lobby instance exists, the reply is dropped silently with no log entry.
        if ( LobbyManager.GetInstance() != null )
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_BuySpecialOffer( data );
        }
    }
}
