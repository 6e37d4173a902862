/*
 * Handles GetMailDetailInfo replies by passing them to Process_GetDetailMailItem on the lobby
 * protocol handler. If LobbyManager.GetInstance() returns null, the reply is not processed and
 * only an error is logged.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.GetMailDetailInfo)]
public class NetCommand_GetMailDetailInfo : GameCommand<S2C_GetMailDetailInfo>
{
    public NetCommand_GetMailDetailInfo()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_GetMailDetailInfo data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_GetMailDetailInfo data)
    {
        if (LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_GetDetailMailItem(data);
        }
        else
            Debug.LogError("[ProtocolHandler] ==> NetCommand_GetMailDetailInfo, LobbyManager == null");
    }
}
