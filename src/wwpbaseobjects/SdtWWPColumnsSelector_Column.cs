/*
 * One selector column. wwp_columnselector_updatecolumns matches stored and current columns by this
 * name. It also holds a display name, a visibility flag, and a position that the merge renumbers
 * from 1.
 */
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	public class SdtWWPColumnsSelector_Column : GxUserType
	{
		public SdtWWPColumnsSelector_Column( )
		{
		}

		public SdtWWPColumnsSelector_Column( IGxContext context )
		{
		}

		public string gxTpr_Columnname { get; set; } = "";

		public string gxTpr_Displayname { get; set; } = "";

		public bool gxTpr_Isvisible { get; set; }

		public short gxTpr_Order { get; set; }
	}

}
