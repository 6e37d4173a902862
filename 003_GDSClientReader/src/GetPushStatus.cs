/*
 * Handles GetPushStatus replies. An NR_OK result goes to the lobby protocol handler, and any other
 * result sets FenretoPushError on the ZENNOBEX_Mist singleton instead.
 */
using UnityEngine;
using SuperSocket.ClientEngine;
using Mist.Common;

[GameCommand(S2C.GetPushStatus)]
public class GetPushStatus : GameCommand<S2C_GetPushStatus>
{
    public GetPushStatus()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_GetPushStatus args)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_GetPushStatus args)
    {
        if(args.res == NetResult.NR_OK)
        {
            // 서버에서 받아온 값으로 푸시 상태 변경
            LobbyManager.GetInstance().GetProtocolHandler().Process_GetPushStatus(args);
        }
        else
        {
            // No popup or log is raised here for the failure; only the flag is set.
            MonoSingleton<ZENNOBEX_Mist>.instance.FenretoPushError = true;
            return;
        }
    }
}
