using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_StartBuff {
		public int			   ID			;						//테이블 index

		/// <summary>
		/// There are three buffs (Unlimitedst, AutoChange, Incattack), and each is a triple of
		/// count, gold cost and text.
		/// </summary>
		public int	       UnlimitedstNum	;// 무한의 시작소개수 
		public int	       UnlimitedstGold	;// 무한의 시작 구입비
		public string		   UnlimitedstText	;// 무한의 시작 text

		public int	       AutoChangeNum   ;// 오토매니아 소개수
		public int	       AutoChangeGold  ;// 오토매니아 구입비
		public string		   AutoChangeText  ;// 오트매니아 text

		public int	       IncattackNum    ;// 인카 어택 소개수
		public int	       IncattackGold   ;// 인카 어택 구입비
		public string		   IncattackText   ;// 인카 어택 텍스트

		public int	       Gem	           ;// 버프 완료 보상 일괄 청구 젬 가격

		//-------------------------------------------------
		public string		GetDebugString(){
			// Writes eleven columns. Any of the three text fields being null throws.
			return	ID.ToString()+","+
					UnlimitedstNum.ToString()+","+
					UnlimitedstGold.ToString()+","+
					UnlimitedstText.ToString()+","+
					AutoChangeNum.ToString()+","+
					AutoChangeGold.ToString()+","+
					AutoChangeText.ToString()+","+
					IncattackNum.ToString()+","+
					IncattackGold.ToString()+","+
					IncattackText.ToString()+","+
					Gem.ToString();
		}
		//-------------------------------------------------
	}
}
