// Stands in for the GeneXus runtime (namespaces GeneXus.Procedure, GeneXus.Http and
// GeneXus.Http.Server): the base of procedures, the base of a web procedure that answers a
// request through System.Web, and the response of the current request.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Procedure
{
	public abstract class GXProcedure
	{
		public IGxContext context;
		protected bool IsMain;

		public virtual void initialize( ) { }

		public virtual void cleanup( ) { }

		// Ends this program's run: the rest of the request pipeline is skipped. The hosting
		// process, and a run with no request, go on.
		protected void ExitApp( )
		{
			context.HttpContext?.ApplicationInstance?.CompleteRequest( );
		}
	}
}

namespace GeneXus.Http
{
	public abstract class GXWebProcedure : GeneXus.Procedure.GXProcedure, IHttpHandler
	{
		int nextPar;

		public bool IsReusable => false;

		public void ProcessRequest( HttpContext httpContext )
		{
			webExecute( );
		}

		public abstract void webExecute( );

		// The parameters are the comma-separated values of the query string.
		protected string GetNextPar( )
		{
			string query = context.HttpContext?.Request.Url.Query.TrimStart( '?' ) ?? "";
			string[] pars = query == "" ? new string[0] : query.Split( ',' );
			return nextPar < pars.Length ? HttpUtility.UrlDecode( pars[nextPar++] ) : "";
		}

		protected bool isJsOutputEnabled( ) => !context.isAjaxRequest( );

		protected void Submit( Action<object> callback, object state )
		{
			Task.Run( ( ) => callback( state ) );
		}

		// AES with the key given as hexadecimal digits; the random IV goes before the cipher text.
		protected string Encrypt64( string value, string key )
		{
			using ( Aes aes = NewAes( key ) )
			using ( ICryptoTransform encryptor = aes.CreateEncryptor( ) )
			{
				byte[] plain = System.Text.Encoding.UTF8.GetBytes( value );
				byte[] cipher = encryptor.TransformFinalBlock( plain, 0, plain.Length );
				byte[] all = new byte[aes.IV.Length + cipher.Length];
				aes.IV.CopyTo( all, 0 );
				cipher.CopyTo( all, aes.IV.Length );
				return Convert.ToBase64String( all );
			}
		}

		// A value that the key did not make, such as a cookie made under another key, gives "".
		protected string Decrypt64( string value, string key )
		{
			try
			{
				byte[] all = Convert.FromBase64String( value );
				using ( Aes aes = NewAes( key ) )
				{
					byte[] iv = new byte[16];
					Array.Copy( all, iv, 16 );
					aes.IV = iv;
					using ( ICryptoTransform decryptor = aes.CreateDecryptor( ) )
						return System.Text.Encoding.UTF8.GetString( decryptor.TransformFinalBlock( all, 16, all.Length - 16 ) );
				}
			}
			catch ( Exception e ) when ( e is FormatException || e is ArgumentException || e is CryptographicException )
			{
				return "";
			}
		}

		static Aes NewAes( string key )
		{
			Aes aes = Aes.Create( );
			aes.Key = GeneXus.Encryption.Crypto.FromHex( key );
			return aes;
		}
	}
}

namespace GeneXus.Http.Server
{
	// With no request there is no response: what would be sent is dropped.
	public class GxHttpResponse
	{
		readonly IGxContext context;

		public GxHttpResponse( IGxContext context ) { this.context = context; }

		public void AppendHeader( string name, string value )
		{
			context.HttpContext?.Response.AppendHeader( name, value );
		}

		public void AddFile( string fileName )
		{
			context.HttpContext?.Response.BinaryWrite( File.ReadAllBytes( fileName ) );
		}

		public void AddString( string text )
		{
			context.HttpContext?.Response.Write( text );
		}
	}
}
