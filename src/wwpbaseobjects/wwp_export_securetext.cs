using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Keeps a text value of an export from being taken as a formula by the spreadsheet that
	/// opens it: a value that starts with "=", "+", "-" or "@" gets a leading "'".
	/// </summary>
	public class wwp_export_securetext : GXProcedure
	{
		public wwp_export_securetext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Text ,
		                     out string aP1_SecureText )
		{
			this.AV8Text = aP0_Text;
			this.AV9SecureText = "" ;
			executePrivate();
			aP1_SecureText=this.AV9SecureText;
		}

		void executePrivate( )
		{
			AV10FirstCharacter = StringUtil.Substring( AV8Text, 1, 1);
			if ( ( StringUtil.StrCmp(AV10FirstCharacter, "=") == 0 ) || ( StringUtil.StrCmp(AV10FirstCharacter, "+") == 0 ) || ( StringUtil.StrCmp(AV10FirstCharacter, "-") == 0 ) || ( StringUtil.StrCmp(AV10FirstCharacter, "@") == 0 ) )
			{
				AV9SecureText = "'" + AV8Text;
			}
			else
			{
				AV9SecureText = AV8Text;
			}
		}

		private string AV8Text ;
		private string AV9SecureText ;
		private string AV10FirstCharacter ;
	}

}
