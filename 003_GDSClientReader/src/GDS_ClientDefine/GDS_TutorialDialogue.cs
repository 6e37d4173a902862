/*
 * Stores one tutorial dialogue line: an ID, two float wait times, a character image name and two
 * text keys. GetDebugString joins the six values with commas.
 */
using UnityEngine;

namespace GDS_ClientDefine{
	public class GDS_TutorialDialogue {
		public int			ID			;
		public float		StartWait_Time	;	//실행 전 대기시간
		public float		NextWait_Time	;	//다음 컷씬 전 시간
		public string		CharacterImage		;	// String. 
		public string		TextName_ID		;	// Key. 
		public string		TextDesc_ID		;	// Key. 

		//-------------------------------------------------
		public string		GetDebugString(){
			return	ID.ToString()+","+

			StartWait_Time.ToString()+","+
			NextWait_Time.ToString()+","+
			CharacterImage.ToString()+","+
			TextName_ID.ToString()+","+
			TextDesc_ID.ToString();
		}
		//-------------------------------------------------
	}
}
