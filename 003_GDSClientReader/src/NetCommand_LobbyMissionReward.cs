/*
 * Handles LobbyMissionReward replies by passing them to Process_MissionReward on the lobby
 * protocol handler. If LobbyManager.IsValid() is false, the reward reply is not processed and only
 * an error is logged.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.S2C_LobbyMissionReward)]
public class NetCommand_LobbyMissionReward : GameCommand<S2C_LobbyMissionReward>
{
    public NetCommand_LobbyMissionReward()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_LobbyMissionReward data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_LobbyMissionReward data)
    {
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_MissionReward(data);
        }
        else
            Debug.LogError("[ProtocolHandler] ==> NetCommand_LobbyMissionReward, LobbyManager == null");
    }
}
