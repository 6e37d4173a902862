/*
 * Handles MainOptionChange replies by passing them to Process_MainOptionChange on the lobby
 * protocol handler. When LobbyManager.GetInstance() returns null, the reply is not processed and
 * only an error is logged.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.MainOptionChange)]
public class NetCommand_MainOptionChange : GameCommand<S2C_MainOptionChange>
{
	public NetCommand_MainOptionChange()
	{
	}

	protected override bool Ready(TcpClientSession session, S2C_MainOptionChange data)
	{
		return true;
	}

	protected override void Run(TcpClientSession session, S2C_MainOptionChange data)
	{
        if(LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_MainOptionChange(data);
        }
        else
            Debug.LogError("[ProtocolHandler] ==> NetCommand_LevelUpItem , LobbyManager == null");
	}
}
