/*
 * Handles EndPlatformQuest by passing it to the lobby protocol handler while
 * LobbyManager.IsValid() is true. Outside the lobby the message is dropped without a log.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.S2C_EndPlatformQuest)]
public class NetCommand_EndPlatformQuest : GameCommand<S2C_EndPlatformQuest>
{
    public NetCommand_EndPlatformQuest()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_EndPlatformQuest data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_EndPlatformQuest data)
    {
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_EndPlatformQuest(data);
        }
    }
}
