using System;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The columns layout stored for the signed-in user under the key, "" when there is none.
	/// </summary>
	public class loadcolumnsselectorstate : GXProcedure
	{
		public loadcolumnsselectorstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_UserCustomizationsKey ,
		                     out string aP1_UserCustomValue )
		{
			aP1_UserCustomValue = new loadgridstate(context).executeUdp( aP0_UserCustomizationsKey);
		}
	}

}
