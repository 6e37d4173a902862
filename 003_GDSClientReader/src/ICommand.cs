/*
 * Covers parts of the client's binary protocol handling and its zone configuration.
 * SendPendingData holds one outgoing buffer slice together with its protocol id. CommandReaderBase
 * keeps received bytes in a segment list that a follow-on reader can share. GameCommandDataReader
 * collects exactly DataLength body bytes across however many reads it takes, emits one
 * BinaryCommandInfo, then hands reading back to its header reader. GameZoneSetting is a
 * process-wide singleton holding the zone name, server address and CDN URLs; one of its two create
 * methods must run before anything reads it.
 */
using System;
using UnityEngine;
using TORRALOR;
using AdaptiveCrypt;
using SuperSocket.ClientEngine.Protocol;
using SuperSocket.ClientEngine;
using SocketEventArgs = System.EventArgs;

public class SendPendingData
{
    //pending detail
    public byte[] SendingData;
    public int SendingDataOffset;
    public int SendingDataLength;

    public Mist.Common.C2S_Protocol  SendingProtocolID = default(Mist.Common.C2S_Protocol);

    public SendPendingData()
    { }

    /// <summary>
    /// Clears the old values first, then stores the caller's array reference rather than a copy, so
    /// later writes into data show up here. Offset and length mark the slice to send.
    /// </summary>
    public void SetData(byte[] data, int offset, int length, Mist.Common.C2S_Protocol protocol_id)
    {
        ResetData();

        SendingData = data;
        SendingDataOffset = offset;
        SendingDataLength = length;
        SendingProtocolID = protocol_id;
    }

    public void ResetData()
    {
        SendingData = null;
        SendingDataOffset = 0;
        SendingDataLength = 0;
        SendingProtocolID = default(Mist.Common.C2S_Protocol);
    }
}


public abstract class CommandReaderBase : SuperSocket.ClientEngine.Protocol.IClientCommandReader<BinaryCommandInfo>
{
    private readonly ArraySegmentList m_BufferSegments;

    public abstract BinaryCommandInfo GetCommandInfo(byte[] readBuffer, int offset, int length, out int left);

    public CommandReaderBase()
    {
        m_BufferSegments = new ArraySegmentList();
    }

    /// <summary>
    /// Takes over the previous reader's segment list instead of making a new one, so bytes already
    /// buffered by that reader stay visible to this one.
    /// </summary>
    public CommandReaderBase(CommandReaderBase previousCommandReader)
    {
        this.m_BufferSegments = previousCommandReader.BufferSegments;
    }

    protected ArraySegmentList BufferSegments
    {
        get { return m_BufferSegments; }
    }

    /// <summary>
    /// Compared against DataLength as a count of buffered bytes, so it says how much of the current
    /// command body has arrived.
    /// </summary>
    public int LeftBufferSize
    {
        get { return m_BufferSegments.Count; }
    }

    public IClientCommandReader<BinaryCommandInfo> NextCommandReader { get; internal set; }

    protected void AddArraySegment(byte[] buffer, int offset, int length)
    {
        BufferSegments.AddSegment(buffer, offset, length, true);
    }

    protected void ClearBufferSegments()
    {
        BufferSegments.ClearSegements();
    }
}



public class GameCommandDataReader : CommandReaderBase
{
    public GameCommandDataReader(GameCommandHeaderReader previousCommandReader)
	{
		PrevCommandReader = previousCommandReader;
	}
    
    public int CommandId
    {
		get;
		set;
    }
	
	public int DataLength
	{
		get;
		set;
	}

    public IClientCommandReader<BinaryCommandInfo> PrevCommandReader
    {
        get;
        private set;
    }

    /// <summary>
    /// Buffers bytes until DataLength is reached. It returns null while the body is incomplete and
    /// leaves itself as the next reader. Example with DataLength 10 and 4 bytes buffered: an 8-byte
    /// read gives 4 + 8 = 12 &gt; 10, so only 6 bytes are added, left becomes 2, and the command is
    /// emitted. A 3-byte read gives 7 &lt;= 10, so all 3 are added and null is returned.
    /// </summary>
    public override BinaryCommandInfo GetCommandInfo(byte[] readBuffer, int offset, int length, out int left)
    {
        NextCommandReader = this;
        left = 0;

        if (LeftBufferSize + length <= DataLength)
        {
            AddArraySegment(readBuffer, offset, length);
            if (LeftBufferSize < DataLength)
            {
                return null;
            }
        }
        else
        {
            // Takes only the bytes that complete the body. The rest are reported through left so
            // the caller can pass them to the next reader.
            int neededLength = DataLength - LeftBufferSize;
            AddArraySegment(readBuffer, offset, neededLength);
            left = length - neededLength;
        }

        // After a full body, control returns to the header reader. The segments are turned into
        // the command's data before being cleared, because the clear would otherwise discard them.
        NextCommandReader = PrevCommandReader;
        var bdata = new BinaryCommandInfo(CommandId, BufferSegments.ToArrayData());
		ClearBufferSegments();
        return bdata;
    }
}

public class GameZoneSetting
{
	public string GameZone;
	public string SrvIP;	
	public string CDNUrl;
	public string CDNGameDataUrl;
	
	public GameZoneSetting()
	{
	}
	
	/// <summary>
	/// Single shared instance. GetInstance returns null until Create or CreateForPolygonInner has
	/// run.
	/// </summary>
	protected static GameZoneSetting gInstance = null;
	
	static public GameZoneSetting GetInstance()
	{
		return gInstance;
	}
	
	/// <summary>
	/// Logs an error if an instance already exists but still overwrites its fields. The CDN URL is
	/// chosen by platform: iPhone gets one path and every other platform gets the other.
	/// CDNGameDataUrl is not set here, so on a fresh instance it stays null.
	/// </summary>
	static public void CreateForPolygonInner()
	{
		if (gInstance == null)
		{
			gInstance = new GameZoneSetting();
		}
		else
		{
			Debug.LogError("Check!! ==> CreateForPolygonInner()");
		}
		
		gInstance.GameZone = "polygon_alpha";
		gInstance.SrvIP = "203.0.113.10";
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			gInstance.CDNUrl = "http://203.0.113.10/Alpha_IOS/";
		}
		else
		{
			gInstance.CDNUrl = "http://203.0.113.10/Alpha_Android/";
		}
		
		Debug.Log("##################" + gInstance.CDNUrl + "##################");
	}

	/// <summary>
	/// Same overwrite behaviour as CreateForPolygonInner: a second call logs an error and then
	/// replaces all four values.
	/// </summary>
	static public void Create(string gamezone, string srvip, string cdn_base_url, string data_cdn_base_url)
	{
		if (gInstance == null)
		{
			gInstance = new GameZoneSetting();
		}
		else
		{
			Debug.LogError("Check!! ==> Create()");
		}
		
		gInstance.GameZone = gamezone;
		gInstance.SrvIP = srvip;
		gInstance.CDNUrl = cdn_base_url;
		gInstance.CDNGameDataUrl = data_cdn_base_url;
	}

}
