using SuperSocket.ClientEngine.Protocol;

/// <summary>
/// Makes the reader that cuts ClientNetworkManager's byte stream into frames.
///
/// Frame (both directions on the auth and game servers, as ClientNetworkManager.Send writes it):
///   [4 bytes] the command number in ASCII decimal digits, e.g. "2004" (every protocol number has 4 digits)
///   [2 bytes] the body length, big-endian (0..65535)
///   [n bytes] the body: with encryption on, the UTF-8 text of the ModularCrypt that
///             AdaptiveCryptService.Encrypt gives for the protobuf bytes; otherwise the protobuf bytes.
/// </summary>
internal class ProtocolProcessor
{
    public IClientCommandReader<BinaryCommandInfo> CreateCommandReader()
    {
        return new GameCommandHeaderReader();
    }
}

/// <summary>
/// Reads the 6-byte header (4 ASCII digits + 2-byte big-endian length), possibly over several
/// socket reads, then hands the rest of the chunk to its GameCommandDataReader for the body.
/// A command field that is not 4 digits gives command id -1, which no handler has, so the frame is
/// skipped and the stream stays in step.
/// </summary>
public class GameCommandHeaderReader : CommandReaderBase
{
    public const int CommandIdLength = 4;
    public const int HeaderLength = CommandIdLength + 2;

    private readonly GameCommandDataReader m_DataReader;

    public GameCommandHeaderReader()
    {
        m_DataReader = new GameCommandDataReader(this);
    }

    public override BinaryCommandInfo GetCommandInfo(byte[] readBuffer, int offset, int length, out int left)
    {
        NextCommandReader = this;
        left = 0;

        int needed = HeaderLength - LeftBufferSize;
        if (length < needed)
        {
            AddArraySegment(readBuffer, offset, length);
            return null;
        }

        AddArraySegment(readBuffer, offset, needed);
        byte[] header = BufferSegments.ToArrayData();
        ClearBufferSegments();

        int commandId = 0;
        for (int i = 0; i < CommandIdLength; ++i)
        {
            int digit = header[i] - '0';
            if (digit < 0 || digit > 9)
            {
                UnityEngine.Debug.LogError("GameCommandHeaderReader : bad command field");
                commandId = -1;
                break;
            }
            commandId = commandId * 10 + digit;
        }
        int dataLength = (header[CommandIdLength] << 8) | header[CommandIdLength + 1];

        int rest = length - needed;
        if (dataLength == 0)
        {
            // No body to wait for.
            left = rest;
            return new BinaryCommandInfo(commandId, new byte[0]);
        }

        m_DataReader.CommandId = commandId;
        m_DataReader.DataLength = dataLength;
        if (rest == 0)
        {
            NextCommandReader = m_DataReader;
            return null;
        }

        BinaryCommandInfo info = m_DataReader.GetCommandInfo(readBuffer, offset + needed, rest, out left);
        NextCommandReader = m_DataReader.NextCommandReader;
        return info;
    }
}
