/*
 * Handles SaveCurrLanguageCode replies. Only an NR_OK result is passed to the lobby protocol
 * handler.
 */
using UnityEngine;
using SuperSocket.ClientEngine;
using Mist.Common;

[GameCommand(S2C.SaveCurrLanguageCode)]
public class Set_SaveCurrLanguageCode : GameCommand<S2C_SaveCurrLanguageCode>
{
    public Set_SaveCurrLanguageCode()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_SaveCurrLanguageCode args)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_SaveCurrLanguageCode args)
    {
        // Any other result is ignored with no log or popup, and no lobby check is made before the
        // call.
        if (args.res == NetResult.NR_OK)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_SaveCurrLanguageCode(args);
        }
    }
}
