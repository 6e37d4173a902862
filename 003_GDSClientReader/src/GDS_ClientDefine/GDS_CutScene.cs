using System;
using UnityEngine;


namespace GDS_ClientDefine{
	public class  GDS_CutScene {
		public int			ID			;

		public int			Type	; 			// 컷씬 타입	
		public int			Pattern	;			// 컷씬 패턴
		public int			PatternID_1			;	// 컷씬 패턴 아이디
		public int			PatternID_2			;	// 컷씬 패턴 아이디
		public int			Order			;	// 순서대로 실행
		public int			UserInput			;	// 입력 가능여부 


		/// <summary>
		/// The wait times are Single values, so the decimal separator follows the current culture
		/// when written.
		/// </summary>
		public Single			StartWait_Time	;	//실행 전 대기시간
		public Single			NextWait_Time	;	//다음 컷씬 전 시간


		public GDE_ClassType	MainClass	;	// 대표 클래스
		public string			AnimationName		;	// String. 
		public string			CharacterImage		;	// String. 
		public string			TextName_ID		;	// Key. 
		public string			TextDesc_ID		;	// Key. 
		public bool			Repeat			;	//반복 여부 

		//-------------------------------------------------
		public string		GetDebugString(){
			// The line carries sixteen columns. The string fields must be non-null or ToString
			// throws.
			return	ID.ToString()+","+
					Type.ToString()+","+
					Pattern.ToString()+","+
					PatternID_1.ToString()+","+
					PatternID_2.ToString()+","+
					Order.ToString()+","+
					UserInput.ToString()+","+
						
			StartWait_Time.ToString()+","+
			NextWait_Time.ToString()+","+

			MainClass.ToString()+","+
			AnimationName.ToString()+","+
			CharacterImage.ToString()+","+
			TextName_ID.ToString()+","+
			TextDesc_ID.ToString()+","+
			Repeat.ToString(); 

		}
		//-------------------------------------------------
	}
}
