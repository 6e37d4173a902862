/*
 * Handles UserInfoFromGame by passing each message to the lobby protocol handler's
 * Process_GetUserInfoFromGame. Neither the lobby instance nor a result code is checked first.
 */
using UnityEngine;
using SuperSocket.ClientEngine;
using Mist.Common;

[GameCommand(S2C.UserInfoFromGame)]
public class UserInfoFromGameCommand : GameCommand<S2C_UserInfoFromGame>
{
    public UserInfoFromGameCommand()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_UserInfoFromGame args)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_UserInfoFromGame res)
    {
        LobbyManager.GetInstance().GetProtocolHandler().Process_GetUserInfoFromGame(res);
    }
}
