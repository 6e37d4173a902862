using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

/// <summary>
/// Reply to an active skill upgrade (2121), handed to the lobby's ProtocolHandler like the passive one.
/// </summary>
[GameCommand(2121)]
public class NetCommand_SkillUp_Active : GameCommand<S2C_SkillUp_Active>
{
    public NetCommand_SkillUp_Active() { }

    protected override bool Ready(TcpClientSession session, S2C_SkillUp_Active data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_SkillUp_Active data)
    {
        if ( LobbyManager.GetInstance() != null )
            LobbyManager.GetInstance().GetProtocolHandler().Process_SkillUp_Active( data );
        else
            Debug.LogError("[ProtocolHandler] ==> NetCommand_SkillUp_Active , LobbyManager == null");
    }
}
