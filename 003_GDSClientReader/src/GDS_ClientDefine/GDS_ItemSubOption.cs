/*
 * Stores one sub-option row: an ID, a GroupID, a SubOptionType and three bands (Low, Middle,
 * High). Each band has an integer minimum, maximum and rate. GetDebugString prints the twelve
 * values comma-separated, band by band in that order.
 */
using UnityEngine;

namespace GDS_ClientDefine{
	public class GDS_ItemSubOption {
		public int			ID			; // primary. 
		public int			GroupID;
		public GDE_ItemSubOption	SubOptionType; // 서브 옵션 타입
		public int		ValueLowMin	; // Min값
		public int		ValueLowMax	; // Max값
		public int		ValueLowRate; // 확률
		public int		ValueMiddleMin; // Min값
		public int		ValueMiddleMax	; // Max값
		public int		ValueMiddleRate; // 확률
		public int		ValueHighMin	; // Min값
		public int		ValueHighMax	; // Max값
		public int		ValueHighRate; // 확률

		//-------------------------------------------------
		public string		GetDebugString(){
			// Every field except SubOptionType is an int, so only the enum can print as a word;
			// the rest print as plain decimal numbers with no grouping commas.
			return	ID.ToString()+","+
					GroupID.ToString()+","+
					SubOptionType.ToString()+","+
					ValueLowMin.ToString()+","+
					ValueLowMax.ToString()+","+
					ValueLowRate.ToString()+","+
					ValueMiddleMin.ToString()+","+
					ValueMiddleMax.ToString()+","+
					ValueMiddleRate.ToString()+","+
					ValueHighMin.ToString()+","+
					ValueHighMax.ToString()+","+
					ValueHighRate.ToString();
		}
		//-------------------------------------------------
	}
}
