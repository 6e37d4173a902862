/*
 * Hands the daily login reward response, command 2401, to the lobby's protocol handler, and Ready
 * accepts every payload.
 */
using Mist.Common;
using SuperSocket.ClientEngine;
using UnityEngine;

[GameCommand(2401)]
public class AckDailyLoginReward : GameCommand<S2C_DailyLoginReward>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_DailyLoginReward args)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_DailyLoginReward args)
    {
        // Without a valid lobby the reward is dropped and nothing is logged.
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_DailyLoginReward(args);
        }
    }
}
