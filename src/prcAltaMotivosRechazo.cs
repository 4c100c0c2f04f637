/*
 * Seeds the MotivosRechazo table for company 1 with a fixed list of rejection codes, each stored
 * with origin "C" except E01. E01 through E07 and E20 through E26 get fixed text, with E06 left
 * empty, and a loop then adds E27 through E60 with empty text. Each insert runs by index through a
 * cursor that the helper class defines, and the helper binds the row values that executePrivate
 * packs into an object array. initialize must run before executePrivate, because it creates the
 * provider that every insert uses. Nothing is committed until cleanup runs at the end of
 * executePrivate.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure class that runs every insert in a fixed order on its own data store provider; it
	/// can run from the command line, synchronously with a caller's context, or queued on the
	/// thread pool.
	/// </summary>
	public class aprcaltamotivosrechazo : GXProcedure {
		/// <summary>
		/// Command-line entry point: returns 0 when execute completes and 1 when any exception
		/// escapes, after logging that exception to the event log and the console.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				System.Collections.ArrayList argList = new System.Collections.ArrayList();
				foreach (string arg in args)
				{
                           // The escaped literal is a backslash followed by "config:", 8
                           // characters in all, so Substring(8) keeps only the file name; for
                           // example "\config:app.config" yields "app.config".
                           if (arg.StartsWith("\\config:"))
                           {
                               Configuration.Config.ConfigFileName = arg.Substring(8);
                           }
                           else
                           {
                               argList.Add(arg);
                           }
				}
				// Every argument except the config switch stays in args.
				args = (string[]) argList.ToArray( typeof( string ) );
				new aprcaltamotivosrechazo().execute();
				return 0;
			}
			catch ( Exception e )
			{
                GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine( e.ToString() );
				return 1;
			}
		}

		/// <summary>
		/// The arguments are ignored; this runs the same insert sequence as execute.
		/// </summary>
		public void executeCmdLine(  string[] args)
		{
			execute();
		}

		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores. It sets IsMain
		/// so that cleanup also closes the connections this instance opened.
		/// </summary>
		public aprcaltamotivosrechazo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
                        context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Constructor for calls within a running application: it shares the caller's context and
		/// leaves IsMain false, so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public aprcaltamotivosrechazo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize has to come first, because executePrivate uses pr_default and initialize is
		/// where pr_default is created.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the procedure asynchronously and returns at once. A fresh instance gets its own
		/// context, copies the submit settings from this context and is initialized here. The
		/// thread-pool callback then runs executePrivate on that new instance, not on this one.
		/// </summary>
		public void executeSubmit( )
		{
                        aprcaltamotivosrechazo objaprcaltamotivosrechazo;
                        objaprcaltamotivosrechazo = new aprcaltamotivosrechazo();
                        objaprcaltamotivosrechazo.context.SetSubmitInitialConfig(context);
                        objaprcaltamotivosrechazo.initialize();
                        System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objaprcaltamotivosrechazo);
		}

		/// <summary>
		/// Catches every exception on the pool thread, since in .NET an unhandled exception on a
		/// thread-pool thread ends the process. The exception is only logged and printed; the
		/// caller is not told.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((aprcaltamotivosrechazo)stateInfo).executePrivate( );
			}
			catch ( Exception e )
			{
                                GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString() );
			}
		}

		/// <summary>
		/// Inserts each row in turn. Before each insert it loads the shared fields, executes the
		/// matching cursor index and closes it, marks the table changed in the smart cache, and
		/// then maps the status into context.Gx_err and Gx_emsg. Each block overwrites those two
		/// values, so after the run they describe only the last insert.
		/// </summary>
		void executePrivate( )
		{
			// The E01 row uses cursor 0, which binds only three values, so MotivoOrigenDeRechazo
			// is not part of its INSERT.
			A1EmpresaId = 1;
			A280Motivo = "E01";
			A281MotivoGlosa = "Tipo y Nº de CFE ya fue reportado como anulado";
			/* Using cursor P00012 */
			pr_default.execute(0, new Object[] {A1EmpresaId, A280Motivo, A281MotivoGlosa});
			// Each cursor is closed right after it executes because the statement returns no rows.
			// SetUpdated flags MotivosRechazo as changed so that cached reads of the table are not
			// served stale data.
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo");
			// A status of 1 from the provider is reported with the localized "GXM_noupdate"
			// message. Any other status clears the error, and execution moves on to the next
			// insert either way.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// From here on, each code uses the next cursor index, in order: E02 uses 1, E03 uses 2
			// and so on up to E26, which uses 13. The Object[] order has to match the parameter
			// positions that setParameters binds.
			A1EmpresaId = 1;
			A280Motivo = "E02";
			A281MotivoGlosa = "Tipo y Nº de CFE ya existe en los registros";
			A299MotivoOrigenDeRechazo = "C";
			/* Using cursor P00002 */
			pr_default.execute(1, new Object[] {A1EmpresaId, A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo");
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A1EmpresaId = 1;
			A280Motivo = "E03";
			A281MotivoGlosa = "Tipo y Nº de CFE no se corresponden con el CAE";
			A299MotivoOrigenDeRechazo = "C";
			/* Using cursor P00003 */
			pr_default.execute(2, new Object[] {A1EmpresaId, A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo");
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A1EmpresaId = 1;
			A280Motivo = "E04";
			A281MotivoGlosa = "Firma electrónica no es válida";
			A299MotivoOrigenDeRechazo = "C";
			/* Using cursor P00004 */
			pr_default.execute(3, new Object[] {A1EmpresaId, A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo");
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A1EmpresaId = 1;
			A280Motivo = "E05";
			A281MotivoGlosa = "No cumple validaciones (*) de Formato comprobantes";
			A299MotivoOrigenDeRechazo = "C";
			/* Using cursor P00005 */
			pr_default.execute(4, new Object[] {A1EmpresaId, A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo});
			pr_default.close(4);
			dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo");
			if ( (pr_default.getStatus(4) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A1EmpresaId = 1;
			A280Motivo = "E06";
			// E06 is inserted with an empty description, like the codes the loop below generates.
			A281MotivoGlosa = "";
			A299MotivoOrigenDeRechazo = "C";
			/* Using cursor P00006 */
			pr_default.execute(5, new Object[] {A1EmpresaId, A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo});
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo");
			if ( (pr_default.getStatus(5) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A1EmpresaId = 1;
			A280Motivo = "E07";
			A281MotivoGlosa = "Fecha Firma de CFE no se corresponde con fecha CAE";
			A299MotivoOrigenDeRechazo = "C";
			/* Using cursor P00007 */
			pr_default.execute(6, new Object[] {A1EmpresaId, A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo});
			pr_default.close(6);
			dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo");
			if ( (pr_default.getStatus(6) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A1EmpresaId = 1;
			A280Motivo = "E20";
			A281MotivoGlosa = "Orden de compra vencida";
			A299MotivoOrigenDeRechazo = "C";
			/* Using cursor P00008 */
			pr_default.execute(7, new Object[] {A1EmpresaId, A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo});
			pr_default.close(7);
			dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo");
			if ( (pr_default.getStatus(7) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A1EmpresaId = 1;
			A280Motivo = "E21";
			A281MotivoGlosa = "Mercadería en mal estado";
			A299MotivoOrigenDeRechazo = "C";
			/* Using cursor P00009 */
			pr_default.execute(8, new Object[] {A1EmpresaId, A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo});
			pr_default.close(8);
			dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo");
			if ( (pr_default.getStatus(8) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A1EmpresaId = 1;
			A280Motivo = "E22";
			A281MotivoGlosa = "Proveedor inhabilitado por organismo de contralor";
			A299MotivoOrigenDeRechazo = "C";
			/* Using cursor P000010 */
			pr_default.execute(9, new Object[] {A1EmpresaId, A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo});
			pr_default.close(9);
			dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo");
			if ( (pr_default.getStatus(9) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A1EmpresaId = 1;
			A280Motivo = "E23";
			A281MotivoGlosa = "Contraprestación no recibida";
			A299MotivoOrigenDeRechazo = "C";
			/* Using cursor P000011 */
			pr_default.execute(10, new Object[] {A1EmpresaId, A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo});
			pr_default.close(10);
			dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo");
			if ( (pr_default.getStatus(10) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A1EmpresaId = 1;
			A280Motivo = "E24";
			// The leading space in this description is stored exactly as written.
			A281MotivoGlosa = " Diferencia precios y/o descuentos";
			A299MotivoOrigenDeRechazo = "C";
			/* Using cursor P000012 */
			pr_default.execute(11, new Object[] {A1EmpresaId, A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo});
			pr_default.close(11);
			dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo");
			if ( (pr_default.getStatus(11) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A1EmpresaId = 1;
			A280Motivo = "E25";
			A281MotivoGlosa = "Factura con error cálculos";
			A299MotivoOrigenDeRechazo = "C";
			/* Using cursor P000013 */
			pr_default.execute(12, new Object[] {A1EmpresaId, A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo});
			pr_default.close(12);
			dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo");
			if ( (pr_default.getStatus(12) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A1EmpresaId = 1;
			A280Motivo = "E26";
			A281MotivoGlosa = "Diferencia con plazos";
			A299MotivoOrigenDeRechazo = "C";
			/* Using cursor P000014 */
			pr_default.execute(13, new Object[] {A1EmpresaId, A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo});
			pr_default.close(13);
			dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo");
			if ( (pr_default.getStatus(13) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Generates codes E27 through E60, 34 rows, all of them through cursor 14. For
			// example, AV8i = 27 gives Str(27,4,0) = "  27", which Trim turns into "27", so the
			// code is "E27". Because the width is 4, counts up to 9999 would still format without
			// overflow.
			AV8i = 27;
			while ( AV8i <= 60 )
			{
				A1EmpresaId = 1;
				A280Motivo = "E" + StringUtil.Trim( StringUtil.Str( AV8i, 4, 0));
				A281MotivoGlosa = "";
				A299MotivoOrigenDeRechazo = "C";
				/* Using cursor P000015 */
				pr_default.execute(14, new Object[] {A1EmpresaId, A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo});
				pr_default.close(14);
				dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo");
				if ( (pr_default.getStatus(14) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// The cast is needed because short plus int yields int in C#.
				AV8i = (short)(AV8i+1);
			}
			// Ending here means that both execute and the thread-pool path commit and release
			// resources without a separate call.
			this.cleanup();
		}

		/// <summary>
		/// Commits every insert of the run together under the procedure's name and then closes any
		/// open cursors. Connections are closed only when this instance owns its context (IsMain),
		/// and exitApplication is called last.
		/// </summary>
		public void cleanup( )
		{
			context.CommitDataStores("prcAltaMotivosRechazo");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the row fields and creates the provider over the helper class. The provider gets
		/// one empty result buffer per cursor, 15 in all, since no INSERT returns rows, and this
		/// count has to match the cursors that getCursors returns.
		/// </summary>
		public override void initialize( )
		{
			A280Motivo = "";
			A281MotivoGlosa = "";
			Gx_emsg = "";
			A299MotivoOrigenDeRechazo = "";
			pr_default = new DataStoreProvider(context, new aprcaltamotivosrechazo__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Execution starts with no error recorded.
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV8i is the loop counter for the generated codes; being a short, it easily holds values
		/// up to 60.
		/// </summary>
		private short AV8i ;
		/// <summary>
		/// The A-prefixed fields hold the current row and are boxed into each execute call as that
		/// cursor's parameters.
		/// </summary>
		private long A1EmpresaId ;
		private string Gx_emsg ;
		private string A280Motivo ;
		private string A281MotivoGlosa ;
		private string A299MotivoOrigenDeRechazo ;
		/// <summary>
		/// dsDefault is used only to flag the table in the smart cache; pr_default runs the
		/// statements.
		/// </summary>
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Data-access helper for the procedure: it defines the SQL for each cursor index and binds the
	/// parameters for each one.
	/// </summary>
	public class aprcaltamotivosrechazo__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns 15 update cursors, and array position i is the index that executePrivate passes
		/// to execute and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				  new UpdateCursor(def[0])
				, new UpdateCursor(def[1])
				, new UpdateCursor(def[2])
				, new UpdateCursor(def[3])
				, new UpdateCursor(def[4])
				, new UpdateCursor(def[5])
				, new UpdateCursor(def[6])
				, new UpdateCursor(def[7])
				, new UpdateCursor(def[8])
				, new UpdateCursor(def[9])
				, new UpdateCursor(def[10])
				, new UpdateCursor(def[11])
				, new UpdateCursor(def[12])
				, new UpdateCursor(def[13])
				, new UpdateCursor(def[14])
			};
		}

		/// <summary>
		/// Static, so every instance in the process shares one set of definitions once it has been
		/// built.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the definitions lazily, on the first call to getCursors, and skips the work once
		/// def is set.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Entry 0 inserts three columns and entries 1 through 14 insert four. Except for
				 // their names, entries 1 through 14 are the same statement.
				 def = new CursorDef[] {
					  new CursorDef("P00012", "INSERT INTO MotivosRechazo(EmpresaId, Motivo, MotivoGlosa) VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK, false)
					, new CursorDef("P00002", "INSERT INTO MotivosRechazo(EmpresaId, Motivo, MotivoGlosa, MotivoOrigenDeRechazo) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, false)
					, new CursorDef("P00003", "INSERT INTO MotivosRechazo(EmpresaId, Motivo, MotivoGlosa, MotivoOrigenDeRechazo) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, false)
					, new CursorDef("P00004", "INSERT INTO MotivosRechazo(EmpresaId, Motivo, MotivoGlosa, MotivoOrigenDeRechazo) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, false)
					, new CursorDef("P00005", "INSERT INTO MotivosRechazo(EmpresaId, Motivo, MotivoGlosa, MotivoOrigenDeRechazo) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, false)
					, new CursorDef("P00006", "INSERT INTO MotivosRechazo(EmpresaId, Motivo, MotivoGlosa, MotivoOrigenDeRechazo) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, false)
					, new CursorDef("P00007", "INSERT INTO MotivosRechazo(EmpresaId, Motivo, MotivoGlosa, MotivoOrigenDeRechazo) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, false)
					, new CursorDef("P00008", "INSERT INTO MotivosRechazo(EmpresaId, Motivo, MotivoGlosa, MotivoOrigenDeRechazo) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, false)
					, new CursorDef("P00009", "INSERT INTO MotivosRechazo(EmpresaId, Motivo, MotivoGlosa, MotivoOrigenDeRechazo) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, false)
					, new CursorDef("P000010", "INSERT INTO MotivosRechazo(EmpresaId, Motivo, MotivoGlosa, MotivoOrigenDeRechazo) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, false)
					, new CursorDef("P000011", "INSERT INTO MotivosRechazo(EmpresaId, Motivo, MotivoGlosa, MotivoOrigenDeRechazo) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, false)
					, new CursorDef("P000012", "INSERT INTO MotivosRechazo(EmpresaId, Motivo, MotivoGlosa, MotivoOrigenDeRechazo) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, false)
					, new CursorDef("P000013", "INSERT INTO MotivosRechazo(EmpresaId, Motivo, MotivoGlosa, MotivoOrigenDeRechazo) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, false)
					, new CursorDef("P000014", "INSERT INTO MotivosRechazo(EmpresaId, Motivo, MotivoGlosa, MotivoOrigenDeRechazo) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, false)
					, new CursorDef("P000015", "INSERT INTO MotivosRechazo(EmpresaId, Motivo, MotivoGlosa, MotivoOrigenDeRechazo) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, false)
				};
			}
		}

		/// <summary>
		/// Has no body, because INSERT cursors produce no result rows to read.
		/// </summary>
		public void getResults( int cursor ,
                                          IFieldGetter rslt ,
                                          Object[] buf )
		{
		}

		/// <summary>
		/// Binds parms by 1-based position in the same order as the columns in each INSERT. The
		/// unboxing casts require parms[0] to be a boxed long, which A1EmpresaId is; a boxed int
		/// would throw InvalidCastException here.
		/// </summary>
		public void setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			switch ( cursor )
			{
				// Cursor 0 binds three values, matching the three placeholders in its INSERT.
				case 0 :
					stmt.SetParameter(1, (long)(((long)parms[0])));
					stmt.SetParameter(2, (string)(((string)parms[1])));
					stmt.SetParameter(3, (string)(((string)parms[2])));
					return;
				// Cursors 1 through 14 all bind four values the same way, the last being
				// MotivoOrigenDeRechazo.
				case 1 :
					stmt.SetParameter(1, (long)(((long)parms[0])));
					stmt.SetParameter(2, (string)(((string)parms[1])));
					stmt.SetParameter(3, (string)(((string)parms[2])));
					stmt.SetParameter(4, (string)(((string)parms[3])));
					return;
				case 2 :
					stmt.SetParameter(1, (long)(((long)parms[0])));
					stmt.SetParameter(2, (string)(((string)parms[1])));
					stmt.SetParameter(3, (string)(((string)parms[2])));
					stmt.SetParameter(4, (string)(((string)parms[3])));
					return;
				case 3 :
					stmt.SetParameter(1, (long)(((long)parms[0])));
					stmt.SetParameter(2, (string)(((string)parms[1])));
					stmt.SetParameter(3, (string)(((string)parms[2])));
					stmt.SetParameter(4, (string)(((string)parms[3])));
					return;
				case 4 :
					stmt.SetParameter(1, (long)(((long)parms[0])));
					stmt.SetParameter(2, (string)(((string)parms[1])));
					stmt.SetParameter(3, (string)(((string)parms[2])));
					stmt.SetParameter(4, (string)(((string)parms[3])));
					return;
				case 5 :
					stmt.SetParameter(1, (long)(((long)parms[0])));
					stmt.SetParameter(2, (string)(((string)parms[1])));
					stmt.SetParameter(3, (string)(((string)parms[2])));
					stmt.SetParameter(4, (string)(((string)parms[3])));
					return;
				case 6 :
					stmt.SetParameter(1, (long)(((long)parms[0])));
					stmt.SetParameter(2, (string)(((string)parms[1])));
					stmt.SetParameter(3, (string)(((string)parms[2])));
					stmt.SetParameter(4, (string)(((string)parms[3])));
					return;
				case 7 :
					stmt.SetParameter(1, (long)(((long)parms[0])));
					stmt.SetParameter(2, (string)(((string)parms[1])));
					stmt.SetParameter(3, (string)(((string)parms[2])));
					stmt.SetParameter(4, (string)(((string)parms[3])));
					return;
				case 8 :
					stmt.SetParameter(1, (long)(((long)parms[0])));
					stmt.SetParameter(2, (string)(((string)parms[1])));
					stmt.SetParameter(3, (string)(((string)parms[2])));
					stmt.SetParameter(4, (string)(((string)parms[3])));
					return;
				case 9 :
					stmt.SetParameter(1, (long)(((long)parms[0])));
					stmt.SetParameter(2, (string)(((string)parms[1])));
					stmt.SetParameter(3, (string)(((string)parms[2])));
					stmt.SetParameter(4, (string)(((string)parms[3])));
					return;
				case 10 :
					stmt.SetParameter(1, (long)(((long)parms[0])));
					stmt.SetParameter(2, (string)(((string)parms[1])));
					stmt.SetParameter(3, (string)(((string)parms[2])));
					stmt.SetParameter(4, (string)(((string)parms[3])));
					return;
				case 11 :
					stmt.SetParameter(1, (long)(((long)parms[0])));
					stmt.SetParameter(2, (string)(((string)parms[1])));
					stmt.SetParameter(3, (string)(((string)parms[2])));
					stmt.SetParameter(4, (string)(((string)parms[3])));
					return;
				case 12 :
					stmt.SetParameter(1, (long)(((long)parms[0])));
					stmt.SetParameter(2, (string)(((string)parms[1])));
					stmt.SetParameter(3, (string)(((string)parms[2])));
					stmt.SetParameter(4, (string)(((string)parms[3])));
					return;
				case 13 :
					stmt.SetParameter(1, (long)(((long)parms[0])));
					stmt.SetParameter(2, (string)(((string)parms[1])));
					stmt.SetParameter(3, (string)(((string)parms[2])));
					stmt.SetParameter(4, (string)(((string)parms[3])));
					return;
				case 14 :
					stmt.SetParameter(1, (long)(((long)parms[0])));
					stmt.SetParameter(2, (string)(((string)parms[1])));
					stmt.SetParameter(3, (string)(((string)parms[2])));
					stmt.SetParameter(4, (string)(((string)parms[3])));
					return;
			}
		}

	}

}
