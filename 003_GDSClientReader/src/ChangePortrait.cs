/*
 * Handles the server's ChangePortrait reply. Only an NR_OK result is passed to the lobby protocol
 * handler, and Ready returns true without checking anything.
 */
using UnityEngine;
using SuperSocket.ClientEngine;
using Mist.Common;

[GameCommand(S2C.ChangePortrait)]
public class ChangePortrait : GameCommand<S2C_ChangePortrait>
{
    public ChangePortrait()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_ChangePortrait args)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_ChangePortrait args)
    {
        // Any result other than NR_OK is dropped here, with no log or popup.
        if (args.res == NetResult.NR_OK)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Get_ChangePortarit(args);
        }
    }
}
