/*
 * Handles the challenge start-time response, command 2618. On NR_OK the payload goes to
 * GameController's AckStarttimeChallenge while the controller is valid, and a success with no
 * valid controller is dropped. Any other result shows a network error with no callback.
 */
using Mist.Common;
using SuperSocket.ClientEngine;
using UnityEngine;

//스타트 타임어택 이벤트
[GameCommand(2618)]
public class AckStarttimeResponse : GameCommand<S2C_Challenge_Set_Start_Stage_Time>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_Challenge_Set_Start_Stage_Time args)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_Challenge_Set_Start_Stage_Time args)
    {

        if (NetResult.NR_OK == args.res)
        {
            if (GameController.IsValid() == true)
            {
                GameController.GetInstance().GetProtocolHandler().AckStarttimeChallenge(args);
            }
        }
        else
        {
            ClientNetworkManager.GetInstance().ShowNetError(args.res, "AckStarttimeResponse", null);
        }
    }
}
