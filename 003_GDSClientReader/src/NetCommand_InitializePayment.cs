/*
 * Handles InitializePayment replies by trying the lobby handler first, through a null check on
 * LobbyManager.GetInstance(), and then the GameController handler if it is valid. If neither
 * exists, the reply is dropped without a log.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.S2C_InitializePayment)]
public class NetCommand_InitializePayment : GameCommand<S2C_InitializePayment>
{
	public NetCommand_InitializePayment()
	{
	}

	protected override bool Ready(TcpClientSession session, S2C_InitializePayment data)
	{
		return true;
	}

	protected override void Run(TcpClientSession session, S2C_InitializePayment data)
	{
        if(LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_InitializePayment(data);
        }
        else if (GameController.IsValid())
        {
            GameController.GetInstance().GetProtocolHandler().Process_InitializePayment(data);
        }
	}
}
