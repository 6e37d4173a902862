// The start program: the Unity player's part and no more. It registers the scenes (Scenes.cs),
// points the client's CDN at the stand-in files, loads the intro and runs frames, and takes
// commands, one per line:
//   show                 the screen: the active UI as text (NGUI stand-in's UIScreen)
//   tap <path>           a tap on an object, or on an entry <path>/<Class>.<Method>()
//   type <path> <text>   text typed into the input at <path>
//   wait <n> | wait <s>s run n frames, or s seconds of frames
//   console <line>       a line for DevConsole (runs only while a GM has the console open)
//   joystick <x> <y>     the on-screen stick held at that axis (each -1..1) until moved again; 0 0 lets go
//   server <line>        an admin line for the game-server stand-in (stubs/GameServer/Admin.cs)
//   touch <n>            n fingers on the screen, the last one just down, for one frame
//   swipe <dx> <dy>      one finger put down mid-screen, moved by (dx, dy) pixels over five frames, then lifted
//   coupon <code>        a code typed and sent in the platform's coupon view (while it is open)
//   quit
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using UnityEngine;

namespace Start
{
	public static class Program
	{
		// Frames keep pace with the clock (FixedDelta each); false runs them back to back (then the
		// servers have no time to answer within a wait).
		public static bool RealTime = true;
		public static string RepoRoot { get; private set; }
		// Where 'server <line>' goes: this hook when a host runs the server in-process, else the
		// server's standard input, a FIFO named by MIST_SERVER_ADMIN (start/run sets it).
		public static Func<string, string> ServerAdmin;

		public static int Main(string[] args)
		{
			Setup();
			RunLive(Console.In, Console.Out);
			return 0;
		}

		// Resets the engine stand-in, applies the settings, registers the scenes and loads the intro.
		// Settings: MIST_CDN (the CDN base, a URL or a folder; default the repo's stubs/CDN),
		// MIST_RESOURCES (Resources folder; default 003_GDSClientReader/Resources), MIST_DATA
		// (persistent data: PlayerPrefs, the download cache), MIST_NM_PLAYER_ID/MIST_NM_GAME_TOKEN (sign-in).
		public static void Setup()
		{
			RepoRoot = FindRepoRoot();
			EndClient();
			StandIn.PersistentDataPath = null; // MIST_DATA is read again (the engine keeps the first one it read)
			StandIn.Reset();
			string resources = Environment.GetEnvironmentVariable("MIST_RESOURCES");
			StandIn.ResourcesRoot = string.IsNullOrEmpty(resources) ? Path.Combine(RepoRoot, "003_GDSClientReader", "Resources") : resources;
			string cdn = Environment.GetEnvironmentVariable("MIST_CDN");
			if (string.IsNullOrEmpty(cdn)) cdn = Path.Combine(RepoRoot, "stubs", "CDN");
			if (!cdn.Contains("://")) cdn = new Uri(Path.GetFullPath(cdn) + "/").AbsoluteUri; // a folder
			if (!cdn.EndsWith("/")) cdn += "/";
			StandIn.MapUrl(PatchManager.CDN_Main, cdn);
			NMUiView.CouponPage = (pid, code) => !ToServer("coupon " + pid + " " + code).StartsWith("error");
			UIScreen.ProgramAssembly = typeof(PatchManager).Assembly;
			Scenes.Register();
			StandIn.LoadScene("intro");
		}

		// A start after an earlier one in this process begins as a new process would: the earlier
		// client's connections close (as LobbyManager.OnApplicationQuit closes them) and the state it
		// keeps outside the scene's objects goes (the network manager, whose chat client still names
		// the earlier chat server and whose grade is the earlier login's; the player data).
		static void EndClient()
		{
			ClientNetworkManager net = ClientNetworkManager.GetInstance();
			if (net != null)
			{
				if (net.chatClient != null) net.chatClient.Destroy();
				net.Finalize();
				typeof(ClientNetworkManager).GetField("gInstance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
			}
			PlayerData.gPlayerData = null;
		}

		// Runs the commands in order; frames run only in 'wait'. Stops at "quit", at the end of the
		// input or when the program quits (Application.Quit).
		public static void Run(TextReader input, TextWriter output)
		{
			string line;
			while (!StandIn.QuitRequested && (line = input.ReadLine()) != null)
				if (!Execute(line, output)) return;
			if (StandIn.QuitRequested) output.WriteLine("the program quit");
		}

		// As Run, with frames running in real time between commands (input read on another thread).
		public static void RunLive(TextReader input, TextWriter output)
		{
			var lines = new BlockingCollection<string>();
			var reader = new Thread(() =>
			{
				string l;
				while ((l = input.ReadLine()) != null) lines.Add(l);
				lines.CompleteAdding();
			}) { IsBackground = true };
			reader.Start();
			var clock = Stopwatch.StartNew();
			double next = 0;
			while (!StandIn.QuitRequested)
			{
				StandIn.Frame();
				next += StandIn.FixedDelta;
				for (;;)
				{
					int ms = (int)((next - clock.Elapsed.TotalSeconds) * 1000);
					if (lines.IsCompleted) return;
					if (!lines.TryTake(out string line, Math.Max(ms, 0))) break;
					if (!Execute(line, output)) return;
					next = Math.Max(next, clock.Elapsed.TotalSeconds); // a wait ran its own frames
					if (StandIn.QuitRequested) break;
				}
				if (clock.Elapsed.TotalSeconds > next + 1) next = clock.Elapsed.TotalSeconds; // fell behind: don't catch up
			}
			output.WriteLine("the program quit");
		}

		// One command; false for quit.
		public static bool Execute(string line, TextWriter output)
		{
			line = (line ?? "").Trim();
			if (line.Length == 0 || line.StartsWith("#")) return true;
			int sp = line.IndexOf(' ');
			string cmd = sp < 0 ? line : line.Substring(0, sp);
			string rest = sp < 0 ? "" : line.Substring(sp + 1).Trim();
			try
			{
				switch (cmd)
				{
					case "quit":
						Application.Quit(); // the scripts get OnApplicationQuit (the network closes)
						return false;
					case "show":
						output.Write("[" + StandIn.LoadedScene + "]\n" + UIScreen.Show());
						break;
					case "tap":
						if (!UIScreen.Tap(rest)) output.WriteLine("nothing to tap at " + rest);
						break;
					case "type":
						int p = rest.IndexOf(' ');
						string path = p < 0 ? rest : rest.Substring(0, p), text = p < 0 ? "" : rest.Substring(p + 1);
						if (!UIScreen.Type(path, text)) output.WriteLine("no input at " + path);
						break;
					case "wait":
						Wait(rest, output);
						break;
					case "joystick":
						if (!TryPair(rest, out Vector2 axis)) output.WriteLine("joystick <x> <y> (each -1..1; 0 0 lets go)");
						else if (!EasyJoystick.SetAxis(null, axis)) output.WriteLine("joystick: ignored (the stick is off)");
						break;
					case "console":
						if (!DevConsole.Console.Run(rest)) output.WriteLine("console: not run (console closed or no such command)");
						break;
					case "touch":
						int.TryParse(rest, out int fingers);
						var touches = new (int, Vector2, TouchPhase)[Math.Max(fingers, 0)];
						for (int i = 0; i < touches.Length; i++)
							touches[i] = (i, new Vector2(100 * i, 100), i == touches.Length - 1 ? TouchPhase.Began : TouchPhase.Stationary);
						StandIn.SetTouches(touches);
						RunFrames(1);
						StandIn.SetTouches();
						break;
					case "swipe":
						if (!TryPair(rest, out Vector2 by)) output.WriteLine("swipe <dx> <dy> (pixels; y up)");
						else Swipe(by);
						break;
					case "coupon":
						if (!NMUiView.EnterCoupon(rest)) output.WriteLine("coupon: not sent (no coupon view open, or an empty code)");
						break;
					case "server":
						string said = ToServer(rest); // through the FIFO the server prints its own answer
						if (said.Length > 0) output.WriteLine(said);
						break;
					default:
						output.WriteLine("unknown command: " + cmd + " (show, tap, type, wait, joystick, console, server, touch, swipe, coupon, quit)");
						break;
				}
			}
			catch (Exception e)
			{
				output.WriteLine("error: " + e.Message);
			}
			output.Flush();
			return true;
		}

		static void Wait(string arg, TextWriter output)
		{
			bool seconds = arg.EndsWith("s");
			if (!float.TryParse(seconds ? arg.Substring(0, arg.Length - 1) : arg, NumberStyles.Float, CultureInfo.InvariantCulture, out float n) || n < 0)
			{
				output.WriteLine("wait <frames> | wait <seconds>s");
				return;
			}
			int frames = seconds ? (int)Math.Ceiling(n / StandIn.FixedDelta - 1e-4) : (int)n;
			RunFrames(frames);
		}

		// Two numbers ("x y") as a vector.
		static bool TryPair(string text, out Vector2 v)
		{
			string[] xy = text.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			v = Vector2.zero;
			if (xy.Length != 2 || !float.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)
				|| !float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
				return false;
			v = new Vector2(x, y);
			return true;
		}

		// One finger down mid-screen for a frame, moved by 'by' over five, ended for one, then gone
		// (OneFingerSwipeModule takes a finger gone from Input.touches as lifted).
		static void Swipe(Vector2 by)
		{
			float x = StandIn.ScreenWidth / 2f, y = StandIn.ScreenHeight / 2f;
			StandIn.SetTouches((0, new Vector2(x, y), TouchPhase.Began));
			RunFrames(1);
			for (int i = 1; i <= 5; i++)
			{
				StandIn.SetTouches((0, new Vector2(x + by.x * i / 5f, y + by.y * i / 5f), TouchPhase.Moved));
				RunFrames(1);
			}
			StandIn.SetTouches((0, new Vector2(x + by.x, y + by.y), TouchPhase.Ended));
			RunFrames(1);
			StandIn.SetTouches();
			RunFrames(1);
		}

		// Runs frames, paced to the clock when RealTime; stops early if the program quits.
		public static void RunFrames(int frames)
		{
			var clock = Stopwatch.StartNew();
			for (int i = 0; i < frames && !StandIn.QuitRequested; i++)
			{
				StandIn.Frame();
				if (!RealTime) continue;
				int ms = (int)(((i + 1) * StandIn.FixedDelta - clock.Elapsed.TotalSeconds) * 1000);
				if (ms > 0) Thread.Sleep(ms);
			}
		}

		// An admin line for the server, as 'server <line>' sends it; its answer ("" through the FIFO).
		static string ToServer(string line)
		{
			if (ServerAdmin != null) return ServerAdmin(line);
			string fifo = Environment.GetEnvironmentVariable("MIST_SERVER_ADMIN");
			if (string.IsNullOrEmpty(fifo)) return "error: no server to talk to (MIST_SERVER_ADMIN)";
			using (var w = new StreamWriter(new FileStream(fifo, FileMode.Open, FileAccess.Write))) w.WriteLine(line);
			return "";
		}

		static string FindRepoRoot()
		{
			foreach (string start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
				for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
					if (File.Exists(Path.Combine(d.FullName, "Mist.sln"))) return d.FullName;
			return Directory.GetCurrentDirectory();
		}
	}
}
