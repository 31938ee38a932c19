using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace Nordetro.ReportViewer.Tests
{
	/// <summary>
	/// The Reports menu jobs, through the main window as the program opens it and the real menu
	/// items, each on the rows it writes into a fresh database.
	/// </summary>
	public class ReportMenuTests
	{
		/// <summary>
		/// xUnit builds a new class instance for every test, so each test gets its own folder,
		/// empty tables, and DatabasePath override pointing at that folder.
		/// </summary>
		TestDatabase database = new TestDatabase();

		/// <summary>
		/// SetupReportMenu is meant to run once a process, so the language ids that an earlier
		/// window added are cleared before the next window is opened.
		/// </summary>
		static MainForm OpenMainWindow()
		{
			// The private static list is found by name through reflection. If the field is renamed
			// or changes type, this line fails before any window opens.
			FieldInfo localeIds = typeof(ReportMenuEngine).GetField("m_localeIds", BindingFlags.NonPublic | BindingFlags.Static);
			((List<int>)localeIds.GetValue(null)).Clear();
			return new MainForm();
		}

		/// <summary>
		/// The helpers rely on menu order: the first item of the main menu strip is Reports, and
		/// the first entry under Reports is the Language submenu.
		/// </summary>
		static ToolStripMenuItem ReportsMenu(MainForm window)
		{
			return (ToolStripMenuItem)window.MainMenuStrip.Items[0];
		}

		static ToolStripMenuItem LanguageMenu(MainForm window)
		{
			return (ToolStripMenuItem)ReportsMenu(window).DropDownItems[0];
		}

		/// <summary>
		/// Single throws when no entry, or more than one, has the given text, so each report name a
		/// test clicks must be unique in its menu.
		/// </summary>
		static ToolStripItem MenuEntry(ToolStripMenuItem menu, string text)
		{
			return menu.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == text);
		}

		static string ViewerText(MainForm window)
		{
			return window.Controls.OfType<CrystalReportViewer>().Single().Controls[0].Text;
		}

		/// <summary>
		/// Clicks a report entry and, when the quote chooser opens, hands it to answer.
		/// </summary>
		static void ClickAndAnswerChooser(ToolStripItem entry, Action<ChooseQuote> answer)
		{
			// This is the WinForms timer, whose Tick runs on the UI thread. PerformClick does not
			// return while the chooser is shown modally, but the modal loop keeps pumping
			// messages, so a tick finds the open chooser within about 50 ms. Stopping the timer
			// before answering keeps a later tick from answering twice, and the answer closes the
			// dialog so that PerformClick can return.
			using (Timer timer = new Timer())
			{
				timer.Interval = 50;
				timer.Tick += delegate
				{
					ChooseQuote chooser = Application.OpenForms.OfType<ChooseQuote>().FirstOrDefault();
					if (chooser != null)
					{
						timer.Stop();
						answer(chooser);
					}
				};
				timer.Start();
				entry.PerformClick();
			}
		}

		[Fact]
		public void StartOpensReportsMenuWithLanguageSubmenuAndViewer()
		{
			database.Execute("insert into InfoTranslation values (1033)");
			using (MainForm window = OpenMainWindow())
			{
				Assert.Equal("&Reports", ReportsMenu(window).Text);
				Assert.Equal("&Language", LanguageMenu(window).Text);
				Assert.Single(window.Controls.OfType<CrystalReportViewer>());
			}
		}

		[Fact]
		public void LanguageListHasOneEntryPerDistinctLocaleNamedFromResources()
		{
			// Five rows with 1031 twice and an unknown id give four entries. Duplicates collapse,
			// and the names come in ascending id order (1031, 1033, 1036), with 99999 last as
			// "Unknown language".
			database.Execute("insert into InfoTranslation values (1036), (1031), (1033), (1031), (99999)");
			using (MainForm window = OpenMainWindow())
			{
				string[] names = LanguageMenu(window).DropDownItems.Cast<ToolStripItem>().Select(item => item.Text).ToArray();
				Assert.Equal(new[] { "German (Germany)", "English (United States)", "French (France)", "Unknown language" }, names);
			}
		}

		[Fact]
		public void OpeningLanguageMenuChecksStoredReportLanguage()
		{
			database.Execute("insert into InfoTranslation values (1031), (1033)");
			database.Execute("insert into ReportLocale values (1031)");
			using (MainForm window = OpenMainWindow())
			{
				ToolStripMenuItem languages = LanguageMenu(window);
				// The check marks are set when the submenu opens, so the test opens and closes it
				// before reading them.
				languages.ShowDropDown();
				languages.HideDropDown();
				Assert.True(((ToolStripMenuItem)languages.DropDownItems[0]).Checked);
				Assert.False(((ToolStripMenuItem)languages.DropDownItems[1]).Checked);

				// The marks follow the stored value each time the submenu opens.
				database.Execute("update ReportLocale set LocaleID = 1033");
				languages.ShowDropDown();
				languages.HideDropDown();
				Assert.False(((ToolStripMenuItem)languages.DropDownItems[0]).Checked);
				Assert.True(((ToolStripMenuItem)languages.DropDownItems[1]).Checked);
			}
		}

		[Fact]
		public void ClickingLanguageStoresItAsReportLanguage()
		{
			database.Execute("insert into InfoTranslation values (1031), (1033)");
			database.Execute("insert into ReportLocale values (1033)");
			using (MainForm window = OpenMainWindow())
			{
				MenuEntry(LanguageMenu(window), "German (Germany)").PerformClick();
				Assert.Equal(1031, Convert.ToInt32(database.Read("select LocaleID from ReportLocale")));
			}
		}

		[Fact]
		public void ReportListShowsQuoteThenObjectReportsInSequenceForLocale()
		{
			database.Execute("insert into Locale values (1031)");
			// The Locale row is 1031, so "Quote A" at 1033 is expected to drop out, and "Anderes",
			// whose last column is 2, is expected to drop out as well. Rows ending in 1 come
			// first, ordered by first column (A = 1, B = 2), then a separator, then rows ending in
			// 3.
			database.Execute("insert into ReportTemplates values (2, 'Angebot B', 'b.rpt', 1031, 1), (1, 'Angebot A', 'a.rpt', 1031, 1), (1, 'Quote A', 'qa.rpt', 1033, 1), "
				+ "(3, 'Objekt C', 'c.rpt', 1031, 3), (1, 'Objekt A', 'oa.rpt', 1031, 3), (1, 'Anderes', 'x.rpt', 1031, 2)");
			using (MainForm window = OpenMainWindow())
			{
				// Skip(1) passes over the Language submenu; a null Text becomes "" so that the
				// separator compares.
				ToolStripItem[] entries = ReportsMenu(window).DropDownItems.Cast<ToolStripItem>().Skip(1).ToArray();
				Assert.Equal(new[] { "Angebot A", "Angebot B", "", "Objekt A", "Objekt C" }, entries.Select(item => item.Text ?? ""));
				Assert.IsType<ToolStripSeparator>(entries[2]);
			}
		}

		[Fact]
		public void ObjectReportShowsTablesAndSubreportTablesPointedAtDatabaseFolder()
		{
			database.Execute("insert into Locale values (1033)");
			database.Execute("insert into ReportLocale values (1033)");
			database.Execute("insert into ReportTemplates values (1, 'Plants', 'plants.rpt', 1033, 3)");
			// Tables whose stored path names PROLand-Object, PROLand-Greenhouse or PROLand-Quote
			// are expected to point at that same file name in the database folder, inside the
			// subreport too. Archive keeps its old path, and the record selection formula stays
			// empty.
			File.WriteAllText(Path.Combine(database.Folder, "plants.rpt"), "Plant=C:\\Old\\PROLand-Object.mdb\nArchive=C:\\Old\\Archive.mdb\n[Stock]\n"
				+ "Greenhouse=C:\\Old\\PROLand-Greenhouse.mdb\nQuoteHeader=C:\\Old\\PROLand-Quote.mdb\n");
			using (MainForm window = OpenMainWindow())
			{
				MenuEntry(ReportsMenu(window), "Plants").PerformClick();
				string shown = ViewerText(window);
				Assert.Contains("Report: " + Path.Combine(database.Folder, "plants.rpt"), shown);
				Assert.Contains("Record selection formula: " + Environment.NewLine, shown);
				Assert.Contains("Table Plant: " + Path.Combine(database.Folder, "PROLand-Object.mdb"), shown);
				// A table that names none of the three files keeps its stored connection.
				Assert.Contains("Table Archive: C:\\Old\\Archive.mdb", shown);
				Assert.Contains("Subreport: Stock", shown);
				Assert.Contains("Table Greenhouse: " + Path.Combine(database.Folder, "PROLand-Greenhouse.mdb"), shown);
				Assert.Contains("Table QuoteHeader: " + Path.Combine(database.Folder, "PROLand-Quote.mdb"), shown);
			}
		}

		[Fact]
		public void QuoteReportRunsForChosenQuoteInStoredLanguageAndCancelOpensNothing()
		{
			database.Execute("insert into Locale values (1033)");
			database.Execute("insert into ReportLocale values (1031)");
			// The menu lists the 1033 entry "Quote", yet the stored ReportLocale is 1031, so the
			// run is expected to load angebot.rpt, the 1031 row with the same first and last
			// column values.
			database.Execute("insert into ReportTemplates values (1, 'Quote', 'quote.rpt', 1033, 1), (1, 'Angebot', 'angebot.rpt', 1031, 1)");
			database.Execute("insert into QuoteHeader values (4, 'Miller garden'), (7, 'City park')");
			File.WriteAllText(Path.Combine(database.Folder, "angebot.rpt"), "QuoteHeader=C:\\Old\\PROLand-Quote.mdb\n");
			using (MainForm window = OpenMainWindow())
			{
				ToolStripItem entry = MenuEntry(ReportsMenu(window), "Quote");
				ClickAndAnswerChooser(entry, delegate(ChooseQuote chooser)
				{
					// The chooser lists QuoteHeader rows by QuoteId (4, then 7), so index 1 must
					// yield a formula naming 7.
					chooser.Controls.OfType<ListBox>().Single().SelectedIndex = 1;
					chooser.AcceptButton.PerformClick();
				});
				string shown = ViewerText(window);
				Assert.Contains("Report: " + Path.Combine(database.Folder, "angebot.rpt"), shown);
				Assert.Contains("Record selection formula: {QuoteHeader.QuoteId}=7", shown);
				Assert.Contains("Table QuoteHeader: " + Path.Combine(database.Folder, "PROLand-Quote.mdb"), shown);

				// Cancel must leave the viewer text exactly as it was, showing that no report was
				// loaded.
				ClickAndAnswerChooser(entry, chooser => chooser.CancelButton.PerformClick());
				Assert.Equal(shown, ViewerText(window));
			}
		}

		[Fact]
		public void BlankTemplatePathOpensNothing()
		{
			database.Execute("insert into Locale values (1033)");
			database.Execute("insert into ReportLocale values (1033)");
			// A template path of a single space counts as blank, so the viewer must stay empty,
			// meaning no ReportSource was ever set.
			database.Execute("insert into ReportTemplates values (1, 'Blank', ' ', 1033, 3)");
			using (MainForm window = OpenMainWindow())
			{
				MenuEntry(ReportsMenu(window), "Blank").PerformClick();
				Assert.Equal(string.Empty, ViewerText(window));
			}
		}
	}
}
