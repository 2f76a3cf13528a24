<%@ WebHandler Language="C#" Class="SubmitExport" %>
// Test page: submits the export from this request, as a page of the larger program may do, and
// answers the folder that the export writes in.
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Programs;

public class SubmitExport : IHttpHandler, IRequiresSessionState
{
	public bool IsReusable { get { return false; } }

	public void ProcessRequest( HttpContext context )
	{
		new jsonstocksparepartswwexportcsv( new GxContext( ) ).executeSubmit( );
		context.Response.Write( context.Request.PhysicalApplicationPath );
	}
}
