/*
 * Tests the client's network manager against a bare TCP listener on loopback that acts as the game
 * server. Each test connects the client and pumps its frames until bytes arrive. It then cuts
 * those bytes into frames with the client's own header reader and decrypts the bodies with an
 * AdaptiveCryptService. That service is built like the client's, so Decode fails if their keys or
 * parameters differ. Replies are built by Frame in the same layout and sent back over the accepted
 * socket. The constructor and Dispose both reset StandIn, so no test sees state left by another.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using AdaptiveCrypt;
using Mist.Common;
using SuperSocket.ClientEngine.Protocol;
using Xunit;

public class NetworkTests : IDisposable
{
	/// <summary>
	/// Port 0 lets the system choose a free port, which ConnectClient reads back from
	/// LocalEndpoint.
	/// </summary>
	readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
	readonly AdaptiveCryptService crypt = new AdaptiveCryptService("sha", 10, 8, new Sha512HashingService(Encoding.UTF8.GetBytes("secret-hash-key-1")),
		"aes", 10, 8, new AesEncryptionService(Encoding.UTF8.GetBytes("secret-crypt-key-1")));
	/// <summary>
	/// Stays null until ReadFromClient sees a pending connection and accepts it.
	/// </summary>
	Socket peer;

	public NetworkTests()
	{
		UnityEngine.StandIn.Reset();
		listener.Start();
	}

	public void Dispose()
	{
		if (peer != null) peer.Close();
		listener.Stop();
		UnityEngine.StandIn.Reset();
	}

	// The client's network manager, asked to connect to this test's peer as the game server.
	ClientNetworkManager ConnectClient()
	{
		ClientNetworkManager.CreateNetworkManager();
		ClientNetworkManager net = ClientNetworkManager.GetInstance();
		net.GameServerIP = "127.0.0.1";
		net.GameServerPort = ((IPEndPoint)listener.LocalEndpoint).Port;
		net.PlayerID = 77;
		net.SecurityKey = new Mist.Common.UUID("key-77");
		// Puts the client straight into the game-server connect step, so no auth exchange is
		// needed before it dials the listener.
		net.SetNextState((int)ClientNetworkManager.NetworkStateID.LoginProcess_Step3_ConnectToGameSrv, 7071);
		return net;
	}

	// Runs the client's frames until the peer has bytes to read, then reads what is there.
	byte[] ReadFromClient(ClientNetworkManager net)
	{
		// Allows 2000 rounds of at least 5 ms each, so at least about ten seconds pass before the
		// timeout.
		for (int i = 0; i < 2000; i++)
		{
			net.Update();
			UnityEngine.StandIn.Frame();
			if (peer == null && listener.Pending()) peer = listener.AcceptSocket();
			if (peer != null && peer.Available > 0)
			{
				// Waits briefly so that the rest of a send arriving in pieces is likely to be
				// present before Available sizes the buffer.
				System.Threading.Thread.Sleep(50);
				byte[] data = new byte[peer.Available];
				peer.Receive(data);
				return data;
			}
			System.Threading.Thread.Sleep(5);
		}
		throw new TimeoutException("the client sent nothing");
	}

	// Cuts frames with the client's own reader, feeding it the bytes in the given pieces.
	static List<BinaryCommandInfo> ReadFrames(byte[] data, params int[] cuts)
	{
		List<BinaryCommandInfo> frames = new List<BinaryCommandInfo>();
		IClientCommandReader<BinaryCommandInfo> reader = new GameCommandHeaderReader();
		int start = 0;
		List<int> ends = new List<int>(cuts);
		ends.Add(data.Length);
		foreach (int end in ends)
		{
			// For example, cuts 3 and 40 give the pieces [0,3), [3,40) and [40,end), so the header
			// and the body each arrive split.
			int offset = start, length = end - start;
			while (length > 0)
			{
				int left;
				BinaryCommandInfo info = reader.GetCommandInfo(data, offset, length, out left);
				// The header reader may hand over to another reader that keeps the partial frame.
				// Following NextCommandReader carries that state into the next piece; left is the
				// count of bytes not yet consumed.
				if (reader.NextCommandReader != null) reader = reader.NextCommandReader;
				if (info != null) frames.Add(info);
				offset += length - left;
				length = left;
			}
			start = end;
		}
		return frames;
	}

	T Decode<T>(BinaryCommandInfo frame)
	{
		return ProtoLoader.DeserializeProtoObject<T>(crypt.Decrypt(new ModularCrypt(Encoding.UTF8.GetString(frame.Data))));
	}

	byte[] Frame<T>(int command, T message)
	{
		// Layout: the command in ASCII digits, a two-byte big-endian body length, then the body. A
		// 300-byte body gives 0x01, 0x2C, and a body must stay under 65536 bytes to fit.
		byte[] body = Encoding.UTF8.GetBytes(crypt.Encrypt(ProtoLoader.SerializeProtoObject(message)).ToString());
		List<byte> frame = new List<byte>(Encoding.ASCII.GetBytes(command.ToString()));
		frame.Add((byte)(body.Length >> 8));
		frame.Add((byte)(body.Length & 0xFF));
		frame.AddRange(body);
		return frame.ToArray();
	}

	[Fact]
	public void RequestIsFramedAndEncryptedAndTheReplyReachesItsHandler()
	{
		ClientNetworkManager net = ConnectClient();
		byte[] sent = ReadFromClient(net);

		BinaryCommandInfo frame = Assert.Single(ReadFrames(sent));
		Assert.Equal((int)C2S_Protocol.C2S_EnterLobby, frame.Key);
		// The command has four digits, so the length sits in bytes 4 and 5 and counts everything
		// after the six-byte header.
		Assert.Equal(sent.Length - 6, (sent[4] << 8) | sent[5]);
		C2S_EnterLobby request = Decode<C2S_EnterLobby>(frame);
		Assert.Equal(77, request.playerid);
		Assert.Equal("key-77", request.securitykey);

		// The reply goes to the 2004 handler, which moves the login on to the player-info request.
		peer.Send(Frame((int)S2C_Protocol.S2C_EnterLobbyResponse, new S2C_EnterLobbyResponse { res = NetResult.NR_OK, servername = "test" }));
		BinaryCommandInfo next = Assert.Single(ReadFrames(ReadFromClient(net)));
		Assert.Equal((int)C2S_Protocol.C2S_GetPlayerInfo, next.Key);
		Assert.Equal("test", net.ServerName);
	}

	[Fact]
	public void FrameSplitAcrossReadsIsReadWhole()
	{
		ClientNetworkManager net = ConnectClient();
		byte[] sent = ReadFromClient(net);

		// Split inside the header, and again inside the body.
		BinaryCommandInfo frame = Assert.Single(ReadFrames(sent, 3, 40));
		Assert.Equal((int)C2S_Protocol.C2S_EnterLobby, frame.Key);
		Assert.Equal(77, Decode<C2S_EnterLobby>(frame).playerid);
	}

	[Fact]
	public void ReplyForAnUnregisteredNumberIsLeftUnhandled()
	{
		ClientNetworkManager net = ConnectClient();
		ReadFromClient(net);

		// 2999 has no GameCommand: the dispatcher skips it and handles the next frame as usual.
		List<byte> both = new List<byte>(Frame(2999, new S2C_EnterLobbyResponse { res = NetResult.NR_OK, servername = "wrong" }));
		both.AddRange(Frame((int)S2C_Protocol.S2C_EnterLobbyResponse, new S2C_EnterLobbyResponse { res = NetResult.NR_OK, servername = "right" }));
		peer.Send(both.ToArray());

		BinaryCommandInfo next = Assert.Single(ReadFrames(ReadFromClient(net)));
		Assert.Equal((int)C2S_Protocol.C2S_GetPlayerInfo, next.Key);
		Assert.Equal("right", net.ServerName);
	}
}
