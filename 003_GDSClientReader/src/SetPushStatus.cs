/*
 * Handles SetPushStatus replies. An NR_OK result goes to the lobby protocol handler, and any other
 * result sets FenretoPushError on the ZENNOBEX_Mist singleton instead.
 */
using UnityEngine;
using SuperSocket.ClientEngine;
using Mist.Common;

[GameCommand(S2C.SetPushStatus)]
public class SetPushStatus : GameCommand<S2C_SetPushStatus>
{
    public SetPushStatus()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_SetPushStatus args)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_SetPushStatus args)
    {
        if (args.res == NetResult.NR_OK)
        {
            // 서버에서 받아온 값으로 푸시 상태 변경
            LobbyManager.GetInstance().GetProtocolHandler().Process_SetPushStatus(args);
        }
        else
        {
            // Besides this flag, nothing here reports the failure; no popup or log is raised.
            MonoSingleton<ZENNOBEX_Mist>.instance.FenretoPushError = true;
            return;
        }
    }
}
