// Stand-in for the DevConsole Unity asset (namespace DevConsole: Console, Command): a registry of
// named commands run from typed lines. It draws no console; the host program forwards typed lines
// to Console.Run. Not the asset's code.

using System;
using System.Collections.Generic;
using UnityEngine;

namespace DevConsole
{
	/// <summary>The kinds of command handler.</summary>
	public static class Command
	{
		public delegate void NoArgs();
		/// <summary>Gets the rest of the line after the command name ("" if none).</summary>
		public delegate void OneStringArg(string args);
		/// <summary>Gets the command's name and the rest of the line.</summary>
		public delegate void TwoStringArg(string commandName, string args);
	}

	/// <summary>The console. Add it as a component; commands are shared by all.</summary>
	public class Console : MonoBehaviour
	{
		private static readonly Dictionary<string, KeyValuePair<string, Delegate>> sCommands =
			new Dictionary<string, KeyValuePair<string, Delegate>>(StringComparer.OrdinalIgnoreCase);
		private static bool sOpen;

		public static void AddCommand(string name, Command.NoArgs command)
		{
			Add(name, command);
		}

		public static void AddCommand(string name, Command.OneStringArg command)
		{
			Add(name, command);
		}

		public static void AddCommand(string name, Command.TwoStringArg command)
		{
			Add(name, command);
		}

		/// <summary>Opens or closes the console panel.</summary>
		public static void ToogleDevConsole()
		{
			sOpen = !sOpen;
			Debug.Log("[DevConsole] " + (sOpen ? "opened" : "closed"));
		}

		/// <summary>
		/// Runs a typed line: the first word names the command (any case), the rest of the line,
		/// trimmed, is its argument. Returns false while the console is closed (only a GM opens it)
		/// or if no command has that name. A command's exception is passed on.
		/// </summary>
		public static bool Run(string line)
		{
			string text = line == null ? string.Empty : line.Trim();
			if (!sOpen || text.Length == 0)
				return false;
			int end = 0;
			while (end < text.Length && !char.IsWhiteSpace(text[end]))
				end++;
			KeyValuePair<string, Delegate> entry;
			if (!sCommands.TryGetValue(text.Substring(0, end), out entry))
				return false;
			string args = text.Substring(end).Trim();
			if (entry.Value is Command.NoArgs)
				((Command.NoArgs)entry.Value)();
			else if (entry.Value is Command.OneStringArg)
				((Command.OneStringArg)entry.Value)(args);
			else
				((Command.TwoStringArg)entry.Value)(entry.Key, args);
			return true;
		}

		// The panel goes with the object that holds the console (a new start begins closed).
		private void OnDestroy()
		{
			sOpen = false;
		}

		// A name added again replaces the earlier command.
		private static void Add(string name, Delegate command)
		{
			if (string.IsNullOrEmpty(name) || command == null)
				return;
			sCommands[name] = new KeyValuePair<string, Delegate>(name, command);
		}
	}
}
