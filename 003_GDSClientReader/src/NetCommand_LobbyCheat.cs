/*
 * Forwards the cheat response, command 2900, to the lobby handler's Process_LobbyCheat while the
 * lobby is valid. The payload is not inspected here, and without a valid lobby only an error is
 * logged.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(2900)]
public class NetCommand_LobbyCheat : GameCommand<S2C_Cheat>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_Cheat data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_Cheat data)
    {
        if (LobbyManager.IsValid() == true)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_LobbyCheat(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_LobbyCheat , LobbyManager == null");
        }
    }
}
