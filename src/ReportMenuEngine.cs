/*
 * Builds and runs a Reports menu for a Crystal Reports viewer, using ODBC connections to an object
 * database and a quote database. SetupReportMenu must run first. It stores the menu and viewer in
 * static fields and fills a language submenu from the object database, recording each locale id in
 * m_localeIds at the same index as its menu item. It then calls FillInReportMenu, which appends
 * quote and object report entries whose Tag is the template Sequence plus a type offset. When the
 * language submenu opens, the current choice is read from the quote database's ReportLocale table
 * and checked, and picking a language writes it back there. Clicking a report entry decodes its
 * Tag, loads the template file under Settings.DatabasePath, points its tables at the local .mdb
 * files and shows it in the viewer, closing the previous report.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Nordetro.ReportViewer.Properties;
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Windows.Forms;

namespace Nordetro.ReportViewer
{
	/// <summary>
	/// Holds all of its state in static fields, so a process has one reports menu and one viewer.
	/// The handlers are attached only inside SetupReportMenu, so they run after those fields have
	/// been set.
	/// </summary>
	public static class ReportMenuEngine
	{
		/// <summary>
		/// Added to a quote report's Sequence to form its menu Tag. OnReport treats tags from this
		/// value up to, but not including, DB_OBJECT_REPORT_ID_OFFSET as quote reports, so a quote
		/// Sequence must lie in 0..4095 (12160 − 8064 = 4096) to be routed back to the quote
		/// branch. For example, Sequence 5 becomes tag 8069.
		/// </summary>
		const int DB_QUOTE_REPORT_ID_OFFSET = 8064;

		/// <summary>
		/// Added to an object report's Sequence to form its Tag. For example, Sequence 5 becomes
		/// 12165, and subtracting this value in OnReport gives 5 again.
		/// </summary>
		const int DB_OBJECT_REPORT_ID_OFFSET = 12160;

		/// <summary>
		/// Must be called once before the menu is used: it stores the menu and viewer for the
		/// handlers, rebuilds the language submenu and appends the report entries. Database errors
		/// in the language part are not caught here, unlike in FillInReportMenu, so a failed
		/// connection or query propagates to the caller.
		/// </summary>
		public static void SetupReportMenu(ToolStripMenuItem reportMenu, CrystalReportViewer viewer)
		{
			// Stored statically for FillInReportMenu and the handlers, which receive no menu or
			// viewer arguments.
			reportsMenu = reportMenu;
			reportViewer = viewer;

			// The first drop-down entry of the given menu is taken as the language submenu. The
			// cast throws if that entry is a separator or another non-menu item, and the report
			// entries are later appended after it.
			languageMenu = (ToolStripMenuItem)reportsMenu.DropDownItems[0];
			// Subscribed before the submenu is filled. The check marks are refreshed each time the
			// submenu opens, not when a language is picked.
			languageMenu.DropDownOpening += OnSelectLanguageOpening;
			// Removes any items present before the fill so that item index 0 lines up with
			// m_localeIds[0].
			languageMenu.DropDownItems.Clear();
			// The list of available languages comes from the object database, while the selected
			// language is kept in the quote database's ReportLocale table.
			using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
			{
				// Opened and disposed within this call; each method here opens its own short-lived
				// connection instead of sharing one.
				connection.Open();
				// DISTINCT lists each locale id once, so no two items map to the same id. ORDER BY
				// LocaleID fixes the item order by numeric id, not by the order of cases in
				// AddLanguageMenuItem.
				using (OdbcCommand locales = new OdbcCommand("select distinct LocaleID from InfoTranslation order by LocaleID", connection))
				{
					using (OdbcDataReader localesReader = locales.ExecuteReader())
					{
						while (localesReader.Read())
						{
							// GetInt32 expects a non-null integer column; a NULL LocaleID throws
							// here and aborts the setup.
							int localeId = localesReader.GetInt32(0);
							// Every distinct LocaleID in InfoTranslation gets one item. Ids
							// without a case in AddLanguageMenuItem still get an item with the
							// unknown-language text, which keeps the item and list positions lined
							// up.
							AddLanguageMenuItem(localeId);
							// Added after the item, at the same position. OnSelectLanguageOpening
							// and OnSetReportLanguage both map between menu items and ids through
							// this shared index.
							m_localeIds.Add(localeId);
						}
					}
				}
			}

			// Runs after the language items exist, so the report entries follow the language
			// submenu in reportsMenu.
			FillInReportMenu();
		}

		/// <summary>
		/// Adds the report entries: quote reports (ReportTypeID 1), then a separator, then object
		/// reports (ReportTypeID 3), each in Sequence order for the locale read from the object
		/// database's Locale table. Any exception here is caught and shown in a message box, and the
		/// menu may end up partly filled or with only the language submenu.
		/// </summary>
		static private void FillInReportMenu()
		{
			try
			{
				// Stays 0 when the Locale table has no rows; in that case only templates stored
				// with LocaleID 0 are listed.
				int localeId = 0;
				// The locale used for listing comes from the object database here, while report
				// clicks later take theirs from the quote database's ReportLocale.
				using (OdbcConnection objectConnection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
				{
					objectConnection.Open();
					// Only the first row of Locale is read; any further rows are ignored.
					using (OdbcCommand localeCommand = new OdbcCommand("select LocaleID from Locale", objectConnection))
					{
						using (OdbcDataReader localeReader = localeCommand.ExecuteReader())
						{
							if (localeReader.Read())
								localeId = localeReader.GetInt32(0);
						}
					}
				}

				// The object connection is already closed at this point. Both template queries
				// share this one quote connection, and each reader is disposed before the next
				// command runs.
				using (OdbcConnection quoteConnection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
				{
					quoteConnection.Open();
					// ODBC uses positional ? markers, so the parameter name passed to AddWithValue
					// is not matched against the SQL; only the order of the Add calls matters.
					using (OdbcCommand commandReportTemplates = new OdbcCommand("select Sequence, ReportName from ReportTemplates where LocaleID = ? and ReportTypeID = 1 order by Sequence", quoteConnection))
					{
						commandReportTemplates.Parameters.AddWithValue("@LocaleId", localeId);
						using (OdbcDataReader readerReportTemplates = commandReportTemplates.ExecuteReader())
						{
							while (readerReportTemplates.Read())
							{
								// GetInt32 and GetString throw on NULL columns. A template row
								// with a NULL Sequence or ReportName stops the fill and reaches
								// the catch below, and the entries added before it stay in the
								// menu.
								int id = readerReportTemplates.GetInt32(0);
								string name = readerReportTemplates.GetString(1);
								// OnReport later finds the template row again from this Sequence
								// and the current locale, not from the displayed name.
								ToolStripMenuItem menuItem = new ToolStripMenuItem(name);
								// One shared handler serves every report entry; entries are told
								// apart only by their Tag.
								menuItem.Click += OnReport;
								// For example, Sequence 3 is stored as the boxed int 8067, and
								// OnReport subtracts the offset again.
								menuItem.Tag = id + DB_QUOTE_REPORT_ID_OFFSET;
								reportsMenu.DropDownItems.Add(menuItem);
							}
						}
					}

					// Added even when no quote reports were found, so the separator can sit
					// directly after the language submenu.
					reportsMenu.DropDownItems.Add(new ToolStripSeparator());

					// Same query shape as above but with ReportTypeID 3; rows with other type ids
					// never reach the menu.
					using (OdbcCommand commandObjectTemplates = new OdbcCommand("select Sequence, ReportName from ReportTemplates where LocaleID = ? and ReportTypeID = 3 order by Sequence", quoteConnection))
					{
						commandObjectTemplates.Parameters.AddWithValue("@LocaleId", localeId);
						using (OdbcDataReader readerObjectTemplates = commandObjectTemplates.ExecuteReader())
						{
							while (readerObjectTemplates.Read())
							{
								int id = readerObjectTemplates.GetInt32(0);
								string name = readerObjectTemplates.GetString(1);
								ToolStripMenuItem menuItem = new ToolStripMenuItem(name);
								menuItem.Click += OnReport;
								// For example, Sequence 3 becomes 12163 here. OnReport sends it to
								// the object branch because it is not below
								// DB_OBJECT_REPORT_ID_OFFSET.
								menuItem.Tag = id + DB_OBJECT_REPORT_ID_OFFSET;
								reportsMenu.DropDownItems.Add(menuItem);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Only the exception message is shown, with no further handling.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Handles the language submenu's DropDownOpening, so the check marks reflect ReportLocale
		/// each time the submenu is shown, including changes made outside this menu.
		/// </summary>
		static void OnSelectLanguageOpening(object sender, EventArgs e)
		{
			// Stays 0 when ReportLocale is empty; then no item is checked unless some listed
			// locale id is 0.
			int localeId = 0;
			// Reads the quote database, the same store that OnSetReportLanguage writes and
			// OnReport reads.
			using (OdbcConnection connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
			{
				connection.Open();
				// Only the first ReportLocale row is read, so the table acts as a single setting.
				using (OdbcCommand localeCommand = new OdbcCommand("select LocaleID from ReportLocale", connection))
				{
					using (OdbcDataReader localeReader = localeCommand.ExecuteReader())
					{
						if (localeReader.Read())
							localeId = localeReader.GetInt32(0);
					}
				}
			}

			// Walks the items by index and relies on m_localeIds having one entry per item in the
			// same order. Because the ids are distinct, at most one item ends up checked and all
			// the others are cleared.
			for (int count = 0; count < languageMenu.DropDownItems.Count; count++)
			{
				if (m_localeIds[count] == localeId)
				{
					((ToolStripMenuItem)languageMenu.DropDownItems[count]).Checked = true;
					// Skips the unchecking line below for the matching item.
					continue;
				}
				((ToolStripMenuItem)languageMenu.DropDownItems[count]).Checked = false;
			}
		}

		/// <summary>
		/// Click handler for every language item. It stores the chosen id in ReportLocale and
		/// leaves both menus unchanged, so the check mark updates on the next opening and the
		/// report list is not rebuilt.
		/// </summary>
		static void OnSetReportLanguage(Object sender, EventArgs e)
		{
			// Remains 0 if the sender is not one of the submenu's items, and that 0 is then
			// written.
			int localeId = 0;
			for (int count = 0; count < languageMenu.DropDownItems.Count; count++)
			{
				// A reference comparison against each item finds the clicked item's index, which
				// is also the index of its id in m_localeIds.
				if (sender == languageMenu.DropDownItems[count])
				{
					localeId = m_localeIds[count];
					break;
				}
			}

			// A fresh connection per click; ODBC errors here are not caught in this handler.
			using (OdbcConnection connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
			{
				connection.Open();
				// The UPDATE has no WHERE clause, so it sets LocaleID on every ReportLocale row.
				// With an empty table nothing changes and the choice is not stored.
				using (OdbcCommand localeCommand = new OdbcCommand("update ReportLocale set LocaleID = ?", connection))
				{
					// Positional parameter; ODBC does not use the name.
					localeCommand.Parameters.AddWithValue("@LocaleID", localeId);
					localeCommand.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// Click handler for every report entry. It reads the selected locale from ReportLocale,
		/// decodes the Tag into a report type and Sequence, and fetches that template's name and
		/// file. Quote reports first ask for a quote before the report is shown.
		/// </summary>
		static void OnReport(Object sender, EventArgs e)
		{
			// Tag holds the boxed int set in FillInReportMenu.
			int idTag = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);

			int localeId = 0;
			int dbId = idTag;

			// One connection serves both the locale lookup and the template query; the first
			// reader is disposed before the second command executes.
			using (OdbcConnection connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
			{
				connection.Open();
				// The locale comes from ReportLocale in the quote database, not from the Locale
				// table that FillInReportMenu used to list the entries. The template row is found
				// only if this Sequence exists for that locale.
				using (OdbcCommand localeCommand = new OdbcCommand("select LocaleID from ReportLocale", connection))
				{
					using (OdbcDataReader localeReader = localeCommand.ExecuteReader())
					{
						if (localeReader.Read())
							localeId = localeReader.GetInt32(0);
					}
				}

				// Tags 8064..12159 are quote reports; every other value, including those below
				// 8064, takes the object branch.
				if (idTag >= DB_QUOTE_REPORT_ID_OFFSET && idTag < DB_OBJECT_REPORT_ID_OFFSET)
				{
					// For example, tag 8069 gives Sequence 5.
					dbId = idTag - DB_QUOTE_REPORT_ID_OFFSET;
					// Parameter order must match the two ? markers: locale first, then Sequence.
					using (OdbcCommand templateCommand = new OdbcCommand("select ReportName, ReportTemplate from ReportTemplates where LocaleID = ? and Sequence = ? and ReportTypeID = 1", connection))
					{
						templateCommand.Parameters.AddWithValue("@LocaleID", localeId);
						templateCommand.Parameters.AddWithValue("@Sequence", dbId);
						using (OdbcDataReader templateReader = templateCommand.ExecuteReader())
						{
							// When no row matches, the click does nothing and no message is shown.
							if (templateReader.Read())
							{
								string name = templateReader.GetString(0);
								string path = templateReader.GetString(1);
								// An empty or blank template path leaves the click without effect.
								if (!string.IsNullOrWhiteSpace(path))
								{
									// The using block disposes the dialog whether or not a quote
									// was chosen; cancelling shows no report.
									using (ChooseQuote chooseQuote = new ChooseQuote())
									{
										// QuoteID is read only after OK.
										if (chooseQuote.ShowDialog() == DialogResult.OK)
										{
											int quoteId = chooseQuote.QuoteID;
											// Path.Combine returns the stored path unchanged if it
											// is rooted, so ReportTemplate may hold either a path
											// relative to Settings.DatabasePath or an absolute
											// one.
											string fullPath = Path.Combine(Settings.DatabasePath, path);
											// The overload with quoteId limits the report's
											// records to that quote.
											ExecuteReport(fullPath, name, quoteId);
										}
									}
								}
							}
						}
					}
				}
				else
				{
					// For example, tag 12165 gives Sequence 5.
					dbId = idTag - DB_OBJECT_REPORT_ID_OFFSET;
					using (OdbcCommand commandReportTemplate = new OdbcCommand("select ReportName, ReportTemplate from ReportTemplates where LocaleID = ? and Sequence = ? and ReportTypeID = 3", connection))
					{
						commandReportTemplate.Parameters.AddWithValue("@LocaleID", localeId);
						commandReportTemplate.Parameters.AddWithValue("@Sequence", dbId);
						using (OdbcDataReader readerObjectTemplate = commandReportTemplate.ExecuteReader())
						{
							if (readerObjectTemplate.Read())
							{
								string name = readerObjectTemplate.GetString(0);
								string path = readerObjectTemplate.GetString(1);
								if (!string.IsNullOrWhiteSpace(path))
								{
									string fullPath = Path.Combine(Settings.DatabasePath, path);
									// Object reports get no record filter and no dialog.
									ExecuteReport(fullPath, name);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Loads a template, points its tables at the local databases and shows it without a record
		/// filter. Load throws if the file cannot be loaded. Because the viewer is switched only
		/// after loading and rebinding succeed, a failure leaves the previous report on screen.
		/// </summary>
		static void ExecuteReport(string reportPath, string reportTitle)
		{
			// A new ReportDocument is created for every click; only the one it replaces in the
			// viewer is closed.
			ReportDocument report = new ReportDocument();
			report.Load(reportPath);
			// Runs before the viewer gets the report, so the viewer's first refresh reads from the
			// rebound database files.
			SetDatabaseConnections(report);
			// The report shown before is closed once the viewer holds the new one.
			ReportDocument previousReport = reportViewer.ReportSource as ReportDocument;
			reportViewer.ReportSource = report;
			// Makes the viewer render the newly assigned source.
			reportViewer.Refresh();
			// Null when nothing was shown before or the previous source was not a ReportDocument.
			if (previousReport != null)
				previousReport.Close();
		}

		/// <summary>
		/// Same steps as the two-argument overload, but sets a record selection formula first so
		/// that only one quote's records are shown.
		/// </summary>
		static void ExecuteReport(string reportPath, string reportTitle, int quoteId)
		{
			ReportDocument report = new ReportDocument();
			report.Load(reportPath);
			// The doubled braces are string.Format escapes. For quoteId 42 the formula becomes
			// {QuoteHeader.QuoteId}=42, a Crystal formula comparing that field to the number.
			report.RecordSelectionFormula = string.Format("{{QuoteHeader.QuoteId}}={0}", quoteId);
			// Called after the formula is set, so the Refresh at the end of SetDatabaseConnections
			// runs with the filter in place.
			SetDatabaseConnections(report);
			// The report shown before is closed once the viewer holds the new one.
			ReportDocument previousReport = reportViewer.ReportSource as ReportDocument;
			reportViewer.ReportSource = report;
			reportViewer.Refresh();
			if (previousReport != null)
				previousReport.Close();
		}

		/// <summary>
		/// Points every table of the report and of its direct subreports at the .mdb files under
		/// Settings.DatabasePath. The target is chosen by which of three file names appears in the
		/// table's current ServerName, and tables whose ServerName contains none of them keep their
		/// stored connection.
		/// </summary>
		static void SetDatabaseConnections(ReportDocument report)
		{
			// Create a connection info for the Quote Database
			ConnectionInfo quoteDatabaseConnectionInfo = new ConnectionInfo();
			// Only ServerName is set, to the full file path; the other ConnectionInfo fields keep
			// their defaults.
			quoteDatabaseConnectionInfo.ServerName = Path.Combine(Settings.DatabasePath, "PROLand-Quote.mdb");

			// Create a connection info for the Obbect Database
			ConnectionInfo objectDatabaseConnectionInfo = new ConnectionInfo();
			objectDatabaseConnectionInfo.ServerName = Path.Combine(Settings.DatabasePath, "PROLand-Object.mdb");

			// Create a connection info for the Greenhouse Database
			ConnectionInfo greenhouseDatabaseConnectionInfo = new ConnectionInfo();
			greenhouseDatabaseConnectionInfo.ServerName = Path.Combine(Settings.DatabasePath, "PROLand-Greenhouse.mdb");

			// Loop through the tables
			foreach (Table report_table in report.Database.Tables)
			{
				// Object Database Connection
				if (report_table.LogOnInfo.ConnectionInfo.ServerName.Contains("PROLand-Object.mdb"))
				{
					// The three ConnectionInfo objects are shared by every matching table,
					// including those in subreports. The object file name is tested first, so a
					// ServerName containing more than one of the names binds to the object
					// database.
					TableLogOnInfo objectLogonInformation = report_table.LogOnInfo;
					objectLogonInformation.ConnectionInfo = objectDatabaseConnectionInfo;
					report_table.ApplyLogOnInfo(objectLogonInformation);
				}

				// Quote Database connection
				else if (report_table.LogOnInfo.ConnectionInfo.ServerName.Contains("PROLand-Quote.mdb"))
				{
					TableLogOnInfo quoteLogonInformation = report_table.LogOnInfo;
					quoteLogonInformation.ConnectionInfo = quoteDatabaseConnectionInfo;
					report_table.ApplyLogOnInfo(quoteLogonInformation);
				}

				// Greenhouse Database connection
				else if (report_table.LogOnInfo.ConnectionInfo.ServerName.Contains("PROLand-Greenhouse.mdb"))
				{
					TableLogOnInfo greenhouseLogonInformation = report_table.LogOnInfo;
					greenhouseLogonInformation.ConnectionInfo = greenhouseDatabaseConnectionInfo;
					report_table.ApplyLogOnInfo(greenhouseLogonInformation);
				}
			}

			// Loop through the subreports
			foreach (ReportDocument subreport in report.Subreports)
			{
				// Only subreports listed directly on the main report are visited, and their tables
				// go through the same three-way match.
				foreach (Table report_subtable in subreport.Database.Tables)
				{
					// Object Database Connection
					if (report_subtable.LogOnInfo.ConnectionInfo.ServerName.Contains("PROLand-Object.mdb"))
					{
						TableLogOnInfo objectLogonInformation = report_subtable.LogOnInfo;
						objectLogonInformation.ConnectionInfo = objectDatabaseConnectionInfo;
						report_subtable.ApplyLogOnInfo(objectLogonInformation);
					}

					// Quote Database connection
					else if (report_subtable.LogOnInfo.ConnectionInfo.ServerName.Contains("PROLand-Quote.mdb"))
					{
						TableLogOnInfo quoteLogonInformation = report_subtable.LogOnInfo;
						quoteLogonInformation.ConnectionInfo = quoteDatabaseConnectionInfo;
						report_subtable.ApplyLogOnInfo(quoteLogonInformation);
					}

					// Greenhouse Database connection
					else if (report_subtable.LogOnInfo.ConnectionInfo.ServerName.Contains("PROLand-Greenhouse.mdb"))
					{
						TableLogOnInfo greenhouseLogonInformation = report_subtable.LogOnInfo;
						greenhouseLogonInformation.ConnectionInfo = greenhouseDatabaseConnectionInfo;
						report_subtable.ApplyLogOnInfo(greenhouseLogonInformation);
					}
				}
			}

			// Refresh the report
			report.Refresh();
		}

		/// <summary>
		/// Appends exactly one item to the language submenu for the given id, whatever its value.
		/// SetupReportMenu depends on this one-to-one addition to keep the items and m_localeIds
		/// aligned.
		/// </summary>
		static void AddLanguageMenuItem(int localeId)
		{
			// Case order does not affect the menu, because items appear in the LocaleID order of
			// the query in SetupReportMenu. Each text comes from the project resources, so it
			// follows the resource culture in use.
			switch (localeId)
			{
				// Every case passes no image and OnSetReportLanguage as the click handler.
				// OnSelectLanguageOpening casts each item to ToolStripMenuItem, so the items must
				// stay menu items if this call is changed.
				case 1078:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_AFRIKAANS, null, OnSetReportLanguage);
					break;
				case 1052:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ALBANIAN, null, OnSetReportLanguage);
					break;
				case 1118:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_AMHARIC, null, OnSetReportLanguage);
					break;
				case 5121:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARABIC_ALGERIA, null, OnSetReportLanguage);
					break;
				case 15361:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARABIC_BAHRAIN, null, OnSetReportLanguage);
					break;
				case 3073:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARABIC_EGYPT, null, OnSetReportLanguage);
					break;
				case 2049:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARABIC_IRAQ, null, OnSetReportLanguage);
					break;
				case 11265:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARABIC_JORDAN, null, OnSetReportLanguage);
					break;
				case 13313:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARABIC_KUWAIT, null, OnSetReportLanguage);
					break;
				case 12289:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARABIC_LEBANON, null, OnSetReportLanguage);
					break;
				case 4097:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARABIC_LIBYA, null, OnSetReportLanguage);
					break;
				case 6145:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARABIC_MOROCCO, null, OnSetReportLanguage);
					break;
				case 8193:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARABIC_OMAN, null, OnSetReportLanguage);
					break;
				case 16385:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARABIC_QATAR, null, OnSetReportLanguage);
					break;
				case 1025:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARABIC_SAUDI_ARABIA, null, OnSetReportLanguage);
					break;
				case 10241:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARABIC_SYRIA, null, OnSetReportLanguage);
					break;
				case 7169:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARABIC_TUNISIA, null, OnSetReportLanguage);
					break;
				case 14337:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARABIC_UNITED_ARAB_EMIRATES, null, OnSetReportLanguage);
					break;
				case 9217:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARABIC_YEMEN, null, OnSetReportLanguage);
					break;
				case 1067:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ARMENIAN, null, OnSetReportLanguage);
					break;
				case 1101:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ASSAMESE, null, OnSetReportLanguage);
					break;
				case 2092:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_AZERI_CRYILLIC, null, OnSetReportLanguage);
					break;
				case 1068:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_AZERI_LATIN, null, OnSetReportLanguage);
					break;
				case 1069:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_BASQUE, null, OnSetReportLanguage);
					break;
				case 1059:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_BELARUSIAN, null, OnSetReportLanguage);
					break;
				case 2117:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_BENGALI_BANGLADESH, null, OnSetReportLanguage);
					break;
				case 1093:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_BENGALI_INDIA, null, OnSetReportLanguage);
					break;
				case 5146:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_BOSNIAN, null, OnSetReportLanguage);
					break;
				case 1026:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_BULGARIAN, null, OnSetReportLanguage);
					break;
				case 1109:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_BURMESE, null, OnSetReportLanguage);
					break;
				case 1027:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_CATALAN, null, OnSetReportLanguage);
					break;
				case 2052:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_CHINESE_CHINA, null, OnSetReportLanguage);
					break;
				case 3076:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_CHINESE_HONG_KONG, null, OnSetReportLanguage);
					break;
				case 5124:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_CHINESE_MACAU, null, OnSetReportLanguage);
					break;
				case 4100:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_CHINESE_SINGAPORE, null, OnSetReportLanguage);
					break;
				case 1028:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_CHINESE_TAIWAN, null, OnSetReportLanguage);
					break;
				case 1050:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_CROATIAN, null, OnSetReportLanguage);
					break;
				case 1029:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_CZECH, null, OnSetReportLanguage);
					break;
				case 1030:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_DANISH, null, OnSetReportLanguage);
					break;
				case 1125:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_DIVEHI, null, OnSetReportLanguage);
					break;
				case 2067:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_DUTCH_BELGIUM, null, OnSetReportLanguage);
					break;
				case 1043:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_DUTCH_NETHERLANDS, null, OnSetReportLanguage);
					break;
				case 1126:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_EDO, null, OnSetReportLanguage);
					break;
				// Regional variants of one language have separate ids and separate resource
				// strings, so each listed variant gets its own item.
				case 3081:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ENGLISH_AUSTRALIA, null, OnSetReportLanguage);
					break;
				case 10249:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ENGLISH_BELIZE, null, OnSetReportLanguage);
					break;
				case 4105:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ENGLISH_CANADA, null, OnSetReportLanguage);
					break;
				case 9225:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ENGLISH_CARIBBEAN, null, OnSetReportLanguage);
					break;
				case 2057:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ENGLISH_GREAT_BRITIAN, null, OnSetReportLanguage);
					break;
				case 16393:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ENGLISH_INDIA, null, OnSetReportLanguage);
					break;
				case 6153:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ENGLISH_IRELAND, null, OnSetReportLanguage);
					break;
				case 8201:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ENGLISH_JAMAICA, null, OnSetReportLanguage);
					break;
				case 5129:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ENGLISH_NEW_ZEALAND, null, OnSetReportLanguage);
					break;
				case 13321:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ENGLISH_PHILLIPPINES, null, OnSetReportLanguage);
					break;
				case 7177:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ENGLISH_SOUTHERN_AFRICA, null, OnSetReportLanguage);
					break;
				case 11273:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ENGLISH_TRINIDAD, null, OnSetReportLanguage);
					break;
				case 1033:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ENGLISH_UNITED_STATES, null, OnSetReportLanguage);
					break;
				case 12297:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ENGLISH_ZIMBABWE, null, OnSetReportLanguage);
					break;
				case 1061:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ESTONIAN, null, OnSetReportLanguage);
					break;
				case 1080:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FAROESE, null, OnSetReportLanguage);
					break;
				case 1065:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FARSI_PERSIAN, null, OnSetReportLanguage);
					break;
				case 1124:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FILIPINO, null, OnSetReportLanguage);
					break;
				case 1035:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FINNISH, null, OnSetReportLanguage);
					break;
				case 2060:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRENCH_BELGIUM, null, OnSetReportLanguage);
					break;
				case 11276:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRENCH_CAMEROON, null, OnSetReportLanguage);
					break;
				case 3084:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRENCH_CANADA, null, OnSetReportLanguage);
					break;
				case 9228:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRENCH_CONGO, null, OnSetReportLanguage);
					break;
				case 12300:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRENCH_COTE, null, OnSetReportLanguage);
					break;
				case 1036:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRENCH_FRANCE, null, OnSetReportLanguage);
					break;
				case 15372:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRENCH_HAITI, null, OnSetReportLanguage);
					break;
				case 5132:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRENCH_LUXEMBOURG, null, OnSetReportLanguage);
					break;
				case 13324:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRENCH_MALI, null, OnSetReportLanguage);
					break;
				case 6156:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRENCH_MONACO, null, OnSetReportLanguage);
					break;
				case 14348:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRENCH_MOROCCO, null, OnSetReportLanguage);
					break;
				case 58380:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRENCH_NORTH_AFRICA, null, OnSetReportLanguage);
					break;
				case 8204:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRENCH_REUNION, null, OnSetReportLanguage);
					break;
				case 10252:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRENCH_SENEGAL, null, OnSetReportLanguage);
					break;
				case 4108:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRENCH_SWITZERLAND, null, OnSetReportLanguage);
					break;
				case 7180:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRENCH_WEST_INDIES, null, OnSetReportLanguage);
					break;
				case 1122:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FRISIAN, null, OnSetReportLanguage);
					break;
				case 1127:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_FULFULDE, null, OnSetReportLanguage);
					break;
				case 1071:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_MACEDONIAN, null, OnSetReportLanguage);
					break;
				case 1110:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_GALICIAN, null, OnSetReportLanguage);
					break;
				case 1079:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_GEORGIAN, null, OnSetReportLanguage);
					break;
				case 1031:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_GERMAN_GERMANY, null, OnSetReportLanguage);
					break;
				case 3079:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_GERMAN_AUSTRIA, null, OnSetReportLanguage);
					break;
				case 5127:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_GERMAN_LIECHTENSTEIN, null, OnSetReportLanguage);
					break;
				case 4103:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_GERMAN_LUXEMBOURG, null, OnSetReportLanguage);
					break;
				case 2055:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_GERMAN_SWITZERLAND, null, OnSetReportLanguage);
					break;
				case 1032:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_GREEK, null, OnSetReportLanguage);
					break;
				case 1135:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_GREENLANDIC, null, OnSetReportLanguage);
					break;
				case 1140:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_GUARANI, null, OnSetReportLanguage);
					break;
				case 1095:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_GUJARATI, null, OnSetReportLanguage);
					break;
				case 1128:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_HAUSA, null, OnSetReportLanguage);
					break;
				case 1141:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_HAWAIIAN, null, OnSetReportLanguage);
					break;
				case 1037:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_HEBREW, null, OnSetReportLanguage);
					break;
				case 1081:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_HINDI, null, OnSetReportLanguage);
					break;
				case 1038:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_HUNGARIAN, null, OnSetReportLanguage);
					break;
				case 1129:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_IBIBIO, null, OnSetReportLanguage);
					break;
				case 1136:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_IGBO, null, OnSetReportLanguage);
					break;
				case 1057:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_INDONESIAN, null, OnSetReportLanguage);
					break;
				case 1117:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_INUKTITUT, null, OnSetReportLanguage);
					break;
				case 2108:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_IRISH, null, OnSetReportLanguage);
					break;
				case 1040:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ITALIAN_ITALY, null, OnSetReportLanguage);
					break;
				case 2064:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ITALIAN_SWITZERLAND, null, OnSetReportLanguage);
					break;
				case 1041:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_JAPANESE, null, OnSetReportLanguage);
					break;
				case 1158:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_KICHE, null, OnSetReportLanguage);
					break;
				case 1099:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_KANNADA, null, OnSetReportLanguage);
					break;
				case 1137:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_KANURI, null, OnSetReportLanguage);
					break;
				case 2144:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_KASHMIRI, null, OnSetReportLanguage);
					break;
				case 1120:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_KASHMIRI_ARABIC, null, OnSetReportLanguage);
					break;
				case 1087:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_KAZAKH, null, OnSetReportLanguage);
					break;
				case 1107:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_KHMER, null, OnSetReportLanguage);
					break;
				case 1159:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_KINYARWANDA, null, OnSetReportLanguage);
					break;
				case 1111:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_KONKANI, null, OnSetReportLanguage);
					break;
				case 1042:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_KOREAN, null, OnSetReportLanguage);
					break;
				case 1088:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_KYRGYZ, null, OnSetReportLanguage);
					break;
				case 1108:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_LAO, null, OnSetReportLanguage);
					break;
				case 1062:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_LATVIAN, null, OnSetReportLanguage);
					break;
				case 1063:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_LITHUANIAN, null, OnSetReportLanguage);
					break;
				case 1134:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_LUXEMBOURGISH, null, OnSetReportLanguage);
					break;
				case 1086:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_MALAY_MALAYSIA, null, OnSetReportLanguage);
					break;
				case 2110:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_MALAY_BRUNEI, null, OnSetReportLanguage);
					break;
				case 1100:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_MALAYALAM, null, OnSetReportLanguage);
					break;
				case 1082:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_MALTESE, null, OnSetReportLanguage);
					break;
				case 1112:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_MANIPURI, null, OnSetReportLanguage);
					break;
				case 1153:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_MAORI, null, OnSetReportLanguage);
					break;
				case 1146:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_MAPUDUNGUN, null, OnSetReportLanguage);
					break;
				case 1102:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_MARATHI, null, OnSetReportLanguage);
					break;
				case 1148:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_MOHAWK, null, OnSetReportLanguage);
					break;
				case 1104:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_MONGOLIAN_CYRILLIC, null, OnSetReportLanguage);
					break;
				case 2128:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_MONGOLIAN_MONGOLIAN, null, OnSetReportLanguage);
					break;
				case 1121:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_NEPALI, null, OnSetReportLanguage);
					break;
				case 2145:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_NEPALI_INDIA, null, OnSetReportLanguage);
					break;
				case 1044:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_NORWEGIAN_BOKMAL, null, OnSetReportLanguage);
					break;
				case 2068:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_NORWEGIAN_NYNORSK, null, OnSetReportLanguage);
					break;
				case 1154:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_OCCITAN, null, OnSetReportLanguage);
					break;
				case 1096:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ORIYA, null, OnSetReportLanguage);
					break;
				case 1138:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_OROMO, null, OnSetReportLanguage);
					break;
				case 1145:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_PAPIAMENTU, null, OnSetReportLanguage);
					break;
				case 1123:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_PASHTO, null, OnSetReportLanguage);
					break;
				case 1045:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_POLISH, null, OnSetReportLanguage);
					break;
				case 1046:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_PORTUGUESE_BRAZIL, null, OnSetReportLanguage);
					break;
				case 2070:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_PORTUGUESE_PORTUGAL, null, OnSetReportLanguage);
					break;
				case 1094:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_PUNJABI, null, OnSetReportLanguage);
					break;
				case 2118:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_PUNJABI_PAKISTAN, null, OnSetReportLanguage);
					break;
				case 1131:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_QUECHA_BOLIVIA, null, OnSetReportLanguage);
					break;
				case 2155:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_QUECHA_ECUADOR, null, OnSetReportLanguage);
					break;
				case 3179:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_QUECHA_PERU, null, OnSetReportLanguage);
					break;
				case 1047:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_RHAETO, null, OnSetReportLanguage);
					break;
				case 1048:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ROMANIAN, null, OnSetReportLanguage);
					break;
				case 2072:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ROMANIAN_MOLDAVA, null, OnSetReportLanguage);
					break;
				case 1049:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_RUSSIAN, null, OnSetReportLanguage);
					break;
				case 2073:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_RUSSIAN_MOLDAVA, null, OnSetReportLanguage);
					break;
				case 1083:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SAMI, null, OnSetReportLanguage);
					break;
				case 1103:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SANSKRIT, null, OnSetReportLanguage);
					break;
				case 1084:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SCOTTISH, null, OnSetReportLanguage);
					break;
				case 1132:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SEPEDI, null, OnSetReportLanguage);
					break;
				case 3098:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SERBIAN_CYRILLIC, null, OnSetReportLanguage);
					break;
				case 2074:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SERBIAN_LATIN, null, OnSetReportLanguage);
					break;
				case 1113:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SINDHI_INDIA, null, OnSetReportLanguage);
					break;
				case 2137:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SINDHI_PAKISTAN, null, OnSetReportLanguage);
					break;
				case 1115:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SINHALESE, null, OnSetReportLanguage);
					break;
				case 1051:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SLOVAK, null, OnSetReportLanguage);
					break;
				case 1060:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SLOVENIAN, null, OnSetReportLanguage);
					break;
				case 1143:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SOMALI, null, OnSetReportLanguage);
					break;
				case 1070:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SORBIAN, null, OnSetReportLanguage);
					break;
				case 3082:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_MODERN, null, OnSetReportLanguage);
					break;
				case 1034:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_SPAIN, null, OnSetReportLanguage);
					break;
				case 11274:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_ARGENTINA, null, OnSetReportLanguage);
					break;
				case 16394:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_BOLIVIA, null, OnSetReportLanguage);
					break;
				case 13322:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_CHILE, null, OnSetReportLanguage);
					break;
				case 9226:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_COLOMBIA, null, OnSetReportLanguage);
					break;
				case 5130:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_COSTA_RICA, null, OnSetReportLanguage);
					break;
				case 7178:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_DOMINICAN_REPUBLIC, null, OnSetReportLanguage);
					break;
				case 12298:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_ECUADOR, null, OnSetReportLanguage);
					break;
				case 17418:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_EL_SALVADOR, null, OnSetReportLanguage);
					break;
				case 4106:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_GUATEMALA, null, OnSetReportLanguage);
					break;
				case 18442:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_HONDURAS, null, OnSetReportLanguage);
					break;
				case 22538:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_LATIN_AMERICA, null, OnSetReportLanguage);
					break;
				case 2058:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_MEXICO, null, OnSetReportLanguage);
					break;
				case 19466:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_NICARAGUA, null, OnSetReportLanguage);
					break;
				case 6154:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_PANAMA, null, OnSetReportLanguage);
					break;
				case 15370:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_PARAGUAY, null, OnSetReportLanguage);
					break;
				case 10250:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_PERU, null, OnSetReportLanguage);
					break;
				case 20490:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_PUERTO_RICO, null, OnSetReportLanguage);
					break;
				case 21514:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_UNITED_STATES, null, OnSetReportLanguage);
					break;
				case 14346:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_URUGUAY, null, OnSetReportLanguage);
					break;
				case 8202:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SPANISH_VENEZUELA, null, OnSetReportLanguage);
					break;
				case 1072:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SUTU, null, OnSetReportLanguage);
					break;
				case 1089:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SWAHILI, null, OnSetReportLanguage);
					break;
				case 1053:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SWEDISH, null, OnSetReportLanguage);
					break;
				case 2077:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SWEDISH_FINLAND, null, OnSetReportLanguage);
					break;
				case 1114:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_SYRIAC, null, OnSetReportLanguage);
					break;
				case 1064:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_TAJIK, null, OnSetReportLanguage);
					break;
				case 1119:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_TAMAZIGHT_ARABIC, null, OnSetReportLanguage);
					break;
				case 2143:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_TAMAZIGHT_LATIN, null, OnSetReportLanguage);
					break;
				case 1097:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_TAMIL, null, OnSetReportLanguage);
					break;
				case 1092:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_TATAR, null, OnSetReportLanguage);
					break;
				case 1098:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_TELUGU, null, OnSetReportLanguage);
					break;
				case 1054:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_THAI, null, OnSetReportLanguage);
					break;
				case 2129:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_TIBETAN_BHUTAN, null, OnSetReportLanguage);
					break;
				case 1105:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_TIBETAN_CHINA, null, OnSetReportLanguage);
					break;
				case 2163:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_TIGRINGNA_ERITREA, null, OnSetReportLanguage);
					break;
				case 1139:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_TIGRINGNA_ETHIOPIA, null, OnSetReportLanguage);
					break;
				case 1073:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_TSONGA, null, OnSetReportLanguage);
					break;
				case 1074:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_TSWANA, null, OnSetReportLanguage);
					break;
				case 1055:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_TURKISH, null, OnSetReportLanguage);
					break;
				case 1090:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_TURKMEN, null, OnSetReportLanguage);
					break;
				case 1152:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_UIGHUR_CHINA, null, OnSetReportLanguage);
					break;
				case 1058:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_UKRAINIAN, null, OnSetReportLanguage);
					break;
				case 1056:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_URDU, null, OnSetReportLanguage);
					break;
				case 2080:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_URDU_INDIA, null, OnSetReportLanguage);
					break;
				case 2115:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_UZBEK_CYRILLIC, null, OnSetReportLanguage);
					break;
				case 1091:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_UZBEK_LATIN, null, OnSetReportLanguage);
					break;
				case 1075:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_VENDA, null, OnSetReportLanguage);
					break;
				case 1066:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_VIETNAMESE, null, OnSetReportLanguage);
					break;
				case 1106:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_WELSH, null, OnSetReportLanguage);
					break;
				case 1160:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_WOLOF, null, OnSetReportLanguage);
					break;
				case 1076:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_XHOSA, null, OnSetReportLanguage);
					break;
				case 1157:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_YAKUT, null, OnSetReportLanguage);
					break;
				case 1144:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_YI, null, OnSetReportLanguage);
					break;
				case 1085:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_YIDDISH, null, OnSetReportLanguage);
					break;
				case 1130:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_YORUBA, null, OnSetReportLanguage);
					break;
				case 1077:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_ZULU, null, OnSetReportLanguage);
					break;
				// An id without a case here, including 0 or a negative value, gets the
				// unknown-language text but keeps its real id in m_localeIds. Choosing that item
				// writes the id to ReportLocale.
				default:
					languageMenu.DropDownItems.Add(Nordetro.ReportViewer.Properties.Resources.IDS_LANGUAGE_UNKNOWN, null, OnSetReportLanguage);
					break;
			}
		}

		/// <summary>
		/// Locale id of each language item, at the same index as the item in
		/// languageMenu.DropDownItems. It is written only in SetupReportMenu and read by both
		/// language handlers.
		/// </summary>
		static List<int> m_localeIds = new List<int>();

		/// <summary>
		/// The first entry of reportsMenu, set in SetupReportMenu; null until then.
		/// </summary>
		static ToolStripMenuItem languageMenu = null;

		/// <summary>
		/// Menu that receives the report entries after the language submenu.
		/// </summary>
		static ToolStripMenuItem reportsMenu = null;

		/// <summary>
		/// Viewer whose ReportSource both ExecuteReport overloads replace, closing the
		/// ReportDocument it held before.
		/// </summary>
		static CrystalReportViewer reportViewer = null;
	}
}
