/*
 * Runs the reason-seeding procedure against a throwaway SQLite database in three ways: Main with a
 * \config: argument, execute on a caller's context, and a background submit. Each test builds the
 * database and a configuration file that names it. It then reads the table back on its own
 * connection and checks it against the 48 expected rows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Resources;
using Microsoft.Data.Sqlite;
using Xunit;

// Config.ConfigFileName is static, so these tests share one class and never run in parallel.
public class aprcaltamotivosrechazoTests : IDisposable
{
	/// <summary>
	/// xUnit makes a new instance for each test, so each test gets its own directory and database,
	/// and Dispose deletes them.
	/// </summary>
	private readonly string dir = Directory.CreateTempSubdirectory().FullName;
	private string connectionString => "Data Source=" + Path.Combine(dir, "test.db");

	public void Dispose( ) => Directory.Delete(dir, true);

	// Makes a fresh database, from src/MotivosRechazo.sql unless told otherwise, and the
	// configuration file that names it.
	private string ConfigFile( bool withTable = true )
	{
		// With withTable false, the database has no MotivosRechazo table, so the procedure's
		// insert fails with "no such table".
		if (withTable)
			Execute(File.ReadAllText("MotivosRechazo.sql"));
		string config = Path.Combine(dir, "test.config");
		File.WriteAllText(config, "<configuration><connectionStrings><add name=\"Default\" connectionString=\""
			+ connectionString + "\" /></connectionStrings></configuration>");
		return config;
	}

	private void Execute( string sql )
	{
		using var connection = new SqliteConnection(connectionString);
		connection.Open();
		using var command = connection.CreateCommand();
		command.CommandText = sql;
		command.ExecuteNonQuery();
	}

	private List<(long EmpresaId, string Motivo, string Glosa, string Origen)> Rows( )
	{
		using var connection = new SqliteConnection(connectionString);
		connection.Open();
		using var command = connection.CreateCommand();
		command.CommandText = "SELECT EmpresaId, Motivo, MotivoGlosa, MotivoOrigenDeRechazo FROM MotivosRechazo ORDER BY Motivo";
		using var reader = command.ExecuteReader();
		var rows = new List<(long, string, string, string)>();
		while (reader.Read())
			rows.Add((reader.GetInt64(0), reader.GetString(1), reader.GetString(2), reader.IsDBNull(3) ? null : reader.GetString(3)));
		return rows;
	}

	/// <summary>
	/// For example, Codes(5, 7) gives E05, E06, E07. The two-digit format keeps text order equal to
	/// number order, matching ORDER BY Motivo.
	/// </summary>
	private static IEnumerable<string> Codes( int from, int to ) => Enumerable.Range(from, to - from + 1).Select(i => "E" + i.ToString("00"));

	// The 48 rows as the procedure writes them: company 1, E01 without an origin and the rest "C",
	// E06 and E27 to E60 without a description.
	private void AssertSeeded( )
	{
		var rows = Rows();
		Assert.Equal(Codes(1, 7).Concat(Codes(20, 60)), rows.Select(r => r.Motivo));
		Assert.All(rows, r => Assert.Equal(1, r.EmpresaId));
		// In Motivo order, E01 is first and is the only row with a NULL origin.
		Assert.Equal(new string[] { null }.Concat(Enumerable.Repeat("C", 47)), rows.Select(r => r.Origen));
		Assert.Equal(Codes(6, 6).Concat(Codes(27, 60)), rows.Where(r => r.Glosa == "").Select(r => r.Motivo));
		Assert.Equal("Tipo y Nº de CFE ya fue reportado como anulado", rows[0].Glosa);
		// The leading space is part of the expected description.
		Assert.Equal(" Diferencia precios y/o descuentos", rows.Single(r => r.Motivo == "E24").Glosa);
	}

	[Fact]
	public void FirstRunSeedsTheReasons( )
	{
		Assert.Equal(0, aprcaltamotivosrechazo.Main(new[] { "\\config:" + ConfigFile() }));
		AssertSeeded();
	}

	[Fact]
	public void SecondRunLeavesTheExistingRowsAsTheyAre( )
	{
		string config = "\\config:" + ConfigFile();
		Assert.Equal(0, aprcaltamotivosrechazo.Main(new[] { config }));
		// The edited E02 shows that a second run leaves existing rows alone rather than
		// overwriting them.
		Execute("UPDATE MotivosRechazo SET MotivoGlosa = 'changed' WHERE Motivo = 'E02'");
		var before = Rows();
		Assert.Equal(0, aprcaltamotivosrechazo.Main(new[] { config }));
		Assert.Equal(before, Rows());
	}

	[Fact]
	public void RunWithoutTheTableReturns1AndPrintsTheException( )
	{
		var output = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(output);
		try
		{
			// The test expects Main to return 1 and print the exception, which the redirected
			// console captures.
			Assert.Equal(1, aprcaltamotivosrechazo.Main(new[] { "\\config:" + ConfigFile(false) }));
		}
		finally
		{
			Console.SetOut(console);
		}
		Assert.Contains("SqliteException", output.ToString());
		Assert.Contains("no such table: MotivosRechazo", output.ToString());
	}

	[Fact]
	public void CallsWithTheCallersContextSetGxErr( )
	{
		// Main is not involved, so the test sets the static file name before loading the data
		// stores.
		GeneXus.Configuration.Config.ConfigFileName = ConfigFile();
		var context = new GxContext();
		DataStoreUtil.LoadDataStores(context);
		new aprcaltamotivosrechazo(context).execute();
		Assert.Equal(0, context.Gx_err);
		AssertSeeded();
		new aprcaltamotivosrechazo(context).execute();
		// The second call meets keys that already exist, and the test expects Gx_err to be 1 while
		// the rows stay as seeded.
		Assert.Equal(1, context.Gx_err);
		AssertSeeded();
		// The caller owns this context, so it closes the connections itself.
		context.CloseConnections();
	}

	[Fact]
	public void SubmittedRunSeedsTheReasonsInTheBackground( )
	{
		GeneXus.Configuration.Config.ConfigFileName = ConfigFile();
		new aprcaltamotivosrechazo().executeSubmit();
		var clock = Stopwatch.StartNew();
		// The submitted run works on another thread, so the test polls every 100 ms for up to 30
		// seconds. AssertSeeded then reports any rows still missing.
		while (Rows().Count < 48 && clock.Elapsed < TimeSpan.FromSeconds(30))
			Thread.Sleep(100);
		AssertSeeded();
	}
}
