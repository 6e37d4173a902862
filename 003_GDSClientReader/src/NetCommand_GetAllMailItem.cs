/*
 * Handles GetAllMailItem replies by passing them to the lobby protocol handler's
 * Process_GetAllMailItem. Without a LobbyManager instance, the reply is not processed and an error
 * is logged.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.GetAllMailItem)]
public class NetCommand_GetAllMailItem : GameCommand<S2C_GetAllMailItem>
{
    public NetCommand_GetAllMailItem()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_GetAllMailItem data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_GetAllMailItem data)
    {
        if (LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_GetAllMailItem(data);
        }
        else
            Debug.LogError("[ProtocolHandler] ==> NetCommand_GetAllMailItem, LobbyManager == null");
    }
}
