/*
 * Handles the end-of-duel response, command 2608. On NR_OK it passes the payload to
 * GameController's handler if the controller is valid. On any other result it shows a network
 * error with GoToLobby as the callback, and GoToLobby returns to the lobby with reason Lobby and
 * state None.
 */
using Mist.Common;
using SuperSocket.ClientEngine;
using UnityEngine;

[GameCommand(2608)]
public class AckPVPEndFightResponse : GameCommand<S2C_Challenge_Duel_End_Fight>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_Challenge_Duel_End_Fight args)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_Challenge_Duel_End_Fight args)
    {

        if (NetResult.NR_OK == args.res)
        {
            if (GameController.IsValid() == true)
            {
                GameController.GetInstance().GetProtocolHandler().AckEndChallengePVP(args);
            }
        }
        else
        {
            ClientNetworkManager.GetInstance().ShowNetError(args.res, "AckPVPEndFightResponse", new EventDelegate.Callback(GoToLobby));
        }
    }

    private void GoToLobby()
    {
        GameController.GetInstance().GoToLobby(PlayerData.GoToLobbyReason.Lobby, PlayerData.GoToLobbyState.None);
    }
}
