/*
 * Exports rows of the JsonStockSpareParts table to a semicolon-separated CSV file and returns it
 * as an HTTP attachment, but only after an authorization check by functionality key. The web
 * procedure class first restores the grid's saved filters, sort order and column choices from the
 * session or from stored state. It then writes a header line of visible column names and reads
 * rows through cursor 0, writing one line per row with the same visible columns in the same order.
 * The helper class jsonstocksparepartswwexportcsv__default builds that cursor's SQL on each run,
 * adding only conditions whose filter values are set, and maps each fetched row into single-slot
 * buffers the procedure reads. All working state lives in instance fields that initialize resets,
 * and the shared returnInSub flag lets any step stop the run after a file error.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Can run as an HTTP entry point through webExecute, or be called from other code through
	/// execute or executeSubmit. Every path calls initialize before executePrivate, because the
	/// subroutines rely on the fields, file object, session, selectors and data store provider that
	/// initialize creates. Implementing IRequiresSessionState gives the handler access to the
	/// session, where the grid state and the column selector XML are read.
	/// </summary>
	public class jsonstocksparepartswwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry point for a web request. It sets the theme, resets all fields through initialize,
		/// makes sure the GX_SESSION_ID cookie exists, and takes GXKey from that cookie. Parameters
		/// are read only when none have been read yet. The export runs only while GxWebError is 0,
		/// and cleanup runs in either case.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			initialize();
			// When the cookie is blank after trimming, a new one is set to the encryption key
			// encrypted with the server key. The secure flag follows the current request, so the
			// cookie is marked secure only on a secure connection.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
			}
			// GXKey is recovered by decrypting the cookie value with the same server key that was
			// used for encryption.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The first web parameter is taken and the JS output mode recorded only while nGotPars
			// is 0. This class reads no further parameters, and executePrivate takes none of its
			// inputs from them.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				toggleJsOutput = isJsOutputEnabled( );
			}
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			// Runs after executePrivate, which has already called cleanup on each of its own exit
			// paths. It also runs when GxWebError kept the export from starting.
			cleanup();
		}

		/// <summary>
		/// Used for standalone and web runs. It creates its own context, loads all data store
		/// definitions, and binds the five named data stores. IsMain is set to true so that cleanup
		/// closes this context's connections when the run ends.
		/// </summary>
		public jsonstocksparepartswwexportcsv( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsEvvorioReport = context.GetDataStore("EvvorioReport");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Used when another program calls this procedure. The caller's context and its data stores
		/// are shared, and IsMain is false so cleanup leaves the caller's connections open. This
		/// constructor does not set the theme; the parameterless one does.
		/// </summary>
		public jsonstocksparepartswwexportcsv( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsEvvorioReport = context.GetDataStore("EvvorioReport");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous path for code that already holds a context. Unlike webExecute, it skips the
		/// cookie and parameter handling and goes straight to the export. Authorization is still
		/// checked, because that check happens inside executePrivate.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the export in the background. A fresh instance gets its own context, configured
		/// from this instance's submit settings, and is initialized here. Submit then passes that
		/// instance to executePrivateCatch as its state object, so this instance does none of the
		/// export work.
		/// </summary>
		public void executeSubmit( )
		{
			jsonstocksparepartswwexportcsv objjsonstocksparepartswwexportcsv;
			objjsonstocksparepartswwexportcsv = new jsonstocksparepartswwexportcsv();
			objjsonstocksparepartswwexportcsv.context.SetSubmitInitialConfig(context);
			objjsonstocksparepartswwexportcsv.initialize();
			Submit( executePrivateCatch,objjsonstocksparepartswwexportcsv);
		}

		/// <summary>
		/// Runs on the submitted instance passed in as stateInfo. Any exception is written to the
		/// event log under the Design source and then rethrown, so the failure is recorded and
		/// still reaches the code that ran the callback.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((jsonstocksparepartswwexportcsv)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		/// <summary>
		/// The order of steps matters. The file is created and opened first so that every later
		/// step can write to it. The grid state is loaded next, because it fills the filter and
		/// sort fields the query reads. The column selector follows and writes the header line,
		/// which has to come before the rows. The final step closes the file and attaches it to the
		/// response. When the user lacks the functionality key, none of these steps run and no file
		/// is produced.
		/// </summary>
		void executePrivate( )
		{
			// The security procedure reports through AV8IsAuthorized whether the current user
			// holds the functionality key jsonstocksparepartsww_Execute. Changing this key string
			// changes which permission gates the export.
			new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute(  "jsonstocksparepartsww_Execute", out  AV8IsAuthorized) ;
			if ( AV8IsAuthorized )
			{
				new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
				/* Execute user subroutine: 'EXPORTFILENAME' */
				S111 ();
				// Only S121, the file error handler, sets returnInSub. After each step the run
				// stops here and cleans up, so the later steps never run. For example, when the
				// file could not be opened, no grid state is read and no rows are queried.
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
				/* Execute user subroutine: 'LOADGRIDSTATE' */
				S201 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
				/* Execute user subroutine: 'LOADCOLUMNSSELECTOR' */
				S141 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
				/* Execute user subroutine: 'EXPORTGRIDDATA' */
				S161 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
				/* Execute user subroutine: 'EXPORTFILE' */
				S191 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			// Reached after a full run or when the user is not authorized. A redirect queued in
			// context.wjLoc is carried out, and the location is cleared afterwards so it is not
			// issued again.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			this.cleanup();
		}

		/// <summary>
		/// Picks a file name that is unique to this run and prepares the file for writing. S121
		/// checks for an error after Create and again after OpenWrite, so the run stops at the
		/// first failure, and the error text is already in the response when it does.
		/// </summary>
		protected void S111( )
		{
			/* 'EXPORTFILENAME' Routine */
			returnInSub = false;
			// Guid format N gives 32 hex digits with no hyphens. The result looks like
			// JsonStockSparePartsWWExportCSV- followed by those digits and .csv, so concurrent
			// exports never share a file. The name the user downloads is set separately in S191.
			AV12Filename = "JsonStockSparePartsWWExportCSV-" + Guid.NewGuid().ToString("N") + ".csv";
			// initialize created this GxFile with the context's physical path. S191 later sends
			// GetAbsoluteName of the same object to the response, so this Source is the file that
			// gets downloaded.
			AV11TextFile.Source = AV12Filename;
			AV11TextFile.Create();
			/* Execute user subroutine: 'HANDLEFILEERROR' */
			S121 ();
			if (returnInSub) return;
			AV11TextFile.OpenWrite("");
			/* Execute user subroutine: 'HANDLEFILEERROR' */
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Copies up to three dynamic filters from the grid state into per-slot fields. Each slot
		/// always takes the selector name. Only a recognized selector also sets the operator and
		/// value, so an unrecognized one leaves them at their initialized defaults, and the query
		/// builder then adds no condition for that slot. The method returns as soon as the list
		/// runs out, so with one filter only slot 1 is filled and the enabled flags for slots 2 and
		/// 3 stay false.
		/// </summary>
		protected void S131( )
		{
			/* 'PROCESSDYNAMICFILTERS' Routine */
			returnInSub = false;
			// Dynamic filter items are numbered from 1. With an empty list the method returns
			// before reading any item, and the selector for slot 1 stays empty, which matches none
			// of the names tested in the query builder.
			if ( AV47GridState.gxTpr_Dynamicfilters.Count < 1 )
			{
				return;
			}
			AV45GridStateDynamicFilter = AV47GridState.gxTpr_Dynamicfilters.Item(1);
			// Selector names are compared exactly against upper-case names such as CCSGRUPOID.
			// conditional_P00A42 tests the same names again to decide which condition to build, so
			// a new selector has to be added in both places.
			AV31DynamicFiltersSelector1 = AV45GridStateDynamicFilter.gxTpr_Selected;
			if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
			{
				AV32DynamicFiltersOperator1 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV101CCSGrupoID1 = AV45GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SSPBODEGA") == 0 )
			{
				AV32DynamicFiltersOperator1 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV102SSPBodega1 = AV45GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SSPSUCURSALID") == 0 )
			{
				AV32DynamicFiltersOperator1 = AV45GridStateDynamicFilter.gxTpr_Operator;
				// The value arrives as text. NumberUtil.Val parses it with '.' as the decimal
				// separator, and the cast to long drops any fraction: "25" becomes 25 and "12.7"
				// becomes 12. A result of 0 later counts as no filter for this slot.
				AV103SSPSucursalId1 = (long)(NumberUtil.Val( AV45GridStateDynamicFilter.gxTpr_Value, "."));
			}
			else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SSPRECORDID") == 0 )
			{
				AV32DynamicFiltersOperator1 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV104SSPRecordId1 = AV45GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SSP_HOMOLOGADO") == 0 )
			{
				AV32DynamicFiltersOperator1 = AV45GridStateDynamicFilter.gxTpr_Operator;
				// Parsed the same way but cast to short. A parsed 0 means the query adds no
				// SSP_Homologado condition for this slot, whatever operator was chosen.
				AV105SSP_Homologado1 = (short)(NumberUtil.Val( AV45GridStateDynamicFilter.gxTpr_Value, "."));
			}
			else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SSPCARGAFECHA") == 0 )
			{
				AV32DynamicFiltersOperator1 = AV45GridStateDynamicFilter.gxTpr_Operator;
				// Both the start and the end date are read because operator 3 in the query treats
				// the pair as an inclusive range. The other operators use only the start date.
				AV106SSPCargaFecha1 = context.localUtil.CToD( AV45GridStateDynamicFilter.gxTpr_Value, 2);
				AV107SSPCargaFecha_To1 = context.localUtil.CToD( AV45GridStateDynamicFilter.gxTpr_Valueto, 2);
			}
			else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "SSPCARGAHORA") == 0 )
			{
				AV32DynamicFiltersOperator1 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV108SSPCargaHora1 = AV45GridStateDynamicFilter.gxTpr_Value;
			}
			// A second slot is filled only when the list holds at least two items. Setting
			// AV35DynamicFiltersEnabled2 is what lets conditional_P00A42 consider slot 2 at all,
			// because every slot-2 condition tests that flag first.
			if ( AV47GridState.gxTpr_Dynamicfilters.Count < 2 )
			{
				return;
			}
			AV35DynamicFiltersEnabled2 = true;
			AV45GridStateDynamicFilter = AV47GridState.gxTpr_Dynamicfilters.Item(2);
			AV36DynamicFiltersSelector2 = AV45GridStateDynamicFilter.gxTpr_Selected;
			if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
			{
				AV37DynamicFiltersOperator2 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV109CCSGrupoID2 = AV45GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "SSPBODEGA") == 0 )
			{
				AV37DynamicFiltersOperator2 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV110SSPBodega2 = AV45GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "SSPSUCURSALID") == 0 )
			{
				AV37DynamicFiltersOperator2 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV111SSPSucursalId2 = (long)(NumberUtil.Val( AV45GridStateDynamicFilter.gxTpr_Value, "."));
			}
			else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "SSPRECORDID") == 0 )
			{
				AV37DynamicFiltersOperator2 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV112SSPRecordId2 = AV45GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "SSP_HOMOLOGADO") == 0 )
			{
				AV37DynamicFiltersOperator2 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV113SSP_Homologado2 = (short)(NumberUtil.Val( AV45GridStateDynamicFilter.gxTpr_Value, "."));
			}
			else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "SSPCARGAFECHA") == 0 )
			{
				AV37DynamicFiltersOperator2 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV114SSPCargaFecha2 = context.localUtil.CToD( AV45GridStateDynamicFilter.gxTpr_Value, 2);
				AV115SSPCargaFecha_To2 = context.localUtil.CToD( AV45GridStateDynamicFilter.gxTpr_Valueto, 2);
			}
			else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "SSPCARGAHORA") == 0 )
			{
				AV37DynamicFiltersOperator2 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV116SSPCargaHora2 = AV45GridStateDynamicFilter.gxTpr_Value;
			}
			// The third slot follows the same pattern with its own enabled flag. The method ends
			// after slot 3, so a fourth or later dynamic filter in the grid state has no effect on
			// the export.
			if ( AV47GridState.gxTpr_Dynamicfilters.Count < 3 )
			{
				return;
			}
			AV40DynamicFiltersEnabled3 = true;
			AV45GridStateDynamicFilter = AV47GridState.gxTpr_Dynamicfilters.Item(3);
			AV41DynamicFiltersSelector3 = AV45GridStateDynamicFilter.gxTpr_Selected;
			if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
			{
				AV42DynamicFiltersOperator3 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV117CCSGrupoID3 = AV45GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "SSPBODEGA") == 0 )
			{
				AV42DynamicFiltersOperator3 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV118SSPBodega3 = AV45GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "SSPSUCURSALID") == 0 )
			{
				AV42DynamicFiltersOperator3 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV119SSPSucursalId3 = (long)(NumberUtil.Val( AV45GridStateDynamicFilter.gxTpr_Value, "."));
			}
			else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "SSPRECORDID") == 0 )
			{
				AV42DynamicFiltersOperator3 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV120SSPRecordId3 = AV45GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "SSP_HOMOLOGADO") == 0 )
			{
				AV42DynamicFiltersOperator3 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV121SSP_Homologado3 = (short)(NumberUtil.Val( AV45GridStateDynamicFilter.gxTpr_Value, "."));
			}
			else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "SSPCARGAFECHA") == 0 )
			{
				AV42DynamicFiltersOperator3 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV122SSPCargaFecha3 = context.localUtil.CToD( AV45GridStateDynamicFilter.gxTpr_Value, 2);
				AV123SSPCargaFecha_To3 = context.localUtil.CToD( AV45GridStateDynamicFilter.gxTpr_Valueto, 2);
			}
			else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "SSPCARGAHORA") == 0 )
			{
				AV42DynamicFiltersOperator3 = AV45GridStateDynamicFilter.gxTpr_Operator;
				AV124SSPCargaHora3 = AV45GridStateDynamicFilter.gxTpr_Value;
			}
		}

		/// <summary>
		/// Settles which columns appear in the file and writes the header line. The selector comes
		/// from the session when the session holds a non-empty XML string; otherwise S151 builds
		/// it. Fourteen more columns are then appended, all visible, and the list is sorted by
		/// Order. The display names of the visible columns become the header. S161 walks the same
		/// sorted list, so header fields and row fields line up one to one.
		/// </summary>
		protected void S141( )
		{
			/* 'LOADCOLUMNSSELECTOR' Routine */
			returnInSub = false;
			AV15TextFileLine = "";
			// An empty string from the session means no selector was stored in this session, and
			// the default built by S151 is used instead.
			if ( StringUtil.StrCmp(AV20Session.Get("JsonStockSparePartsWWColumnsSelector"), "") != 0 )
			{
				AV19ColumnsSelectorXML = AV20Session.Get("JsonStockSparePartsWWColumnsSelector");
				// The stored XML is parsed into AV16ColumnsSelector, the object created in
				// initialize, and that object becomes the list the later steps use.
				AV16ColumnsSelector.FromXml(AV19ColumnsSelectorXML, null, "", "");
			}
			else
			{
				/* Execute user subroutine: 'SETCOLUMNSSELECTOR' */
				S151 ();
				if (returnInSub) return;
			}
			// Each appended column is a new object, so the name, display name and order set here
			// belong only to this column and do not change columns added earlier.
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "SSPNombre_Empresa";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Empresa";
			// Order is set to the current column count plus one, so each appended column sorts
			// after every column already present. For example, if the selector holds 12 columns,
			// the first appended column gets 13 and the fourteenth gets 26.
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "SSPSucursalComunaId";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Sucursal Comuna ID";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "SSPSucursalComuna";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Sucursal Comuna";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "SSPBodega";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Bodega";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "SSPUbicacionId";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Ubicación ID";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "SSPUbicacion";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Ubicación";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "SSPDescripcion_Repuesto";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Descripción Repuesto";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "SSPCantidad_Repuesto";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Cantidad";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "SSPGrupo_Repuesto";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Grupo Repuesto";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "SSPMarca_Repuesto";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Marca Repuesto";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "SSPCUP";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "CUP";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "SSPPrecio_Venta";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Precio De Venta";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "SSPFecha_Ultima_Compra";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Fecha Ultima Compra";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "SSPFecha_Ultima_Venta";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Fecha Ultima Venta";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			// Sorting by Order puts the list into display order before both the header loop below
			// and the row loop in S161 read it. Without this step the file would follow insertion
			// order.
			AV16ColumnsSelector.gxTpr_Columns.Sort("Order");
			// AV127GXV1 is a 1-based index over the columns. Hidden columns are skipped, so they
			// add nothing to the header.
			AV127GXV1 = 1;
			while ( AV127GXV1 <= AV16ColumnsSelector.gxTpr_Columns.Count )
			{
				AV18ColumnsSelector_Column = AV16ColumnsSelector.gxTpr_Columns.Item(AV127GXV1);
				if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
				{
					// Each visible display name is prefixed with ';', and any ';' inside a name is
					// replaced by ',' so that a name cannot split into two header fields. For
					// example, the names Empresa and Bodega build ';Empresa;Bodega'.
					AV15TextFileLine = AV15TextFileLine + ";" + StringUtil.StringReplace( AV18ColumnsSelector_Column.gxTpr_Displayname, ";", ",");
				}
				AV127GXV1 = AV127GXV1+1;
			}
			// With no visible columns the line stays empty and no header line is written.
			// Otherwise, taking the text from the second character to the end drops the leading
			// separator, so ';Empresa;Bodega' is written as 'Empresa;Bodega'.
			if ( StringUtil.Len( AV15TextFileLine) > 0 )
			{
				AV11TextFile.WriteLine(StringUtil.Substring( AV15TextFileLine, 2, -1));
			}
		}

		/// <summary>
		/// Builds the default selector when the session holds none: a new selector with twelve
		/// columns, all visible, in the order listed. If the user's stored state for key
		/// JsonStockSparePartsWWColumnsSelector is not blank, it is parsed into
		/// AV17ColumnsSelectorAux. Both selectors are then passed by reference to
		/// wwp_columnselector_updatecolumns.
		/// </summary>
		protected void S151( )
		{
			/* 'SETCOLUMNSSELECTOR' Routine */
			returnInSub = false;
			// Replacing the selector with a new object discards whatever initialize created, so
			// this path starts from an empty column list and the twelve additions below define its
			// first entries.
			AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// Each call adds one column to AV16ColumnsSelector by reference, giving the column
			// name matched later in S161, the display name used in the header, and visibility
			// true.
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "tbCountry",  "",  "Pais",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "CCSGrupoID",  "",  "Sistema",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "SSPSucursalId",  "",  "Sucursal ID",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "SSPRecordId",  "",  "Record ID",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "SSPvtaProcesoFechaEnvio",  "",  "Proceso Fecha Envio",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "SSPEmpresaId",  "",  "Empresa Id",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "SSPSucursal",  "",  "Sucursal",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "SSPBodegaId",  "",  "Bodega ID",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "SSPCodigo_Repuesto",  "",  "Codigo Repuesto",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "SSP_Homologado",  "",  "Homologado",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "SSPCargaFecha",  "",  "Carga Fecha",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "SSPCargaHora",  "",  "Carga Hora",  true,  "") ;
			// Stored per-user state is fetched with the same key the session uses for the
			// selector. A blank result leaves the default twelve-column list as built above.
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "JsonStockSparePartsWWColumnsSelector", out  AV21UserCustomValue) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21UserCustomValue)) )
			{
				AV17ColumnsSelectorAux.FromXml(AV21UserCustomValue, null, "", "");
				// After this call AV16ColumnsSelector is the list that S141 extends with its
				// fourteen extra columns and then sorts.
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV17ColumnsSelectorAux, ref  AV16ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Runs the query and writes one CSV line per fetched row. The filter values are first
		/// copied into a second set of fields, and both dynParam and execute receive those copies,
		/// so the statement and its bound values come from the same snapshot. Cursor 0 is closed on
		/// every exit, including an early return from a row hook.
		/// </summary>
		protected void S161( )
		{
			/* 'EXPORTGRIDDATA' Routine */
			returnInSub = false;
			// The copies are made field by field at this point. Changing an original filter field
			// after this block would no longer affect the query or its parameters.
			AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1 = AV31DynamicFiltersSelector1;
			AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 = AV32DynamicFiltersOperator1;
			AV131Jsonstocksparepartswwds_3_ccsgrupoid1 = AV101CCSGrupoID1;
			AV132Jsonstocksparepartswwds_4_sspbodega1 = AV102SSPBodega1;
			AV133Jsonstocksparepartswwds_5_sspsucursalid1 = AV103SSPSucursalId1;
			AV134Jsonstocksparepartswwds_6_ssprecordid1 = AV104SSPRecordId1;
			AV135Jsonstocksparepartswwds_7_ssp_homologado1 = AV105SSP_Homologado1;
			AV136Jsonstocksparepartswwds_8_sspcargafecha1 = AV106SSPCargaFecha1;
			AV137Jsonstocksparepartswwds_9_sspcargafecha_to1 = AV107SSPCargaFecha_To1;
			AV138Jsonstocksparepartswwds_10_sspcargahora1 = AV108SSPCargaHora1;
			AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 = AV35DynamicFiltersEnabled2;
			AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2 = AV36DynamicFiltersSelector2;
			AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 = AV37DynamicFiltersOperator2;
			AV142Jsonstocksparepartswwds_14_ccsgrupoid2 = AV109CCSGrupoID2;
			AV143Jsonstocksparepartswwds_15_sspbodega2 = AV110SSPBodega2;
			AV144Jsonstocksparepartswwds_16_sspsucursalid2 = AV111SSPSucursalId2;
			AV145Jsonstocksparepartswwds_17_ssprecordid2 = AV112SSPRecordId2;
			AV146Jsonstocksparepartswwds_18_ssp_homologado2 = AV113SSP_Homologado2;
			AV147Jsonstocksparepartswwds_19_sspcargafecha2 = AV114SSPCargaFecha2;
			AV148Jsonstocksparepartswwds_20_sspcargafecha_to2 = AV115SSPCargaFecha_To2;
			AV149Jsonstocksparepartswwds_21_sspcargahora2 = AV116SSPCargaHora2;
			AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 = AV40DynamicFiltersEnabled3;
			AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3 = AV41DynamicFiltersSelector3;
			AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 = AV42DynamicFiltersOperator3;
			AV153Jsonstocksparepartswwds_25_ccsgrupoid3 = AV117CCSGrupoID3;
			AV154Jsonstocksparepartswwds_26_sspbodega3 = AV118SSPBodega3;
			AV155Jsonstocksparepartswwds_27_sspsucursalid3 = AV119SSPSucursalId3;
			AV156Jsonstocksparepartswwds_28_ssprecordid3 = AV120SSPRecordId3;
			AV157Jsonstocksparepartswwds_29_ssp_homologado3 = AV121SSP_Homologado3;
			AV158Jsonstocksparepartswwds_30_sspcargafecha3 = AV122SSPCargaFecha3;
			AV159Jsonstocksparepartswwds_31_sspcargafecha_to3 = AV123SSPCargaFecha_To3;
			AV160Jsonstocksparepartswwds_32_sspcargahora3 = AV124SSPCargaHora3;
			AV161Jsonstocksparepartswwds_33_tftbcountry = AV49TFtbCountry;
			AV162Jsonstocksparepartswwds_34_tftbcountry_sel = AV50TFtbCountry_Sel;
			AV163Jsonstocksparepartswwds_35_tfccsgrupoid = AV51TFCCSGrupoID;
			AV164Jsonstocksparepartswwds_36_tfccsgrupoid_sel = AV52TFCCSGrupoID_Sel;
			AV165Jsonstocksparepartswwds_37_tfsspsucursalid = AV53TFSSPSucursalId;
			AV166Jsonstocksparepartswwds_38_tfsspsucursalid_to = AV54TFSSPSucursalId_To;
			AV167Jsonstocksparepartswwds_39_tfssprecordid = AV55TFSSPRecordId;
			AV168Jsonstocksparepartswwds_40_tfssprecordid_sel = AV56TFSSPRecordId_Sel;
			AV169Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio = AV57TFSSPvtaProcesoFechaEnvio;
			AV170Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to = AV58TFSSPvtaProcesoFechaEnvio_To;
			AV171Jsonstocksparepartswwds_43_tfsspempresaid = AV59TFSSPEmpresaId;
			AV172Jsonstocksparepartswwds_44_tfsspempresaid_to = AV60TFSSPEmpresaId_To;
			AV173Jsonstocksparepartswwds_45_tfsspsucursal = AV63TFSSPSucursal;
			AV174Jsonstocksparepartswwds_46_tfsspsucursal_sel = AV64TFSSPSucursal_Sel;
			AV175Jsonstocksparepartswwds_47_tfsspbodegaid = AV69TFSSPBodegaId;
			AV176Jsonstocksparepartswwds_48_tfsspbodegaid_to = AV70TFSSPBodegaId_To;
			AV177Jsonstocksparepartswwds_49_tfsspcodigo_repuesto = AV77TFSSPCodigo_Repuesto;
			AV178Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel = AV78TFSSPCodigo_Repuesto_Sel;
			AV179Jsonstocksparepartswwds_51_tfssp_homologado = AV95TFSSP_Homologado;
			AV180Jsonstocksparepartswwds_52_tfssp_homologado_to = AV96TFSSP_Homologado_To;
			AV181Jsonstocksparepartswwds_53_tfsspcargafecha = AV97TFSSPCargaFecha;
			AV182Jsonstocksparepartswwds_54_tfsspcargafecha_to = AV98TFSSPCargaFecha_To;
			AV183Jsonstocksparepartswwds_55_tfsspcargahora = AV99TFSSPCargaHora;
			AV184Jsonstocksparepartswwds_56_tfsspcargahora_sel = AV100TFSSPCargaHora_Sel;
			// dynParam hands cursor 0 the values conditional_P00A42 needs to choose conditions and
			// sort order: the 56 filter copies, 13 attribute fields and the sort pair. They are in
			// exactly the order getDynamicStatement casts them, so adding or moving an entry here
			// needs the same change there.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1 ,
			                                     AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 ,
			                                     AV131Jsonstocksparepartswwds_3_ccsgrupoid1 ,
			                                     AV132Jsonstocksparepartswwds_4_sspbodega1 ,
			                                     AV133Jsonstocksparepartswwds_5_sspsucursalid1 ,
			                                     AV134Jsonstocksparepartswwds_6_ssprecordid1 ,
			                                     AV135Jsonstocksparepartswwds_7_ssp_homologado1 ,
			                                     AV136Jsonstocksparepartswwds_8_sspcargafecha1 ,
			                                     AV137Jsonstocksparepartswwds_9_sspcargafecha_to1 ,
			                                     AV138Jsonstocksparepartswwds_10_sspcargahora1 ,
			                                     AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ,
			                                     AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2 ,
			                                     AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 ,
			                                     AV142Jsonstocksparepartswwds_14_ccsgrupoid2 ,
			                                     AV143Jsonstocksparepartswwds_15_sspbodega2 ,
			                                     AV144Jsonstocksparepartswwds_16_sspsucursalid2 ,
			                                     AV145Jsonstocksparepartswwds_17_ssprecordid2 ,
			                                     AV146Jsonstocksparepartswwds_18_ssp_homologado2 ,
			                                     AV147Jsonstocksparepartswwds_19_sspcargafecha2 ,
			                                     AV148Jsonstocksparepartswwds_20_sspcargafecha_to2 ,
			                                     AV149Jsonstocksparepartswwds_21_sspcargahora2 ,
			                                     AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ,
			                                     AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3 ,
			                                     AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 ,
			                                     AV153Jsonstocksparepartswwds_25_ccsgrupoid3 ,
			                                     AV154Jsonstocksparepartswwds_26_sspbodega3 ,
			                                     AV155Jsonstocksparepartswwds_27_sspsucursalid3 ,
			                                     AV156Jsonstocksparepartswwds_28_ssprecordid3 ,
			                                     AV157Jsonstocksparepartswwds_29_ssp_homologado3 ,
			                                     AV158Jsonstocksparepartswwds_30_sspcargafecha3 ,
			                                     AV159Jsonstocksparepartswwds_31_sspcargafecha_to3 ,
			                                     AV160Jsonstocksparepartswwds_32_sspcargahora3 ,
			                                     AV162Jsonstocksparepartswwds_34_tftbcountry_sel ,
			                                     AV161Jsonstocksparepartswwds_33_tftbcountry ,
			                                     AV164Jsonstocksparepartswwds_36_tfccsgrupoid_sel ,
			                                     AV163Jsonstocksparepartswwds_35_tfccsgrupoid ,
			                                     AV165Jsonstocksparepartswwds_37_tfsspsucursalid ,
			                                     AV166Jsonstocksparepartswwds_38_tfsspsucursalid_to ,
			                                     AV168Jsonstocksparepartswwds_40_tfssprecordid_sel ,
			                                     AV167Jsonstocksparepartswwds_39_tfssprecordid ,
			                                     AV169Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio ,
			                                     AV170Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to ,
			                                     AV171Jsonstocksparepartswwds_43_tfsspempresaid ,
			                                     AV172Jsonstocksparepartswwds_44_tfsspempresaid_to ,
			                                     AV174Jsonstocksparepartswwds_46_tfsspsucursal_sel ,
			                                     AV173Jsonstocksparepartswwds_45_tfsspsucursal ,
			                                     AV175Jsonstocksparepartswwds_47_tfsspbodegaid ,
			                                     AV176Jsonstocksparepartswwds_48_tfsspbodegaid_to ,
			                                     AV178Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel ,
			                                     AV177Jsonstocksparepartswwds_49_tfsspcodigo_repuesto ,
			                                     AV179Jsonstocksparepartswwds_51_tfssp_homologado ,
			                                     AV180Jsonstocksparepartswwds_52_tfssp_homologado_to ,
			                                     AV181Jsonstocksparepartswwds_53_tfsspcargafecha ,
			                                     AV182Jsonstocksparepartswwds_54_tfsspcargafecha_to ,
			                                     AV184Jsonstocksparepartswwds_56_tfsspcargahora_sel ,
			                                     AV183Jsonstocksparepartswwds_55_tfsspcargahora ,
			                                     A2CCSGrupoID ,
			                                     A189SSPBodega ,
			                                     A13SSPSucursalId ,
			                                     A12SSPRecordId ,
			                                     A1019SSP_Homologado ,
			                                     A1166SSPCargaFecha ,
			                                     A1167SSPCargaHora ,
			                                     A1tbCountry ,
			                                     A182SSPvtaProcesoFechaEnvio ,
			                                     A183SSPEmpresaId ,
			                                     A185SSPSucursal ,
			                                     A188SSPBodegaId ,
			                                     A192SSPCodigo_Repuesto ,
			                                     AV29OrderedBy ,
			                                     AV30OrderedDsc } ,
			                                     new int[]{
			                                     2, 4, 2, 8, 8, 10, 2, 4, 2, 8, 8, 10, 2, 4, 2, 8, 8, 4, 4, 8, 8, 4, 4, 4, 4, 2, 2, 8, 8, 10, 4, 2, 10, 8, 10, 10, 8, 10, 4, 10, 10, 4, 10, 10, 2, 10
			                                     }
			});
			// These are the pattern values for the like conditions. Fixed-length text is
			// right-trimmed and padded with '%' to the field length, so 'AB' for a 20-character
			// field becomes 'AB' followed by 18 '%', which matches any value starting with AB. The
			// lengths 20, 30, 8 and 3 match the lengths declared for the same parameters in
			// cursorDefinitions.
			lV131Jsonstocksparepartswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV131Jsonstocksparepartswwds_3_ccsgrupoid1), 20, "%");
			// Variable-length text gets a single '%' appended instead of padding, so 'Norte'
			// becomes 'Norte%'. With operator 1 the query also puts '%' in front of it, which
			// turns the match into a contains match.
			lV132Jsonstocksparepartswwds_4_sspbodega1 = StringUtil.Concat( StringUtil.RTrim( AV132Jsonstocksparepartswwds_4_sspbodega1), "%", "");
			lV134Jsonstocksparepartswwds_6_ssprecordid1 = StringUtil.PadR( StringUtil.RTrim( AV134Jsonstocksparepartswwds_6_ssprecordid1), 30, "%");
			lV138Jsonstocksparepartswwds_10_sspcargahora1 = StringUtil.PadR( StringUtil.RTrim( AV138Jsonstocksparepartswwds_10_sspcargahora1), 8, "%");
			lV142Jsonstocksparepartswwds_14_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV142Jsonstocksparepartswwds_14_ccsgrupoid2), 20, "%");
			lV143Jsonstocksparepartswwds_15_sspbodega2 = StringUtil.Concat( StringUtil.RTrim( AV143Jsonstocksparepartswwds_15_sspbodega2), "%", "");
			lV145Jsonstocksparepartswwds_17_ssprecordid2 = StringUtil.PadR( StringUtil.RTrim( AV145Jsonstocksparepartswwds_17_ssprecordid2), 30, "%");
			lV149Jsonstocksparepartswwds_21_sspcargahora2 = StringUtil.PadR( StringUtil.RTrim( AV149Jsonstocksparepartswwds_21_sspcargahora2), 8, "%");
			lV153Jsonstocksparepartswwds_25_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV153Jsonstocksparepartswwds_25_ccsgrupoid3), 20, "%");
			lV154Jsonstocksparepartswwds_26_sspbodega3 = StringUtil.Concat( StringUtil.RTrim( AV154Jsonstocksparepartswwds_26_sspbodega3), "%", "");
			lV156Jsonstocksparepartswwds_28_ssprecordid3 = StringUtil.PadR( StringUtil.RTrim( AV156Jsonstocksparepartswwds_28_ssprecordid3), 30, "%");
			lV160Jsonstocksparepartswwds_32_sspcargahora3 = StringUtil.PadR( StringUtil.RTrim( AV160Jsonstocksparepartswwds_32_sspcargahora3), 8, "%");
			// The column filters from the grid header get the same treatment. Each pattern is used
			// only while the matching exact-match value is blank, as conditional_P00A42 checks.
			lV161Jsonstocksparepartswwds_33_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV161Jsonstocksparepartswwds_33_tftbcountry), 3, "%");
			lV163Jsonstocksparepartswwds_35_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV163Jsonstocksparepartswwds_35_tfccsgrupoid), 20, "%");
			lV167Jsonstocksparepartswwds_39_tfssprecordid = StringUtil.PadR( StringUtil.RTrim( AV167Jsonstocksparepartswwds_39_tfssprecordid), 30, "%");
			lV173Jsonstocksparepartswwds_45_tfsspsucursal = StringUtil.Concat( StringUtil.RTrim( AV173Jsonstocksparepartswwds_45_tfsspsucursal), "%", "");
			lV177Jsonstocksparepartswwds_49_tfsspcodigo_repuesto = StringUtil.Concat( StringUtil.RTrim( AV177Jsonstocksparepartswwds_49_tfsspcodigo_repuesto), "%", "");
			lV183Jsonstocksparepartswwds_55_tfsspcargahora = StringUtil.PadR( StringUtil.RTrim( AV183Jsonstocksparepartswwds_55_tfsspcargahora), 8, "%");
			// Values are passed in the order of the ParDef list in cursorDefinitions, one entry
			// per possible condition. That is why some values appear two, three or four times:
			// each copy belongs to a different condition, and copies whose condition was left out
			// are flagged unused by conditional_P00A42.
			pr_default.execute(0, new Object[] {lV131Jsonstocksparepartswwds_3_ccsgrupoid1, lV131Jsonstocksparepartswwds_3_ccsgrupoid1, lV132Jsonstocksparepartswwds_4_sspbodega1, lV132Jsonstocksparepartswwds_4_sspbodega1, AV133Jsonstocksparepartswwds_5_sspsucursalid1, AV133Jsonstocksparepartswwds_5_sspsucursalid1, AV133Jsonstocksparepartswwds_5_sspsucursalid1, lV134Jsonstocksparepartswwds_6_ssprecordid1, lV134Jsonstocksparepartswwds_6_ssprecordid1, AV135Jsonstocksparepartswwds_7_ssp_homologado1, AV135Jsonstocksparepartswwds_7_ssp_homologado1, AV135Jsonstocksparepartswwds_7_ssp_homologado1, AV136Jsonstocksparepartswwds_8_sspcargafecha1, AV136Jsonstocksparepartswwds_8_sspcargafecha1, AV136Jsonstocksparepartswwds_8_sspcargafecha1, AV136Jsonstocksparepartswwds_8_sspcargafecha1, AV137Jsonstocksparepartswwds_9_sspcargafecha_to1, lV138Jsonstocksparepartswwds_10_sspcargahora1, lV138Jsonstocksparepartswwds_10_sspcargahora1, lV142Jsonstocksparepartswwds_14_ccsgrupoid2, lV142Jsonstocksparepartswwds_14_ccsgrupoid2, lV143Jsonstocksparepartswwds_15_sspbodega2, lV143Jsonstocksparepartswwds_15_sspbodega2, AV144Jsonstocksparepartswwds_16_sspsucursalid2, AV144Jsonstocksparepartswwds_16_sspsucursalid2, AV144Jsonstocksparepartswwds_16_sspsucursalid2, lV145Jsonstocksparepartswwds_17_ssprecordid2, lV145Jsonstocksparepartswwds_17_ssprecordid2, AV146Jsonstocksparepartswwds_18_ssp_homologado2, AV146Jsonstocksparepartswwds_18_ssp_homologado2, AV146Jsonstocksparepartswwds_18_ssp_homologado2, AV147Jsonstocksparepartswwds_19_sspcargafecha2, AV147Jsonstocksparepartswwds_19_sspcargafecha2, AV147Jsonstocksparepartswwds_19_sspcargafecha2, AV147Jsonstocksparepartswwds_19_sspcargafecha2, AV148Jsonstocksparepartswwds_20_sspcargafecha_to2, lV149Jsonstocksparepartswwds_21_sspcargahora2, lV149Jsonstocksparepartswwds_21_sspcargahora2, lV153Jsonstocksparepartswwds_25_ccsgrupoid3, lV153Jsonstocksparepartswwds_25_ccsgrupoid3, lV154Jsonstocksparepartswwds_26_sspbodega3, lV154Jsonstocksparepartswwds_26_sspbodega3, AV155Jsonstocksparepartswwds_27_sspsucursalid3, AV155Jsonstocksparepartswwds_27_sspsucursalid3, AV155Jsonstocksparepartswwds_27_sspsucursalid3, lV156Jsonstocksparepartswwds_28_ssprecordid3, lV156Jsonstocksparepartswwds_28_ssprecordid3, AV157Jsonstocksparepartswwds_29_ssp_homologado3, AV157Jsonstocksparepartswwds_29_ssp_homologado3, AV157Jsonstocksparepartswwds_29_ssp_homologado3, AV158Jsonstocksparepartswwds_30_sspcargafecha3, AV158Jsonstocksparepartswwds_30_sspcargafecha3, AV158Jsonstocksparepartswwds_30_sspcargafecha3, AV158Jsonstocksparepartswwds_30_sspcargafecha3, AV159Jsonstocksparepartswwds_31_sspcargafecha_to3, lV160Jsonstocksparepartswwds_32_sspcargahora3, lV160Jsonstocksparepartswwds_32_sspcargahora3, lV161Jsonstocksparepartswwds_33_tftbcountry, AV162Jsonstocksparepartswwds_34_tftbcountry_sel, lV163Jsonstocksparepartswwds_35_tfccsgrupoid, AV164Jsonstocksparepartswwds_36_tfccsgrupoid_sel, AV165Jsonstocksparepartswwds_37_tfsspsucursalid, AV166Jsonstocksparepartswwds_38_tfsspsucursalid_to, lV167Jsonstocksparepartswwds_39_tfssprecordid, AV168Jsonstocksparepartswwds_40_tfssprecordid_sel, AV169Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio, AV170Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to, AV171Jsonstocksparepartswwds_43_tfsspempresaid, AV172Jsonstocksparepartswwds_44_tfsspempresaid_to, lV173Jsonstocksparepartswwds_45_tfsspsucursal, AV174Jsonstocksparepartswwds_46_tfsspsucursal_sel, AV175Jsonstocksparepartswwds_47_tfsspbodegaid, AV176Jsonstocksparepartswwds_48_tfsspbodegaid_to, lV177Jsonstocksparepartswwds_49_tfsspcodigo_repuesto, AV178Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel, AV179Jsonstocksparepartswwds_51_tfssp_homologado, AV180Jsonstocksparepartswwds_52_tfssp_homologado_to, AV181Jsonstocksparepartswwds_53_tfsspcargafecha, AV182Jsonstocksparepartswwds_54_tfsspcargafecha_to, lV183Jsonstocksparepartswwds_55_tfsspcargahora, AV184Jsonstocksparepartswwds_56_tfsspcargahora_sel});
			// The loop runs until the cursor reports status 101. Each pass handles the row that
			// getResults has just placed in the single-slot buffers, and readNext at the bottom
			// fetches the next row into the same buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Index 0 is the only slot in each buffer, so these copies have to happen before
				// readNext overwrites it. The n-prefixed fields receive the null flags that
				// getResults stored alongside the nullable columns.
				A192SSPCodigo_Repuesto = P00A42_A192SSPCodigo_Repuesto[0];
				n192SSPCodigo_Repuesto = P00A42_n192SSPCodigo_Repuesto[0];
				A188SSPBodegaId = P00A42_A188SSPBodegaId[0];
				n188SSPBodegaId = P00A42_n188SSPBodegaId[0];
				A185SSPSucursal = P00A42_A185SSPSucursal[0];
				n185SSPSucursal = P00A42_n185SSPSucursal[0];
				A183SSPEmpresaId = P00A42_A183SSPEmpresaId[0];
				n183SSPEmpresaId = P00A42_n183SSPEmpresaId[0];
				A182SSPvtaProcesoFechaEnvio = P00A42_A182SSPvtaProcesoFechaEnvio[0];
				n182SSPvtaProcesoFechaEnvio = P00A42_n182SSPvtaProcesoFechaEnvio[0];
				A1tbCountry = P00A42_A1tbCountry[0];
				A1167SSPCargaHora = P00A42_A1167SSPCargaHora[0];
				n1167SSPCargaHora = P00A42_n1167SSPCargaHora[0];
				A1166SSPCargaFecha = P00A42_A1166SSPCargaFecha[0];
				n1166SSPCargaFecha = P00A42_n1166SSPCargaFecha[0];
				A1019SSP_Homologado = P00A42_A1019SSP_Homologado[0];
				n1019SSP_Homologado = P00A42_n1019SSP_Homologado[0];
				A12SSPRecordId = P00A42_A12SSPRecordId[0];
				A13SSPSucursalId = P00A42_A13SSPSucursalId[0];
				A189SSPBodega = P00A42_A189SSPBodega[0];
				n189SSPBodega = P00A42_n189SSPBodega[0];
				A2CCSGrupoID = P00A42_A2CCSGrupoID[0];
				A184SSPNombre_Empresa = P00A42_A184SSPNombre_Empresa[0];
				n184SSPNombre_Empresa = P00A42_n184SSPNombre_Empresa[0];
				A186SSPSucursalComunaId = P00A42_A186SSPSucursalComunaId[0];
				n186SSPSucursalComunaId = P00A42_n186SSPSucursalComunaId[0];
				A187SSPSucursalComuna = P00A42_A187SSPSucursalComuna[0];
				n187SSPSucursalComuna = P00A42_n187SSPSucursalComuna[0];
				A190SSPUbicacionId = P00A42_A190SSPUbicacionId[0];
				n190SSPUbicacionId = P00A42_n190SSPUbicacionId[0];
				A191SSPUbicacion = P00A42_A191SSPUbicacion[0];
				n191SSPUbicacion = P00A42_n191SSPUbicacion[0];
				A193SSPDescripcion_Repuesto = P00A42_A193SSPDescripcion_Repuesto[0];
				n193SSPDescripcion_Repuesto = P00A42_n193SSPDescripcion_Repuesto[0];
				A194SSPCantidad_Repuesto = P00A42_A194SSPCantidad_Repuesto[0];
				n194SSPCantidad_Repuesto = P00A42_n194SSPCantidad_Repuesto[0];
				A195SSPGrupo_Repuesto = P00A42_A195SSPGrupo_Repuesto[0];
				n195SSPGrupo_Repuesto = P00A42_n195SSPGrupo_Repuesto[0];
				A196SSPMarca_Repuesto = P00A42_A196SSPMarca_Repuesto[0];
				n196SSPMarca_Repuesto = P00A42_n196SSPMarca_Repuesto[0];
				A197SSPCUP = P00A42_A197SSPCUP[0];
				n197SSPCUP = P00A42_n197SSPCUP[0];
				A198SSPPrecio_Venta = P00A42_A198SSPPrecio_Venta[0];
				n198SSPPrecio_Venta = P00A42_n198SSPPrecio_Venta[0];
				A199SSPFecha_Ultima_Compra = P00A42_A199SSPFecha_Ultima_Compra[0];
				n199SSPFecha_Ultima_Compra = P00A42_n199SSPFecha_Ultima_Compra[0];
				A200SSPFecha_Ultima_Venta = P00A42_A200SSPFecha_Ultima_Venta[0];
				n200SSPFecha_Ultima_Venta = P00A42_n200SSPFecha_Ultima_Venta[0];
				// The line and the visible-field count are reset for each row, so no text carries
				// over from the previous line.
				AV15TextFileLine = "";
				AV25VisibleColumnCount = 0;
				/* Execute user subroutine: 'EXPORTROW' */
				S172 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					return;
				}
				AV185GXV2 = 1;
				// Walks the same sorted column list as the header, so the n-th field of each row
				// always belongs to the n-th visible column.
				while ( AV185GXV2 <= AV16ColumnsSelector.gxTpr_Columns.Count )
				{
					AV18ColumnsSelector_Column = AV16ColumnsSelector.gxTpr_Columns.Item(AV185GXV2);
					if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
					{
						// The separator goes before every visible field except the first. Three
						// visible columns therefore yield 'a;b;c', with no leading or trailing
						// ';'.
						if ( AV25VisibleColumnCount > 0 )
						{
							AV15TextFileLine += ";";
						}
						// Column names are compared exactly, and the first branch that matches
						// formats that column's value from the current row.
						if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
						{
							// Semicolons inside the value are turned into commas first, so the
							// text cannot open an extra field. The result then goes through
							// wwp_export_securetext, and the text it returns is appended.
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1tbCountry, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CCSGrupoID") == 0 )
						{
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A2CCSGrupoID, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPSucursalId") == 0 )
						{
							// Numeric columns are formatted with StringUtil.Str using length 10
							// and no decimals. They are appended directly, with no ';'
							// replacement, because the formatted number contains no separator.
							AV15TextFileLine += StringUtil.Str( A13SSPSucursalId, 10, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPRecordId") == 0 )
						{
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A12SSPRecordId, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPvtaProcesoFechaEnvio") == 0 )
						{
							// Date columns go through DToC with the same format code and '/'
							// separator for every date column in this export, so all dates in the
							// file share one layout.
							AV15TextFileLine += context.localUtil.DToC( A182SSPvtaProcesoFechaEnvio, 2, "/");
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPEmpresaId") == 0 )
						{
							AV15TextFileLine += StringUtil.Str( A183SSPEmpresaId, 10, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPSucursal") == 0 )
						{
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A185SSPSucursal, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPBodegaId") == 0 )
						{
							AV15TextFileLine += StringUtil.Str( A188SSPBodegaId, 10, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPCodigo_Repuesto") == 0 )
						{
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A192SSPCodigo_Repuesto, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSP_Homologado") == 0 )
						{
							// SSP_Homologado is written with length 1, matching the one-digit
							// Int16 parameters declared for it in cursorDefinitions.
							AV15TextFileLine += StringUtil.Str( A1019SSP_Homologado, 1, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPCargaFecha") == 0 )
						{
							AV15TextFileLine += context.localUtil.DToC( A1166SSPCargaFecha, 2, "/");
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPCargaHora") == 0 )
						{
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1167SSPCargaHora, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPNombre_Empresa") == 0 )
						{
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A184SSPNombre_Empresa, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPSucursalComunaId") == 0 )
						{
							AV15TextFileLine += StringUtil.Str( A186SSPSucursalComunaId, 10, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPSucursalComuna") == 0 )
						{
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A187SSPSucursalComuna, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPBodega") == 0 )
						{
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A189SSPBodega, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPUbicacionId") == 0 )
						{
							AV15TextFileLine += StringUtil.Str( A190SSPUbicacionId, 10, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPUbicacion") == 0 )
						{
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A191SSPUbicacion, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPDescripcion_Repuesto") == 0 )
						{
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A193SSPDescripcion_Repuesto, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPCantidad_Repuesto") == 0 )
						{
							AV15TextFileLine += StringUtil.Str( A194SSPCantidad_Repuesto, 10, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPGrupo_Repuesto") == 0 )
						{
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A195SSPGrupo_Repuesto, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPMarca_Repuesto") == 0 )
						{
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A196SSPMarca_Repuesto, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPCUP") == 0 )
						{
							// SSPCUP and SSPPrecio_Venta are long values and take the same
							// length-10, no-decimal formatting as the ID columns.
							AV15TextFileLine += StringUtil.Str( A197SSPCUP, 10, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPPrecio_Venta") == 0 )
						{
							AV15TextFileLine += StringUtil.Str( A198SSPPrecio_Venta, 10, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPFecha_Ultima_Compra") == 0 )
						{
							AV15TextFileLine += context.localUtil.DToC( A199SSPFecha_Ultima_Compra, 2, "/");
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSPFecha_Ultima_Venta") == 0 )
						{
							AV15TextFileLine += context.localUtil.DToC( A200SSPFecha_Ultima_Venta, 2, "/");
						}
						// The count rises for every visible column, including one whose name
						// matches no branch. Such a column adds an empty field, so the row still
						// has as many fields as the header.
						AV25VisibleColumnCount = AV25VisibleColumnCount+1;
					}
					AV185GXV2 = AV185GXV2+1;
				}
				/* Execute user subroutine: 'ENDEXPORTROW' */
				S182 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					return;
				}
				// The line is written after the closing hook, so a hook that stops the run leaves
				// the current row out of the file.
				AV11TextFile.WriteLine(AV15TextFileLine);
				pr_default.readNext(0);
			}
			// This is the normal end after the last row. Each early return above closes the cursor
			// itself before leaving.
			pr_default.close(0);
		}

		/// <summary>
		/// Closes the output file and, when no error was recorded, attaches it to the HTTP
		/// response. The download name in Content-Disposition is fixed, while the file on disk
		/// keeps the unique name chosen in S111.
		/// </summary>
		protected void S191( )
		{
			/* 'EXPORTFILE' Routine */
			returnInSub = false;
			// The file is closed before AddFile so the response receives the finished file. A
			// close failure goes through S121, which reports the error and stops the run.
			AV11TextFile.Close();
			/* Execute user subroutine: 'HANDLEFILEERROR' */
			S121 ();
			if (returnInSub) return;
			// On error S121 has already set returnInSub and the method has returned, so this test
			// gates the headers and the attachment on the same ErrCode.
			if ( AV11TextFile.ErrCode == 0 )
			{
				// Headers are set only for requests that are not Ajax. An Ajax request still has
				// the file added, but without the CSV content type or the attachment name.
				if ( ! context.isAjaxRequest( ) )
				{
					AV28HttpResponse.AppendHeader("Content-Type", "text/csv");
				}
				if ( ! context.isAjaxRequest( ) )
				{
					AV28HttpResponse.AppendHeader("Content-Disposition", "attachment;filename=JsonStockSparePartsWWExportCSV.csv");
				}
				// The response receives the file by its absolute path, which GxFile resolves from
				// the physical path and the unique name.
				AV28HttpResponse.AddFile(AV11TextFile.GetAbsoluteName());
			}
		}

		/// <summary>
		/// Shared error check after each file operation. When ErrCode is nonzero it clears the file
		/// name, sends the error description as the response text, closes the file, sets
		/// nUserReturn, performs any queued redirect, and sets returnInSub so every caller up the
		/// chain returns. With ErrCode 0 it only clears returnInSub.
		/// </summary>
		protected void S121( )
		{
			/* 'HANDLEFILEERROR' Routine */
			returnInSub = false;
			if ( AV11TextFile.ErrCode != 0 )
			{
				AV12Filename = "";
				AV13ErrorMessage = AV11TextFile.ErrDescription;
				AV11TextFile.Close();
				AV28HttpResponse.AddString(AV13ErrorMessage);
				context.nUserReturn = 1;
				if ( context.WillRedirect( ) )
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				returnInSub = true;
				return;
			}
		}

		/// <summary>
		/// Restores the grid's filters and sort order. The state XML comes from the session when
		/// present, or else from the stored state that loadgridstate returns for the same key.
		/// OrderedBy and OrderedDsc are read next, each named filter value is copied into its
		/// field, and S131 then fills the dynamic filter slots.
		/// </summary>
		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV20Session.Get("JsonStockSparePartsWWGridState"), "") == 0 )
			{
				// Both sources give XML in the same form, and FromXml fills AV47GridState from it.
				// The export code cannot tell which source was used.
				AV47GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "JsonStockSparePartsWWGridState"), null, "", "");
			}
			else
			{
				AV47GridState.FromXml(AV20Session.Get("JsonStockSparePartsWWGridState"), null, "", "");
			}
			// These two values choose the ORDER BY in conditional_P00A42. For example, OrderedBy 3
			// with OrderedDsc true sorts by SSPSucursalId DESC, and any value outside 1 to 12
			// gives the default multi-column order.
			AV29OrderedBy = AV47GridState.gxTpr_Orderedby;
			AV30OrderedDsc = AV47GridState.gxTpr_Ordereddsc;
			// Filter values are matched by exact name, and a name with no branch is ignored. Names
			// ending in _SEL hold an exact value; when it is not blank, it takes the place of the
			// like filter for the same column in the query.
			AV186GXV3 = 1;
			while ( AV186GXV3 <= AV47GridState.gxTpr_Filtervalues.Count )
			{
				AV48GridStateFilterValue = AV47GridState.gxTpr_Filtervalues.Item(AV186GXV3);
				// TFTBCOUNTRY and TFTBCOUNTRY_SEL overwrite the starting values set in initialize
				// only when the grid state contains them; otherwise those starting values stay in
				// force.
				if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
				{
					AV49TFtbCountry = AV48GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
				{
					AV50TFtbCountry_Sel = AV48GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
				{
					AV51TFCCSGrupoID = AV48GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
				{
					AV52TFCCSGrupoID_Sel = AV48GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSSPSUCURSALID") == 0 )
				{
					// Range filters read both Value and Valueto. Each bound is parsed with '.' as
					// the decimal separator and cast, and a bound of 0 leaves that side of the
					// range open in the query.
					AV53TFSSPSucursalId = (long)(NumberUtil.Val( AV48GridStateFilterValue.gxTpr_Value, "."));
					AV54TFSSPSucursalId_To = (long)(NumberUtil.Val( AV48GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSSPRECORDID") == 0 )
				{
					AV55TFSSPRecordId = AV48GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSSPRECORDID_SEL") == 0 )
				{
					AV56TFSSPRecordId_Sel = AV48GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSSPVTAPROCESOFECHAENVIO") == 0 )
				{
					// Dates are converted with CToD. A bound that ends up equal to
					// DateTime.MinValue adds no condition, so that side of the range stays open.
					AV57TFSSPvtaProcesoFechaEnvio = context.localUtil.CToD( AV48GridStateFilterValue.gxTpr_Value, 2);
					AV58TFSSPvtaProcesoFechaEnvio_To = context.localUtil.CToD( AV48GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSSPEMPRESAID") == 0 )
				{
					AV59TFSSPEmpresaId = (long)(NumberUtil.Val( AV48GridStateFilterValue.gxTpr_Value, "."));
					AV60TFSSPEmpresaId_To = (long)(NumberUtil.Val( AV48GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSSPSUCURSAL") == 0 )
				{
					AV63TFSSPSucursal = AV48GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSSPSUCURSAL_SEL") == 0 )
				{
					AV64TFSSPSucursal_Sel = AV48GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSSPBODEGAID") == 0 )
				{
					AV69TFSSPBodegaId = (long)(NumberUtil.Val( AV48GridStateFilterValue.gxTpr_Value, "."));
					AV70TFSSPBodegaId_To = (long)(NumberUtil.Val( AV48GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSSPCODIGO_REPUESTO") == 0 )
				{
					AV77TFSSPCodigo_Repuesto = AV48GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSSPCODIGO_REPUESTO_SEL") == 0 )
				{
					AV78TFSSPCodigo_Repuesto_Sel = AV48GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSSP_HOMOLOGADO") == 0 )
				{
					// The Homologado range is cast to short, so the same 0-means-open rule applies
					// to both its bounds.
					AV95TFSSP_Homologado = (short)(NumberUtil.Val( AV48GridStateFilterValue.gxTpr_Value, "."));
					AV96TFSSP_Homologado_To = (short)(NumberUtil.Val( AV48GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSSPCARGAFECHA") == 0 )
				{
					AV97TFSSPCargaFecha = context.localUtil.CToD( AV48GridStateFilterValue.gxTpr_Value, 2);
					AV98TFSSPCargaFecha_To = context.localUtil.CToD( AV48GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSSPCARGAHORA") == 0 )
				{
					AV99TFSSPCargaHora = AV48GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSSPCARGAHORA_SEL") == 0 )
				{
					AV100TFSSPCargaHora_Sel = AV48GridStateFilterValue.gxTpr_Value;
				}
				AV186GXV3 = AV186GXV3+1;
			}
			/* Execute user subroutine: 'PROCESSDYNAMICFILTERS' */
			S131 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Per-row hook that runs before a row's fields are built. It only clears returnInSub, so
		/// the early-exit test after its call in S161 does not stop the loop.
		/// </summary>
		protected void S172( )
		{
			/* 'EXPORTROW' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Per-row hook that runs after a row's fields are built and before the line is written.
		/// Like S172, it only clears returnInSub.
		/// </summary>
		protected void S182( )
		{
			/* 'ENDEXPORTROW' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// CloseOpenCursors has an empty body, so S161 closes cursor 0 itself. Connections are
		/// closed only for a main instance, one that created its own context, and ExitApp is called
		/// last.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field to its starting value before a run. It creates the file, session,
		/// selector and grid state objects, and builds the data store provider for cursor 0. The
		/// provider receives the buffer arrays in a fixed order that getResults fills by index, so
		/// the arrays here, the indexes in getResults and the copies in S161 must stay in step.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV12Filename = "";
			// The file object is created with the context's physical path; S111 then sets its name
			// and S191 reads its absolute name.
			AV11TextFile = new GxFile(context.GetPhysicalPath());
			AV47GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			AV45GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
			AV31DynamicFiltersSelector1 = "";
			AV101CCSGrupoID1 = "";
			AV102SSPBodega1 = "";
			AV104SSPRecordId1 = "";
			AV105SSP_Homologado1 = 0;
			AV106SSPCargaFecha1 = DateTime.MinValue;
			AV107SSPCargaFecha_To1 = DateTime.MinValue;
			AV108SSPCargaHora1 = "";
			AV36DynamicFiltersSelector2 = "";
			AV109CCSGrupoID2 = "";
			AV110SSPBodega2 = "";
			AV112SSPRecordId2 = "";
			AV113SSP_Homologado2 = 0;
			AV114SSPCargaFecha2 = DateTime.MinValue;
			AV115SSPCargaFecha_To2 = DateTime.MinValue;
			AV116SSPCargaHora2 = "";
			AV41DynamicFiltersSelector3 = "";
			AV117CCSGrupoID3 = "";
			AV118SSPBodega3 = "";
			AV120SSPRecordId3 = "";
			AV121SSP_Homologado3 = 0;
			AV122SSPCargaFecha3 = DateTime.MinValue;
			AV123SSPCargaFecha_To3 = DateTime.MinValue;
			AV124SSPCargaHora3 = "";
			AV15TextFileLine = "";
			AV20Session = context.GetSession();
			AV19ColumnsSelectorXML = "";
			AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1 = "";
			AV131Jsonstocksparepartswwds_3_ccsgrupoid1 = "";
			AV132Jsonstocksparepartswwds_4_sspbodega1 = "";
			AV134Jsonstocksparepartswwds_6_ssprecordid1 = "";
			AV136Jsonstocksparepartswwds_8_sspcargafecha1 = DateTime.MinValue;
			AV137Jsonstocksparepartswwds_9_sspcargafecha_to1 = DateTime.MinValue;
			AV138Jsonstocksparepartswwds_10_sspcargahora1 = "";
			AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2 = "";
			AV142Jsonstocksparepartswwds_14_ccsgrupoid2 = "";
			AV143Jsonstocksparepartswwds_15_sspbodega2 = "";
			AV145Jsonstocksparepartswwds_17_ssprecordid2 = "";
			AV147Jsonstocksparepartswwds_19_sspcargafecha2 = DateTime.MinValue;
			AV148Jsonstocksparepartswwds_20_sspcargafecha_to2 = DateTime.MinValue;
			AV149Jsonstocksparepartswwds_21_sspcargahora2 = "";
			AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3 = "";
			AV153Jsonstocksparepartswwds_25_ccsgrupoid3 = "";
			AV154Jsonstocksparepartswwds_26_sspbodega3 = "";
			AV156Jsonstocksparepartswwds_28_ssprecordid3 = "";
			AV158Jsonstocksparepartswwds_30_sspcargafecha3 = DateTime.MinValue;
			AV159Jsonstocksparepartswwds_31_sspcargafecha_to3 = DateTime.MinValue;
			AV160Jsonstocksparepartswwds_32_sspcargahora3 = "";
			AV161Jsonstocksparepartswwds_33_tftbcountry = "";
			// The tbCountry column filter starts as "CL" for both the like value and the exact
			// value, not blank. Unless the grid state supplies other values, the exact-match
			// branch in conditional_P00A42 applies and only rows whose tbCountry equals "CL" are
			// exported.
			AV49TFtbCountry = "CL";
			AV162Jsonstocksparepartswwds_34_tftbcountry_sel = "";
			AV50TFtbCountry_Sel = "CL";
			AV163Jsonstocksparepartswwds_35_tfccsgrupoid = "";
			AV51TFCCSGrupoID = "";
			AV164Jsonstocksparepartswwds_36_tfccsgrupoid_sel = "";
			AV52TFCCSGrupoID_Sel = "";
			AV53TFSSPSucursalId = 0;
			AV54TFSSPSucursalId_To = 0;
			AV167Jsonstocksparepartswwds_39_tfssprecordid = "";
			AV55TFSSPRecordId = "";
			AV168Jsonstocksparepartswwds_40_tfssprecordid_sel = "";
			AV56TFSSPRecordId_Sel = "";
			AV169Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio = DateTime.MinValue;
			AV57TFSSPvtaProcesoFechaEnvio = DateTime.MinValue;
			AV170Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to = DateTime.MinValue;
			AV58TFSSPvtaProcesoFechaEnvio_To = DateTime.MinValue;
			AV59TFSSPEmpresaId = 0;
			AV60TFSSPEmpresaId_To = 0;
			AV173Jsonstocksparepartswwds_45_tfsspsucursal = "";
			AV63TFSSPSucursal = "";
			AV174Jsonstocksparepartswwds_46_tfsspsucursal_sel = "";
			AV64TFSSPSucursal_Sel = "";
			AV69TFSSPBodegaId = 0;
			AV70TFSSPBodegaId_To = 0;
			AV177Jsonstocksparepartswwds_49_tfsspcodigo_repuesto = "";
			AV77TFSSPCodigo_Repuesto = "";
			AV178Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel = "";
			AV78TFSSPCodigo_Repuesto_Sel = "";
			AV95TFSSP_Homologado = 0;
			AV96TFSSP_Homologado_To = 0;
			AV181Jsonstocksparepartswwds_53_tfsspcargafecha = DateTime.MinValue;
			AV97TFSSPCargaFecha = DateTime.MinValue;
			AV182Jsonstocksparepartswwds_54_tfsspcargafecha_to = DateTime.MinValue;
			AV98TFSSPCargaFecha_To = DateTime.MinValue;
			AV183Jsonstocksparepartswwds_55_tfsspcargahora = "";
			AV99TFSSPCargaHora = "";
			AV184Jsonstocksparepartswwds_56_tfsspcargahora_sel = "";
			AV100TFSSPCargaHora_Sel = "";
			lV131Jsonstocksparepartswwds_3_ccsgrupoid1 = "";
			lV132Jsonstocksparepartswwds_4_sspbodega1 = "";
			lV134Jsonstocksparepartswwds_6_ssprecordid1 = "";
			lV138Jsonstocksparepartswwds_10_sspcargahora1 = "";
			lV142Jsonstocksparepartswwds_14_ccsgrupoid2 = "";
			lV143Jsonstocksparepartswwds_15_sspbodega2 = "";
			lV145Jsonstocksparepartswwds_17_ssprecordid2 = "";
			lV149Jsonstocksparepartswwds_21_sspcargahora2 = "";
			lV153Jsonstocksparepartswwds_25_ccsgrupoid3 = "";
			lV154Jsonstocksparepartswwds_26_sspbodega3 = "";
			lV156Jsonstocksparepartswwds_28_ssprecordid3 = "";
			lV160Jsonstocksparepartswwds_32_sspcargahora3 = "";
			lV161Jsonstocksparepartswwds_33_tftbcountry = "";
			lV163Jsonstocksparepartswwds_35_tfccsgrupoid = "";
			lV167Jsonstocksparepartswwds_39_tfssprecordid = "";
			lV173Jsonstocksparepartswwds_45_tfsspsucursal = "";
			lV177Jsonstocksparepartswwds_49_tfsspcodigo_repuesto = "";
			lV183Jsonstocksparepartswwds_55_tfsspcargahora = "";
			A2CCSGrupoID = "";
			A189SSPBodega = "";
			A12SSPRecordId = "";
			A1166SSPCargaFecha = DateTime.MinValue;
			A1167SSPCargaHora = "";
			A1tbCountry = "";
			A182SSPvtaProcesoFechaEnvio = DateTime.MinValue;
			A185SSPSucursal = "";
			A192SSPCodigo_Repuesto = "";
			// Each result buffer is a one-element array; getResults writes slot 0 and S161 copies
			// it out before the next read. Numeric buffers start at 0, text at empty, dates at
			// DateTime.MinValue and null flags at false.
			P00A42_A192SSPCodigo_Repuesto = new string[] {""} ;
			P00A42_n192SSPCodigo_Repuesto = new bool[] {false} ;
			P00A42_A188SSPBodegaId = new long[1] ;
			P00A42_n188SSPBodegaId = new bool[] {false} ;
			P00A42_A185SSPSucursal = new string[] {""} ;
			P00A42_n185SSPSucursal = new bool[] {false} ;
			P00A42_A183SSPEmpresaId = new long[1] ;
			P00A42_n183SSPEmpresaId = new bool[] {false} ;
			P00A42_A182SSPvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
			P00A42_n182SSPvtaProcesoFechaEnvio = new bool[] {false} ;
			P00A42_A1tbCountry = new string[] {""} ;
			P00A42_A1167SSPCargaHora = new string[] {""} ;
			P00A42_n1167SSPCargaHora = new bool[] {false} ;
			P00A42_A1166SSPCargaFecha = new DateTime[] {DateTime.MinValue} ;
			P00A42_n1166SSPCargaFecha = new bool[] {false} ;
			P00A42_A1019SSP_Homologado = new short[1] ;
			P00A42_n1019SSP_Homologado = new bool[] {false} ;
			P00A42_A12SSPRecordId = new string[] {""} ;
			P00A42_A13SSPSucursalId = new long[1] ;
			P00A42_A189SSPBodega = new string[] {""} ;
			P00A42_n189SSPBodega = new bool[] {false} ;
			P00A42_A2CCSGrupoID = new string[] {""} ;
			P00A42_A184SSPNombre_Empresa = new string[] {""} ;
			P00A42_n184SSPNombre_Empresa = new bool[] {false} ;
			P00A42_A186SSPSucursalComunaId = new long[1] ;
			P00A42_n186SSPSucursalComunaId = new bool[] {false} ;
			P00A42_A187SSPSucursalComuna = new string[] {""} ;
			P00A42_n187SSPSucursalComuna = new bool[] {false} ;
			P00A42_A190SSPUbicacionId = new long[1] ;
			P00A42_n190SSPUbicacionId = new bool[] {false} ;
			P00A42_A191SSPUbicacion = new string[] {""} ;
			P00A42_n191SSPUbicacion = new bool[] {false} ;
			P00A42_A193SSPDescripcion_Repuesto = new string[] {""} ;
			P00A42_n193SSPDescripcion_Repuesto = new bool[] {false} ;
			P00A42_A194SSPCantidad_Repuesto = new long[1] ;
			P00A42_n194SSPCantidad_Repuesto = new bool[] {false} ;
			P00A42_A195SSPGrupo_Repuesto = new string[] {""} ;
			P00A42_n195SSPGrupo_Repuesto = new bool[] {false} ;
			P00A42_A196SSPMarca_Repuesto = new string[] {""} ;
			P00A42_n196SSPMarca_Repuesto = new bool[] {false} ;
			P00A42_A197SSPCUP = new long[1] ;
			P00A42_n197SSPCUP = new bool[] {false} ;
			P00A42_A198SSPPrecio_Venta = new long[1] ;
			P00A42_n198SSPPrecio_Venta = new bool[] {false} ;
			P00A42_A199SSPFecha_Ultima_Compra = new DateTime[] {DateTime.MinValue} ;
			P00A42_n199SSPFecha_Ultima_Compra = new bool[] {false} ;
			P00A42_A200SSPFecha_Ultima_Venta = new DateTime[] {DateTime.MinValue} ;
			P00A42_n200SSPFecha_Ultima_Venta = new bool[] {false} ;
			A184SSPNombre_Empresa = "";
			A187SSPSucursalComuna = "";
			A191SSPUbicacion = "";
			A193SSPDescripcion_Repuesto = "";
			A195SSPGrupo_Repuesto = "";
			A196SSPMarca_Repuesto = "";
			A199SSPFecha_Ultima_Compra = DateTime.MinValue;
			A200SSPFecha_Ultima_Venta = DateTime.MinValue;
			AV28HttpResponse = new GxHttpResponse( context);
			AV13ErrorMessage = "";
			AV21UserCustomValue = "";
			GXt_char2 = "";
			AV17ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV48GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			// The helper class supplies the SQL and the result mapping. The nested array lists
			// cursor 0's buffers in the exact index order used by getResults; for example, index 0
			// is SSPCodigo_Repuesto and index 1 its null flag.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.jsonstocksparepartswwexportcsv__default(),
				new Object[][] {
					new Object[] {
						P00A42_A192SSPCodigo_Repuesto, P00A42_n192SSPCodigo_Repuesto, P00A42_A188SSPBodegaId, P00A42_n188SSPBodegaId, P00A42_A185SSPSucursal, P00A42_n185SSPSucursal, P00A42_A183SSPEmpresaId, P00A42_n183SSPEmpresaId, P00A42_A182SSPvtaProcesoFechaEnvio, P00A42_n182SSPvtaProcesoFechaEnvio,
						P00A42_A1tbCountry, P00A42_A1167SSPCargaHora, P00A42_n1167SSPCargaHora, P00A42_A1166SSPCargaFecha, P00A42_n1166SSPCargaFecha, P00A42_A1019SSP_Homologado, P00A42_n1019SSP_Homologado, P00A42_A12SSPRecordId, P00A42_A13SSPSucursalId, P00A42_A189SSPBodega,
						P00A42_n189SSPBodega, P00A42_A2CCSGrupoID, P00A42_A184SSPNombre_Empresa, P00A42_n184SSPNombre_Empresa, P00A42_A186SSPSucursalComunaId, P00A42_n186SSPSucursalComunaId, P00A42_A187SSPSucursalComuna, P00A42_n187SSPSucursalComuna, P00A42_A190SSPUbicacionId, P00A42_n190SSPUbicacionId,
						P00A42_A191SSPUbicacion, P00A42_n191SSPUbicacion, P00A42_A193SSPDescripcion_Repuesto, P00A42_n193SSPDescripcion_Repuesto, P00A42_A194SSPCantidad_Repuesto, P00A42_n194SSPCantidad_Repuesto, P00A42_A195SSPGrupo_Repuesto, P00A42_n195SSPGrupo_Repuesto, P00A42_A196SSPMarca_Repuesto, P00A42_n196SSPMarca_Repuesto,
						P00A42_A197SSPCUP, P00A42_n197SSPCUP, P00A42_A198SSPPrecio_Venta, P00A42_n198SSPPrecio_Venta, P00A42_A199SSPFecha_Ultima_Compra, P00A42_n199SSPFecha_Ultima_Compra, P00A42_A200SSPFecha_Ultima_Venta, P00A42_n200SSPFecha_Ultima_Venta
					}
				}
			);
			// Clears any earlier error code on the context before the run begins.
			context.Gx_err = 0;
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private short AV32DynamicFiltersOperator1 ;
		private short AV105SSP_Homologado1 ;
		private short AV37DynamicFiltersOperator2 ;
		private short AV113SSP_Homologado2 ;
		private short AV42DynamicFiltersOperator3 ;
		private short AV121SSP_Homologado3 ;
		private short AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 ;
		private short AV135Jsonstocksparepartswwds_7_ssp_homologado1 ;
		private short AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 ;
		private short AV146Jsonstocksparepartswwds_18_ssp_homologado2 ;
		private short AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 ;
		private short AV157Jsonstocksparepartswwds_29_ssp_homologado3 ;
		private short AV179Jsonstocksparepartswwds_51_tfssp_homologado ;
		private short AV95TFSSP_Homologado ;
		private short AV180Jsonstocksparepartswwds_52_tfssp_homologado_to ;
		private short AV96TFSSP_Homologado_To ;
		private short A1019SSP_Homologado ;
		/// <summary>
		/// Sort column number taken from the grid state and passed to the query builder. Values 1
		/// to 12 each pick one column, and any other value gives the default order.
		/// </summary>
		private short AV29OrderedBy ;
		private int AV127GXV1 ;
		private int AV185GXV2 ;
		private int AV186GXV3 ;
		private long AV103SSPSucursalId1 ;
		private long AV111SSPSucursalId2 ;
		private long AV119SSPSucursalId3 ;
		private long AV133Jsonstocksparepartswwds_5_sspsucursalid1 ;
		private long AV144Jsonstocksparepartswwds_16_sspsucursalid2 ;
		private long AV155Jsonstocksparepartswwds_27_sspsucursalid3 ;
		private long AV165Jsonstocksparepartswwds_37_tfsspsucursalid ;
		private long AV53TFSSPSucursalId ;
		private long AV166Jsonstocksparepartswwds_38_tfsspsucursalid_to ;
		private long AV54TFSSPSucursalId_To ;
		private long AV171Jsonstocksparepartswwds_43_tfsspempresaid ;
		private long AV59TFSSPEmpresaId ;
		private long AV172Jsonstocksparepartswwds_44_tfsspempresaid_to ;
		private long AV60TFSSPEmpresaId_To ;
		private long AV175Jsonstocksparepartswwds_47_tfsspbodegaid ;
		private long AV69TFSSPBodegaId ;
		private long AV176Jsonstocksparepartswwds_48_tfsspbodegaid_to ;
		private long AV70TFSSPBodegaId_To ;
		private long A13SSPSucursalId ;
		private long A183SSPEmpresaId ;
		private long A188SSPBodegaId ;
		private long A186SSPSucursalComunaId ;
		private long A190SSPUbicacionId ;
		private long A194SSPCantidad_Repuesto ;
		private long A197SSPCUP ;
		private long A198SSPPrecio_Venta ;
		/// <summary>
		/// Number of visible fields already added to the current line. At 0 the next field is added
		/// without a leading ';'.
		/// </summary>
		private long AV25VisibleColumnCount ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV101CCSGrupoID1 ;
		private string AV104SSPRecordId1 ;
		private string AV108SSPCargaHora1 ;
		private string AV109CCSGrupoID2 ;
		private string AV112SSPRecordId2 ;
		private string AV116SSPCargaHora2 ;
		private string AV117CCSGrupoID3 ;
		private string AV120SSPRecordId3 ;
		private string AV124SSPCargaHora3 ;
		private string AV131Jsonstocksparepartswwds_3_ccsgrupoid1 ;
		private string AV134Jsonstocksparepartswwds_6_ssprecordid1 ;
		private string AV138Jsonstocksparepartswwds_10_sspcargahora1 ;
		private string AV142Jsonstocksparepartswwds_14_ccsgrupoid2 ;
		private string AV145Jsonstocksparepartswwds_17_ssprecordid2 ;
		private string AV149Jsonstocksparepartswwds_21_sspcargahora2 ;
		private string AV153Jsonstocksparepartswwds_25_ccsgrupoid3 ;
		private string AV156Jsonstocksparepartswwds_28_ssprecordid3 ;
		private string AV160Jsonstocksparepartswwds_32_sspcargahora3 ;
		private string AV161Jsonstocksparepartswwds_33_tftbcountry ;
		private string AV49TFtbCountry ;
		private string AV162Jsonstocksparepartswwds_34_tftbcountry_sel ;
		private string AV50TFtbCountry_Sel ;
		private string AV163Jsonstocksparepartswwds_35_tfccsgrupoid ;
		private string AV51TFCCSGrupoID ;
		private string AV164Jsonstocksparepartswwds_36_tfccsgrupoid_sel ;
		private string AV52TFCCSGrupoID_Sel ;
		private string AV167Jsonstocksparepartswwds_39_tfssprecordid ;
		private string AV55TFSSPRecordId ;
		private string AV168Jsonstocksparepartswwds_40_tfssprecordid_sel ;
		private string AV56TFSSPRecordId_Sel ;
		private string AV183Jsonstocksparepartswwds_55_tfsspcargahora ;
		private string AV99TFSSPCargaHora ;
		private string AV184Jsonstocksparepartswwds_56_tfsspcargahora_sel ;
		private string AV100TFSSPCargaHora_Sel ;
		private string lV131Jsonstocksparepartswwds_3_ccsgrupoid1 ;
		private string lV134Jsonstocksparepartswwds_6_ssprecordid1 ;
		private string lV138Jsonstocksparepartswwds_10_sspcargahora1 ;
		private string lV142Jsonstocksparepartswwds_14_ccsgrupoid2 ;
		private string lV145Jsonstocksparepartswwds_17_ssprecordid2 ;
		private string lV149Jsonstocksparepartswwds_21_sspcargahora2 ;
		private string lV153Jsonstocksparepartswwds_25_ccsgrupoid3 ;
		private string lV156Jsonstocksparepartswwds_28_ssprecordid3 ;
		private string lV160Jsonstocksparepartswwds_32_sspcargahora3 ;
		private string lV161Jsonstocksparepartswwds_33_tftbcountry ;
		private string lV163Jsonstocksparepartswwds_35_tfccsgrupoid ;
		private string lV167Jsonstocksparepartswwds_39_tfssprecordid ;
		private string lV183Jsonstocksparepartswwds_55_tfsspcargahora ;
		private string A2CCSGrupoID ;
		private string A12SSPRecordId ;
		private string A1167SSPCargaHora ;
		private string A1tbCountry ;
		/// <summary>
		/// Receives the text returned by wwp_export_securetext for each text column before it is
		/// appended to the line.
		/// </summary>
		private string GXt_char2 ;
		private DateTime AV106SSPCargaFecha1 ;
		private DateTime AV107SSPCargaFecha_To1 ;
		private DateTime AV114SSPCargaFecha2 ;
		private DateTime AV115SSPCargaFecha_To2 ;
		private DateTime AV122SSPCargaFecha3 ;
		private DateTime AV123SSPCargaFecha_To3 ;
		private DateTime AV136Jsonstocksparepartswwds_8_sspcargafecha1 ;
		private DateTime AV137Jsonstocksparepartswwds_9_sspcargafecha_to1 ;
		private DateTime AV147Jsonstocksparepartswwds_19_sspcargafecha2 ;
		private DateTime AV148Jsonstocksparepartswwds_20_sspcargafecha_to2 ;
		private DateTime AV158Jsonstocksparepartswwds_30_sspcargafecha3 ;
		private DateTime AV159Jsonstocksparepartswwds_31_sspcargafecha_to3 ;
		private DateTime AV169Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio ;
		private DateTime AV57TFSSPvtaProcesoFechaEnvio ;
		private DateTime AV170Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to ;
		private DateTime AV58TFSSPvtaProcesoFechaEnvio_To ;
		private DateTime AV181Jsonstocksparepartswwds_53_tfsspcargafecha ;
		private DateTime AV97TFSSPCargaFecha ;
		private DateTime AV182Jsonstocksparepartswwds_54_tfsspcargafecha_to ;
		private DateTime AV98TFSSPCargaFecha_To ;
		private DateTime A1166SSPCargaFecha ;
		private DateTime A182SSPvtaProcesoFechaEnvio ;
		private DateTime A199SSPFecha_Ultima_Compra ;
		private DateTime A200SSPFecha_Ultima_Venta ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool AV8IsAuthorized ;
		/// <summary>
		/// Shared stop flag. Each subroutine clears it on entry, and only S121 sets it, after a
		/// file error; every caller checks it right after the call returns.
		/// </summary>
		private bool returnInSub ;
		private bool AV35DynamicFiltersEnabled2 ;
		private bool AV40DynamicFiltersEnabled3 ;
		private bool AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ;
		private bool AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ;
		private bool AV30OrderedDsc ;
		/// <summary>
		/// Null flags copied from the n-prefixed buffers for each row. The export formats the value
		/// fields the same way whether or not these flags are set.
		/// </summary>
		private bool n192SSPCodigo_Repuesto ;
		private bool n188SSPBodegaId ;
		private bool n185SSPSucursal ;
		private bool n183SSPEmpresaId ;
		private bool n182SSPvtaProcesoFechaEnvio ;
		private bool n1167SSPCargaHora ;
		private bool n1166SSPCargaFecha ;
		private bool n1019SSP_Homologado ;
		private bool n189SSPBodega ;
		private bool n184SSPNombre_Empresa ;
		private bool n186SSPSucursalComunaId ;
		private bool n187SSPSucursalComuna ;
		private bool n190SSPUbicacionId ;
		private bool n191SSPUbicacion ;
		private bool n193SSPDescripcion_Repuesto ;
		private bool n194SSPCantidad_Repuesto ;
		private bool n195SSPGrupo_Repuesto ;
		private bool n196SSPMarca_Repuesto ;
		private bool n197SSPCUP ;
		private bool n198SSPPrecio_Venta ;
		private bool n199SSPFecha_Ultima_Compra ;
		private bool n200SSPFecha_Ultima_Venta ;
		private string AV15TextFileLine ;
		private string AV19ColumnsSelectorXML ;
		private string AV21UserCustomValue ;
		private string AV12Filename ;
		private string AV31DynamicFiltersSelector1 ;
		private string AV102SSPBodega1 ;
		private string AV36DynamicFiltersSelector2 ;
		private string AV110SSPBodega2 ;
		private string AV41DynamicFiltersSelector3 ;
		private string AV118SSPBodega3 ;
		private string AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1 ;
		private string AV132Jsonstocksparepartswwds_4_sspbodega1 ;
		private string AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2 ;
		private string AV143Jsonstocksparepartswwds_15_sspbodega2 ;
		private string AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3 ;
		private string AV154Jsonstocksparepartswwds_26_sspbodega3 ;
		private string AV173Jsonstocksparepartswwds_45_tfsspsucursal ;
		private string AV63TFSSPSucursal ;
		private string AV174Jsonstocksparepartswwds_46_tfsspsucursal_sel ;
		private string AV64TFSSPSucursal_Sel ;
		private string AV177Jsonstocksparepartswwds_49_tfsspcodigo_repuesto ;
		private string AV77TFSSPCodigo_Repuesto ;
		private string AV178Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel ;
		private string AV78TFSSPCodigo_Repuesto_Sel ;
		private string lV132Jsonstocksparepartswwds_4_sspbodega1 ;
		private string lV143Jsonstocksparepartswwds_15_sspbodega2 ;
		private string lV154Jsonstocksparepartswwds_26_sspbodega3 ;
		private string lV173Jsonstocksparepartswwds_45_tfsspsucursal ;
		private string lV177Jsonstocksparepartswwds_49_tfsspcodigo_repuesto ;
		private string A189SSPBodega ;
		private string A185SSPSucursal ;
		private string A192SSPCodigo_Repuesto ;
		private string A184SSPNombre_Empresa ;
		private string A187SSPSucursalComuna ;
		private string A191SSPUbicacion ;
		private string A193SSPDescripcion_Repuesto ;
		private string A195SSPGrupo_Repuesto ;
		private string A196SSPMarca_Repuesto ;
		private string AV13ErrorMessage ;
		private IGxSession AV20Session ;
		private IGxDataStore dsEvvorioReport ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Data store provider for cursor 0, created in initialize with the helper class below.
		/// S161 drives it through dynParam, execute, getStatus, readNext and close, in that order.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot row buffers filled by getResults for each fetched row. Each nullable column
		/// pairs a value array with an n-prefixed flag array.
		/// </summary>
		private string[] P00A42_A192SSPCodigo_Repuesto ;
		private bool[] P00A42_n192SSPCodigo_Repuesto ;
		private long[] P00A42_A188SSPBodegaId ;
		private bool[] P00A42_n188SSPBodegaId ;
		private string[] P00A42_A185SSPSucursal ;
		private bool[] P00A42_n185SSPSucursal ;
		private long[] P00A42_A183SSPEmpresaId ;
		private bool[] P00A42_n183SSPEmpresaId ;
		private DateTime[] P00A42_A182SSPvtaProcesoFechaEnvio ;
		private bool[] P00A42_n182SSPvtaProcesoFechaEnvio ;
		private string[] P00A42_A1tbCountry ;
		private string[] P00A42_A1167SSPCargaHora ;
		private bool[] P00A42_n1167SSPCargaHora ;
		private DateTime[] P00A42_A1166SSPCargaFecha ;
		private bool[] P00A42_n1166SSPCargaFecha ;
		private short[] P00A42_A1019SSP_Homologado ;
		private bool[] P00A42_n1019SSP_Homologado ;
		private string[] P00A42_A12SSPRecordId ;
		private long[] P00A42_A13SSPSucursalId ;
		private string[] P00A42_A189SSPBodega ;
		private bool[] P00A42_n189SSPBodega ;
		private string[] P00A42_A2CCSGrupoID ;
		private string[] P00A42_A184SSPNombre_Empresa ;
		private bool[] P00A42_n184SSPNombre_Empresa ;
		private long[] P00A42_A186SSPSucursalComunaId ;
		private bool[] P00A42_n186SSPSucursalComunaId ;
		private string[] P00A42_A187SSPSucursalComuna ;
		private bool[] P00A42_n187SSPSucursalComuna ;
		private long[] P00A42_A190SSPUbicacionId ;
		private bool[] P00A42_n190SSPUbicacionId ;
		private string[] P00A42_A191SSPUbicacion ;
		private bool[] P00A42_n191SSPUbicacion ;
		private string[] P00A42_A193SSPDescripcion_Repuesto ;
		private bool[] P00A42_n193SSPDescripcion_Repuesto ;
		private long[] P00A42_A194SSPCantidad_Repuesto ;
		private bool[] P00A42_n194SSPCantidad_Repuesto ;
		private string[] P00A42_A195SSPGrupo_Repuesto ;
		private bool[] P00A42_n195SSPGrupo_Repuesto ;
		private string[] P00A42_A196SSPMarca_Repuesto ;
		private bool[] P00A42_n196SSPMarca_Repuesto ;
		private long[] P00A42_A197SSPCUP ;
		private bool[] P00A42_n197SSPCUP ;
		private long[] P00A42_A198SSPPrecio_Venta ;
		private bool[] P00A42_n198SSPPrecio_Venta ;
		private DateTime[] P00A42_A199SSPFecha_Ultima_Compra ;
		private bool[] P00A42_n199SSPFecha_Ultima_Compra ;
		private DateTime[] P00A42_A200SSPFecha_Ultima_Venta ;
		private bool[] P00A42_n200SSPFecha_Ultima_Venta ;
		private GxHttpResponse AV28HttpResponse ;
		/// <summary>
		/// Output file shared by S111, S121, S141, S161 and S191. It is open for writing from S111
		/// until S191 closes it, or until S121 closes it after an error.
		/// </summary>
		private GxFile AV11TextFile ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
		/// <summary>
		/// Column list used both for the header and for each row. Its order after the sort in S141
		/// fixes the field order of the CSV.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV16ColumnsSelector ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV17ColumnsSelectorAux ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV18ColumnsSelector_Column ;
		/// <summary>
		/// Grid state parsed in S201. Its filter values, dynamic filters and sort fields feed every
		/// condition and the ORDER BY of the query.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV47GridState ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV48GridStateFilterValue ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV45GridStateDynamicFilter ;
	}

	/// <summary>
	/// Supplies cursor 0 to the data store provider: the statement text built on each call, the
	/// parameter definitions, and the mapping of result columns into the procedure's buffers.
	/// </summary>
	public class jsonstocksparepartswwexportcsv__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the SELECT for cursor 0 from the current filter values. Each of the 81 possible
		/// conditions is tested in turn; when it applies, its text is added to sWhereString, and
		/// otherwise its slot in GXv_int1 is set to 1. Slot i matches the i-th ParDef in
		/// cursorDefinitions and the i-th value passed to execute in S161, so conditions, flags,
		/// definitions and values must keep the same order.
		/// </summary>
		protected Object[] conditional_P00A42( IGxContext context ,
		                                     string AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1 ,
		                                     short AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 ,
		                                     string AV131Jsonstocksparepartswwds_3_ccsgrupoid1 ,
		                                     string AV132Jsonstocksparepartswwds_4_sspbodega1 ,
		                                     long AV133Jsonstocksparepartswwds_5_sspsucursalid1 ,
		                                     string AV134Jsonstocksparepartswwds_6_ssprecordid1 ,
		                                     short AV135Jsonstocksparepartswwds_7_ssp_homologado1 ,
		                                     DateTime AV136Jsonstocksparepartswwds_8_sspcargafecha1 ,
		                                     DateTime AV137Jsonstocksparepartswwds_9_sspcargafecha_to1 ,
		                                     string AV138Jsonstocksparepartswwds_10_sspcargahora1 ,
		                                     bool AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ,
		                                     string AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2 ,
		                                     short AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 ,
		                                     string AV142Jsonstocksparepartswwds_14_ccsgrupoid2 ,
		                                     string AV143Jsonstocksparepartswwds_15_sspbodega2 ,
		                                     long AV144Jsonstocksparepartswwds_16_sspsucursalid2 ,
		                                     string AV145Jsonstocksparepartswwds_17_ssprecordid2 ,
		                                     short AV146Jsonstocksparepartswwds_18_ssp_homologado2 ,
		                                     DateTime AV147Jsonstocksparepartswwds_19_sspcargafecha2 ,
		                                     DateTime AV148Jsonstocksparepartswwds_20_sspcargafecha_to2 ,
		                                     string AV149Jsonstocksparepartswwds_21_sspcargahora2 ,
		                                     bool AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ,
		                                     string AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3 ,
		                                     short AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 ,
		                                     string AV153Jsonstocksparepartswwds_25_ccsgrupoid3 ,
		                                     string AV154Jsonstocksparepartswwds_26_sspbodega3 ,
		                                     long AV155Jsonstocksparepartswwds_27_sspsucursalid3 ,
		                                     string AV156Jsonstocksparepartswwds_28_ssprecordid3 ,
		                                     short AV157Jsonstocksparepartswwds_29_ssp_homologado3 ,
		                                     DateTime AV158Jsonstocksparepartswwds_30_sspcargafecha3 ,
		                                     DateTime AV159Jsonstocksparepartswwds_31_sspcargafecha_to3 ,
		                                     string AV160Jsonstocksparepartswwds_32_sspcargahora3 ,
		                                     string AV162Jsonstocksparepartswwds_34_tftbcountry_sel ,
		                                     string AV161Jsonstocksparepartswwds_33_tftbcountry ,
		                                     string AV164Jsonstocksparepartswwds_36_tfccsgrupoid_sel ,
		                                     string AV163Jsonstocksparepartswwds_35_tfccsgrupoid ,
		                                     long AV165Jsonstocksparepartswwds_37_tfsspsucursalid ,
		                                     long AV166Jsonstocksparepartswwds_38_tfsspsucursalid_to ,
		                                     string AV168Jsonstocksparepartswwds_40_tfssprecordid_sel ,
		                                     string AV167Jsonstocksparepartswwds_39_tfssprecordid ,
		                                     DateTime AV169Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio ,
		                                     DateTime AV170Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to ,
		                                     long AV171Jsonstocksparepartswwds_43_tfsspempresaid ,
		                                     long AV172Jsonstocksparepartswwds_44_tfsspempresaid_to ,
		                                     string AV174Jsonstocksparepartswwds_46_tfsspsucursal_sel ,
		                                     string AV173Jsonstocksparepartswwds_45_tfsspsucursal ,
		                                     long AV175Jsonstocksparepartswwds_47_tfsspbodegaid ,
		                                     long AV176Jsonstocksparepartswwds_48_tfsspbodegaid_to ,
		                                     string AV178Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel ,
		                                     string AV177Jsonstocksparepartswwds_49_tfsspcodigo_repuesto ,
		                                     short AV179Jsonstocksparepartswwds_51_tfssp_homologado ,
		                                     short AV180Jsonstocksparepartswwds_52_tfssp_homologado_to ,
		                                     DateTime AV181Jsonstocksparepartswwds_53_tfsspcargafecha ,
		                                     DateTime AV182Jsonstocksparepartswwds_54_tfsspcargafecha_to ,
		                                     string AV184Jsonstocksparepartswwds_56_tfsspcargahora_sel ,
		                                     string AV183Jsonstocksparepartswwds_55_tfsspcargahora ,
		                                     string A2CCSGrupoID ,
		                                     string A189SSPBodega ,
		                                     long A13SSPSucursalId ,
		                                     string A12SSPRecordId ,
		                                     short A1019SSP_Homologado ,
		                                     DateTime A1166SSPCargaFecha ,
		                                     string A1167SSPCargaHora ,
		                                     string A1tbCountry ,
		                                     DateTime A182SSPvtaProcesoFechaEnvio ,
		                                     long A183SSPEmpresaId ,
		                                     string A185SSPSucursal ,
		                                     long A188SSPBodegaId ,
		                                     string A192SSPCodigo_Repuesto ,
		                                     short AV29OrderedBy ,
		                                     bool AV30OrderedDsc )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// One flag per ParDef, 81 in all. A slot left at 0 marks a parameter whose condition
			// was added and which therefore has to be bound.
			short[] GXv_int1 = new short[81];
			Object[] GXv_Object2 = new Object[2];
			// Reads 26 columns, and their order here is the column numbering getResults uses; for
			// example, column 6 is tbCountry and column 26 is SSPFecha_Ultima_Venta.
			scmdbuf = "SELECT SSPCodigo_Repuesto, SSPBodegaId, SSPSucursal, SSPEmpresaId, SSPvtaProcesoFechaEnvio, tbCountry, SSPCargaHora, SSPCargaFecha, SSP_Homologado, SSPRecordId, SSPSucursalId, SSPBodega, CCSGrupoID, SSPNombre_Empresa, SSPSucursalComunaId, SSPSucursalComuna, SSPUbicacionId, SSPUbicacion, SSPDescripcion_Repuesto, SSPCantidad_Repuesto, SSPGrupo_Repuesto, SSPMarca_Repuesto, SSPCUP, SSPPrecio_Venta, SSPFecha_Ultima_Compra, SSPFecha_Ultima_Venta FROM JsonStockSpareParts";
			// A condition whose guard fails stays out of the statement, and its parameter is flagged
			// unused, so the provider does not bind it.
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV131Jsonstocksparepartswwds_3_ccsgrupoid1)) ) )
				AddWhere(sWhereString, "(CCSGrupoID like :lV131Jsonstocksparepartswwds_3_ccsgrupoid1)");
			else
				GXv_int1[0] = 1;
			// Slot 1 conditions test the selector but no enabled flag; with no dynamic filters the
			// selector stays empty and none of them match. On text columns, operator 0 is a
			// starts-with match using the '%'-padded value, and operator 1 is a contains match
			// with '%' added in front.
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV131Jsonstocksparepartswwds_3_ccsgrupoid1)) ) )
				AddWhere(sWhereString, "(CCSGrupoID like '%' || :lV131Jsonstocksparepartswwds_3_ccsgrupoid1)");
			else
				GXv_int1[1] = 1;
			// Example: selector SSPBODEGA, operator 1 and value 'Norte' give the pattern 'Norte%'.
			// This condition is skipped and slot 2 flagged, and the next condition adds SSPBodega
			// like '%' || 'Norte%', which matches any bodega containing Norte.
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPBODEGA") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Jsonstocksparepartswwds_4_sspbodega1)) ) )
				AddWhere(sWhereString, "(SSPBodega like :lV132Jsonstocksparepartswwds_4_sspbodega1)");
			else
				GXv_int1[2] = 1;
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPBODEGA") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Jsonstocksparepartswwds_4_sspbodega1)) ) )
				AddWhere(sWhereString, "(SSPBodega like '%' || :lV132Jsonstocksparepartswwds_4_sspbodega1)");
			else
				GXv_int1[3] = 1;
			// On numeric selectors, operator 0 gives '<', 1 gives '=' and 2 gives '>', and a value
			// of 0 adds nothing. The three conditions share one bound value, so operator 2 with 5
			// keeps rows with SSPSucursalId > 5.
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV133Jsonstocksparepartswwds_5_sspsucursalid1) ) )
				AddWhere(sWhereString, "(SSPSucursalId < :AV133Jsonstocksparepartswwds_5_sspsucursalid1)");
			else
				GXv_int1[4] = 1;
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV133Jsonstocksparepartswwds_5_sspsucursalid1) ) )
				AddWhere(sWhereString, "(SSPSucursalId = :AV133Jsonstocksparepartswwds_5_sspsucursalid1)");
			else
				GXv_int1[5] = 1;
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV133Jsonstocksparepartswwds_5_sspsucursalid1) ) )
				AddWhere(sWhereString, "(SSPSucursalId > :AV133Jsonstocksparepartswwds_5_sspsucursalid1)");
			else
				GXv_int1[6] = 1;
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPRECORDID") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Jsonstocksparepartswwds_6_ssprecordid1)) ) )
				AddWhere(sWhereString, "(SSPRecordId like :lV134Jsonstocksparepartswwds_6_ssprecordid1)");
			else
				GXv_int1[7] = 1;
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPRECORDID") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Jsonstocksparepartswwds_6_ssprecordid1)) ) )
				AddWhere(sWhereString, "(SSPRecordId like '%' || :lV134Jsonstocksparepartswwds_6_ssprecordid1)");
			else
				GXv_int1[8] = 1;
			// SSP_Homologado uses the same three operators and the same rule that a value of 0
			// adds no condition. Its parameters are declared Int16 with length 1.
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV135Jsonstocksparepartswwds_7_ssp_homologado1) ) )
				AddWhere(sWhereString, "(SSP_Homologado < :AV135Jsonstocksparepartswwds_7_ssp_homologado1)");
			else
				GXv_int1[9] = 1;
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV135Jsonstocksparepartswwds_7_ssp_homologado1) ) )
				AddWhere(sWhereString, "(SSP_Homologado = :AV135Jsonstocksparepartswwds_7_ssp_homologado1)");
			else
				GXv_int1[10] = 1;
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV135Jsonstocksparepartswwds_7_ssp_homologado1) ) )
				AddWhere(sWhereString, "(SSP_Homologado > :AV135Jsonstocksparepartswwds_7_ssp_homologado1)");
			else
				GXv_int1[11] = 1;
			// Dates use '<', '=' and '>' for operators 0, 1 and 2, compared against the start
			// date, and a start date equal to DateTime.MinValue adds nothing.
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV136Jsonstocksparepartswwds_8_sspcargafecha1) ) )
				AddWhere(sWhereString, "(SSPCargaFecha < :AV136Jsonstocksparepartswwds_8_sspcargafecha1)");
			else
				GXv_int1[12] = 1;
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV136Jsonstocksparepartswwds_8_sspcargafecha1) ) )
				AddWhere(sWhereString, "(SSPCargaFecha = :AV136Jsonstocksparepartswwds_8_sspcargafecha1)");
			else
				GXv_int1[13] = 1;
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV136Jsonstocksparepartswwds_8_sspcargafecha1) ) )
				AddWhere(sWhereString, "(SSPCargaFecha > :AV136Jsonstocksparepartswwds_8_sspcargafecha1)");
			else
				GXv_int1[14] = 1;
			// Operator 3 builds a range from two separate conditions, '>=' the start date and '<='
			// the end date. Each is added only when its own date is set, so a range with just one
			// date keeps everything on the open side.
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV136Jsonstocksparepartswwds_8_sspcargafecha1) ) )
				AddWhere(sWhereString, "(SSPCargaFecha >= :AV136Jsonstocksparepartswwds_8_sspcargafecha1)");
			else
				GXv_int1[15] = 1;
			// Example: operator 3 with the start unset and the end set adds only SSPCargaFecha <=
			// end; slot 15 is flagged and slot 16 is bound.
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV137Jsonstocksparepartswwds_9_sspcargafecha_to1) ) )
				AddWhere(sWhereString, "(SSPCargaFecha <= :AV137Jsonstocksparepartswwds_9_sspcargafecha_to1)");
			else
				GXv_int1[16] = 1;
			// SSPCARGAHORA is an 8-character field, so its pattern is padded with '%' to 8
			// characters. Operators 0 and 1 give starts-with and contains matches, as for the
			// other text selectors.
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAHORA") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Jsonstocksparepartswwds_10_sspcargahora1)) ) )
				AddWhere(sWhereString, "(SSPCargaHora like :lV138Jsonstocksparepartswwds_10_sspcargahora1)");
			else
				GXv_int1[17] = 1;
			if ( ( StringUtil.StrCmp(AV129Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAHORA") == 0 ) && ( AV130Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Jsonstocksparepartswwds_10_sspcargahora1)) ) )
				AddWhere(sWhereString, "(SSPCargaHora like '%' || :lV138Jsonstocksparepartswwds_10_sspcargahora1)");
			else
				GXv_int1[18] = 1;
			// Slot 2 repeats slot 1's conditions with its own values. Each also requires the
			// slot-2 enabled flag, which S131 sets only when the grid state holds a second dynamic
			// filter. Its flags occupy slots 19 to 37.
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142Jsonstocksparepartswwds_14_ccsgrupoid2)) ) )
				AddWhere(sWhereString, "(CCSGrupoID like :lV142Jsonstocksparepartswwds_14_ccsgrupoid2)");
			else
				GXv_int1[19] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142Jsonstocksparepartswwds_14_ccsgrupoid2)) ) )
				AddWhere(sWhereString, "(CCSGrupoID like '%' || :lV142Jsonstocksparepartswwds_14_ccsgrupoid2)");
			else
				GXv_int1[20] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPBODEGA") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Jsonstocksparepartswwds_15_sspbodega2)) ) )
				AddWhere(sWhereString, "(SSPBodega like :lV143Jsonstocksparepartswwds_15_sspbodega2)");
			else
				GXv_int1[21] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPBODEGA") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Jsonstocksparepartswwds_15_sspbodega2)) ) )
				AddWhere(sWhereString, "(SSPBodega like '%' || :lV143Jsonstocksparepartswwds_15_sspbodega2)");
			else
				GXv_int1[22] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV144Jsonstocksparepartswwds_16_sspsucursalid2) ) )
				AddWhere(sWhereString, "(SSPSucursalId < :AV144Jsonstocksparepartswwds_16_sspsucursalid2)");
			else
				GXv_int1[23] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV144Jsonstocksparepartswwds_16_sspsucursalid2) ) )
				AddWhere(sWhereString, "(SSPSucursalId = :AV144Jsonstocksparepartswwds_16_sspsucursalid2)");
			else
				GXv_int1[24] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV144Jsonstocksparepartswwds_16_sspsucursalid2) ) )
				AddWhere(sWhereString, "(SSPSucursalId > :AV144Jsonstocksparepartswwds_16_sspsucursalid2)");
			else
				GXv_int1[25] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPRECORDID") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Jsonstocksparepartswwds_17_ssprecordid2)) ) )
				AddWhere(sWhereString, "(SSPRecordId like :lV145Jsonstocksparepartswwds_17_ssprecordid2)");
			else
				GXv_int1[26] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPRECORDID") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Jsonstocksparepartswwds_17_ssprecordid2)) ) )
				AddWhere(sWhereString, "(SSPRecordId like '%' || :lV145Jsonstocksparepartswwds_17_ssprecordid2)");
			else
				GXv_int1[27] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV146Jsonstocksparepartswwds_18_ssp_homologado2) ) )
				AddWhere(sWhereString, "(SSP_Homologado < :AV146Jsonstocksparepartswwds_18_ssp_homologado2)");
			else
				GXv_int1[28] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV146Jsonstocksparepartswwds_18_ssp_homologado2) ) )
				AddWhere(sWhereString, "(SSP_Homologado = :AV146Jsonstocksparepartswwds_18_ssp_homologado2)");
			else
				GXv_int1[29] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV146Jsonstocksparepartswwds_18_ssp_homologado2) ) )
				AddWhere(sWhereString, "(SSP_Homologado > :AV146Jsonstocksparepartswwds_18_ssp_homologado2)");
			else
				GXv_int1[30] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV147Jsonstocksparepartswwds_19_sspcargafecha2) ) )
				AddWhere(sWhereString, "(SSPCargaFecha < :AV147Jsonstocksparepartswwds_19_sspcargafecha2)");
			else
				GXv_int1[31] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV147Jsonstocksparepartswwds_19_sspcargafecha2) ) )
				AddWhere(sWhereString, "(SSPCargaFecha = :AV147Jsonstocksparepartswwds_19_sspcargafecha2)");
			else
				GXv_int1[32] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV147Jsonstocksparepartswwds_19_sspcargafecha2) ) )
				AddWhere(sWhereString, "(SSPCargaFecha > :AV147Jsonstocksparepartswwds_19_sspcargafecha2)");
			else
				GXv_int1[33] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV147Jsonstocksparepartswwds_19_sspcargafecha2) ) )
				AddWhere(sWhereString, "(SSPCargaFecha >= :AV147Jsonstocksparepartswwds_19_sspcargafecha2)");
			else
				GXv_int1[34] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV148Jsonstocksparepartswwds_20_sspcargafecha_to2) ) )
				AddWhere(sWhereString, "(SSPCargaFecha <= :AV148Jsonstocksparepartswwds_20_sspcargafecha_to2)");
			else
				GXv_int1[35] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAHORA") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Jsonstocksparepartswwds_21_sspcargahora2)) ) )
				AddWhere(sWhereString, "(SSPCargaHora like :lV149Jsonstocksparepartswwds_21_sspcargahora2)");
			else
				GXv_int1[36] = 1;
			if ( ( AV139Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV140Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAHORA") == 0 ) && ( AV141Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Jsonstocksparepartswwds_21_sspcargahora2)) ) )
				AddWhere(sWhereString, "(SSPCargaHora like '%' || :lV149Jsonstocksparepartswwds_21_sspcargahora2)");
			else
				GXv_int1[37] = 1;
			// Slot 3 follows the same scheme, gated by the slot-3 enabled flag, and its flags
			// occupy slots 38 to 56.
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Jsonstocksparepartswwds_25_ccsgrupoid3)) ) )
				AddWhere(sWhereString, "(CCSGrupoID like :lV153Jsonstocksparepartswwds_25_ccsgrupoid3)");
			else
				GXv_int1[38] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Jsonstocksparepartswwds_25_ccsgrupoid3)) ) )
				AddWhere(sWhereString, "(CCSGrupoID like '%' || :lV153Jsonstocksparepartswwds_25_ccsgrupoid3)");
			else
				GXv_int1[39] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPBODEGA") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonstocksparepartswwds_26_sspbodega3)) ) )
				AddWhere(sWhereString, "(SSPBodega like :lV154Jsonstocksparepartswwds_26_sspbodega3)");
			else
				GXv_int1[40] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPBODEGA") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonstocksparepartswwds_26_sspbodega3)) ) )
				AddWhere(sWhereString, "(SSPBodega like '%' || :lV154Jsonstocksparepartswwds_26_sspbodega3)");
			else
				GXv_int1[41] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV155Jsonstocksparepartswwds_27_sspsucursalid3) ) )
				AddWhere(sWhereString, "(SSPSucursalId < :AV155Jsonstocksparepartswwds_27_sspsucursalid3)");
			else
				GXv_int1[42] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV155Jsonstocksparepartswwds_27_sspsucursalid3) ) )
				AddWhere(sWhereString, "(SSPSucursalId = :AV155Jsonstocksparepartswwds_27_sspsucursalid3)");
			else
				GXv_int1[43] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV155Jsonstocksparepartswwds_27_sspsucursalid3) ) )
				AddWhere(sWhereString, "(SSPSucursalId > :AV155Jsonstocksparepartswwds_27_sspsucursalid3)");
			else
				GXv_int1[44] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPRECORDID") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonstocksparepartswwds_28_ssprecordid3)) ) )
				AddWhere(sWhereString, "(SSPRecordId like :lV156Jsonstocksparepartswwds_28_ssprecordid3)");
			else
				GXv_int1[45] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPRECORDID") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonstocksparepartswwds_28_ssprecordid3)) ) )
				AddWhere(sWhereString, "(SSPRecordId like '%' || :lV156Jsonstocksparepartswwds_28_ssprecordid3)");
			else
				GXv_int1[46] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV157Jsonstocksparepartswwds_29_ssp_homologado3) ) )
				AddWhere(sWhereString, "(SSP_Homologado < :AV157Jsonstocksparepartswwds_29_ssp_homologado3)");
			else
				GXv_int1[47] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV157Jsonstocksparepartswwds_29_ssp_homologado3) ) )
				AddWhere(sWhereString, "(SSP_Homologado = :AV157Jsonstocksparepartswwds_29_ssp_homologado3)");
			else
				GXv_int1[48] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV157Jsonstocksparepartswwds_29_ssp_homologado3) ) )
				AddWhere(sWhereString, "(SSP_Homologado > :AV157Jsonstocksparepartswwds_29_ssp_homologado3)");
			else
				GXv_int1[49] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV158Jsonstocksparepartswwds_30_sspcargafecha3) ) )
				AddWhere(sWhereString, "(SSPCargaFecha < :AV158Jsonstocksparepartswwds_30_sspcargafecha3)");
			else
				GXv_int1[50] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV158Jsonstocksparepartswwds_30_sspcargafecha3) ) )
				AddWhere(sWhereString, "(SSPCargaFecha = :AV158Jsonstocksparepartswwds_30_sspcargafecha3)");
			else
				GXv_int1[51] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV158Jsonstocksparepartswwds_30_sspcargafecha3) ) )
				AddWhere(sWhereString, "(SSPCargaFecha > :AV158Jsonstocksparepartswwds_30_sspcargafecha3)");
			else
				GXv_int1[52] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV158Jsonstocksparepartswwds_30_sspcargafecha3) ) )
				AddWhere(sWhereString, "(SSPCargaFecha >= :AV158Jsonstocksparepartswwds_30_sspcargafecha3)");
			else
				GXv_int1[53] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV159Jsonstocksparepartswwds_31_sspcargafecha_to3) ) )
				AddWhere(sWhereString, "(SSPCargaFecha <= :AV159Jsonstocksparepartswwds_31_sspcargafecha_to3)");
			else
				GXv_int1[54] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAHORA") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Jsonstocksparepartswwds_32_sspcargahora3)) ) )
				AddWhere(sWhereString, "(SSPCargaHora like :lV160Jsonstocksparepartswwds_32_sspcargahora3)");
			else
				GXv_int1[55] = 1;
			if ( ( AV150Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV151Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAHORA") == 0 ) && ( AV152Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Jsonstocksparepartswwds_32_sspcargahora3)) ) )
				AddWhere(sWhereString, "(SSPCargaHora like '%' || :lV160Jsonstocksparepartswwds_32_sspcargahora3)");
			else
				GXv_int1[56] = 1;
			// Column filters from the grid header. When the exact-match value is set, only the '='
			// condition applies; otherwise a non-blank text value gives a like condition with the
			// padded pattern. With the starting values from initialize, slot 57 is flagged and
			// slot 58 adds tbCountry = 'CL'.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV162Jsonstocksparepartswwds_34_tftbcountry_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Jsonstocksparepartswwds_33_tftbcountry)) ) )
				AddWhere(sWhereString, "(tbCountry like :lV161Jsonstocksparepartswwds_33_tftbcountry)");
			else
				GXv_int1[57] = 1;
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Jsonstocksparepartswwds_34_tftbcountry_sel)) ) )
				AddWhere(sWhereString, "(tbCountry = ( :AV162Jsonstocksparepartswwds_34_tftbcountry_sel))");
			else
				GXv_int1[58] = 1;
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV164Jsonstocksparepartswwds_36_tfccsgrupoid_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Jsonstocksparepartswwds_35_tfccsgrupoid)) ) )
				AddWhere(sWhereString, "(CCSGrupoID like :lV163Jsonstocksparepartswwds_35_tfccsgrupoid)");
			else
				GXv_int1[59] = 1;
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Jsonstocksparepartswwds_36_tfccsgrupoid_sel)) ) )
				AddWhere(sWhereString, "(CCSGrupoID = ( :AV164Jsonstocksparepartswwds_36_tfccsgrupoid_sel))");
			else
				GXv_int1[60] = 1;
			// Numeric column filters are ranges whose two bounds apply independently, and 0 leaves
			// a side open. For example, from 10 and to 0 gives only SSPSucursalId >= 10.
			if ( ( ! (0==AV165Jsonstocksparepartswwds_37_tfsspsucursalid) ) )
				AddWhere(sWhereString, "(SSPSucursalId >= :AV165Jsonstocksparepartswwds_37_tfsspsucursalid)");
			else
				GXv_int1[61] = 1;
			if ( ( ! (0==AV166Jsonstocksparepartswwds_38_tfsspsucursalid_to) ) )
				AddWhere(sWhereString, "(SSPSucursalId <= :AV166Jsonstocksparepartswwds_38_tfsspsucursalid_to)");
			else
				GXv_int1[62] = 1;
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonstocksparepartswwds_40_tfssprecordid_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonstocksparepartswwds_39_tfssprecordid)) ) )
				AddWhere(sWhereString, "(SSPRecordId like :lV167Jsonstocksparepartswwds_39_tfssprecordid)");
			else
				GXv_int1[63] = 1;
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonstocksparepartswwds_40_tfssprecordid_sel)) ) )
				AddWhere(sWhereString, "(SSPRecordId = ( :AV168Jsonstocksparepartswwds_40_tfssprecordid_sel))");
			else
				GXv_int1[64] = 1;
			// Date ranges work the same way, with DateTime.MinValue as the unset value for either
			// bound.
			if ( ( ! (DateTime.MinValue==AV169Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio) ) )
				AddWhere(sWhereString, "(SSPvtaProcesoFechaEnvio >= :AV169Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio)");
			else
				GXv_int1[65] = 1;
			if ( ( ! (DateTime.MinValue==AV170Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to) ) )
				AddWhere(sWhereString, "(SSPvtaProcesoFechaEnvio <= :AV170Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to)");
			else
				GXv_int1[66] = 1;
			if ( ( ! (0==AV171Jsonstocksparepartswwds_43_tfsspempresaid) ) )
				AddWhere(sWhereString, "(SSPEmpresaId >= :AV171Jsonstocksparepartswwds_43_tfsspempresaid)");
			else
				GXv_int1[67] = 1;
			if ( ( ! (0==AV172Jsonstocksparepartswwds_44_tfsspempresaid_to) ) )
				AddWhere(sWhereString, "(SSPEmpresaId <= :AV172Jsonstocksparepartswwds_44_tfsspempresaid_to)");
			else
				GXv_int1[68] = 1;
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonstocksparepartswwds_46_tfsspsucursal_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonstocksparepartswwds_45_tfsspsucursal)) ) )
				AddWhere(sWhereString, "(SSPSucursal like :lV173Jsonstocksparepartswwds_45_tfsspsucursal)");
			else
				GXv_int1[69] = 1;
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonstocksparepartswwds_46_tfsspsucursal_sel)) ) )
				AddWhere(sWhereString, "(SSPSucursal = ( :AV174Jsonstocksparepartswwds_46_tfsspsucursal_sel))");
			else
				GXv_int1[70] = 1;
			if ( ( ! (0==AV175Jsonstocksparepartswwds_47_tfsspbodegaid) ) )
				AddWhere(sWhereString, "(SSPBodegaId >= :AV175Jsonstocksparepartswwds_47_tfsspbodegaid)");
			else
				GXv_int1[71] = 1;
			if ( ( ! (0==AV176Jsonstocksparepartswwds_48_tfsspbodegaid_to) ) )
				AddWhere(sWhereString, "(SSPBodegaId <= :AV176Jsonstocksparepartswwds_48_tfsspbodegaid_to)");
			else
				GXv_int1[72] = 1;
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonstocksparepartswwds_49_tfsspcodigo_repuesto)) ) )
				AddWhere(sWhereString, "(SSPCodigo_Repuesto like :lV177Jsonstocksparepartswwds_49_tfsspcodigo_repuesto)");
			else
				GXv_int1[73] = 1;
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel)) ) )
				AddWhere(sWhereString, "(SSPCodigo_Repuesto = ( :AV178Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel))");
			else
				GXv_int1[74] = 1;
			// Homologado range example: from 1 to 1 adds both >= 1 and <= 1, which keeps only rows
			// with value 1. A bound of 0 is never sent.
			if ( ( ! (0==AV179Jsonstocksparepartswwds_51_tfssp_homologado) ) )
				AddWhere(sWhereString, "(SSP_Homologado >= :AV179Jsonstocksparepartswwds_51_tfssp_homologado)");
			else
				GXv_int1[75] = 1;
			if ( ( ! (0==AV180Jsonstocksparepartswwds_52_tfssp_homologado_to) ) )
				AddWhere(sWhereString, "(SSP_Homologado <= :AV180Jsonstocksparepartswwds_52_tfssp_homologado_to)");
			else
				GXv_int1[76] = 1;
			if ( ( ! (DateTime.MinValue==AV181Jsonstocksparepartswwds_53_tfsspcargafecha) ) )
				AddWhere(sWhereString, "(SSPCargaFecha >= :AV181Jsonstocksparepartswwds_53_tfsspcargafecha)");
			else
				GXv_int1[77] = 1;
			if ( ( ! (DateTime.MinValue==AV182Jsonstocksparepartswwds_54_tfsspcargafecha_to) ) )
				AddWhere(sWhereString, "(SSPCargaFecha <= :AV182Jsonstocksparepartswwds_54_tfsspcargafecha_to)");
			else
				GXv_int1[78] = 1;
			// The last pair follows the same rule that the exact value wins over the like pattern.
			// Slot 80 is the final flag and matches the last ParDef.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV184Jsonstocksparepartswwds_56_tfsspcargahora_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Jsonstocksparepartswwds_55_tfsspcargahora)) ) )
				AddWhere(sWhereString, "(SSPCargaHora like :lV183Jsonstocksparepartswwds_55_tfsspcargahora)");
			else
				GXv_int1[79] = 1;
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Jsonstocksparepartswwds_56_tfsspcargahora_sel)) ) )
				AddWhere(sWhereString, "(SSPCargaHora = ( :AV184Jsonstocksparepartswwds_56_tfsspcargahora_sel))");
			else
				GXv_int1[80] = 1;
			// The collected conditions follow the FROM clause. When none applied, sWhereString is
			// empty and the statement has no filter at all.
			scmdbuf += sWhereString;
			// OrderedBy 1 to 12 sorts by a single column, ascending unless OrderedDsc is true. Any
			// other value, including 0, gives the default order on tbCountry, CCSGrupoID,
			// SSPSucursalId and SSPRecordId.
			if ( ( AV29OrderedBy == 1 ) && ! ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY tbCountry";
			else if ( ( AV29OrderedBy == 1 ) && ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY tbCountry DESC";
			else if ( ( AV29OrderedBy == 2 ) && ! ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY CCSGrupoID";
			else if ( ( AV29OrderedBy == 2 ) && ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY CCSGrupoID DESC";
			else if ( ( AV29OrderedBy == 3 ) && ! ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPSucursalId";
			else if ( ( AV29OrderedBy == 3 ) && ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPSucursalId DESC";
			else if ( ( AV29OrderedBy == 4 ) && ! ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPRecordId";
			else if ( ( AV29OrderedBy == 4 ) && ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPRecordId DESC";
			else if ( ( AV29OrderedBy == 5 ) && ! ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPvtaProcesoFechaEnvio";
			else if ( ( AV29OrderedBy == 5 ) && ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPvtaProcesoFechaEnvio DESC";
			else if ( ( AV29OrderedBy == 6 ) && ! ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPEmpresaId";
			else if ( ( AV29OrderedBy == 6 ) && ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPEmpresaId DESC";
			else if ( ( AV29OrderedBy == 7 ) && ! ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPSucursal";
			else if ( ( AV29OrderedBy == 7 ) && ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPSucursal DESC";
			else if ( ( AV29OrderedBy == 8 ) && ! ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPBodegaId";
			else if ( ( AV29OrderedBy == 8 ) && ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPBodegaId DESC";
			else if ( ( AV29OrderedBy == 9 ) && ! ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPCodigo_Repuesto";
			else if ( ( AV29OrderedBy == 9 ) && ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPCodigo_Repuesto DESC";
			else if ( ( AV29OrderedBy == 10 ) && ! ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSP_Homologado";
			else if ( ( AV29OrderedBy == 10 ) && ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSP_Homologado DESC";
			else if ( ( AV29OrderedBy == 11 ) && ! ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPCargaFecha";
			else if ( ( AV29OrderedBy == 11 ) && ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPCargaFecha DESC";
			else if ( ( AV29OrderedBy == 12 ) && ! ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPCargaHora";
			else if ( ( AV29OrderedBy == 12 ) && ( AV30OrderedDsc ) )
				scmdbuf += " ORDER BY SSPCargaHora DESC";
			else
				scmdbuf += " ORDER BY tbCountry, CCSGrupoID, SSPSucursalId, SSPRecordId";
			// Element 0 is the final statement text, and element 1 is the flag array telling the
			// provider which of the 81 parameters to leave unbound.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// The provider calls this with the values given to dynParam. For cursor 0 it casts each
		/// entry by position, so the 71 entries, indexes 0 to 70, must keep the order and types
		/// listed in S161; a wrong type makes the unboxing cast throw InvalidCastException. Any
		/// other cursor number falls through to the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
		                                                IGxContext context ,
		                                                Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
							return conditional_P00A42(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (long)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (short)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (long)dynConstraints[15] , (string)dynConstraints[16] , (short)dynConstraints[17] , (DateTime)dynConstraints[18] , (DateTime)dynConstraints[19] , (string)dynConstraints[20] , (bool)dynConstraints[21] , (string)dynConstraints[22] , (short)dynConstraints[23] , (string)dynConstraints[24] , (string)dynConstraints[25] , (long)dynConstraints[26] , (string)dynConstraints[27] , (short)dynConstraints[28] , (DateTime)dynConstraints[29] , (DateTime)dynConstraints[30] , (string)dynConstraints[31] , (string)dynConstraints[32] , (string)dynConstraints[33] , (string)dynConstraints[34] , (string)dynConstraints[35] , (long)dynConstraints[36] , (long)dynConstraints[37] , (string)dynConstraints[38] , (string)dynConstraints[39] , (DateTime)dynConstraints[40] , (DateTime)dynConstraints[41] , (long)dynConstraints[42] , (long)dynConstraints[43] , (string)dynConstraints[44] , (string)dynConstraints[45] , (long)dynConstraints[46] , (long)dynConstraints[47] , (string)dynConstraints[48] , (string)dynConstraints[49] , (short)dynConstraints[50] , (short)dynConstraints[51] , (DateTime)dynConstraints[52] , (DateTime)dynConstraints[53] , (string)dynConstraints[54] , (string)dynConstraints[55] , (string)dynConstraints[56] , (string)dynConstraints[57] , (long)dynConstraints[58] , (string)dynConstraints[59] , (short)dynConstraints[60] , (DateTime)dynConstraints[61] , (string)dynConstraints[62] , (string)dynConstraints[63] , (DateTime)dynConstraints[64] , (long)dynConstraints[65] , (string)dynConstraints[66] , (long)dynConstraints[67] , (string)dynConstraints[68] , (short)dynConstraints[69] , (bool)dynConstraints[70]);
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns the cursor definitions, which cursorDefinitions builds on first use.
		/// </summary>
		public CursorDef[] getCursors( )
		{
			cursorDefinitions();
			return def;
		}

		/// <summary>
		/// Static, so every instance of the helper shares one definition array. cursorDefinitions
		/// fills it only while it is null and reuses it after that.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00A42;
				// Eighty-one parameter definitions, in the same order as the flag slots. Repeated
				// names belong to different conditions on the same value; for example, lV131
				// appears twice, once for the starts-with condition and once for the contains
				// condition. The declared lengths match the padding lengths used in S161.
				prmP00A42 = new Object[] {
				new ParDef("lV131Jsonstocksparepartswwds_3_ccsgrupoid1",GXType.Char,20,0) ,
				new ParDef("lV131Jsonstocksparepartswwds_3_ccsgrupoid1",GXType.Char,20,0) ,
				new ParDef("lV132Jsonstocksparepartswwds_4_sspbodega1",GXType.VarChar,100,0) ,
				new ParDef("lV132Jsonstocksparepartswwds_4_sspbodega1",GXType.VarChar,100,0) ,
				new ParDef("AV133Jsonstocksparepartswwds_5_sspsucursalid1",GXType.Int64,10,0) ,
				new ParDef("AV133Jsonstocksparepartswwds_5_sspsucursalid1",GXType.Int64,10,0) ,
				new ParDef("AV133Jsonstocksparepartswwds_5_sspsucursalid1",GXType.Int64,10,0) ,
				new ParDef("lV134Jsonstocksparepartswwds_6_ssprecordid1",GXType.Char,30,0) ,
				new ParDef("lV134Jsonstocksparepartswwds_6_ssprecordid1",GXType.Char,30,0) ,
				new ParDef("AV135Jsonstocksparepartswwds_7_ssp_homologado1",GXType.Int16,1,0) ,
				new ParDef("AV135Jsonstocksparepartswwds_7_ssp_homologado1",GXType.Int16,1,0) ,
				new ParDef("AV135Jsonstocksparepartswwds_7_ssp_homologado1",GXType.Int16,1,0) ,
				new ParDef("AV136Jsonstocksparepartswwds_8_sspcargafecha1",GXType.Date,8,0) ,
				new ParDef("AV136Jsonstocksparepartswwds_8_sspcargafecha1",GXType.Date,8,0) ,
				new ParDef("AV136Jsonstocksparepartswwds_8_sspcargafecha1",GXType.Date,8,0) ,
				new ParDef("AV136Jsonstocksparepartswwds_8_sspcargafecha1",GXType.Date,8,0) ,
				new ParDef("AV137Jsonstocksparepartswwds_9_sspcargafecha_to1",GXType.Date,8,0) ,
				new ParDef("lV138Jsonstocksparepartswwds_10_sspcargahora1",GXType.Char,8,0) ,
				new ParDef("lV138Jsonstocksparepartswwds_10_sspcargahora1",GXType.Char,8,0) ,
				new ParDef("lV142Jsonstocksparepartswwds_14_ccsgrupoid2",GXType.Char,20,0) ,
				new ParDef("lV142Jsonstocksparepartswwds_14_ccsgrupoid2",GXType.Char,20,0) ,
				new ParDef("lV143Jsonstocksparepartswwds_15_sspbodega2",GXType.VarChar,100,0) ,
				new ParDef("lV143Jsonstocksparepartswwds_15_sspbodega2",GXType.VarChar,100,0) ,
				new ParDef("AV144Jsonstocksparepartswwds_16_sspsucursalid2",GXType.Int64,10,0) ,
				new ParDef("AV144Jsonstocksparepartswwds_16_sspsucursalid2",GXType.Int64,10,0) ,
				new ParDef("AV144Jsonstocksparepartswwds_16_sspsucursalid2",GXType.Int64,10,0) ,
				new ParDef("lV145Jsonstocksparepartswwds_17_ssprecordid2",GXType.Char,30,0) ,
				new ParDef("lV145Jsonstocksparepartswwds_17_ssprecordid2",GXType.Char,30,0) ,
				new ParDef("AV146Jsonstocksparepartswwds_18_ssp_homologado2",GXType.Int16,1,0) ,
				new ParDef("AV146Jsonstocksparepartswwds_18_ssp_homologado2",GXType.Int16,1,0) ,
				new ParDef("AV146Jsonstocksparepartswwds_18_ssp_homologado2",GXType.Int16,1,0) ,
				new ParDef("AV147Jsonstocksparepartswwds_19_sspcargafecha2",GXType.Date,8,0) ,
				new ParDef("AV147Jsonstocksparepartswwds_19_sspcargafecha2",GXType.Date,8,0) ,
				new ParDef("AV147Jsonstocksparepartswwds_19_sspcargafecha2",GXType.Date,8,0) ,
				new ParDef("AV147Jsonstocksparepartswwds_19_sspcargafecha2",GXType.Date,8,0) ,
				new ParDef("AV148Jsonstocksparepartswwds_20_sspcargafecha_to2",GXType.Date,8,0) ,
				new ParDef("lV149Jsonstocksparepartswwds_21_sspcargahora2",GXType.Char,8,0) ,
				new ParDef("lV149Jsonstocksparepartswwds_21_sspcargahora2",GXType.Char,8,0) ,
				new ParDef("lV153Jsonstocksparepartswwds_25_ccsgrupoid3",GXType.Char,20,0) ,
				new ParDef("lV153Jsonstocksparepartswwds_25_ccsgrupoid3",GXType.Char,20,0) ,
				new ParDef("lV154Jsonstocksparepartswwds_26_sspbodega3",GXType.VarChar,100,0) ,
				new ParDef("lV154Jsonstocksparepartswwds_26_sspbodega3",GXType.VarChar,100,0) ,
				new ParDef("AV155Jsonstocksparepartswwds_27_sspsucursalid3",GXType.Int64,10,0) ,
				new ParDef("AV155Jsonstocksparepartswwds_27_sspsucursalid3",GXType.Int64,10,0) ,
				new ParDef("AV155Jsonstocksparepartswwds_27_sspsucursalid3",GXType.Int64,10,0) ,
				new ParDef("lV156Jsonstocksparepartswwds_28_ssprecordid3",GXType.Char,30,0) ,
				new ParDef("lV156Jsonstocksparepartswwds_28_ssprecordid3",GXType.Char,30,0) ,
				new ParDef("AV157Jsonstocksparepartswwds_29_ssp_homologado3",GXType.Int16,1,0) ,
				new ParDef("AV157Jsonstocksparepartswwds_29_ssp_homologado3",GXType.Int16,1,0) ,
				new ParDef("AV157Jsonstocksparepartswwds_29_ssp_homologado3",GXType.Int16,1,0) ,
				new ParDef("AV158Jsonstocksparepartswwds_30_sspcargafecha3",GXType.Date,8,0) ,
				new ParDef("AV158Jsonstocksparepartswwds_30_sspcargafecha3",GXType.Date,8,0) ,
				new ParDef("AV158Jsonstocksparepartswwds_30_sspcargafecha3",GXType.Date,8,0) ,
				new ParDef("AV158Jsonstocksparepartswwds_30_sspcargafecha3",GXType.Date,8,0) ,
				new ParDef("AV159Jsonstocksparepartswwds_31_sspcargafecha_to3",GXType.Date,8,0) ,
				new ParDef("lV160Jsonstocksparepartswwds_32_sspcargahora3",GXType.Char,8,0) ,
				new ParDef("lV160Jsonstocksparepartswwds_32_sspcargahora3",GXType.Char,8,0) ,
				new ParDef("lV161Jsonstocksparepartswwds_33_tftbcountry",GXType.Char,3,0) ,
				new ParDef("AV162Jsonstocksparepartswwds_34_tftbcountry_sel",GXType.Char,3,0) ,
				new ParDef("lV163Jsonstocksparepartswwds_35_tfccsgrupoid",GXType.Char,20,0) ,
				new ParDef("AV164Jsonstocksparepartswwds_36_tfccsgrupoid_sel",GXType.Char,20,0) ,
				new ParDef("AV165Jsonstocksparepartswwds_37_tfsspsucursalid",GXType.Int64,10,0) ,
				new ParDef("AV166Jsonstocksparepartswwds_38_tfsspsucursalid_to",GXType.Int64,10,0) ,
				new ParDef("lV167Jsonstocksparepartswwds_39_tfssprecordid",GXType.Char,30,0) ,
				new ParDef("AV168Jsonstocksparepartswwds_40_tfssprecordid_sel",GXType.Char,30,0) ,
				new ParDef("AV169Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio",GXType.Date,8,0) ,
				new ParDef("AV170Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to",GXType.Date,8,0) ,
				new ParDef("AV171Jsonstocksparepartswwds_43_tfsspempresaid",GXType.Int64,10,0) ,
				new ParDef("AV172Jsonstocksparepartswwds_44_tfsspempresaid_to",GXType.Int64,10,0) ,
				new ParDef("lV173Jsonstocksparepartswwds_45_tfsspsucursal",GXType.VarChar,100,0) ,
				new ParDef("AV174Jsonstocksparepartswwds_46_tfsspsucursal_sel",GXType.VarChar,100,0) ,
				new ParDef("AV175Jsonstocksparepartswwds_47_tfsspbodegaid",GXType.Int64,10,0) ,
				new ParDef("AV176Jsonstocksparepartswwds_48_tfsspbodegaid_to",GXType.Int64,10,0) ,
				new ParDef("lV177Jsonstocksparepartswwds_49_tfsspcodigo_repuesto",GXType.VarChar,100,0) ,
				new ParDef("AV178Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel",GXType.VarChar,100,0) ,
				new ParDef("AV179Jsonstocksparepartswwds_51_tfssp_homologado",GXType.Int16,1,0) ,
				new ParDef("AV180Jsonstocksparepartswwds_52_tfssp_homologado_to",GXType.Int16,1,0) ,
				new ParDef("AV181Jsonstocksparepartswwds_53_tfsspcargafecha",GXType.Date,8,0) ,
				new ParDef("AV182Jsonstocksparepartswwds_54_tfsspcargafecha_to",GXType.Date,8,0) ,
				new ParDef("lV183Jsonstocksparepartswwds_55_tfsspcargahora",GXType.Char,8,0) ,
				new ParDef("AV184Jsonstocksparepartswwds_56_tfsspcargahora_sel",GXType.Char,8,0)
				};
				// The single cursor is named P00A42 and carries the parameter list above; its
				// statement text comes from conditional_P00A42 through getDynamicStatement.
				def= new CursorDef[] {
					new CursorDef("P00A42", "", prmP00A42)
				};
			}
		}

		/// <summary>
		/// Copies the current result row into the buffers registered in initialize: each value goes
		/// into one slot, followed by its null flag when the column is nullable. tbCountry,
		/// SSPRecordId, SSPSucursalId and CCSGrupoID have no null flag, which is why the buffer
		/// indexes stop pairing evenly with column numbers from buffer 10 on. Fixed-length text is
		/// read with its length: 3, 8, 30 and 20.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getVarchar(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((long[]) buf[6])[0] = rslt.getLong(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((DateTime[]) buf[8])[0] = rslt.getGXDate(5);
						((bool[]) buf[9])[0] = rslt.wasNull(5);
						((string[]) buf[10])[0] = rslt.getString(6, 3);
						((string[]) buf[11])[0] = rslt.getString(7, 8);
						((bool[]) buf[12])[0] = rslt.wasNull(7);
						((DateTime[]) buf[13])[0] = rslt.getGXDate(8);
						((bool[]) buf[14])[0] = rslt.wasNull(8);
						((short[]) buf[15])[0] = rslt.getShort(9);
						((bool[]) buf[16])[0] = rslt.wasNull(9);
						((string[]) buf[17])[0] = rslt.getString(10, 30);
						((long[]) buf[18])[0] = rslt.getLong(11);
						((string[]) buf[19])[0] = rslt.getVarchar(12);
						((bool[]) buf[20])[0] = rslt.wasNull(12);
						((string[]) buf[21])[0] = rslt.getString(13, 20);
						((string[]) buf[22])[0] = rslt.getVarchar(14);
						((bool[]) buf[23])[0] = rslt.wasNull(14);
						((long[]) buf[24])[0] = rslt.getLong(15);
						((bool[]) buf[25])[0] = rslt.wasNull(15);
						((string[]) buf[26])[0] = rslt.getVarchar(16);
						((bool[]) buf[27])[0] = rslt.wasNull(16);
						((long[]) buf[28])[0] = rslt.getLong(17);
						((bool[]) buf[29])[0] = rslt.wasNull(17);
						((string[]) buf[30])[0] = rslt.getVarchar(18);
						((bool[]) buf[31])[0] = rslt.wasNull(18);
						((string[]) buf[32])[0] = rslt.getVarchar(19);
						((bool[]) buf[33])[0] = rslt.wasNull(19);
						((long[]) buf[34])[0] = rslt.getLong(20);
						((bool[]) buf[35])[0] = rslt.wasNull(20);
						((string[]) buf[36])[0] = rslt.getVarchar(21);
						((bool[]) buf[37])[0] = rslt.wasNull(21);
						((string[]) buf[38])[0] = rslt.getVarchar(22);
						((bool[]) buf[39])[0] = rslt.wasNull(22);
						((long[]) buf[40])[0] = rslt.getLong(23);
						((bool[]) buf[41])[0] = rslt.wasNull(23);
						((long[]) buf[42])[0] = rslt.getLong(24);
						((bool[]) buf[43])[0] = rslt.wasNull(24);
						((DateTime[]) buf[44])[0] = rslt.getGXDate(25);
						((bool[]) buf[45])[0] = rslt.wasNull(25);
						((DateTime[]) buf[46])[0] = rslt.getGXDate(26);
						((bool[]) buf[47])[0] = rslt.wasNull(26);
						return;
			}
		}

	}

}
