// Stands in for the GeneXus runtime (namespace GeneXus.Application): the context of one run of a
// program, bound to the current HTTP request when there is one.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using GeneXus.Data;

namespace GeneXus.Application
{
	public interface IGxSession
	{
		string Get( string key );
	}

	public interface IGxContext
	{
		HttpContext HttpContext { get; }
		LocalUtil localUtil { get; }
		string wjLoc { get; set; }
		short nUserReturn { get; set; }
		int Gx_err { get; set; }
		string GetCookie( string name );
		short SetCookie( string name, string value, string path, DateTime expires, string domain, bool secure );
		bool GetHttpSecure( );
		IGxSession GetSession( );
		string GetPhysicalPath( );
		bool isAjaxRequest( );
		bool WillRedirect( );
		void Redirect( string url );
		void SetDefaultTheme( string theme );
		void SetSubmitInitialConfig( IGxContext caller );
		IGxDataStore GetDataStore( string name );
		void CloseConnections( );
	}

	public class GxContext : IGxContext
	{
		HttpContext http = HttpContext.Current;
		IGxSession session;
		string physicalPath;
		readonly Dictionary<string, string> cookiesSet = new Dictionary<string, string>( );
		readonly Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>( );

		public GxContext( )
		{
			session = http != null ? (IGxSession)new WebSession( http ) : new MemorySession( );
			physicalPath = http != null ? http.Request.PhysicalApplicationPath : AppDomain.CurrentDomain.BaseDirectory;
		}

		public HttpContext HttpContext => http;
		public LocalUtil localUtil { get; } = new LocalUtil( );
		public string wjLoc { get; set; } = "";
		public short nUserReturn { get; set; }
		public int Gx_err { get; set; }

		public string GetCookie( string name )
		{
			if ( cookiesSet.TryGetValue( name, out string value ) )
				return value;
			return http?.Request.Cookies[name]?.Value ?? "";
		}

		public short SetCookie( string name, string value, string path, DateTime expires, string domain, bool secure )
		{
			cookiesSet[name] = value;
			if ( http == null )
				return 0;
			HttpCookie cookie = new HttpCookie( name, value ) { Secure = secure, HttpOnly = true };
			if ( path != "" ) cookie.Path = path;
			if ( domain != "" ) cookie.Domain = domain;
			if ( expires != DateTime.MinValue ) cookie.Expires = expires;
			http.Response.Cookies.Add( cookie );
			return 0;
		}

		public bool GetHttpSecure( ) => http != null && http.Request.IsSecureConnection;
		public IGxSession GetSession( ) => session;
		public string GetPhysicalPath( ) => physicalPath;
		public bool isAjaxRequest( ) => http != null && http.Request.Headers["X-Requested-With"] == "XMLHttpRequest";
		public bool WillRedirect( ) => !string.IsNullOrEmpty( wjLoc );

		public void Redirect( string url )
		{
			http?.Response.Redirect( url, false );
		}

		// The export draws no page, so no theme is applied.
		public void SetDefaultTheme( string theme ) { }

		// A submitted run goes on after the caller's request has ended: it answers no request, and
		// keeps the caller's folder and session. A web session is copied as it is now, because the
		// request's session can no longer be read once the request has ended.
		public void SetSubmitInitialConfig( IGxContext caller )
		{
			http = null;
			physicalPath = caller.GetPhysicalPath( );
			session = caller.HttpContext?.Session != null ? new MemorySession( caller.HttpContext.Session ) : caller.GetSession( );
		}

		public IGxDataStore GetDataStore( string name )
		{
			lock ( dataStores )
			{
				if ( !dataStores.TryGetValue( name, out IGxDataStore store ) )
					dataStores[name] = store = new GxDataStore( name );
				return store;
			}
		}

		public void CloseConnections( )
		{
			lock ( dataStores )
				foreach ( IGxDataStore store in dataStores.Values )
					store.Close( );
		}

		class WebSession : IGxSession
		{
			readonly HttpContext http;
			public WebSession( HttpContext http ) { this.http = http; }
			public string Get( string key ) => http.Session?[key] as string ?? "";
		}

		class MemorySession : IGxSession
		{
			readonly Dictionary<string, string> values = new Dictionary<string, string>( );

			public MemorySession( ) { }

			public MemorySession( HttpSessionState state )
			{
				foreach ( string key in state.Keys )
					if ( state[key] is string value )
						values[key] = value;
			}

			public string Get( string key ) => values.TryGetValue( key, out string value ) ? value : "";
		}
	}

	// Dates as text. Format code 2 is day/month/year, the order this application uses both ways.
	public class LocalUtil
	{
		public DateTime CToD( string text, int format )
		{
			DateTime date;
			return DateTime.TryParseExact( text.Trim( ), "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date ) ? date : DateTime.MinValue;
		}

		public string DToC( DateTime date, int format, string separator )
		{
			return date == DateTime.MinValue ? "" : date.ToString( "dd'" + separator + "'MM'" + separator + "'yyyy", CultureInfo.InvariantCulture );
		}
	}
}
