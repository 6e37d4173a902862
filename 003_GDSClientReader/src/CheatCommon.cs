/*
 * Sends a lobby cheat through the lobby manager's protocol handler. The cheat is named by its
 * EnumCheatType member name and takes up to three integer arguments.
 */
using UnityEngine;
using System;
using Mist.Common;

public partial class CheatCommon : CheatBase
{
	void Start()
	{
		InitLobbyCheatCommand();
	}

	void Update()
	{

	}


	void LobbyCheat(string command_name, string args)
	{
		EnumCheatType cheat_type = (EnumCheatType)(int)Enum.Parse(typeof(EnumCheatType), command_name);
		// Enum.Parse also accepts numeric strings, so this check rejects numbers that have no
		// defined member.
		if (Enum.IsDefined(typeof(EnumCheatType),cheat_type) == false) return;

		int param1 = 0;
		int param2 = 0;
		int param3 = 0;
		string[] param = GetParams(args);
		if (param == null || (param.Length <= 0) )
		{ 
		}
		else
		{
			// Missing or non-numeric arguments stay 0; for example "5 x" gives 5, 0, 0.
			if (param.Length > 0) Int32.TryParse(param[0], out param1);
			if (param.Length > 1) Int32.TryParse(param[1], out param2);
			if (param.Length > 2) Int32.TryParse(param[2], out param3);
		}

		if (LobbyManager.IsValid())
		{
			LobbyManager.GetInstance().GetProtocolHandler().Send_LobbyCheat(cheat_type, param1, param2, param3);
		}
	}
}
