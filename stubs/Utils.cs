// Stands in for the GeneXus runtime (namespaces GeneXus.Utils and GeneXus.Encryption): text and
// number functions, text files, structured types read from XML, their collections, and keys.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		public static string RTrim( string s ) => ( s ?? "" ).TrimEnd( ' ' );
		public static int StrCmp( string a, string b ) => string.CompareOrdinal( RTrim( a ), RTrim( b ) );
		public static string StringReplace( string s, string oldText, string newText ) => s.Replace( oldText, newText );
		public static int Len( string s ) => s.Length;
		public static string PadR( string s, int length, string fill ) => s.PadRight( length, fill[0] );
		public static string Concat( string a, string b, string separator ) => a + separator + b;

		// From the 1-based position start; length -1 runs to the end. What lies past the end of
		// the text is left out.
		public static string Substring( string s, int start, int length )
		{
			int from = Math.Min( Math.Max( start - 1, 0 ), s.Length );
			return s.Substring( from, length < 0 ? s.Length - from : Math.Min( length, s.Length - from ) );
		}

		// Right-aligned in a field of the given width.
		public static string Str( decimal value, int length, int decimals )
		{
			return Math.Round( value, decimals ).ToString( "F" + decimals, CultureInfo.InvariantCulture ).PadLeft( length );
		}
	}

	public static class NumberUtil
	{
		public static decimal Val( string text, string decimalSeparator )
		{
			NumberFormatInfo format = new NumberFormatInfo { NumberDecimalSeparator = decimalSeparator };
			decimal value;
			return decimal.TryParse( text.Trim( ), NumberStyles.Number, format, out value ) ? value : 0;
		}
	}

	public static class GXUtil
	{
		public static void SaveToEventLog( string category, Exception e )
		{
			Console.Error.WriteLine( category + ": " + e );
		}
	}

	// A text file in a base folder. A failed operation sets ErrCode to 1 and ErrDescription to
	// the reason; one that works sets them to 0 and "".
	public class GxFile
	{
		readonly string baseFolder;
		StreamWriter writer;

		public GxFile( string baseFolder ) { this.baseFolder = baseFolder; }

		public string Source { get; set; } = "";
		public int ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = "";

		public string GetAbsoluteName( ) => Path.GetFullPath( Path.Combine( baseFolder, Source ) );

		public void Create( ) => Run( ( ) => File.Create( GetAbsoluteName( ) ).Dispose( ) );

		public void OpenWrite( string encoding )
		{
			Run( ( ) => writer = new StreamWriter( GetAbsoluteName( ), false, encoding == "" ? new UTF8Encoding( false ) : Encoding.GetEncoding( encoding ) ) );
		}

		public void WriteLine( string line ) => Run( ( ) => writer.WriteLine( line ) );

		public void Close( )
		{
			Run( ( ) => writer?.Dispose( ) );
			writer = null;
		}

		void Run( Action operation )
		{
			try
			{
				operation( );
				ErrCode = 0;
				ErrDescription = "";
			}
			catch ( Exception e )
			{
				ErrCode = 1;
				ErrDescription = e.Message;
			}
		}
	}

	// Base of structured types. FromXml sets each property gxTpr_<Element> (first letter upper
	// case, the rest lower case) from the element of that name; a collection property takes one
	// item for each child element. Elements left out keep their values.
	public abstract class GxUserType
	{
		public void FromXml( string xml, object messages, string name, string nameSpace )
		{
			if ( StringUtil.RTrim( xml ) != "" )
				Read( this, XElement.Parse( xml ) );
		}

		static void Read( object target, XElement element )
		{
			foreach ( XElement child in element.Elements( ) )
			{
				string local = child.Name.LocalName;
				PropertyInfo property = target.GetType( ).GetProperty( "gxTpr_" + char.ToUpperInvariant( local[0] ) + local.Substring( 1 ).ToLowerInvariant( ) );
				if ( property == null )
					continue;
				Type type = property.PropertyType;
				if ( type.IsGenericType && type.GetGenericTypeDefinition( ) == typeof( GXBaseCollection<> ) )
				{
					object collection = Activator.CreateInstance( type );
					foreach ( XElement itemElement in child.Elements( ) )
					{
						object item = Activator.CreateInstance( type.GetGenericArguments( )[0] );
						Read( item, itemElement );
						type.GetMethod( "Add" ).Invoke( collection, new object[] { item, 0 } );
					}
					property.SetValue( target, collection );
				}
				else
					property.SetValue( target, Convert.ChangeType( child.Value, type, CultureInfo.InvariantCulture ) );
			}
		}
	}

	// Items are numbered from 1.
	public class GXBaseCollection<T>
	{
		List<T> items = new List<T>( );

		public int Count => items.Count;

		public T Item( int index ) => items[index - 1];

		// Index 0 appends; any other index inserts at that position.
		public void Add( T item, int index )
		{
			if ( index == 0 )
				items.Add( item );
			else
				items.Insert( index - 1, item );
		}

		// Stable sort by the property gxTpr_<name>.
		public void Sort( string name )
		{
			PropertyInfo property = typeof( T ).GetProperty( "gxTpr_" + name );
			items = items.OrderBy( item => property.GetValue( item ) ).ToList( );
		}
	}
}

namespace GeneXus.Encryption
{
	public static class Crypto
	{
		// A new random key: 32 hexadecimal digits.
		public static string GetEncryptionKey( )
		{
			byte[] key = new byte[16];
			using ( RandomNumberGenerator random = RandomNumberGenerator.Create( ) )
				random.GetBytes( key );
			return BitConverter.ToString( key ).Replace( "-", "" );
		}

		// The site's key, setting ServerKey: 32 hexadecimal digits.
		public static string GetServerKey( ) => ConfigurationManager.AppSettings["ServerKey"];

		public static byte[] FromHex( string hex )
		{
			byte[] bytes = new byte[hex.Length / 2];
			for ( int i = 0; i < bytes.Length; i++ )
				bytes[i] = Convert.ToByte( hex.Substring( 2 * i, 2 ), 16 );
			return bytes;
		}
	}
}
