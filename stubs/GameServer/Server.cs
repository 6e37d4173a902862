// Stand-in for the game's servers (auth, game and chat servers on 127.0.0.1): settings, listeners,
// connections, the two frame formats, AdaptiveCrypt and dispatch by command number. Not the game's
// server code. The frames are re-created from the client's own readers and writers (the client is
// not referenced):
//   digits frame (ClientNetworkManager.Send, ProtocolProcessor): the command as 4 ASCII digits, a
//     2-byte big-endian body length, the body = UTF-8 text of AdaptiveCrypt's ModularCrypt of the
//     protobuf bytes;
//   LE frame (ServerConnector, IntroCommand, ChatCommand): Int32 LE command, Int32 LE body length,
//     the body (encrypted as above on the auth and game ports, plain protobuf on the chat port).
// The auth and game ports take either: a connection's first byte '0'..'9' means digits frames, and
// the connection keeps the format it started with. Replies go back in the request's format.
// Requests are handled by the methods marked [Handles(C2S_...)] in the Handlers.*.cs files, one at a
// time under one lock, with the account store (Store.cs).
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AdaptiveCrypt;
using Mist.Common;

namespace GameServer
{
	/// <summary>Ports and options of the stand-in. Ports 0 pick free ports (see Server.GamePort etc.).</summary>
	public sealed class GameServerSettings
	{
		/// <summary>The auth server; the client connects to 2020, fixed in its code.</summary>
		public int AuthPort = 2020;
		/// <summary>The game and chat servers, named to the client in the login and lobby replies.</summary>
		public int GamePort = 2021, ChatPort = 2022;
		/// <summary>Player ids (the PID of C2S_Login) that get user_grade 1 (GM).</summary>
		public HashSet<string> GmPids = new HashSet<string>();
		/// <summary>A JSON file the accounts are loaded from and saved to; null keeps them in memory only.</summary>
		public string StorePath;
		/// <summary>Where request and reply lines are written; null is silent.</summary>
		public TextWriter Log = Console.Error;

		/// <summary>
		/// Settings from the environment (MIST_AUTH_PORT, MIST_GAME_PORT, MIST_CHAT_PORT, MIST_GM_PIDS
		/// comma-separated, MIST_SERVER_STORE), overridden by the arguments --auth-port N, --game-port N,
		/// --chat-port N, --gm-pids A,B, --store FILE. Throws ArgumentException on a bad value.
		/// </summary>
		public static GameServerSettings FromEnvironment(string[] args)
		{
			GameServerSettings s = new GameServerSettings();
			var values = new Dictionary<string, string>
			{
				["auth-port"] = Environment.GetEnvironmentVariable("MIST_AUTH_PORT"),
				["game-port"] = Environment.GetEnvironmentVariable("MIST_GAME_PORT"),
				["chat-port"] = Environment.GetEnvironmentVariable("MIST_CHAT_PORT"),
				["gm-pids"] = Environment.GetEnvironmentVariable("MIST_GM_PIDS"),
				["store"] = Environment.GetEnvironmentVariable("MIST_SERVER_STORE"),
			};
			for (int i = 0; args != null && i < args.Length; i += 2)
			{
				string key = args[i].StartsWith("--") ? args[i].Substring(2) : null;
				if (key == null || !values.ContainsKey(key) || i + 1 >= args.Length)
					throw new ArgumentException("unknown or incomplete argument: " + args[i]);
				values[key] = args[i + 1];
			}
			s.AuthPort = Port(values["auth-port"], s.AuthPort);
			s.GamePort = Port(values["game-port"], s.GamePort);
			s.ChatPort = Port(values["chat-port"], s.ChatPort);
			foreach (string pid in (values["gm-pids"] ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
				s.GmPids.Add(pid);
			s.StorePath = string.IsNullOrWhiteSpace(values["store"]) ? null : values["store"];
			return s;
		}

		static int Port(string text, int fallback)
		{
			if (string.IsNullOrWhiteSpace(text)) return fallback;
			if (!int.TryParse(text, out int port) || port < 0 || port > 65535) throw new ArgumentException("bad port: " + text);
			return port;
		}
	}

	/// <summary>Marks a Server method as the handler of one request: void M(Session s[, TRequest req]).</summary>
	[AttributeUsage(AttributeTargets.Method)]
	sealed class HandlesAttribute : Attribute
	{
		public readonly C2S_Protocol Command;
		/// <summary>True for requests that may come before the connection has an account (login, chat).</summary>
		public bool Anonymous;
		public HandlesAttribute(C2S_Protocol command) { Command = command; }
	}

	/// <summary>The running stand-in: listeners on 127.0.0.1, its connections and the account store.</summary>
	public sealed partial class Server : IDisposable
	{
		const string Host = "127.0.0.1";
		const string ServerName = "standin-1";

		// The same construction as the client's InitCrypt (ClientNetworkManager, ServerConnector).
		internal static readonly AdaptiveCryptService Crypt = new AdaptiveCryptService(
			"sha", 10, 8, new Sha512HashingService(Encoding.UTF8.GetBytes("secret-hash-key-1")),
			"aes", 10, 8, new AesEncryptionService(Encoding.UTF8.GetBytes("secret-crypt-key-1")));
		static readonly ProtocolSerializer Model = new ProtocolSerializer();

		sealed class Handler { public MethodInfo Method; public Type Arg; public bool NeedsAccount; }
		static readonly Dictionary<int, Handler> Handlers = FindHandlers();

		readonly GameServerSettings settings;
		readonly Store store;
		readonly object gate = new object();
		readonly List<TcpListener> listeners = new List<TcpListener>();
		readonly List<Session> sessions = new List<Session>();
		int nextSession;
		volatile bool stopped;
		Timer charger;

		/// <summary>The ports actually bound (differ from the settings only where those are 0).</summary>
		public int AuthPort { get; private set; }
		public int GamePort { get; private set; }
		public int ChatPort { get; private set; }

		Server(GameServerSettings settings)
		{
			this.settings = settings;
			store = Store.Load(settings.StorePath);
		}

		/// <summary>
		/// Binds the three ports on 127.0.0.1 and starts serving. Throws InvalidOperationException
		/// naming the port when one is taken (e.g. another stand-in is still running).
		/// </summary>
		public static Server Start(GameServerSettings settings)
		{
			Server s = new Server(settings ?? new GameServerSettings());
			try
			{
				s.AuthPort = s.Listen(s.settings.AuthPort, Session.Kind.Auth);
				s.GamePort = s.Listen(s.settings.GamePort, Session.Kind.Game);
				s.ChatPort = s.Listen(s.settings.ChatPort, Session.Kind.Chat);
			}
			catch
			{
				s.stopped = true;   // nothing served yet: close what was bound, leave the store file alone
				foreach (TcpListener l in s.listeners) l.Stop();
				throw;
			}
			s.charger = new Timer(_ => s.ChargeConnected(), null, 1000, 1000);   // the batteries (Batteries.cs)
			s.Log("listening on " + Host + ": auth " + s.AuthPort + ", game " + s.GamePort + ", chat " + s.ChatPort
				+ "; store " + (s.settings.StorePath ?? "in memory") + "; GM PIDs [" + string.Join(",", s.settings.GmPids) + "]");
			return s;
		}

		/// <summary>Closes the listeners and every connection, and saves the store if it has a file.</summary>
		public void Stop()
		{
			if (stopped) return;
			stopped = true;
			charger.Dispose();
			foreach (TcpListener l in listeners) l.Stop();
			List<Session> open;
			lock (gate) open = new List<Session>(sessions);
			foreach (Session s in open) s.Close();
			lock (gate) store.Save(settings.StorePath);
			Log("stopped");
		}

		public void Dispose() { Stop(); }

		/// <summary>Runs the stand-in until it is interrupted or terminated.</summary>
		public static int Main(string[] args)
		{
			Server server;
			try
			{
				server = Start(GameServerSettings.FromEnvironment(args));
			}
			catch (Exception e) when (e is ArgumentException || e is InvalidOperationException || e is IOException || e is System.Text.Json.JsonException)
			{
				Console.Error.WriteLine("GameServer: " + e.Message);
				Console.Error.WriteLine("usage: GameServer [--auth-port N] [--game-port N] [--chat-port N] [--gm-pids A,B] [--store FILE]");
				return 1;
			}
			server.ReadAdmin(Console.In);   // admin lines (Admin.cs)
			using (ManualResetEventSlim done = new ManualResetEventSlim())
			using (PosixSignalRegistration.Create(PosixSignal.SIGINT, c => { c.Cancel = true; done.Set(); }))
			using (PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; done.Set(); }))
			{
				done.Wait();
			}
			server.Stop();
			return 0;
		}

		int Listen(int port, Session.Kind kind)
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, port);
			try
			{
				l.Start();
			}
			catch (SocketException e)
			{
				throw new InvalidOperationException("cannot listen on " + Host + ":" + port + " for the " + kind + " server ("
					+ e.SocketErrorCode + "); is another game-server stand-in running?", e);
			}
			listeners.Add(l);
			_ = Accept(l, kind);
			return ((IPEndPoint)l.LocalEndpoint).Port;
		}

		async Task Accept(TcpListener l, Session.Kind kind)
		{
			while (!stopped)
			{
				TcpClient client;
				try { client = await l.AcceptTcpClientAsync(); }
				catch (Exception) { return; }
				client.NoDelay = true;
				client.SendTimeout = 5000;   // a client that stops reading is dropped instead of stalling the server
				Session s;
				lock (gate)
				{
					s = new Session(this, client, kind, ++nextSession);
					sessions.Add(s);
				}
				Log("connected " + s);
				_ = s.Run();
			}
		}

		internal void Closed(Session s)
		{
			lock (gate) sessions.Remove(s);
			Log("closed " + s);
		}

		/// <summary>The open connections matching a test, e.g. the chat connections of one channel.</summary>
		internal List<Session> SessionsWhere(Predicate<Session> match)
		{
			return sessions.FindAll(match);
		}

		internal void Log(string line)
		{
			TextWriter w = settings.Log;
			if (w == null) return;
			lock (w) w.WriteLine("[GameServer] " + line);
		}

		internal static string Name(int cmd)
		{
			return Enum.IsDefined(typeof(C2S_Protocol), cmd) ? ((C2S_Protocol)cmd).ToString() : cmd.ToString();
		}

		/// <summary>Decodes one request and runs its handler under the lock; the store is saved after it.</summary>
		internal void Dispatch(Session s, int cmd, byte[] body)
		{
			Handler h;
			if (!Handlers.TryGetValue(cmd, out h))
			{
				Log("<- " + Name(cmd) + " (" + cmd + ") from " + s + ": no handler, ignored");
				return;
			}
			object arg = null;
			try
			{
				if (h.Arg != null)
				{
					byte[] plain = s.Encrypted ? Crypt.Decrypt(new ModularCrypt(Encoding.UTF8.GetString(body))) : body;
					using (MemoryStream ms = new MemoryStream(plain))
						arg = Model.Deserialize(ms, null, h.Arg);
				}
			}
			catch (Exception e)
			{
				Log("<- " + Name(cmd) + " from " + s + ": undecodable body (" + e.Message + "), ignored");
				return;
			}
			lock (gate)
			{
				if (h.NeedsAccount && s.Account == null)
				{
					Log("<- " + Name(cmd) + " from " + s + ": no account on this connection yet, ignored");
					return;
				}
				Log("<- " + Name(cmd) + " from " + s);
				if (s.Account != null) ChargeBatteries(s.Account);
				try
				{
					h.Method.Invoke(this, h.Arg == null ? new object[] { s } : new object[] { s, arg });
				}
				catch (TargetInvocationException e)
				{
					Log(Name(cmd) + " failed: " + e.InnerException);
				}
				store.Save(settings.StorePath);
			}
		}

		static Dictionary<int, Handler> FindHandlers()
		{
			Dictionary<int, Handler> found = new Dictionary<int, Handler>();
			foreach (MethodInfo m in typeof(Server).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
			{
				HandlesAttribute a = m.GetCustomAttribute<HandlesAttribute>();
				if (a == null) continue;
				ParameterInfo[] p = m.GetParameters();
				if (p.Length < 1 || p.Length > 2 || p[0].ParameterType != typeof(Session))
					throw new InvalidOperationException("handler " + m.Name + " must be void M(Session[, request])");
				if (found.ContainsKey((int)a.Command))
					throw new InvalidOperationException("two handlers for " + a.Command + ": " + found[(int)a.Command].Method.Name + " and " + m.Name);
				found.Add((int)a.Command, new Handler { Method = m, Arg = p.Length == 2 ? p[1].ParameterType : null, NeedsAccount = !a.Anonymous });
			}
			return found;
		}
	}

	/// <summary>One client connection: reads frames, and sends replies in the format it was spoken to in.</summary>
	sealed class Session
	{
		internal enum Kind { Auth, Game, Chat }

		readonly Server server;
		readonly TcpClient client;
		readonly NetworkStream stream;
		readonly object sendLock = new object();
		readonly Kind kind;
		readonly int number;
		bool digits;

		/// <summary>The account this connection logged in or entered the lobby with; null before.</summary>
		internal Account Account;
		/// <summary>Chat connections: the channel entered (0 = none) and who is speaking.</summary>
		internal int Channel, ShardId;
		internal string ChatName;
		internal long NetworkId;
		/// <summary>Game connections: the player info was sent (the battery pushes wait for it, as the client reads them into it).</summary>
		internal bool HasPlayerInfo;

		internal Session(Server server, TcpClient client, Kind kind, int number)
		{
			this.server = server;
			this.client = client;
			this.kind = kind;
			this.number = number;
			stream = client.GetStream();
		}

		internal bool Encrypted { get { return kind != Kind.Chat; } }
		internal bool IsChat { get { return kind == Kind.Chat; } }
		/// <summary>A game-server connection (where a player's pushes go).</summary>
		internal bool IsGame { get { return kind == Kind.Game; } }

		public override string ToString()
		{
			return kind.ToString().ToLowerInvariant() + "#" + number + (Account != null ? " (" + Account.Id + " " + Account.Stats.name + ")" : "");
		}

		internal async Task Run()
		{
			byte[] head = new byte[8];
			bool first = true;
			try
			{
				while (await stream.ReadAsync(head.AsMemory(0, 1)) == 1)
				{
					if (first)
					{
						digits = kind != Kind.Chat && head[0] >= '0' && head[0] <= '9';
						first = false;
					}
					int cmd = 0, len;
					if (digits)
					{
						await stream.ReadExactlyAsync(head.AsMemory(1, 5));
						for (int i = 0; i < 4; i++)
						{
							int d = head[i] - '0';
							if (d < 0 || d > 9) throw new InvalidDataException("command field is not 4 digits");
							cmd = cmd * 10 + d;
						}
						len = head[4] << 8 | head[5];
					}
					else
					{
						await stream.ReadExactlyAsync(head.AsMemory(1, 7));
						cmd = BinaryPrimitives.ReadInt32LittleEndian(head);
						len = BinaryPrimitives.ReadInt32LittleEndian(head.AsSpan(4));
						if (len < 0 || len > MaxBodyLength) throw new InvalidDataException("bad frame length " + len);
					}
					byte[] body = new byte[len];
					await stream.ReadExactlyAsync(body);
					server.Dispatch(this, cmd, body);
				}
			}
			catch (InvalidDataException e)
			{
				server.Log(this + ": " + e.Message + ", closing");
			}
			catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
			{
			}
			finally
			{
				Close();
				server.Closed(this);
			}
		}

		const int MaxBodyLength = 16 * 1024 * 1024;

		/// <summary>Sends one reply or push on this connection, encoded with the project's ProtocolSerializer.</summary>
		internal void Send<T>(S2C_Protocol cmd, T message)
		{
			byte[] body = ProtoLoader.SerializeProtoObject<T>(message);
			if (Encrypted) body = Encoding.UTF8.GetBytes(Server.Crypt.Encrypt(body).ToString());
			byte[] frame;
			if (digits)
			{
				if (body.Length > 0xFFFF)
				{
					server.Log("-> " + cmd + " to " + this + ": body of " + body.Length + " bytes does not fit the 2-byte length, not sent");
					return;
				}
				frame = new byte[6 + body.Length];
				Encoding.ASCII.GetBytes(((int)cmd).ToString("D4"), 0, 4, frame, 0);
				frame[4] = (byte)(body.Length >> 8);
				frame[5] = (byte)body.Length;
				Buffer.BlockCopy(body, 0, frame, 6, body.Length);
			}
			else
			{
				frame = new byte[8 + body.Length];
				BinaryPrimitives.WriteInt32LittleEndian(frame, (int)cmd);
				BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(4), body.Length);
				Buffer.BlockCopy(body, 0, frame, 8, body.Length);
			}
			try
			{
				lock (sendLock) stream.Write(frame, 0, frame.Length);
				server.Log("-> " + cmd + " to " + this);
			}
			catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
			{
				server.Log("-> " + cmd + " to " + this + ": send failed (" + e.Message + ")");
				Close();
			}
		}

		internal void Close()
		{
			client.Close();
		}
	}
}
