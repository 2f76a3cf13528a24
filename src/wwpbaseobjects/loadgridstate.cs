/*
 * Reads one stored text value for the signed-in user under a given key. executeUdp stores the key
 * and resets the result to "". It then calls initialize, which builds the data-store provider and
 * its one-slot result buffer, and only then calls executePrivate to run the query. That order is
 * required: executePrivate uses the provider and the buffer that initialize creates. The provider
 * is built anew on every call. When no row matches, the "" set first is what the caller gets back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The value stored in UserCustomizations for the signed-in user under the key, "" when
	/// there is none.
	/// </summary>
	public class loadgridstate : GXProcedure
	{
		public loadgridstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public string executeUdp( string aP0_UserCustomizationsKey )
		{
			this.AV8UserCustomizationsKey = aP0_UserCustomizationsKey;
			this.AV9UserCustomValue = "" ;
			initialize();
			executePrivate();
			return AV9UserCustomValue ;
		}

		void executePrivate( )
		{
			AV10UserCustomizationsId = GAM.GetUserId( );
			pr_default.execute(0, new Object[] {AV10UserCustomizationsId, AV8UserCustomizationsKey});
			// Status 101 is the GeneXus code for a cursor that found no row. Only the first
			// matching row is read; any further rows are ignored.
			if ( pr_default.getStatus(0) != 101 )
			{
				AV9UserCustomValue = P00012_A3UserCustomizationsValue[0];
			}
			pr_default.close(0);
		}

		public override void initialize( )
		{
			P00012_A3UserCustomizationsValue = new string[] {""} ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.wwpbaseobjects.loadgridstate__default(),
				new Object[][] {
					new Object[] {
						P00012_A3UserCustomizationsValue
					}
				}
			);
		}

		private string AV8UserCustomizationsKey ;
		private string AV9UserCustomValue ;
		private string AV10UserCustomizationsId ;
		private IDataStoreProvider pr_default ;
		private string[] P00012_A3UserCustomizationsValue ;
	}

	public class loadgridstate__default : DataStoreHelperBase, IDataStoreHelper
	{
		public CursorDef[] getCursors( )
		{
			cursorDefinitions();
			return def;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definitions are built once and shared by every instance
			// of this helper. The parameters bind in the order executePrivate passes the values:
			// user id first, then key.
			if ( def == null )
			{
				Object[] prmP00012;
				prmP00012 = new Object[] {
				new ParDef("AV10UserCustomizationsId",GXType.VarChar,40,0) ,
				new ParDef("AV8UserCustomizationsKey",GXType.VarChar,200,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00012", "SELECT UserCustomizationsValue FROM UserCustomizations WHERE UserCustomizationsId = :AV10UserCustomizationsId and UserCustomizationsKey = :AV8UserCustomizationsKey", prmP00012)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						return;
			}
		}

	}

}
