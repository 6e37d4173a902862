/*
 * Describes one framed outgoing packet: the protocol it was sent with, the reply protocol it waits
 * for, and the byte range to write to the socket.
 */
using Mist.Common;

public class PacketNode
{
    public int SendProtocol;
    public int WaitProtocol;
    public bool Block_For_Wait;

    public byte[] data;
    public int offset;
    public int length;

    public PacketNode(C2S_Protocol _send, byte[] _data, int _offset, int _length, bool _block_For_Wait)
    {
        SendProtocol = (int)_send;
        // -1 means no reply is awaited; PacketManager replaces it from its request-reply table on
        // enqueue, and only values above 0 hold the send queue.
        WaitProtocol = -1;
        Block_For_Wait = _block_For_Wait;

        data = _data;
        offset = _offset;
        length = _length;
    }
}
