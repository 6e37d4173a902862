/*
 * Forwards the reply to a package purchase made with game assets to the lobby's protocol handler;
 * Ready accepts every payload unconditionally.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;
using Newtonsoft.Json;

[GameCommand(2804)]
public class NetCommand_PurchasePackageGoodsForGameAsset : GameCommand<S2C_PurchasePackageGoodsForGameAsset>
{
    public NetCommand_PurchasePackageGoodsForGameAsset() { }

    protected override bool Ready(TcpClientSession session, S2C_PurchasePackageGoodsForGameAsset data)
    {

        return true;
    }

    protected override void Run(TcpClientSession session, S2C_PurchasePackageGoodsForGameAsset data)
    {
        // Without a lobby instance the reply is discarded with no log entry.
        if ( LobbyManager.GetInstance() != null )
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_PurchasePackageGoodsForGameAsset( data );
        }
    }
}
