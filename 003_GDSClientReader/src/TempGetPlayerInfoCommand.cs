/*
 * Handles GetPlayerInfoResponse by passing each reply unchanged to
 * ClientNetworkManager.ProcessPlayerData. No result check is made here, and Ready always returns
 * true.
 */
using UnityEngine;
using SuperSocket.ClientEngine;
using Mist.Common;

[GameCommand(S2C.GetPlayerInfoResponse)]
public class TempGetPlayerInfoCommand : GameCommand<S2C_GetPlayerInfoResponse>
{
    public TempGetPlayerInfoCommand()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_GetPlayerInfoResponse args)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_GetPlayerInfoResponse args)
    {
        ClientNetworkManager.GetInstance().ProcessPlayerData(args);
    }
}
