using UnityEngine;
using SuperSocket.ClientEngine;
using Mist.Common;

/// <summary>
/// Passes an emergency notice to the lobby handler.
/// </summary>
[GameCommand(S2C.S2C_EmergencyNotice)]
public class Set_EmergencyNoticeInfo : GameCommand<S2C_EmergencyNotice>
{
    public Set_EmergencyNoticeInfo()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_EmergencyNotice args)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_EmergencyNotice args)
    {
        // A null message is ignored, and so is one that comes while there is no lobby.
        if(args != null && LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_GetEmergencyNoticeInfo(args);
        }
    }
}
