/*
 * Handles Update_Mission_Info messages by passing them to the lobby protocol handler's
 * Process_UpdateMissionInfo. While LobbyManager.IsValid() is false, the update is dropped without
 * a log.
 */
using UnityEngine;
using SuperSocket.ClientEngine;
using Mist.Common;

[GameCommand(S2C.S2C_Update_Mission_Info)]
public class NetCommand_LobbyUpdateMissionInfo : GameCommand<S2C_Update_Mission_Info>
{
    public NetCommand_LobbyUpdateMissionInfo()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_Update_Mission_Info data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_Update_Mission_Info data)
    {
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_UpdateMissionInfo(data);
        }
    }
}
