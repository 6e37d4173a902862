/*
 * Intro-server connector that turns encryption on and prepares the crypt service at construction.
 * Each received message is parsed by IntroBaseCommand, and only recognised commands are executed.
 */
using System.IO;
using UnityEngine;
using SuperSocket.ClientEngine;

public class ServerConnector_Intro : ServerConnector
{
	public ServerConnector_Intro()
	{
		UseEncryption = true;
		InitCrypt();
	}

	protected override void ExecuteCommand(MemoryStream stream)
	{
		IntroBaseCommand introCmd = IntroBaseCommand.Deserialize(stream);
		if (introCmd != null)
		{
			// Passes the same stream, now positioned past the command type, together with this
			// connection's crypt service for decrypting the payload.
			introCmd.Execute(stream, this.AdaptiveCryptService);
		}
	}
}
