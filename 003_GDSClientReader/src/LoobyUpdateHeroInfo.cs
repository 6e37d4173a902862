/*
 * Forwards the hero-info update, command 2350, to the lobby handler's Process_UpdateHeroInfo
 * whenever a lobby instance exists, without checking a result code, and otherwise only logs an
 * error.
 */
using Mist.Common;
using SuperSocket.ClientEngine;
using UnityEngine;

[GameCommand(2350)]
public class LoobyUpdateHeroInfo : GameCommand<S2C_Update_Hero_info>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_Update_Hero_info args)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_Update_Hero_info args)
    {
        if (LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_UpdateHeroInfo(args);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> CreateCharacterResponse , LobbyManager == null");
        }
    }

}
