/*
 * Stores one battery settings row: counts, a charging type, a cost, a time and a limit, plus two
 * enum fields. GetDebugString joins all eight values with commas in declaration order.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_Battery {
		public int			ID			;
		public GDE_BatteryType	Type		;
		public int			Default_Count			;
		public int			Max_Count			;
		public GDE_BatteryChargingType	ChargingType	;
		public int			Charging_Cost			;
		public int			Charging_Time			;
		public int			Battery_Limit	;

		//-------------------------------------------------
		public string		GetDebugString(){
			// Type and ChargingType print as enum member names, or as their number when no member
			// matches.
			return	ID.ToString()+","+
					Type.ToString()+","+
					Default_Count.ToString()+","+
					Max_Count.ToString()+","+
					ChargingType.ToString()+","+
					Charging_Cost.ToString()+","+
					Charging_Time.ToString()+","+
					Battery_Limit.ToString();
		}
		//-------------------------------------------------
	}
}
