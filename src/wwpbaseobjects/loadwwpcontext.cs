using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The WWP context kept in the session under "WWPContext", or a new one when the session
	/// holds none.
	/// </summary>
	public class loadwwpcontext : GXProcedure
	{
		public loadwwpcontext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtWWPContext aP0_WWPContext )
		{
			this.AV8WWPContext = new SdtWWPContext(context) ;
			executePrivate();
			aP0_WWPContext=this.AV8WWPContext;
		}

		void executePrivate( )
		{
			AV9Session = context.GetSession();
			if ( StringUtil.StrCmp(AV9Session.Get("WWPContext"), "") != 0 )
			{
				AV8WWPContext.FromXml(AV9Session.Get("WWPContext"), null, "", "");
			}
		}

		private IGxSession AV9Session ;
		private SdtWWPContext AV8WWPContext ;
	}

}
