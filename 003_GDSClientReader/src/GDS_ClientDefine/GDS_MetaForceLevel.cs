/*
 * Pairs a level number with its ReqMetaForceCount; Lv 3 with ReqMetaForceCount 120 prints as
 * 3,120.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_MetaForceLevel {
		public int			Lv				;
		public int			ReqMetaForceCount;

		//-------------------------------------------------
		public string		GetDebugString(){
			return	Lv.ToString()+","+
					ReqMetaForceCount.ToString();
		}
		//-------------------------------------------------
	}
}
