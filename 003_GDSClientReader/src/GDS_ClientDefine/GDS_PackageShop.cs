using UnityEngine;
using System;

namespace GDS_ClientDefine{
	public class GDS_PackageShop {
		public int			ID			;	// 팩키지 상품 세트 ID	
		public bool			Enable		;	// 활성 상태
		public string		PackageShopName	;	// 팩키지 상품 세트 명칭
		public string		PackageWndName	;	// 팩키지 상품 윈도우 명칭
		public bool			MonthCheck	;	// 재화 보기
		public bool			OnlyOneBuy	;	// 계정당 1회 구매
		public bool			EnableDuration;	// 지속시간제한
		/// <summary>
		/// OpenTime and CloseTime are DateTimes, written using the current culture. EnableDuration
		/// is its own flag, separate from these two times.
		/// </summary>
		public DateTime		OpenTime	;	// 적용 시작일
		public DateTime		CloseTime	;   // 적용 종료일
		/// <summary>
		/// Package1 to Package4 are package IDs, which per their comments refer to entries in the
		/// package table.
		/// </summary>
		public int			Package1	;	// 팩키지 상품 ID #1
		public int			Package2	;	// 팩키지 상품 ID #2
		public int			Package3	;	// 팩키지 상품 ID #3
		public int			Package4	;	// 팩키지 상품 ID #4
		public string		Image		;	// 이미지 패스
		public int			Order       ;	// 정렬순서
		
		public GDE_EndCondition	EndCondition		;	// 종료조건
		public int			IgnoreCount	;		// 무시회수
		
		/// <summary>
		/// There are three pop conditions, each a dungeon type paired with a stage key.
		/// </summary>
		public GDE_DungeonType	PopCondition1	;	// 등장조건#1
		public int			StageKeyID1	;		// 등장조건#1-스테이지Key
		
		public GDE_DungeonType	PopCondition2	;	// 등장조건#2
		public int			StageKeyID2	;		// 등장조건#2-스테이지Key
		
		public GDE_DungeonType	PopCondition3	;	// 등장조건#3
		public int			StageKeyID3	;		// 등장조건#3-스테이지Key

		public int			WindowCondition	;	// 일정 시간이 지난 후 팝업되는 조건


		//-------------------------------------------------
		public string		GetDebugString(){
			// Twenty-four columns. The dates are formatted by locale, and a null name or image
			// throws.
			return	ID.ToString()+","+
					Enable.ToString()+","+
					PackageShopName.ToString()+","+
					PackageWndName.ToString()+","+
					MonthCheck.ToString()+","+
					OnlyOneBuy.ToString()+","+
					EnableDuration.ToString()+","+
					OpenTime.ToString()+","+
					CloseTime.ToString()+","+
					Package1.ToString()+","+
					Package2.ToString()+","+
					Package3.ToString()+","+
					Package4.ToString()+","+
					Image.ToString()+","+
					Order.ToString()+","+
					EndCondition.ToString()+","+
					IgnoreCount.ToString()+","+
					PopCondition1.ToString()+","+
					StageKeyID1.ToString()+","+
					PopCondition2.ToString()+","+
					StageKeyID2.ToString()+","+
					PopCondition3.ToString()+","+
					StageKeyID3.ToString()+","+
					WindowCondition.ToString();
		}
		//-------------------------------------------------
	}
}
