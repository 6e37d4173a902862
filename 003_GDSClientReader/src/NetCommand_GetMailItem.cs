/*
 * Handles GetMailItem replies by passing them to the lobby protocol handler's Process_GetMailItem.
 * When no LobbyManager instance exists, the reply is dropped and an error is logged.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.GetMailItem)]
public class NetCommand_GetMailItem : GameCommand<S2C_GetMailItem>
{
    public NetCommand_GetMailItem()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_GetMailItem data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_GetMailItem data)
    {
        if(LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_GetMailItem(data);
        }
        else
            Debug.LogError("[ProtocolHandler] ==> NetCommand_GetMailItem , LobbyManager == null");
    }
}
