/*
 * Logs a test player in on the auth port, creating the account when login does not return NR_OK.
 * It then moves to the game port, enters the lobby and creates a character if the server asks for
 * one. Every exchange goes through Ask.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using AdaptiveCrypt;
using Mist.Common;

/// <summary>
/// A second player on a game connection of its own: the frames ClientNetworkManager speaks (command
/// in ASCII digits, 2-byte big-endian length, the body AdaptiveCrypt-encrypted), as another device would.
/// </summary>
public sealed class Peer : IDisposable
{
	static readonly AdaptiveCryptService Crypt = new AdaptiveCryptService("sha", 10, 8, new Sha512HashingService(Encoding.UTF8.GetBytes("secret-hash-key-1")),
		"aes", 10, 8, new AesEncryptionService(Encoding.UTF8.GetBytes("secret-crypt-key-1")));
	TcpClient client;
	NetworkStream stream;
	public readonly long Id;

	public Peer(GameServer.Server server, string pid, string name)
	{
		Open(server.AuthPort);
		S2C_LoginResponse login = Ask<S2C_LoginResponse>(3001, new C2S_Login { PID = pid, gamecode = "mist", gametoken = "t", authfenreto = true }, 2000);
		string key = login.securekey;
		Id = login.playerid;
		// When login fails, the key and Id taken from the login reply are replaced by those of the
		// new account.
		if (login.res != NetResult.NR_OK)
		{
			S2C_CreateAccountResponse made = Ask<S2C_CreateAccountResponse>(3000, new C2S_CreateAccount { PID = pid, gamecode = "mist", gametoken = "t", playername = name,
				aacount = AssociationAccount.AA_FENRETO, language = "Eng", country = "KR", region = "kr", authfenreto = true }, 2002);
			key = made.securekey;
			Id = made.playerid;
		}
		// Open overwrites client and stream, so the auth connection is closed here before the game
		// connection takes its place.
		client.Close();
		Open(server.GamePort);
		if (Ask<S2C_EnterLobbyResponse>(3002, new C2S_EnterLobby { playerid = Id, securitykey = key, client_version = 18 }, 2004).is_need_select_hero)
			Ask<S2C_CreateCharacterResponse>(3003, new C2S_CreateCharacter { charactertype = 2 }, 2005);
	}

	void Open(int port)
	{
		client = new TcpClient("127.0.0.1", port) { ReceiveTimeout = 5000 };
		stream = client.GetStream();
	}

	/// <summary>Sends a request (null: an empty body) and reads frames until the reply 'want' comes.</summary>
	public T Ask<T>(int command, object request, int want)
	{
		// A null request is sent as a one-byte zero body.
		byte[] body = request == null ? new byte[] { 0 }
			: (byte[])typeof(ProtoLoader).GetMethod("SerializeProtoObject").MakeGenericMethod(request.GetType()).Invoke(null, new[] { request });
		body = Encoding.UTF8.GetBytes(Crypt.Encrypt(body).ToString());
		MemoryStream frame = new MemoryStream();
		frame.Write(Encoding.ASCII.GetBytes(command.ToString()));
		frame.WriteByte((byte)(body.Length >> 8));
		frame.WriteByte((byte)body.Length);
		frame.Write(body);
		stream.Write(frame.ToArray());
		for (;;)
		{
			byte[] head = new byte[6];
			stream.ReadExactly(head);
			// Header bytes 4 and 5 give the body length, for example 0x01 and 0x2C give 300. The
			// command is taken to be four digits.
			byte[] reply = new byte[head[4] << 8 | head[5]];
			stream.ReadExactly(reply);
			// A frame with another command number has already been read in full, so dropping it
			// keeps the stream aligned. Each read is bounded by the 5000 ms ReceiveTimeout.
			if (int.Parse(Encoding.ASCII.GetString(head, 0, 4)) != want) continue;
			return ProtoLoader.DeserializeProtoObject<T>(Crypt.Decrypt(new ModularCrypt(Encoding.UTF8.GetString(reply))));
		}
	}

	public void Dispose() { client.Close(); }
}
