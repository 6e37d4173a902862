/*
 * Stores an ID, two chapter IDs and a DungeonType, which GetDebugString joins with commas in that
 * order.
 */
using UnityEngine;

namespace GDS_ClientDefine{

public class GDS_Act {
		public int			ID			;
		public int			ChapterID_1			;
		public int			ChapterID_2			;
		public GDE_DungeonType	DungeonType	;
      
		//-------------------------------------------------
		public string		GetDebugString(){
			return	ID.ToString()+","+
					ChapterID_1.ToString()+","+
					ChapterID_2.ToString()+","+
					DungeonType.ToString();
		}
		//-------------------------------------------------
}
}
