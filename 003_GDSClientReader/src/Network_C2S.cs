/*
 * Handles three server replies for the challenge and duel screens, each bound to a numeric command
 * id by the GameCommand attribute. Ready always returns true, so Run executes for every reply; Run
 * forwards a successful result to the lobby's protocol handler, and otherwise shows the network
 * error tagged with the class name.
 */
using UnityEngine;
using SuperSocket.ClientEngine;
using Mist.Common;
using Mist;



[GameCommand(2601)]
public class AckChallengeInfoResponse : GameCommand<S2C_Challenge_Load_Rank>
{
	protected override bool Ready(TcpClientSession session, S2C_Challenge_Load_Rank args)
	{
		return true;
	}
	
	protected override void Run(TcpClientSession session, S2C_Challenge_Load_Rank args)
	{
		if (args.res == NetResult.NR_OK)
        {
			// A success that arrives while no lobby exists is dropped silently, with neither
			// handler call nor error shown.
			if (LobbyManager.IsValid()) {
				LobbyManager.GetInstance().GetProtocolHandler().AckChallengeRankInfo(args);
            }
        }
        else
        {
            ClientNetworkManager.GetInstance().ShowNetError(args.res, "AckChallengeInfoResponse");
        }
	}
}

[GameCommand(2605)]
public class AckMyPVPInfoResponse : GameCommand<S2C_Challenge_Duel_Load_Player_Info>
{
	protected override bool Ready(TcpClientSession session, S2C_Challenge_Duel_Load_Player_Info args)
	{
		return true;
	}
	
	//-------------------------------------------------------------------------
	protected override void Run(TcpClientSession session, S2C_Challenge_Duel_Load_Player_Info args)
	{
		if (args.res == NetResult.NR_OK)
        {
			if (LobbyManager.IsValid()) {
				LobbyManager.GetInstance().GetProtocolHandler().AckMyPVPInfo(args);
            }
        }
        else
        {
            ClientNetworkManager.GetInstance().ShowNetError(args.res, "AckMyPVPInfoResponse");
        }
	}
}

[GameCommand(2607)]
public class AckPVPStartFightResponse : GameCommand<S2C_Challenge_Duel_Start_Fight>
{
	protected override bool Ready(TcpClientSession session, S2C_Challenge_Duel_Start_Fight args)
	{
		return true;
	}
	
	//-------------------------------------------------------------------------
	protected override void Run(TcpClientSession session, S2C_Challenge_Duel_Start_Fight args)
	{
        if (args.res == NetResult.NR_OK)
            {
			// Without braces only the next call is guarded by IsValid; the closing brace below
			// ends the NR_OK block.
			if (LobbyManager.IsValid()) 
				LobbyManager.GetInstance().GetProtocolHandler().AckStartChallengePVP(args);
            }
        else
        {
            ClientNetworkManager.GetInstance().ShowNetError(args.res, "AckPVPStartFightResponse");
        }
	}
}
