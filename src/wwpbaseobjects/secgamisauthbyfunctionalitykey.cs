/*
 * Wraps GAM.CheckPermission for the signed-in user. execute copies the key in and resets the
 * result to false. It then lets executePrivate ask GAM and returns the answer through the out
 * parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Security;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Asks GeneXus Access Manager whether the signed-in user holds the functionality key.
	/// </summary>
	public class secgamisauthbyfunctionalitykey : GXProcedure
	{
		public secgamisauthbyfunctionalitykey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_SecurityKey ,
		                     out bool aP1_IsAuthorized )
		{
			this.AV8SecurityKey = aP0_SecurityKey;
			this.AV9IsAuthorized = false ;
			executePrivate();
			aP1_IsAuthorized=this.AV9IsAuthorized;
		}

		void executePrivate( )
		{
			AV9IsAuthorized = GAM.CheckPermission( AV8SecurityKey);
		}

		private string AV8SecurityKey ;
		private bool AV9IsAuthorized ;
	}

}
