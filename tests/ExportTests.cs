/*
 * Tests the CSV export of the stock spare parts grid end to end, both over HTTP against the
 * running test site and by calling the program class directly. Each test starts from the rows that
 * Site.Seed writes. It may put a grid state or column layout into a fresh session or store it for
 * the user, then reads the answer through Export, which splits the body into lines and picks a
 * column by its title. Direct and submitted runs write files into the context's folder, so those
 * tests delete old export files first and poll for new ones.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
	public class ExportTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so the tables are reset and reseeded before
		/// every one.
		/// </summary>
		public ExportTests( ) => Site.Seed( );

		[Fact]
		public void ExportAnswersTheChileanRowsAsCsvAttachment( )
		{
			// Fills every remaining column of R1 so the whole first row can be checked field by
			// field.
			Site.Sql( "UPDATE JsonStockSpareParts SET SSPvtaProcesoFechaEnvio = '2026-01-05', SSPEmpresaId = 7, SSPNombre_Empresa = 'Acme', SSPSucursal = 'Santiago', SSPSucursalComunaId = 13, SSPSucursalComuna = 'Providencia', SSPBodegaId = 3, SSPUbicacionId = 4, SSPUbicacion = 'A1', SSPCodigo_Repuesto = 'C-1', SSPDescripcion_Repuesto = '=1+1;x', SSPCantidad_Repuesto = 5, SSPGrupo_Repuesto = 'Frenos', SSPMarca_Repuesto = 'Bosch', SSPCUP = 100, SSPPrecio_Venta = 2500, SSPFecha_Ultima_Compra = '2026-01-01', SSPFecha_Ultima_Venta = '2026-01-02' WHERE SSPRecordId = 'R1'" );
			Export export = Site.Get( );
			Assert.Equal( "text/csv", export.Response.Content.Headers.ContentType.MediaType );
			Assert.Equal( "attachment", export.Response.Content.Headers.ContentDisposition.DispositionType );
			Assert.Equal( "JsonStockSparePartsWWExportCSV.csv", export.Response.Content.Headers.ContentDisposition.FileName );
			Assert.NotNull( export.SessionCookie );
			Assert.Equal( Site.Header, export.Lines[0] );
			// Only R1 to R3 come out, because R4 is Argentinian and no country filter is set.
			Assert.Equal( "R1,R2,R3", export.Column( "Record ID" ) );
			string[] row = export.Lines[1].Split( ';' );
			// Sucursal ID is padded on the left to width 10, so 10 reads as eight spaces then
			// "10". The other fields are compared trimmed below.
			Assert.Equal( "        10", row[2] );
			// Dates come out day first, so 2026-01-05 becomes 05/01/2026. The description gains a
			// leading apostrophe, and its own semicolon splits it into the pieces "'=1+1" and "x".
			Assert.Equal( "CL,G1,10,R1,05/01/2026,7,Santiago,3,C-1,1,10/01/2026,08:00:00,Acme,13,Providencia,Norte,4,A1,'=1+1,x,5,Frenos,Bosch,100,2500,01/01/2026,02/01/2026", string.Join( ",", row.Select( field => field.Trim( ) ) ) );
		}

		[Fact]
		public void SessionCookieMadeUnderAnotherServerKeyStillGetsTheFile( )
		{
			var cookies = new CookieContainer( );
			// The request carries a preset GX_SESSION_ID value instead of one this site issued,
			// and the export must still answer with the named file.
			cookies.Add( new Uri( Site.Url ), new Cookie( "GX_SESSION_ID", "SD/WT7yUIso/T1y3Szd+WhIFlu26rUfpzZ7gB7BO6lUNMXtf6gYvX4SmyBOpa9+iHbC6CeYObsmQ9N+DH9Sruw==" ) );
			HttpResponseMessage response = Site.Request( cookies, "/jsonstocksparepartswwexportcsv.aspx" );
			Assert.Equal( "JsonStockSparePartsWWExportCSV.csv", response.Content.Headers.ContentDisposition?.FileName );
		}

		/// <summary>
		/// Dynamic filters are "field,operator,value,valueTo" and filter values are
		/// "name,value,valueTo", with items split by "|" as Site.GridState builds them. Against the
		/// seed, group ids G1, G2 and H1 with "G" keep R1 and R2. Warehouses Norte, none and Centro
		/// Norte with "orte" keep R1 and R3. An empty value keeps all three, "R2  " still selects
		/// R2, and ordering 3 descending gives R3,R2,R1.
		/// </summary>
		[Theory]
		[InlineData( "CCSGRUPOID,0,G", "", 0, false, "R1,R2" )]
		[InlineData( "SSPBODEGA,1,orte", "", 0, false, "R1,R3" )]
		[InlineData( "SSPBODEGA,0,", "", 0, false, "R1,R2,R3" )]
		[InlineData( "SSPRECORDID,0,R|SSPSUCURSALID,0,25", "", 0, false, "R1,R2" )]
		[InlineData( "SSPSUCURSALID,1,20", "", 0, false, "R2" )]
		[InlineData( "CCSGRUPOID,0,|SSPCARGAHORA,1,8:00|SSP_HOMOLOGADO,2,1", "", 0, false, "R2,R3" )]
		[InlineData( "SSPCARGAFECHA,3,01/02/2026,15/03/2026", "", 0, false, "R2,R3" )]
		[InlineData( "", "TFCCSGRUPOID,G|TFSSPSUCURSALID,15,40", 0, false, "R2" )]
		[InlineData( "", "TFSSPCARGAFECHA,01/01/2026,10/02/2026|TFSSPRECORDID_SEL,R1", 0, false, "R1" )]
		[InlineData( "", "TFTBCOUNTRY_SEL,AR", 0, false, "R4" )]
		[InlineData( "", "TFSSPRECORDID_SEL,R2  ", 0, false, "R2" )]
		[InlineData( "", "", 3, true, "R3,R2,R1" )]
		public void GridStateInTheSessionFiltersAndOrdersTheRows( string dynamicFilters, string filterValues, int orderedBy, bool descending, string recordIds )
		{
			// The grid state is posted into a new session before the export is requested.
			Export export = Site.Get( "", "JsonStockSparePartsWWGridState", Site.GridState( dynamicFilters, filterValues, orderedBy, descending ) );
			Assert.Equal( recordIds, export.Column( "Record ID" ) );
		}

		[Fact]
		public void GridStateStoredForTheUserIsUsedWhenTheSessionHasNone( )
		{
			// No session value is set, so the state saved for the admin user applies: group G
			// keeps R1 and R2, and ordering 4 descending puts R2 first.
			Site.Store( "JsonStockSparePartsWWGridState", Site.GridState( "", "TFCCSGRUPOID,G", 4, true ) );
			Assert.Equal( "R2,R1", Site.Get( ).Column( "Record ID" ) );
		}

		[Fact]
		public void ColumnsSelectorInTheSessionHidesAndOrdersColumns( )
		{
			Export export = Site.Get( "", "JsonStockSparePartsWWColumnsSelector", "<WWPColumnsSelector><Columns><Column><ColumnName>SSPRecordId</ColumnName><DisplayName>Record ID</DisplayName><IsVisible>true</IsVisible><Order>1</Order></Column><Column><ColumnName>CCSGrupoID</ColumnName><DisplayName>Sistema</DisplayName><IsVisible>false</IsVisible><Order>3</Order></Column><Column><ColumnName>tbCountry</ColumnName><DisplayName>Pais</DisplayName><IsVisible>true</IsVisible><Order>2</Order></Column></Columns></WWPColumnsSelector>" );
			// Record ID and Pais come first by their order and Sistema is hidden. The header then
			// continues from Empresa, the thirteenth title.
			Assert.Equal( "Record ID;Pais;" + string.Join( ";", Site.Header.Split( ';' ).Skip( 12 ) ), export.Lines[0] );
			// Record ID is padded to 30 characters and Pais to 3. R1 has no Empresa, so the next
			// field is empty.
			Assert.StartsWith( "R1                            ;CL ;;", export.Lines[1] );
		}

		[Fact]
		public void ColumnsLayoutStoredForTheUserIsMergedIntoTheDefaults( )
		{
			Site.Store( "JsonStockSparePartsWWColumnsSelector", "<WWPColumnsSelector><Columns><Column><ColumnName>SSPSucursalId</ColumnName><IsVisible>true</IsVisible><Order>1</Order></Column><Column><ColumnName>tbCountry</ColumnName><IsVisible>true</IsVisible><Order>2</Order></Column><Column><ColumnName>CCSGrupoID</ColumnName><IsVisible>false</IsVisible><Order>3</Order></Column></Columns></WWPColumnsSelector>" );
			string[] titles = Site.Header.Split( ';' );
			Export export = Site.Get( );
			// The stored layout puts Sucursal ID and Pais first and hides Sistema, and every other
			// title follows in its default place.
			Assert.Equal( string.Join( ";", new[] { titles[2], titles[0] }.Concat( titles.Skip( 3 ) ) ), export.Lines[0] );
			Assert.StartsWith( "        10;CL ;R1 ", export.Lines[1] );
		}

		[Fact]
		public void UserWithoutTheFunctionalityKeyGetsNoFile( )
		{
			// The /denied application runs the same page for a user without the export grant.
			Export export = Site.Get( "/denied" );
			Assert.False( export.Attached );
			Assert.Equal( "", export.Body );
		}

		[Fact]
		public void FileThatCannotBeCreatedAnswersTheErrorAndNoFile( )
		{
			Export export = Site.Get( "/readonly" );
			Assert.False( export.Attached );
			// The answer names the export file but holds none of the CSV header.
			Assert.Contains( "JsonStockSparePartsWWExportCSV-", export.Body );
			Assert.DoesNotContain( "Pais;", export.Body );
		}

		[Fact]
		public void ProgramCallingTheExportGetsTheFileInItsFolder( )
		{
			var context = new GxContext( );
			string folder = context.GetPhysicalPath( );
			// Old export files are removed so that the single file left after the run is this
			// run's.
			foreach ( string old in Site.Files( folder ) )
				File.Delete( old );
			new jsonstocksparepartswwexportcsv( context ).execute( );
			string[] files = Site.Files( folder );
			// The file name is the export name, a dash and 32 lowercase hex digits.
			Assert.Matches( "^JsonStockSparePartsWWExportCSV-[0-9a-f]{32}\\.csv$", Path.GetFileName( Assert.Single( files ) ) );
			string[] lines = File.ReadAllLines( files[0] );
			// The header must match, and the rows must be R1 to R3 as read from the fourth field.
			Assert.Equal( new[] { Site.Header, "R1", "R2", "R3" }, lines.Select( ( line, i ) => i == 0 ? line : line.Split( ';' )[3].Trim( ) ) );

			// The submitted run finishes in the background, so the test waits up to 30 seconds for
			// a second file and up to 5 more for its four lines.
			new jsonstocksparepartswwexportcsv( context ).executeSubmit( );
			for ( int i = 0; i < 300 && Site.Files( folder ).Length < 2; i++ )
				Thread.Sleep( 100 );
			string submitted = Site.Files( folder ).Single( file => file != files[0] );
			for ( int i = 0; i < 50 && File.ReadAllLines( submitted ).Length < 4; i++ )
				Thread.Sleep( 100 );
			Assert.Equal( lines, File.ReadAllLines( submitted ) );
			context.CloseConnections( );
		}

		[Fact]
		public void ProgramRunningOneExportTwiceGetsNoRangeOfTheFirstRun( )
		{
			var context = new GxContext( );
			var export = new jsonstocksparepartswwexportcsv( context );
			// Only the first run sees these ranges. The second run finds no stored state after the
			// truncate and must export all three rows.
			Site.Store( "JsonStockSparePartsWWGridState", Site.GridState( "", "TFSSPSUCURSALID,15,40|TFSSPEMPRESAID,0,5|TFSSPBODEGAID,0,5" ) );
			export.execute( );
			Site.Sql( "TRUNCATE UserCustomizations" );
			foreach ( string old in Site.Files( context.GetPhysicalPath( ) ) )
				File.Delete( old );
			export.execute( );
			string file = Assert.Single( Site.Files( context.GetPhysicalPath( ) ) );
			Assert.Equal( "R1,R2,R3", new Export( null, File.ReadAllText( file ), null ).Column( "Record ID" ) );
			context.CloseConnections( );
		}

		[Fact]
		public void ExportSubmittedFromARequestTakesThatRequestsSession( )
		{
			// The submitted run may get to the session before or after the request ends; a few
			// runs show a session that was lost at its end.
			for ( int run = 0; run < 5; run++ )
			{
				DateTime start = DateTime.Now;
				// submitexport.ashx answers with the folder that the submitted export writes into.
				string folder = Site.Request( new CookieContainer( ), "/submitexport.ashx", "JsonStockSparePartsWWGridState", Site.GridState( "", "TFSSPRECORDID_SEL,R2" ) ).Content.ReadAsStringAsync( ).Result;
				string[] lines = new string[0];
				for ( int i = 0; i < 100 && lines.Length < 2; i++ )
				{
					Thread.Sleep( 100 );
					// Only files written since this run started count, which leaves out files from
					// earlier runs.
					string file = Site.Files( folder ).FirstOrDefault( name => File.GetLastWriteTime( name ) >= start );
					lines = file == null ? lines : File.ReadAllLines( file );
				}
				Assert.Equal( "R2", new Export( null, string.Join( "\n", lines ), null ).Column( "Record ID" ) );
			}
		}
	}
}
