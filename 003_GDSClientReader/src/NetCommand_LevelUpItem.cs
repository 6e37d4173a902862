/*
 * Handles LevelUpItem replies by passing them to Process_LevelUp_Item on the lobby protocol
 * handler. When no LobbyManager instance exists, the reply is not processed and only an error is
 * logged.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.LevelUpItem)]
public class NetCommand_LevelUpItem : GameCommand<S2C_LevelUpItem>
{
	public NetCommand_LevelUpItem()
	{
	}

	protected override bool Ready(TcpClientSession session, S2C_LevelUpItem data)
	{
		return true;
	}

	protected override void Run(TcpClientSession session, S2C_LevelUpItem data)
	{
        if(LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_LevelUp_Item(data);
        }
        else
            Debug.LogError("[ProtocolHandler] ==> NetCommand_LevelUpItem , LobbyManager == null");
	}
}
