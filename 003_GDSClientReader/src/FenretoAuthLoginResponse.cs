/*
 * Handles LoginResponse by passing each reply to ClientNetworkManager.ProcessAuthSrvResponse. That
 * method receives both success and failure results, and Ready always returns true.
 */
using UnityEngine;
using SuperSocket.ClientEngine;
using Mist.Common;

[GameCommand(S2C.LoginResponse)]
public class FenretoAuthLoginResponse : GameCommand<S2C_LoginResponse>
{
    public FenretoAuthLoginResponse()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_LoginResponse args)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_LoginResponse args)
    {
        ClientNetworkManager.GetInstance().ProcessAuthSrvResponse(args);
    }
}
