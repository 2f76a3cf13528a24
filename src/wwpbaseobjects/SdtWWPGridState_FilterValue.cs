/*
 * One named filter of a grid state, with two text values; all three strings start empty rather
 * than null.
 */
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	public class SdtWWPGridState_FilterValue : GxUserType
	{
		public SdtWWPGridState_FilterValue( )
		{
		}

		public SdtWWPGridState_FilterValue( IGxContext context )
		{
		}

		public string gxTpr_Name { get; set; } = "";

		public string gxTpr_Value { get; set; } = "";

		public string gxTpr_Valueto { get; set; } = "";
	}

}
