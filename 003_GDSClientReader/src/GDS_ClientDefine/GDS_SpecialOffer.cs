using UnityEngine;


namespace GDS_ClientDefine{
	public class  GDS_SpecialOffer {
		public int			ID			;

		public int			Team_Level	;	// 팀 레벨

		/// <summary>
		/// Rate and SubType are raw ints, so whatever they mean depends on MainType and the job
		/// type.
		/// </summary>
		public int Rate			;	// 각 레벨당 획득확률 	(**잡타입에 따른 보상 종류**)
		public GDE_RewardType	MainType	;	// 보상 메인 타입		
		public int SubType		;	// 보상 서브 타입 (**잡타입에 따른 보상 종류**)
		public int Count		;	// 수량

		//-------------------------------------------------
		public string		GetDebugString(){
			return	ID.ToString()+","+
					Team_Level.ToString()+","+
					Rate.ToString()+","+
					MainType.ToString()+","+
					SubType.ToString()+","+
					Count.ToString();
		}
		//-------------------------------------------------
	}
}
