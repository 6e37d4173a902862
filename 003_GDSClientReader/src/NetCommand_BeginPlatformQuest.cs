/*
 * Handles BeginPlatformQuest by passing it to the lobby protocol handler, but only while
 * LobbyManager.IsValid() is true. Otherwise the message is dropped without any log.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.S2C_BeginPlatformQuest)]
public class NetCommand_BeginPlatformQuest : GameCommand<S2C_BeginPlatformQuest>
{
    //Quest 초기화
    public NetCommand_BeginPlatformQuest()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_BeginPlatformQuest data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_BeginPlatformQuest data)
    {
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_BeginPlatformQuest(data);
        }
    }
}
