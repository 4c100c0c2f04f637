// Stands in for the runtime library that src/ imports: the data stores, read from the
// configuration file, and the cursors that run their SQL on SQLite.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Metadata;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace GeneXus.Data
{
	public interface IGxDataStore
	{
		SmartCacheProvider SmartCacheProvider { get; }
	}

	// Records when each table last changed.
	public class SmartCacheProvider
	{
		private readonly Dictionary<string, DateTime> updated = new();

		public void SetUpdated( string table ) => updated[table] = DateTime.Now;
	}

	// One database: its connection, opened when first used, always with an open transaction.
	internal class GxDataStore : IGxDataStore
	{
		private readonly string connectionString;
		private SqliteConnection connection;
		private SqliteTransaction transaction;

		internal GxDataStore( string connectionString ) => this.connectionString = connectionString;

		public SmartCacheProvider SmartCacheProvider { get; } = new();

		internal sqlite3 Handle( )
		{
			if (connection == null)
			{
				connection = new SqliteConnection(connectionString);
				connection.Open();
			}
			transaction ??= connection.BeginTransaction();
			return connection.Handle;
		}

		internal void Commit( )
		{
			transaction?.Commit();
			transaction = null;
		}

		internal void Close( )
		{
			transaction?.Dispose();
			transaction = null;
			connection?.Dispose();
			connection = null;
		}
	}

	public interface IFieldGetter
	{
	}

	public interface IFieldSetter
	{
		void SetParameter( int position, long value );
		void SetParameter( int position, string value );
	}
}

namespace GeneXus.Resources
{
	public static class DataStoreUtil
	{
		// Gives the context data store "Default", with its connection string from the configuration
		// file's connectionStrings.
		public static void LoadDataStores( IGxContext context )
		{
			XElement add = XDocument.Load(Config.ConfigFileName).Root.Element("connectionStrings").Elements("add")
				.First(e => (string)e.Attribute("name") == "Default");
			((GxContext)context).DataStores["Default"] = new GxDataStore((string)add.Attribute("connectionString"));
		}
	}
}

namespace GeneXus.Metadata
{
	public enum GxErrorMask
	{
		GX_NOMASK
	}

	public class CursorDef
	{
		internal readonly string Sql;

		public CursorDef( string name, string sql, GxErrorMask errorMask, bool flag ) => Sql = sql;
	}
}

namespace GeneXus.Data.NTier
{
	public interface ICursor
	{
	}

	public class Cursor : ICursor
	{
		internal readonly CursorDef Def;

		protected Cursor( CursorDef def ) => Def = def;
	}

	public class UpdateCursor : Cursor
	{
		public UpdateCursor( CursorDef def ) : base(def)
		{
		}
	}

	public interface IDataStoreHelper
	{
		ICursor[] getCursors( );
		void setParameters( int cursor, IFieldSetter stmt, Object[] parms );
	}

	public abstract class DataStoreHelperBase
	{
	}

	public interface IDataStoreProvider
	{
		void execute( int cursor, Object[] parms );
		void close( int cursor );
		int getStatus( int cursor );
	}

	public class DataStoreProvider : IDataStoreProvider
	{
		private readonly IGxContext context;
		private readonly IDataStoreHelper helper;
		private readonly ICursor[] cursors;
		private readonly sqlite3_stmt[] statements;
		private readonly int[] status;

		public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
		{
			this.context = context;
			this.helper = helper;
			cursors = helper.getCursors();
			statements = new sqlite3_stmt[cursors.Length];
			status = new int[cursors.Length];
		}

		// Runs the cursor's SQL in the Default data store's transaction. A duplicate key leaves the
		// row as it is and sets the status to 1; any other error is thrown.
		public void execute( int cursor, Object[] parms )
		{
			sqlite3 db = ((GxDataStore)context.GetDataStore("Default")).Handle();
			int rc = raw.sqlite3_prepare_v2(db, ((Cursor)cursors[cursor]).Def.Sql, out statements[cursor]);
			if (rc != raw.SQLITE_OK)
				SqliteException.ThrowExceptionForRC(rc, db);
			helper.setParameters(cursor, new FieldSetter(statements[cursor]), parms);
			rc = raw.sqlite3_step(statements[cursor]);
			if (rc == raw.SQLITE_DONE)
				status[cursor] = 0;
			else if (raw.sqlite3_extended_errcode(db) is raw.SQLITE_CONSTRAINT_PRIMARYKEY or raw.SQLITE_CONSTRAINT_UNIQUE)
				status[cursor] = 1;
			else
				SqliteException.ThrowExceptionForRC(rc, db);
		}

		public void close( int cursor )
		{
			statements[cursor]?.Dispose();
			statements[cursor] = null;
		}

		public int getStatus( int cursor ) => status[cursor];

		// Binds the ? markers by 1-based position.
		private class FieldSetter : IFieldSetter
		{
			private readonly sqlite3_stmt statement;

			internal FieldSetter( sqlite3_stmt statement ) => this.statement = statement;

			public void SetParameter( int position, long value ) => raw.sqlite3_bind_int64(statement, position, value);

			public void SetParameter( int position, string value ) => raw.sqlite3_bind_text(statement, position, value);
		}
	}
}
