/*
 * Handles new-mail notifications by passing each one to
 * ClientNetworkManager.Process_RefreshNewMail. No lobby or result check is made here.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.S2C_NotifyNewMail)]
public class NetCommand_NotifyNewMail : GameCommand<S2C_NotifyNewMail>
{
    //새로운 우편등록
    public NetCommand_NotifyNewMail()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_NotifyNewMail data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_NotifyNewMail data)
    {
        ClientNetworkManager.GetInstance().Process_RefreshNewMail(data);
    }
}
