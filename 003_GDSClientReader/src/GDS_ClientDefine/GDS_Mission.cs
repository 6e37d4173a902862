/*
 * Stores one mission row: a link to an upper mission, repeat and mission types, two check flags,
 * and two typed targets with a count. It also carries a team level requirement, a reward, team
 * experience and two text IDs. GetDebugString joins all eighteen values with commas in declaration
 * order.
 */
namespace GDS_ClientDefine{
	public class GDS_Mission {
		public int			ID		;
		public int			UpperMissionID		;
		public GDE_MissionRepeat	RepeatType	;
		public GDE_MissionType	MissionType	;
		public bool			CltCheck		;
		public bool			CountCheck		;

		public GDE_MissionTargetType	TargetType_1	;
		public int			Target_1		;
		public GDE_MissionTargetType	TargetType_2	;
		public int			Target_2		;
		public int			Count			;

		public int			ReqTeamLv		;
		public GDE_RewardType	RewardType	;
		public int			RewardItemID	;
		public int			RewardNum		;

		public int			TeamExp		;
		public string		NameTextID	;
		public string		DescTextID	;

		/// <summary>
		/// Leaves every field at its default value: zero, false, the enum's zero value, and null
		/// for both text IDs.
		/// </summary>
		public GDS_Mission() {
		}
		//-------------------------------------------------
		public string GetDebugString() {
			// A mission whose NameTextID or DescTextID is still null from the constructor throws
			// NullReferenceException here.
			return
				ID.ToString() + "," +
				UpperMissionID.ToString() + "," +
				RepeatType.ToString() + "," +
				MissionType.ToString() + "," +
				CltCheck.ToString() + "," +
				CountCheck.ToString() + "," +
				TargetType_1.ToString() + "," +
				Target_1.ToString() + "," +
				TargetType_2.ToString() + "," +
				Target_2.ToString() + "," +
				Count.ToString() + "," +
				ReqTeamLv.ToString() + "," +
				RewardType.ToString() + "," +
				RewardItemID.ToString() + "," +
				RewardNum.ToString() + "," +
				TeamExp.ToString() + "," +
				NameTextID.ToString() + "," +
				DescTextID.ToString();
		}
		//-------------------------------------------------
	}
}
