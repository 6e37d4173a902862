using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_MainPortrait {
		public int			ID			; // primary. 메인 초상화 ID
		public string		ImageName	; // 이미지 리소스 명

		//-------------------------------------------------
		public string		GetDebugString(){
			// Two columns. ImageName must be non-null.
			return	ID.ToString()+","+
					ImageName.ToString();
		}
		//-------------------------------------------------
	}
}
