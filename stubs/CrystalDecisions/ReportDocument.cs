// Stand-in for Crystal Reports' report engine: it reads a plain text template of its own and
// keeps the tables and subreports it names, with no report data and no rendering.
using System.Collections.Generic;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
	/// <summary>
	/// A report loaded from a stand-in template. Each line "TableName=ServerName" adds a table
	/// with the server name stored for it; a line "[Name]" opens a subreport, and the table lines
	/// after it belong to that subreport. Blank lines and lines starting with ';' are skipped.
	/// </summary>
	public class ReportDocument
	{
		public Database Database { get; } = new Database();

		public List<ReportDocument> Subreports { get; } = new List<ReportDocument>();

		public string RecordSelectionFormula { get; set; } = string.Empty;

		/// <summary>
		/// The template file of a report, or the name of a subreport.
		/// </summary>
		internal string FileName { get; private set; }

		public void Load(string fileName)
		{
			FileName = fileName;
			ReportDocument current = this;
			foreach (string line in File.ReadAllLines(fileName))
			{
				string text = line.Trim();
				if (text.Length == 0 || text.StartsWith(";"))
					continue;

				if (text.StartsWith("[") && text.EndsWith("]"))
				{
					current = new ReportDocument();
					current.FileName = text.Substring(1, text.Length - 2);
					Subreports.Add(current);
				}
				else
				{
					int split = text.IndexOf('=');
					current.Database.Tables.Add(new Table(text.Substring(0, split).Trim(), text.Substring(split + 1).Trim()));
				}
			}
		}

		/// <summary>
		/// Releases the loaded template: its tables and subreports.
		/// </summary>
		public void Close()
		{
			Database.Tables.Clear();
			Subreports.Clear();
		}

		/// <summary>
		/// The stand-in holds no report data, so there is nothing to read again.
		/// </summary>
		public void Refresh()
		{
		}
	}

	public class Database
	{
		public List<Table> Tables { get; } = new List<Table>();
	}

	public class Table
	{
		string serverName;

		internal Table(string name, string serverName)
		{
			Name = name;
			this.serverName = serverName;
		}

		internal string Name { get; private set; }

		/// <summary>
		/// A copy of the table's logon information; changing it changes the table only once it is
		/// handed to ApplyLogOnInfo.
		/// </summary>
		public TableLogOnInfo LogOnInfo
		{
			get
			{
				TableLogOnInfo logOnInfo = new TableLogOnInfo();
				logOnInfo.ConnectionInfo = new ConnectionInfo();
				logOnInfo.ConnectionInfo.ServerName = serverName;
				return logOnInfo;
			}
		}

		public void ApplyLogOnInfo(TableLogOnInfo logOnInfo)
		{
			serverName = logOnInfo.ConnectionInfo.ServerName;
		}
	}
}
