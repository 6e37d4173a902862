/*
 * Handles SubOptionChange replies by passing them to Process_SubOptionChange on the lobby protocol
 * handler. When LobbyManager.GetInstance() returns null, the reply is not processed and only an
 * error is logged.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.SubOptionChange)]
public class NetCommand_SubOptionChange : GameCommand<S2C_SubOptionChange>
{
	public NetCommand_SubOptionChange()
	{
	}

	protected override bool Ready(TcpClientSession session, S2C_SubOptionChange data)
	{
		return true;
	}

	protected override void Run(TcpClientSession session, S2C_SubOptionChange data)
	{
        if(LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_SubOptionChange(data);
        }
        else
            Debug.LogError("[ProtocolHandler] ==> NetCommand_LevelUpItem , LobbyManager == null");
	}
}
