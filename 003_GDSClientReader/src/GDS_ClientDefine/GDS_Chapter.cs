/*
 * Describes one chapter: three stage-pack IDs, display and level strings, an enable type, time and
 * duration, and a chapter type. GetDebugString joins the fifteen values with commas in declaration
 * order.
 */
using UnityEngine;
using System;


namespace GDS_ClientDefine{
	public class GDS_Chapter {
		public int			ID			;	// 챕터 ID
		
		public int			StagePack_ID_Easy;			//쉬움
		public int			StagePack_ID_Normal;		//일반
		public int			StagePack_ID_Hard;			//어려움

		public string		Name		;	// 챕터명
		public int			UI_Order	;	// 정렬순서
		public string		LevelName	;	// Level 파일명
		public string		SpawnIndex	;
		public string		ChapterImg	;

		public GDE_DungeonDate	Enable_Type	;	// 활성화 타입
		public DateTime		Enable_Time	;	// 활성화 시간
		public int			Enable_Duration	;	// 활성화 지속시간

		public string		Reward_text	;
		public int			ChapterIcon	;
		public GDE_ChapterType	ChapterType;// 챕터 타입

		//-------------------------------------------------
		public string		GetDebugString(){
			// Name, LevelName, SpawnIndex, ChapterImg and Reward_text are strings called with
			// ToString directly, so any of them left null throws NullReferenceException.
			// Enable_Time prints in the current culture's date format.
			return	ID.ToString()+","+
					StagePack_ID_Easy.ToString()+","+
				    StagePack_ID_Normal.ToString()+","+
					StagePack_ID_Hard.ToString()+","+
					Name.ToString()+","+
					UI_Order.ToString()+","+
					LevelName.ToString()+","+
					SpawnIndex.ToString()+","+
					ChapterImg.ToString()+","+
					Enable_Type.ToString()+","+
					Enable_Time.ToString()+","+
					Enable_Duration.ToString()+","+
					Reward_text.ToString()+","+
					ChapterIcon.ToString()+","+
					ChapterType.ToString();
		}
		//-------------------------------------------------

	}
}
