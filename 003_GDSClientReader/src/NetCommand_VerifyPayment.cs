/*
 * Handles VerifyPayment replies by trying the lobby handler first, through a null check on
 * LobbyManager.GetInstance(), and then the GameController handler if it is valid. If neither
 * exists, the reply is dropped without a log.
 */
using UnityEngine;
using Mist.Common;
using SuperSocket.ClientEngine;

[GameCommand(S2C.S2C_VerifyPayment)]
public class NetCommand_VerifyPayment : GameCommand<S2C_VerifyPayment>
{
	public NetCommand_VerifyPayment()
	{
	}

	protected override bool Ready(TcpClientSession session, S2C_VerifyPayment data)
	{
		return true;
	}

	protected override void Run(TcpClientSession session, S2C_VerifyPayment data)
	{
        if (LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_VerifyPayment(data);
        }
        else if (GameController.IsValid())
        {
            GameController.GetInstance().GetProtocolHandler().Process_VerifyPayment(data);
        }
	}
}
