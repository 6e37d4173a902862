/*
 * Forwards the server's reply to a contents-shop purchase to the lobby's protocol handler; Ready
 * accepts every payload, and Run does the forwarding.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;
using Newtonsoft.Json;

[GameCommand(2551)]
public class NetCommand_BuyContentsShop : GameCommand<S2C_BuyContentsShopItem>
{
    public NetCommand_BuyContentsShop() { }

    protected override bool Ready(TcpClientSession session, S2C_BuyContentsShopItem data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_BuyContentsShopItem data)
    {
        // Without a lobby instance the reply is not processed anywhere, and only an error log
        // records it.
        if ( LobbyManager.GetInstance() != null )
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_BuyContentsShop( data );
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_BuyContentsShop , LobbyManager == null");
        }
    }
}
