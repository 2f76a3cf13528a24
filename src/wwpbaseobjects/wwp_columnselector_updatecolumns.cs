/*
 * Merges a stored column layout into the current selector in three passes. First it finds the
 * highest stored order. Next it copies visibility and order onto the current columns matched by
 * name. Last it sorts by order and renumbers from 1. Only the current selector's columns change;
 * the stored selector is only read, though both go back through ref.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Merges a stored layout into the current selector: a current column that the stored one
	/// holds takes its visibility and order; any other stays visible and comes after them. The
	/// columns end sorted and numbered from 1, so a column added afterwards comes last.
	/// </summary>
	public class wwp_columnselector_updatecolumns : GXProcedure
	{
		public wwp_columnselector_updatecolumns( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtWWPColumnsSelector aP0_StoredColumnsSelector ,
		                     ref SdtWWPColumnsSelector aP1_ColumnsSelector )
		{
			this.AV8StoredColumnsSelector = aP0_StoredColumnsSelector;
			this.AV9ColumnsSelector = aP1_ColumnsSelector;
			executePrivate();
			aP0_StoredColumnsSelector=this.AV8StoredColumnsSelector;
			aP1_ColumnsSelector=this.AV9ColumnsSelector;
		}

		void executePrivate( )
		{
			AV10MaxOrder = 0;
			AV11GXV1 = 1;
			while ( AV11GXV1 <= AV8StoredColumnsSelector.gxTpr_Columns.Count )
			{
				// MaxOrder stays 0 for an empty stored layout, so every current column then counts
				// as unmatched and gets orders 1, 2, 3 and so on from its position.
				AV10MaxOrder = Math.Max( AV10MaxOrder, AV8StoredColumnsSelector.gxTpr_Columns.Item(AV11GXV1).gxTpr_Order);
				AV11GXV1 = AV11GXV1+1;
			}
			AV12GXV2 = 1;
			while ( AV12GXV2 <= AV9ColumnsSelector.gxTpr_Columns.Count )
			{
				AV13Column = AV9ColumnsSelector.gxTpr_Columns.Item(AV12GXV2);
				AV14Found = false;
				AV11GXV1 = 1;
				while ( AV11GXV1 <= AV8StoredColumnsSelector.gxTpr_Columns.Count )
				{
					AV15StoredColumn = AV8StoredColumnsSelector.gxTpr_Columns.Item(AV11GXV1);
					// The inner loop does not stop at a match, so if the stored list holds a name
					// twice, the last one's visibility and order win.
					if ( StringUtil.StrCmp(AV15StoredColumn.gxTpr_Columnname, AV13Column.gxTpr_Columnname) == 0 )
					{
						AV13Column.gxTpr_Isvisible = AV15StoredColumn.gxTpr_Isvisible;
						AV13Column.gxTpr_Order = AV15StoredColumn.gxTpr_Order;
						AV14Found = true;
					}
					AV11GXV1 = AV11GXV1+1;
				}
				if ( ! AV14Found )
				{
					AV13Column.gxTpr_Isvisible = true;
					// Example: an unmatched column at position 3, with a stored maximum of 5, gets
					// order 8. Unmatched columns therefore land after every stored order and keep
					// their relative positions.
					AV13Column.gxTpr_Order = (short)(AV10MaxOrder+AV12GXV2);
				}
				AV12GXV2 = AV12GXV2+1;
			}
			// Sorting and then renumbering closes gaps: orders 2, 5 and 8 become 1, 2 and 3.
			AV9ColumnsSelector.gxTpr_Columns.Sort("Order");
			AV12GXV2 = 1;
			while ( AV12GXV2 <= AV9ColumnsSelector.gxTpr_Columns.Count )
			{
				AV9ColumnsSelector.gxTpr_Columns.Item(AV12GXV2).gxTpr_Order = (short)(AV12GXV2);
				AV12GXV2 = AV12GXV2+1;
			}
		}

		private short AV10MaxOrder ;
		private int AV11GXV1 ;
		private int AV12GXV2 ;
		private bool AV14Found ;
		private SdtWWPColumnsSelector AV8StoredColumnsSelector ;
		private SdtWWPColumnsSelector AV9ColumnsSelector ;
		private SdtWWPColumnsSelector_Column AV13Column ;
		private SdtWWPColumnsSelector_Column AV15StoredColumn ;
	}

}
