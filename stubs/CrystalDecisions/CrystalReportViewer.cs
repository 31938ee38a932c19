// Stand-in for Crystal Reports' WinForms viewer: it shows what the report it was given holds
// (template, record selection formula, and each table with its server name) as plain text.
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
	public class CrystalReportViewer : UserControl
	{
		TextBox reportText = new TextBox();
		object reportSource;

		public CrystalReportViewer()
		{
			reportText.Multiline = true;
			reportText.ReadOnly = true;
			reportText.ScrollBars = ScrollBars.Both;
			reportText.WordWrap = false;
			reportText.Dock = DockStyle.Fill;
			Controls.Add(reportText);
		}

		/// <summary>
		/// Shows the report as it stands when it is set, with the connections already applied.
		/// </summary>
		public object ReportSource
		{
			get
			{
				return reportSource;
			}
			set
			{
				reportSource = value;
				ReportDocument report = (ReportDocument)value;
				StringBuilder text = new StringBuilder();
				text.AppendLine("Report: " + report.FileName);
				text.AppendLine("Record selection formula: " + report.RecordSelectionFormula);
				AppendTables(text, report, string.Empty);
				foreach (ReportDocument subreport in report.Subreports)
				{
					text.AppendLine("Subreport: " + subreport.FileName);
					AppendTables(text, subreport, "    ");
				}
				reportText.Text = text.ToString();
			}
		}

		static void AppendTables(StringBuilder text, ReportDocument report, string indent)
		{
			foreach (Table table in report.Database.Tables)
				text.AppendLine(indent + "Table " + table.Name + ": " + table.LogOnInfo.ConnectionInfo.ServerName);
		}
	}
}
