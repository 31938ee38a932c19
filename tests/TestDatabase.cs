using System;
using System.Data.Odbc;
using System.IO;
using Microsoft.Win32;
using Xunit;

// The tests share the registry, the ODBC data source and ReportMenuEngine's static menu state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Nordetro.ReportViewer.Tests
{
	/// <summary>
	/// A fresh database folder for one test: DSN NordetroDB opens a new SQLite file holding the
	/// tables of the shipped schema with no rows, and the DatabasePath override points at the
	/// folder, where the test writes its own templates.
	/// </summary>
	class TestDatabase
	{
		public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public TestDatabase()
		{
			Directory.CreateDirectory(Folder);
			string odbcIni = Path.Combine(Folder, "odbc.ini");
			File.WriteAllText(odbcIni, "[NordetroDB]\nDriver=SQLite3\nDatabase=" + Path.Combine(Folder, "NordetroDB.db") + "\n");
			Environment.SetEnvironmentVariable("ODBCINI", odbcIni);
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Nordetro\PRO Landscape\UtilUser\Settings"))
				key.SetValue("DatabasePath", Folder);

			string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NordetroDB.sql"));
			foreach (string statement in schema.Split(';'))
			{
				if (statement.Contains("create table"))
					Execute(statement);
			}
		}

		public void Execute(string sql)
		{
			using (OdbcConnection connection = new OdbcConnection("DSN=NordetroDB"))
			{
				connection.Open();
				using (OdbcCommand command = new OdbcCommand(sql, connection))
					command.ExecuteNonQuery();
			}
		}

		public object Read(string sql)
		{
			using (OdbcConnection connection = new OdbcConnection("DSN=NordetroDB"))
			{
				connection.Open();
				using (OdbcCommand command = new OdbcCommand(sql, connection))
					return command.ExecuteScalar();
			}
		}
	}
}
