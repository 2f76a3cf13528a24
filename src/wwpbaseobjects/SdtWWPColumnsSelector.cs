/*
 * Holds a selector's column list, which starts empty; wwp_columnsselector_add appends to it and
 * wwp_columnselector_updatecolumns reorders and renumbers it.
 */
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	public class SdtWWPColumnsSelector : GxUserType
	{
		public SdtWWPColumnsSelector( )
		{
		}

		public SdtWWPColumnsSelector( IGxContext context )
		{
		}

		public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns { get; set; } = new GXBaseCollection<SdtWWPColumnsSelector_Column>( );
	}

}
