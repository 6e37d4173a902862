/*
 * Handles ReconnectServerResponse by passing each reply unchanged to
 * ClientNetworkManager.ProcessReconnectServer. No result check is made here, and Ready always
 * returns true.
 */
using UnityEngine;
using SuperSocket.ClientEngine;
using Mist.Common;

[GameCommand(S2C.ReconnectServerResponse)]
public class ReconnectServerResponse : GameCommand<S2C_ReconnectServerResponse>
{
    public ReconnectServerResponse()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_ReconnectServerResponse args)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_ReconnectServerResponse args)
    {
        ClientNetworkManager.GetInstance().ProcessReconnectServer(args);
    }
}
