/*
 * Stores one loading image row of ID, LoadingType, ImageName and TipText. GetDebugString joins
 * them with commas and throws if either string is null.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_StageLoadImage {
		public int			ID			;
		public GDE_LoadingType	LoadingType	;

		public string		ImageName		;
		public string		TipText			;

		//-------------------------------------------------
		public string		GetDebugString(){
			return	ID.ToString()+","+
					LoadingType.ToString()+","+
					ImageName.ToString()+","+
					TipText.ToString();
		}
		//-------------------------------------------------
	}
}
