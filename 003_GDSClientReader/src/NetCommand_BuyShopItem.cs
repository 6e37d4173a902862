/*
 * Handles BuyShopItem replies by passing them to the lobby protocol handler's Process_BuyShopItem.
 * When there is no lobby instance, the reply is not processed and only an error is logged.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.S2C_BuyShopItem)]
public class NetCommand_BuyShopItem : GameCommand<S2C_BuyShopItem>
{
    //상점 구매한 패키지들
    public NetCommand_BuyShopItem()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_BuyShopItem data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_BuyShopItem data)
    {
        if (LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_BuyShopItem(data);
        }
        else
            Debug.LogError("[ProtocolHandler] ==> NetCommand_BuyShopItem , LobbyManager == null");
    }
}
