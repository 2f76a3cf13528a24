/*
 * Builds a new column from the name, display name and visibility, gives it order Count+1, and
 * appends it. On a selector numbered 1 to n, the new column therefore gets n+1. The second and
 * sixth parameters are not read. The order comes from the count of columns, not from the highest
 * order already in use.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Appends a column to the selector, ordered after the columns already in it. The second and
	/// sixth parameters have no field in the selector.
	/// </summary>
	public class wwp_columnsselector_add : GXProcedure
	{
		public wwp_columnsselector_add( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelector ,
		                     string aP1_ColumnName ,
		                     string aP2_Reserved ,
		                     string aP3_DisplayName ,
		                     bool aP4_IsVisible ,
		                     string aP5_Reserved )
		{
			this.AV8ColumnsSelector = aP0_ColumnsSelector;
			this.AV9ColumnName = aP1_ColumnName;
			this.AV10DisplayName = aP3_DisplayName;
			this.AV11IsVisible = aP4_IsVisible;
			executePrivate();
			aP0_ColumnsSelector=this.AV8ColumnsSelector;
		}

		void executePrivate( )
		{
			AV12Column = new SdtWWPColumnsSelector_Column(context);
			AV12Column.gxTpr_Columnname = AV9ColumnName;
			AV12Column.gxTpr_Displayname = AV10DisplayName;
			AV12Column.gxTpr_Isvisible = AV11IsVisible;
			// An empty selector gives its first column order 1.
			AV12Column.gxTpr_Order = (short)(AV8ColumnsSelector.gxTpr_Columns.Count+1);
			// Index 0 makes Add append at the end rather than insert at a position.
			AV8ColumnsSelector.gxTpr_Columns.Add(AV12Column, 0);
		}

		private string AV9ColumnName ;
		private string AV10DisplayName ;
		private bool AV11IsVisible ;
		private SdtWWPColumnsSelector AV8ColumnsSelector ;
		private SdtWWPColumnsSelector_Column AV12Column ;
	}

}
