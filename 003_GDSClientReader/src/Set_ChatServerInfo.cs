/*
 * Handles UpdateChatServerInfo messages by passing non-null ones to the lobby protocol handler's
 * Process_GetUpdateChatServerInfo.
 */
using UnityEngine;
using SuperSocket.ClientEngine;
using Mist.Common;

[GameCommand(S2C.S2C_UpdateChatServerInfo)]
public class Set_ChatServerInfo : GameCommand<S2C_UpdateChatServerInfo>
{
    public Set_ChatServerInfo()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_UpdateChatServerInfo args)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_UpdateChatServerInfo args)
    {
        // A null message is skipped, but no check is made on whether a lobby instance exists.
        if (args != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_GetUpdateChatServerInfo(args);
        }
    }
}
