/*
 * Handles ActUpItem replies by passing them to the lobby protocol handler. If
 * LobbyManager.GetInstance() returns null, the reply is not processed and only an error is logged.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.ActUpItem)]
public class NetCommand_ActUpItem : GameCommand<S2C_ActUpItem>
{
	public NetCommand_ActUpItem()
	{
	}

	protected override bool Ready(TcpClientSession session, S2C_ActUpItem data)
	{
		return true;
	}

	protected override void Run(TcpClientSession session, S2C_ActUpItem data)
	{
        if(LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_ActUpItem(data);
        }
        else
            Debug.LogError("[ProtocolHandler] ==> NetCommand_GraupUpItem , LobbyManager == null");
	}
}
