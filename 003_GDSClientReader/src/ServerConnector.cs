using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using AdaptiveCrypt;
using SuperSocket.ClientEngine;

/// <summary>
/// A TCP connection with its own framing, used by the intro (auth login) and chat clients.
///
/// Frame, both directions (the layout IntroCommand&lt;T&gt; and ChatCommand&lt;T&gt; read):
///   [Int32 little-endian] command number
///   [Int32 little-endian] body length
///   [body] with UseEncryption: the UTF-8 text of the ModularCrypt that AdaptiveCryptService.Encrypt
///          gives for the protobuf bytes; without: the protobuf bytes.
/// Frames arrive on a socket thread and are queued; ProcessCommands runs them on the caller's thread,
/// handing each whole frame to ExecuteCommand as a stream positioned at its start.
/// </summary>
public abstract class ServerConnector
{
    public const int HeaderLength = 8;
    public const int MaxBodyLength = 16 * 1024 * 1024;

    private AsyncTcpSession m_Session;
    private readonly List<byte> m_Received = new List<byte>();
    private readonly Queue<byte[]> m_Frames = new Queue<byte[]>();

    public bool UseEncryption { get; protected set; }

    AdaptiveCryptService _adaptiveCryptService;
    public AdaptiveCryptService AdaptiveCryptService
    {
        get { return _adaptiveCryptService; }
    }

    // The same keys as ClientNetworkManager.InitCrypt.
    protected void InitCrypt()
    {
        _adaptiveCryptService = new AdaptiveCryptService("sha", 10, 8, new Sha512HashingService(System.Text.Encoding.UTF8.GetBytes("secret-hash-key-1")),
                                                            "aes", 10, 8, new AesEncryptionService(System.Text.Encoding.UTF8.GetBytes("secret-crypt-key-1")));
    }

    public bool IsConnected
    {
        get { return m_Session != null && m_Session.IsConnected; }
    }

    /// <summary>
    /// Starts connecting; the result shows later in IsConnected. A host name is resolved first
    /// (IPv4 preferred); one that does not resolve throws.
    /// </summary>
    public void Connect(string host, int port)
    {
        Close();
        lock (m_Frames)
        {
            m_Received.Clear();
            m_Frames.Clear();
        }

        IPAddress address;
        if (!IPAddress.TryParse(host, out address))
        {
            IPAddress[] list = Dns.GetHostAddresses(host);
            if (list.Length == 0)
                throw new SocketException((int)SocketError.HostNotFound);
            address = Array.Find(list, a => a.AddressFamily == AddressFamily.InterNetwork) ?? list[0];
        }

        AsyncTcpSession session = new AsyncTcpSession();
        session.DataReceived += OnDataReceived;
        session.Error += OnError;
        m_Session = session;
        session.Connect(new IPEndPoint(address, port));
    }

    public void Close()
    {
        AsyncTcpSession session = m_Session;
        m_Session = null;
        if (session != null)
        {
            session.DataReceived -= OnDataReceived;
            session.Error -= OnError;
            if (session.IsConnected)
                session.Close();
        }
    }

    /// <summary>
    /// Closes the connection and drops every frame not yet processed.
    /// </summary>
    public void Finish()
    {
        Close();
        lock (m_Frames)
        {
            m_Received.Clear();
            m_Frames.Clear();
        }
    }

    public bool Send<T>(Mist.Common.C2S_Protocol commandId, T data)
    {
        return Send((int)commandId, data);
    }

    /// <summary>
    /// Writes one frame. False when not connected or when encoding or sending fails.
    /// </summary>
    public bool Send<T>(int commandId, T data)
    {
        if (!IsConnected)
            return false;

        try
        {
            byte[] body = ProtoLoader.SerializeProtoObject<T>(data);
            if (UseEncryption)
            {
                body = System.Text.Encoding.UTF8.GetBytes(_adaptiveCryptService.Encrypt(body).ToString());
            }

            byte[] frame = new byte[HeaderLength + body.Length];
            WriteInt32(frame, 0, commandId);
            WriteInt32(frame, 4, body.Length);
            Buffer.BlockCopy(body, 0, frame, HeaderLength, body.Length);

            m_Session.Send(frame, 0, frame.Length);
            return true;
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogError("ServerConnector Send : " + e.Message);
            return false;
        }
    }

    /// <summary>
    /// Runs every complete frame received so far, in arrival order.
    /// </summary>
    public void ProcessCommands()
    {
        while (true)
        {
            byte[] frame;
            lock (m_Frames)
            {
                if (m_Frames.Count == 0)
                    return;
                frame = m_Frames.Dequeue();
            }

            using (MemoryStream stream = new MemoryStream(frame))
            {
                ExecuteCommand(stream);
            }
        }
    }

    protected abstract void ExecuteCommand(MemoryStream stream);

    private void OnDataReceived(object sender, DataEventArgs e)
    {
        lock (m_Frames)
        {
            m_Received.AddRange(new ArraySegment<byte>(e.Data, e.Offset, e.Length));

            while (m_Received.Count >= HeaderLength)
            {
                int length = ReadInt32(m_Received, 4);
                if (length < 0 || length > MaxBodyLength)
                {
                    // The stream can't be resynchronised: drop the connection.
                    UnityEngine.Debug.LogError("ServerConnector : bad frame length " + length);
                    m_Received.Clear();
                    AsyncTcpSession session = sender as AsyncTcpSession;
                    if (session != null && session.IsConnected)
                        session.Close();
                    return;
                }
                if (m_Received.Count < HeaderLength + length)
                    break;

                m_Frames.Enqueue(m_Received.GetRange(0, HeaderLength + length).ToArray());
                m_Received.RemoveRange(0, HeaderLength + length);
            }
        }
    }

    private void OnError(object sender, SuperSocket.ClientEngine.ErrorEventArgs e)
    {
        UnityEngine.Debug.Log("ServerConnector socket error : " + e.Exception.Message);
    }

    private static void WriteInt32(byte[] buffer, int at, int value)
    {
        buffer[at] = (byte)value;
        buffer[at + 1] = (byte)(value >> 8);
        buffer[at + 2] = (byte)(value >> 16);
        buffer[at + 3] = (byte)(value >> 24);
    }

    private static int ReadInt32(List<byte> buffer, int at)
    {
        return buffer[at] | (buffer[at + 1] << 8) | (buffer[at + 2] << 16) | (buffer[at + 3] << 24);
    }
}
