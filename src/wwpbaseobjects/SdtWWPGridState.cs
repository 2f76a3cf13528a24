/*
 * A grid's saved state: the ordering column as a number, a flag for descending order, and two
 * filter lists, one of named filters and one of dynamic filters. Both lists start empty.
 */
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	public class SdtWWPGridState : GxUserType
	{
		public SdtWWPGridState( )
		{
		}

		public SdtWWPGridState( IGxContext context )
		{
		}

		public short gxTpr_Orderedby { get; set; }

		public bool gxTpr_Ordereddsc { get; set; }

		public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues { get; set; } = new GXBaseCollection<SdtWWPGridState_FilterValue>( );

		public GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTpr_Dynamicfilters { get; set; } = new GXBaseCollection<SdtWWPGridState_DynamicFilter>( );
	}

}
