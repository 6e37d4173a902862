/*
 * Keeps four integers, ID, GroupID, Act and Rate, which GetDebugString joins with commas in that
 * order.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_EtcActRate {
		public int			ID			;
		public int			GroupID		;
		public int			Act			;
		public int			Rate		;

		//-------------------------------------------------
		public string		GetDebugString(){
			return	ID.ToString()+","+
					GroupID.ToString()+","+
					Act.ToString()+","+
					Rate.ToString();
		}
		//-------------------------------------------------
	}
}
