/*
 * Handles GradeUpItem replies by passing them to Process_GradeUp_Item on the lobby protocol
 * handler. When LobbyManager.GetInstance() returns null, only an error is logged.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.GradeUpItem)]
public class NetCommand_GraupUpItem : GameCommand<S2C_GradeUpItem>
{
	public NetCommand_GraupUpItem()
	{
	}

	protected override bool Ready(TcpClientSession session, S2C_GradeUpItem data)
	{
		return true;
	}

	protected override void Run(TcpClientSession session, S2C_GradeUpItem data)
	{
        if(LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_GradeUp_Item(data);
        }
        else
            Debug.LogError("[ProtocolHandler] ==> NetCommand_GraupUpItem , LobbyManager == null");
	}
}
