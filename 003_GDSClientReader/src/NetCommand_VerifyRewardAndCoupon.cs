/*
 * Handles VerifyRewardAndCoupon replies by passing them to the lobby protocol handler while
 * LobbyManager.IsValid() is true. Outside the lobby the reply is dropped without a log.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.S2C_VerifyRewardAndCoupon)]
public class NetCommand_VerifyRewardAndCoupon : GameCommand<S2C_VerifyRewardAndCoupon>
{
    public NetCommand_VerifyRewardAndCoupon()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_VerifyRewardAndCoupon data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_VerifyRewardAndCoupon data)
    {
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_VerifyRewardAndCoupon(data);
        }
    }
}
