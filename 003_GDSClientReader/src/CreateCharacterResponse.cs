/*
 * Handles CreateCharacterResponse by passing every reply, whether it succeeded or failed, straight
 * to the ClientNetworkManager singleton. Ready accepts each message without any check.
 */
using UnityEngine;
using SuperSocket.ClientEngine;
using Mist.Common;

[GameCommand(S2C.CreateCharacterResponse)]
public class CreateCharacterResponse : GameCommand<S2C_CreateCharacterResponse>
{
    public CreateCharacterResponse()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_CreateCharacterResponse args)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_CreateCharacterResponse args)
    {
        ClientNetworkManager.GetInstance().Process_CreateCharacter(args);
    }
}
