/*
 * Holds one fail-contents table row in public fields and renders it as a single comma-separated
 * line.
 */
using GDS_ClientDefine;

namespace GDS_ClientDefine
{
	public class GDS_FailContents
	{
		public int ID; //형식 : Int,길이 : 4
		public GDE_DungeonType DungeonType;
		public GDE_LinkContents LinkType;
		public int PopStart;
		public int PopEnd;
		public string	DescText;
		
		public GDS_FailContents()
		{
		}
	
		/// <summary>
		/// Joins fields in declaration order without quoting, so a comma inside DescText shifts the
		/// apparent columns.
		/// </summary>
		public string	GetDebugString()
		{
			return ID.ToString() + "," + 
				    DungeonType.ToString() + "," + 
				    LinkType.ToString() + "," + 
				    PopStart.ToString() + "," + 
				    PopEnd.ToString() + "," + 
				    DescText.ToString() 
				    ;
	
		}
	}
}
