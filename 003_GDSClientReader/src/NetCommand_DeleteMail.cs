/*
 * Handles DeleteMail replies by passing them to Process_DeleteMailItem on the lobby protocol
 * handler. When no LobbyManager instance exists, the reply is dropped after an error is logged.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.S2C_DeleteMail)]
public class NetCommand_DeleteMail : GameCommand<S2C_DeleteMail>
{
    //우편 지우기
    public NetCommand_DeleteMail()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_DeleteMail data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_DeleteMail data)
    {
        if (LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_DeleteMailItem(data);
        }
        else
            Debug.LogError("[ProtocolHandler] ==> NetCommand_DeleteMail, LobbyManager == null");
    }
}
