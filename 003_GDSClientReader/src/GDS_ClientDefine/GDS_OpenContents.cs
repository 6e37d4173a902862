/*
 * Keeps an ID, a GDE_OpenContents Type and a ReqTeamLv, which GetDebugString joins with commas.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_OpenContents {
		public int			ID			;
		public GDE_OpenContents	Type		;
		public int			ReqTeamLv	;

		//-------------------------------------------------
		public string		GetDebugString(){
			return	ID.ToString()+","+
					Type.ToString()+","+
					ReqTeamLv.ToString();
		}
		//-------------------------------------------------
	}
}
