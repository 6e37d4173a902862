using UnityEngine;

namespace GDS_ClientDefine{

public class GDS_Stage {
		public int			KeyID		;
		/// <summary>
		/// StageID and KeyID are separate columns, and the debug line writes KeyID first.
		/// </summary>
		public int			StageID		;				// 스테이지 ID (스테이지 특별히 따질 떄 사용, 일반적으로 KetID 사용)
		public int			CheckAct	;
		public GDE_DungeonType	DungeonType	;				// 던전 타입
		public string			Name		;
		public int			Room_1		;				// 스테이지 방 번호

		// 방의 클리어 조건
		public GDE_ClearPattern	ClearPattern_1			;				// 클리어 조건 패턴
		/// <summary>
		/// The pattern number is a string, so it is written as it stands and can itself contain
		/// commas that shift the columns.
		/// </summary>
		public string				ClearPattern_Num_1			;
		public int			Room_2		;
		public GDE_ClearPattern	ClearPattern_2			;
		public string				ClearPattern_Num_2			;
		public int			Room_3		;
		public GDE_ClearPattern	ClearPattern_3			;
		public string				ClearPattern_Num_3			;
		public int			Room_4		;
		public GDE_ClearPattern	ClearPattern_4			;
		public string				ClearPattern_Num_4			;
		public int			Room_5		;				// 스테이지 방 번호
		public GDE_ClearPattern	ClearPattern_5			;				// 클리어 조건 패턴
		public string				ClearPattern_Num_5			;
		public GDE_Attribute RecommendAttr;				// 권장 속성
		public string				Icon		;
		public int			Level_Index	;
		public int			Battery		;				// 소비 배터리
		public int			RewardDropID;
		public int			BossDrop_ID;				// 보스 전용 드랍
		public int			RecommandPlayerLv;
		public GDE_StageMode StageType;
		public int			OccupyPointMax;
		// 완료 보상
		public int			CompleteCondition;			// 스테이지 클리어 조건
		public int			CompleteGold;
		public int			CompleteExp;
		public int			CompleteTeamExp;
		public int			CompletePoint;
		// item 1
		public GDE_RewardType	OccupyCompleteItemType			;				// 조건 보상 아이템 타입
		public int			OccupyCompleteItem			;
		public int			OccupyCompleteItemCount			;
		// item 2
		public GDE_RewardType	OccupyCompleteItemType_2			;				// 조건 보상 아이템 타입
		public int			OccupyCompleteItem_2			;
		public int			OccupyCompleteItemCount_2			;
		// item 3
		public GDE_RewardType	OccupyCompleteItemType_3			;				// 조건 보상 아이템 타입
		public int			OccupyCompleteItem_3			;
		public int			OccupyCompleteItemCount_3			;
		
		public int			StageBossImg;
		public int			ModePoint	;

		public int			FirstReward	;
		public int			Enter_Level	;
		public string			LoadingImg	;				//로딩화면 이미지

		public int			StartBuffGold_HP;			//스타트 버프 구입비
		public int			StartBuffGold_AutoSkill;	//스타트 버프 구입비
		public int			AutoClearGem;				//일괄 보상소모 젬 개수
		public int		 	AddDropRate;				//추가 드랍 확률값(백분율)
		public int			AddDropID;					//추가드랍 ID
		
		/// <summary>
		/// A bool field, so the debug line writes True or False rather than 1 or 0.
		/// </summary>
		public bool			Chapter_Boss;				//챕터 보스 여부 (멀티 라이브 컨텐츠에 사용됨)
		public int 			ManualCompleteItemCount;	//수동 조건 보상 아이템 갯수(애초에 수동 보상은 아이템이 무조건 3개임)
		

		//-------------------------------------------------
		public string		GetDebugString(){
			// Fields are written in declaration order, so adding, removing or moving a field
			// changes every later position in the line. Any string field left null throws here,
			// because ToString is called on it directly.
			return	KeyID.ToString()+","+
					StageID.ToString()+","+
					CheckAct.ToString()+","+
					DungeonType.ToString()+","+
					Name.ToString()+","+
					Room_1.ToString()+","+
					ClearPattern_1.ToString()+","+
					ClearPattern_Num_1.ToString()+","+
					Room_2.ToString()+","+
					ClearPattern_2.ToString()+","+
					ClearPattern_Num_2.ToString()+","+
					Room_3.ToString()+","+
					ClearPattern_3.ToString()+","+
					ClearPattern_Num_3.ToString()+","+
					Room_4.ToString()+","+
					ClearPattern_4.ToString()+","+
					ClearPattern_Num_4.ToString()+","+
					Room_5.ToString()+","+
					ClearPattern_5.ToString()+","+
					ClearPattern_Num_5.ToString()+","+
					RecommendAttr.ToString()+","+
					Icon.ToString()+","+
					Level_Index.ToString()+","+
					Battery.ToString()+","+
					RewardDropID.ToString()+","+
					BossDrop_ID.ToString()+","+
					RecommandPlayerLv.ToString()+","+
					StageType.ToString()+","+
					OccupyPointMax.ToString()+","+
					CompleteCondition.ToString()+","+
					CompleteGold.ToString()+","+
					CompleteExp.ToString()+","+
					CompleteTeamExp.ToString()+","+
					CompletePoint.ToString()+","+
					OccupyCompleteItemType.ToString()+","+
					OccupyCompleteItem.ToString()+","+
					OccupyCompleteItemCount.ToString()+","+
					OccupyCompleteItemType_2.ToString()+","+
					OccupyCompleteItem_2.ToString()+","+
					OccupyCompleteItemCount_2.ToString()+","+
					OccupyCompleteItemType_3.ToString()+","+
					OccupyCompleteItem_3.ToString()+","+
					OccupyCompleteItemCount_3.ToString()+","+
					StageBossImg.ToString()+","+
					ModePoint.ToString()+","+
					FirstReward.ToString()+","+
					Enter_Level.ToString()+","+
					LoadingImg.ToString()+","+
				
					StartBuffGold_HP.ToString()+","+
					StartBuffGold_AutoSkill.ToString()+","+
					AutoClearGem.ToString()+","+
					AddDropRate.ToString()+","+
					AddDropID.ToString()+","+
					Chapter_Boss.ToString() + ","+ 
					ManualCompleteItemCount.ToString();
					
		}
		//-------------------------------------------------
}
}
