using System.Collections.Generic;
using System.Data.Odbc;
using System.Windows.Forms;

namespace Nordetro.ReportViewer
{
	/// <summary>
	/// Asks which quote a quote report is run for, from the quotes in the quote database.
	/// </summary>
	public partial class ChooseQuote : Form
	{
		/// <summary>
		/// The QuoteId of each entry in quoteList, in the same order.
		/// </summary>
		List<int> m_quoteIds = new List<int>();

		public ChooseQuote()
		{
			InitializeComponent();
			using (OdbcConnection connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
			{
				connection.Open();
				using (OdbcCommand quotes = new OdbcCommand("select QuoteId, QuoteName from QuoteHeader order by QuoteId", connection))
				{
					using (OdbcDataReader quotesReader = quotes.ExecuteReader())
					{
						while (quotesReader.Read())
						{
							int quoteId = quotesReader.GetInt32(0);
							m_quoteIds.Add(quoteId);
							quoteList.Items.Add(string.Format("{0}: {1}", quoteId, quotesReader.GetString(1)));
						}
					}
				}
			}

			// With no quotes there is nothing to choose, so only Cancel is left.
			okButton.Enabled = quoteList.Items.Count > 0;
			if (quoteList.Items.Count > 0)
				quoteList.SelectedIndex = 0;
		}

		/// <summary>
		/// The QuoteId of the chosen quote.
		/// </summary>
		public int QuoteID
		{
			get { return m_quoteIds[quoteList.SelectedIndex]; }
		}
	}
}
