/*
 * Stores one training-center row: a ProbeType grade, room and occupy limits, a stage and a PvP
 * stage ID, and ten numbered time rewards. It also carries battle and plunder settings.
 * GetDebugString emits every field in declaration order, 31 comma-separated values: 6 leading
 * fields, 10 reward pairs and 5 trailing settings.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_TrainCenter {
		public int			ID			;
		public GDE_TrainGrade	ProbeType	;
		/// <summary>
		/// MaxRoom and MaxOccupyTime are plain ints; this class puts no range on either.
		/// </summary>
		public int MaxRoom		;
		public int MaxOccupyTime		;
		public int StageID		;	// 사냥할 스테이지 ID
		public int PvPStageID		;	// PvP(Proving Ground)사용하는 몬스터 ID

		/// <summary>
		/// Each reward slot pairs a GDE_RewardType with an int count, and slots 1 to 10 repeat that
		/// pattern. GetDebugString prints type then count for each slot, so adding a slot means
		/// adding both fields and both entries.
		/// </summary>
		public GDE_RewardType	TimeReward_1	;	// 타입 
		public int TimeRewardNum_1	;	// 갯수   
		public GDE_RewardType	TimeReward_2	;	// 타입 
		public int TimeRewardNum_2	;	// 갯수   
		public GDE_RewardType	TimeReward_3	;	// 타입 
		public int TimeRewardNum_3	;	// 갯수   
		public GDE_RewardType	TimeReward_4	;	// 타입 
		public int TimeRewardNum_4	;	// 갯수   
		public GDE_RewardType	TimeReward_5	;	// 타입 
		public int TimeRewardNum_5	;	// 갯수   
		public GDE_RewardType	TimeReward_6	;	// 타입 
		public int TimeRewardNum_6	;	// 갯수   
		public GDE_RewardType	TimeReward_7	;	// 타입 
		public int TimeRewardNum_7	;	// 갯수   
		public GDE_RewardType	TimeReward_8	;	// 타입 
		public int TimeRewardNum_8	;	// 갯수   
		public GDE_RewardType	TimeReward_9	;	// 타입 
		public int TimeRewardNum_9	;	// 갯수   
		public GDE_RewardType	TimeReward_10	;	// 타입 
		public int TimeRewardNum_10	;	// 갯수   

		public int BattleTime	;	// 전투 시간 	(초단위)
		public int PlunderSafeTime		;	// 보호 시간 	(초단위)
		public int PlunderMax		;	// 최대 약탈 가능치
		public int PlunderGold		;	// 약탈 항목 - Gold개수
		public int PlunderGem		;	// 약탈 항목 - Gem 개수


		//-------------------------------------------------
		public string		GetDebugString(){
			// Every field is an int or an enum, so nothing here can be null. Enums print as member
			// names, or as numbers for values with no named member.
			return	ID.ToString()+","+
					ProbeType.ToString()+","+
					MaxRoom.ToString()+","+
					MaxOccupyTime.ToString()+","+
					StageID.ToString()+","+
					PvPStageID.ToString()+","+
					TimeReward_1.ToString()+","+
					TimeRewardNum_1.ToString()+","+
					TimeReward_2.ToString()+","+
					TimeRewardNum_2.ToString()+","+
					TimeReward_3.ToString()+","+
					TimeRewardNum_3.ToString()+","+
					TimeReward_4.ToString()+","+
					TimeRewardNum_4.ToString()+","+
					TimeReward_5.ToString()+","+
					TimeRewardNum_5.ToString()+","+
					TimeReward_6.ToString()+","+
					TimeRewardNum_6.ToString()+","+
					TimeReward_7.ToString()+","+
					TimeRewardNum_7.ToString()+","+
					TimeReward_8.ToString()+","+
					TimeRewardNum_8.ToString()+","+
					TimeReward_9.ToString()+","+
					TimeRewardNum_9.ToString()+","+
					TimeReward_10.ToString()+","+
					TimeRewardNum_10.ToString()+","+
					BattleTime.ToString()+","+
					PlunderSafeTime.ToString()+","+
					PlunderMax.ToString()+","+
					PlunderGold.ToString()+","+
					PlunderGem.ToString();
		}
		//-------------------------------------------------
	}
}
