/*
 * One dynamic filter of a grid state: the selected filter's text, an operator as a number, and two
 * text values. The strings start empty rather than null.
 */
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	public class SdtWWPGridState_DynamicFilter : GxUserType
	{
		public SdtWWPGridState_DynamicFilter( )
		{
		}

		public SdtWWPGridState_DynamicFilter( IGxContext context )
		{
		}

		public string gxTpr_Selected { get; set; } = "";

		public short gxTpr_Operator { get; set; }

		public string gxTpr_Value { get; set; } = "";

		public string gxTpr_Valueto { get; set; } = "";
	}

}
