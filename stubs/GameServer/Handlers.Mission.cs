// Stand-in for the game's servers: mission progress. Not the game's server code.
using Mist.Common;

namespace GameServer
{
	public sealed partial class Server
	{
		/// <summary>
		/// Progress the client counted itself (MissionManager, after the player info): added to the
		/// stored progress. The client has already applied it, so there is no reply.
		/// </summary>
		[Handles(C2S_Protocol.C2S_LobbyUpdateClnCheckMissionInfo)]
		void UpdateClientMissions(Session s, C2S_LobbyUpdateClnCheckMissionInfo req)
		{
			foreach (ClnCheckMissionInfo m in req.mission_info_list)
			{
				PktMissionInfo info = s.Account.Missions.Find(x => x.id == m.id);
				if (info == null)
				{
					info = new PktMissionInfo { id = m.id };
					s.Account.Missions.Add(info);
				}
				info.param += m.param;
				info.update_time = Now;
			}
		}
	}
}
