using System.Windows.Forms;

namespace Nordetro.ReportViewer
{
	/// <summary>
	/// The main window: the Reports menu and the viewer that shows the chosen report.
	/// </summary>
	public partial class MainForm : Form
	{
		public MainForm()
		{
			InitializeComponent();
			ReportMenuEngine.SetupReportMenu(reportsMenu, reportViewer);
		}
	}
}
