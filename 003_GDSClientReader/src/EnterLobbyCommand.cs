/*
 * Handles EnterLobbyResponse by passing each reply unchanged to
 * ClientNetworkManager.ProcessGameSrvResponse. Ready always returns true.
 */
using UnityEngine;
using SuperSocket.ClientEngine;
using Mist.Common;

[GameCommand(S2C.EnterLobbyResponse)]
public class EnterLobbyCommand : GameCommand<S2C_EnterLobbyResponse>
{
    public EnterLobbyCommand()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_EnterLobbyResponse args)
    {
        return true;
    }

    /// <summary>
    /// The result code is not checked here, so the callee also receives failed replies.
    /// </summary>
    protected override void Run(TcpClientSession session, S2C_EnterLobbyResponse res)
    {
        ClientNetworkManager.GetInstance().ProcessGameSrvResponse(res);
    }
}
