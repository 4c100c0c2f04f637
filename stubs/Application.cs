// Stands in for the runtime library that src/ imports: the configuration file's name, the
// application context and the procedures' base class.
using System.Collections.Generic;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Data;

namespace GeneXus.Configuration
{
	public static class Config
	{
		// Without a \config: argument, the program's own configuration file, beside the program.
		public static string ConfigFileName = Assembly.GetEntryAssembly()?.Location + ".config";
	}
}

namespace GeneXus.Application
{
	public interface IGxContext
	{
		short Gx_err { get; set; }
		IGxDataStore GetDataStore( string name );
		string GetMessage( string id, string language );
		void SetDefaultTheme( string theme );
		void SetSubmitInitialConfig( IGxContext context );
		void CommitDataStores( string name );
		void CloseConnections( );
	}

	public class GxContext : IGxContext
	{
		// The message table, by id and language; "" is the default language.
		private static readonly Dictionary<(string, string), string> messages = new()
		{
			[("GXM_noupdate", "")] = "The record already exists and was not added.",
		};
		internal readonly Dictionary<string, GxDataStore> DataStores = new();
		private string theme;

		public short Gx_err { get; set; }

		public IGxDataStore GetDataStore( string name ) => DataStores[name];

		public string GetMessage( string id, string language ) => messages[(id, language)];

		public void SetDefaultTheme( string theme ) => this.theme = theme;

		// A submitted run's context takes the submitter's settings, not its data stores.
		public void SetSubmitInitialConfig( IGxContext context ) => theme = ((GxContext)context).theme;

		public void CommitDataStores( string name )
		{
			foreach (GxDataStore dataStore in DataStores.Values)
				dataStore.Commit();
		}

		public void CloseConnections( )
		{
			foreach (GxDataStore dataStore in DataStores.Values)
				dataStore.Close();
		}
	}
}

namespace GeneXus.Procedure
{
	public abstract class GXProcedure
	{
		protected IGxContext context;
		protected bool IsMain;

		public abstract void initialize( );

		// Ends the procedure's run and leaves the process running: a submitted run ends here on a
		// thread-pool thread.
		protected void exitApplication( )
		{
		}
	}
}
