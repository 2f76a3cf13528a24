using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Npgsql;

[assembly: Xunit.CollectionBehavior( DisableTestParallelization = true )]

namespace Tests
{
	// The test database (the tests' App.config) and the test site that the test command starts
	// (TEST_URL): "/" grants the export to its user, "/denied" does not, and "/readonly" is a
	// folder the host may not write. setsession.ashx keeps a posted value in the session, and
	// submitexport.ashx submits the export from a request.
	public static class Site
	{
		public static readonly string Url = Environment.GetEnvironmentVariable( "TEST_URL" ) ?? "http://127.0.0.1:8081";
		public const string Header = "Pais;Sistema;Sucursal ID;Record ID;Proceso Fecha Envio;Empresa Id;Sucursal;Bodega ID;Codigo Repuesto;Homologado;Carga Fecha;Carga Hora;Empresa;Sucursal Comuna ID;Sucursal Comuna;Bodega;Ubicación ID;Ubicación;Descripción Repuesto;Cantidad;Grupo Repuesto;Marca Repuesto;CUP;Precio De Venta;Fecha Ultima Compra;Fecha Ultima Venta";

		public static void Sql( string sql, params object[] values )
		{
			using ( var connection = new NpgsqlConnection( ConfigurationManager.ConnectionStrings["Default"].ConnectionString ) )
			{
				connection.Open( );
				var command = new NpgsqlCommand( sql, connection );
				for ( int i = 0; i < values.Length; i++ )
					command.Parameters.AddWithValue( "p" + i, values[i] ?? DBNull.Value );
				command.ExecuteNonQuery( );
			}
		}

		// R1 to R3 in Chile, R4 in Argentina; R2 has no Bodega.
		public static void Seed( )
		{
			Sql( "TRUNCATE JsonStockSpareParts, UserCustomizations" );
			Row( "CL", "G1", 10, "R1", "Norte", 1, new DateTime( 2026, 1, 10 ) );
			Row( "CL", "G2", 20, "R2", null, 2, new DateTime( 2026, 2, 10 ) );
			Row( "CL", "H1", 30, "R3", "Centro Norte", 3, new DateTime( 2026, 3, 10 ) );
			Row( "AR", "G1", 10, "R4", "Norte", 1, new DateTime( 2026, 1, 10 ) );
		}

		public static void Row( string country, string group, long branchId, string recordId, string warehouse, short approved, DateTime loadDate )
		{
			Sql( "INSERT INTO JsonStockSpareParts (tbCountry, CCSGrupoID, SSPSucursalId, SSPRecordId, SSPBodega, SSP_Homologado, SSPCargaFecha, SSPCargaHora) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, '08:00:00')",
				country, group, branchId, recordId, warehouse, approved, loadDate );
		}

		public static void Store( string key, string value )
		{
			Sql( "INSERT INTO UserCustomizations VALUES ('admin', @p0, @p1)", key, value );
		}

		// Puts the values in a new session, then asks that session's export.
		public static Export Get( string application = "", params string[] sessionKeysAndValues )
		{
			var cookies = new CookieContainer( );
			HttpResponseMessage response = Request( cookies, application + "/jsonstocksparepartswwexportcsv.aspx", sessionKeysAndValues );
			return new Export( response, Encoding.UTF8.GetString( response.Content.ReadAsByteArrayAsync( ).Result ), cookies.GetCookies( new Uri( Url ) )["GX_SESSION_ID"] );
		}

		// Puts the values in a new session, then asks the page in that session.
		public static HttpResponseMessage Request( CookieContainer cookies, string page, params string[] sessionKeysAndValues )
		{
			using ( var client = new HttpClient( new HttpClientHandler { CookieContainer = cookies } ) )
			{
				for ( int i = 0; i < sessionKeysAndValues.Length; i += 2 )
				{
					client.PostAsync( Url + "/setsession.ashx?" + sessionKeysAndValues[i], new StringContent( sessionKeysAndValues[i + 1] ) ).Result.EnsureSuccessStatusCode( );
				}
				return client.GetAsync( Url + page ).Result;
			}
		}

		// The export files in the folder.
		public static string[] Files( string folder )
		{
			return Directory.GetFiles( folder, "JsonStockSparePartsWWExportCSV-*.csv" );
		}

		public static string GridState( string dynamicFilters, string filterValues = "", int orderedBy = 0, bool descending = false )
		{
			return "<WWPGridState><OrderedBy>" + orderedBy + "</OrderedBy><OrderedDsc>" + ( descending ? "true" : "false" ) + "</OrderedDsc><FilterValues>"
				+ Items( filterValues, "<FilterValue><Name>{0}</Name><Value>{1}</Value><ValueTo>{2}</ValueTo></FilterValue>" ) + "</FilterValues><DynamicFilters>"
				+ Items( dynamicFilters, "<DynamicFilter><Selected>{0}</Selected><Operator>{1}</Operator><Value>{2}</Value><ValueTo>{3}</ValueTo></DynamicFilter>" ) + "</DynamicFilters></WWPGridState>";
		}

		// Items separated by "|", their fields by ",".
		static string Items( string items, string format )
		{
			return string.Concat( items.Split( new[] { '|' }, StringSplitOptions.RemoveEmptyEntries ).Select( item => string.Format( format, item.Split( ',' ).Concat( new[] { "", "", "" } ).ToArray( ) ) ) );
		}
	}

	public class Export
	{
		public readonly HttpResponseMessage Response;
		public readonly string Body;
		public readonly string[] Lines;
		public readonly Cookie SessionCookie;

		public Export( HttpResponseMessage response, string body, Cookie sessionCookie )
		{
			Response = response;
			Body = body;
			Lines = body.Split( new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries );
			SessionCookie = sessionCookie;
		}

		public bool Attached => Response.Content.Headers.ContentDisposition != null;

		// The trimmed values of a column, by its title, in the order of the rows.
		public string Column( string title )
		{
			int index = Array.IndexOf( Lines[0].Split( ';' ), title );
			return string.Join( ",", Lines.Skip( 1 ).Select( line => line.Split( ';' )[index].Trim( ) ) );
		}
	}
}
