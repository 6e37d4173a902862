/*
 * Handles MetaForce level-up replies. The result code is always logged, an NR_OK result is passed
 * to the lobby protocol handler while the lobby is valid, and any other result is reported through
 * ClientNetworkManager.ShowNetError.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.S2C_LevelUp_MetaForce)]
public class NetCommand_LevelUpMetaForce : GameCommand<S2C_LevelUp_MetaForce>
{
    public NetCommand_LevelUpMetaForce()
    {
    }
    
    protected override bool Ready(TcpClientSession session, S2C_LevelUp_MetaForce data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_LevelUp_MetaForce data)
    {
        UnityEngine.Debug.Log("res : " +data.res);
        if (data.res == NetResult.NR_OK)
        {
            if (LobbyManager.IsValid())
            {
                UnityEngine.Debug.Log("isVaile");
                LobbyManager.GetInstance().GetProtocolHandler().Process_LevelUpMetaForce(data);
            }
            else
                Debug.LogError("[ProtocolHandler] ==> NetCommand_LoadMail , LobbyManager == null");
        }
        else
        {
            // The command name is passed as the context string for the error display. An NR_OK
            // reply that arrives outside the lobby is only logged and is never shown to the user.
            ClientNetworkManager.GetInstance().ShowNetError(data.res, "NetCommand_LevelUpMetaForce", null);
        }
    }
}
