/*
 * Handles CreateAccountResponse by passing each reply to
 * ClientNetworkManager.ProcessCreateAccount. Its result code is not inspected here, and Ready
 * always returns true.
 */
using UnityEngine;
using SuperSocket.ClientEngine;

using Mist.Common;

[GameCommand(S2C.CreateAccountResponse)]
public class FenretoAuthCreateAcountResponse : GameCommand<S2C_CreateAccountResponse>
{
    public FenretoAuthCreateAcountResponse()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_CreateAccountResponse args)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_CreateAccountResponse args)
    {
        ClientNetworkManager.GetInstance().ProcessCreateAccount(args);
    }
}
