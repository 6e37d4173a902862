/*
 * Handles the challenge target-info response, command 2600. An NR_OK result is passed to the lobby
 * handler's AckChallengeDetailInfo only while the lobby is valid, and any other result shows a
 * network error with no callback.
 */
using Mist.Common;
using SuperSocket.ClientEngine;
using UnityEngine;

//상세정보
[GameCommand(2600)]
public class AckPlayeDetailInfoResponse : GameCommand<S2C_Challenge_Load_Target_Info>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_Challenge_Load_Target_Info args)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_Challenge_Load_Target_Info args)
    {

        if (NetResult.NR_OK == args.res)
        {
            if (LobbyManager.IsValid() == true)
            {
                LobbyManager.GetInstance().GetProtocolHandler().AckChallengeDetailInfo(args);
            }
        }
        else
        {
            ClientNetworkManager.GetInstance().ShowNetError(args.res, "AckPlayeDetailInfoResponse", null);
        }
    }
}
