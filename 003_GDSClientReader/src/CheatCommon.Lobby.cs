using System;
using Mist.Common;

public partial class CheatCommon
{
	/// <summary>
	/// Registers each EnumCheatType member's name as a console command; LobbyCheat sends it with
	/// up to three integer arguments.
	/// </summary>
	void InitLobbyCheatCommand()
	{
		foreach (string name in Enum.GetNames(typeof(EnumCheatType)))
			AddCommand(name, new DevConsole.Command.TwoStringArg(LobbyCheat));
	}
}
