/*
 * Forwards a passive-skill upgrade reply to the lobby's protocol handler; Ready accepts every
 * payload, and Run does the forwarding.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;
using Newtonsoft.Json;

[GameCommand(2120)]
public class NetCommand_SkillUp_Passive : GameCommand<S2C_SkillUp_Passive>
{
    public NetCommand_SkillUp_Passive() { }

    protected override bool Ready(TcpClientSession session, S2C_SkillUp_Passive data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_SkillUp_Passive data)
    {
        if ( LobbyManager.GetInstance() != null )
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_SkillUp_Passive( data );
        }
        else
        {
            // With no lobby, the upgrade reply is not applied, and this error log is its only
            // trace.
            Debug.LogError("[ProtocolHandler] ==> NetCommand_SkillUp_Passive , LobbyManager == null");
        }
    }
}
