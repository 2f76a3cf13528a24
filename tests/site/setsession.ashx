<%@ WebHandler Language="C#" Class="SetSession" %>
// Test page: keeps the posted body in the session under the key given as query string, as the
// grid page of the larger program does.
using System.IO;
using System.Web;
using System.Web.SessionState;

public class SetSession : IHttpHandler, IRequiresSessionState
{
	public bool IsReusable { get { return false; } }

	public void ProcessRequest( HttpContext context )
	{
		context.Session[context.Request.Url.Query.TrimStart( '?' )] = new StreamReader( context.Request.InputStream ).ReadToEnd( );
	}
}
