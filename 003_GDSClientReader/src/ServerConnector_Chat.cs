using System.IO;

/// <summary>
/// Chat server connection: ServerConnector framing with plain protobuf bodies (no encryption) in
/// both directions; each received frame goes to the ChatBaseCommand for its number.
/// </summary>
public class ServerConnector_Chat : ServerConnector
{
    public ServerConnector_Chat()
    {
        UseEncryption = false;
    }

    /// <summary>
    /// True while connected; ChatClient polls it every frame.
    /// </summary>
    public bool ConnectState()
    {
        return IsConnected;
    }

    protected override void ExecuteCommand(MemoryStream stream)
    {
        ChatBaseCommand chatCmd = ChatBaseCommand.Deserialize(stream);
        if (chatCmd != null)
        {
            chatCmd.Execute(stream);
        }
    }
}
