/*
 * Routes a shop-item load reply to whichever manager is present, preferring the lobby over the
 * in-game controller; Ready accepts every payload.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;
using Newtonsoft.Json;

[GameCommand(2552)]
public class NetCommand_LoadShopItem : GameCommand<S2C_LoadShopItem>
{
    public NetCommand_LoadShopItem() { }

    protected override bool Ready(TcpClientSession session, S2C_LoadShopItem data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_LoadShopItem data)
    {
        if( LobbyManager.GetInstance() != null )
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_LoadShop( data );
        }
        else if( GameController.GetInstance() != null )
        {
            GameController.GetInstance().GetProtocolHandler().Process_LoadInGameShop( data );
        }
    }
}
