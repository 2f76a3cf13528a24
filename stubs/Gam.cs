// Stands in for GeneXus Access Manager, the sign-in service of the larger application. It says
// who is signed in and which functionality keys that user holds, both from the site's settings:
// GAMUserId, and GAMFunctionalityKeys (comma-separated). A key not listed there is refused.
using System.Configuration;
using System.Linq;

namespace GeneXus.Security
{
	public static class GAM
	{
		public static string GetUserId( ) => ConfigurationManager.AppSettings["GAMUserId"] ?? "";

		public static bool CheckPermission( string functionalityKey )
		{
			string keys = ConfigurationManager.AppSettings["GAMFunctionalityKeys"] ?? "";
			return GetUserId( ) != "" && keys.Split( ',' ).Select( key => key.Trim( ) ).Contains( functionalityKey );
		}
	}
}
