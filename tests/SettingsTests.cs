/*
 * Checks the static Settings calls against the registry. The constructor deletes the vendor and
 * PDF-writer trees and the International key under both LocalMachine and CurrentUser, so every
 * test first sees the defaults. It then writes values with Store, or creates empty keys, and reads
 * them back. Setters are expected to return false while their key is missing and true once the
 * test has created it. Several paths exist under both hives, and the tests pin which hive each
 * call reads and writes.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Nordetro.ReportViewer.Tests
{
	/// <summary>
	/// The public calls of Settings over Mono's registry, each test starting with none of the keys
	/// they read.
	/// </summary>
	public class SettingsTests
	{
		/// <summary>
		/// Preferences, PdfWriter and OldPdfWriter are the same paths as the REGISTRY_PREFERENCES,
		/// REGISTRY_PDFWRITER and REGISTRY_OLDPDFWRITER defaults in Properties.Settings.
		/// </summary>
		const string Preferences = @"SOFTWARE\Nordetro\PRO Landscape\Preferences";
		const string UtilUserSettings = @"SOFTWARE\Nordetro\PRO Landscape\UtilUser\Settings";
		const string ProLandscapeEnvironment = @"SOFTWARE\Nordetro\PRO Landscape\Environment";
		const string PdfWriter = @"SOFTWARE\GPL Ghostscript\9.05";
		const string OldPdfWriter = @"SOFTWARE\AFPL Ghostscript\8.54";
		const string International = @"Control Panel\International";

		public SettingsTests()
		{
			foreach (RegistryKey hive in new[] { Registry.LocalMachine, Registry.CurrentUser })
			{
				// With false as its second argument, DeleteSubKeyTree does not throw when the key
				// is already missing.
				foreach (string key in new[] { @"SOFTWARE\Nordetro", @"SOFTWARE\GPL Ghostscript", @"SOFTWARE\AFPL Ghostscript", International })
					hive.DeleteSubKeyTree(key, false);
			}
		}

		static void Store(RegistryKey hive, string key, string name, object value)
		{
			// CreateSubKey opens the key if it exists and creates it, with any missing parents,
			// otherwise.
			using (RegistryKey opened = hive.CreateSubKey(key))
				opened.SetValue(name, value);
		}

		[Fact]
		public void ConnectionStringsNameTheThreeFilesInDatabasePathOverride()
		{
			// The override is read from LocalMachine, and each connection string is expected to
			// join the DSN, the file's full path and the folder as DefaultDir.
			Store(Registry.LocalMachine, UtilUserSettings, "DatabasePath", "/data/reports");
			Assert.Equal("/data/reports", Settings.DatabasePath);
			Assert.Contains("DSN=NordetroDB;DBQ=/data/reports/PROLand-Object.mdb;DefaultDir=/data/reports;", Settings.ObjectDatabaseConnectionString);
			Assert.Contains("DSN=NordetroDB;DBQ=/data/reports/PROLand-Quote.mdb;DefaultDir=/data/reports;", Settings.QuoteDatabaseConnectionString);
			Assert.Contains("DSN=NordetroDB;DBQ=/data/reports/PROLand-Greenhouse.mdb;DefaultDir=/data/reports;", Settings.GreenhouseDatabaseConnectionString);
		}

		[Fact]
		public void DatabasePathWithoutOverrideOrWithBlankOneIsShellFolder()
		{
			System.Environment.SetEnvironmentVariable("PUBLIC", "/srv/public");
			System.Environment.SetEnvironmentVariable("ProgramFiles(x86)", "/srv/programs");
			// With no override, the expected folder depends on the OS major version: 6 or later
			// uses PUBLIC plus Documents, and earlier versions use ProgramFiles(x86).
			string shellFolder = System.Environment.OSVersion.Version.Major >= 6
				? Path.Combine("/srv/public/Documents", @"PRO Landscape\Reports")
				: Path.Combine("/srv/programs", @"Nordetro\PRO Landscape\Reports");
			Assert.Equal(shellFolder, Settings.DatabasePath);

			// A value of one space counts as no override and gives the same fallback.
			Store(Registry.LocalMachine, UtilUserSettings, "DatabasePath", " ");
			Assert.Equal(shellFolder, Settings.DatabasePath);
		}

		[Fact]
		public void ColumnWidthsRoundTrip()
		{
			Registry.CurrentUser.CreateSubKey(Preferences).Close();
			Assert.True(Settings.SetColumnWidths("Quotes", new List<int> { 120, 80, 95 }, 3));
			List<int> widths = new List<int>();
			Assert.True(Settings.GetColumnWidths("Quotes", widths, 3));
			Assert.Equal(new[] { 120, 80, 95 }, widths);
		}

		[Fact]
		public void ColumnWidthsReadSpacedListAndFailWhenMissing()
		{
			List<int> widths = new List<int>();
			// With no Preferences key, both the write and the read report failure.
			Assert.False(Settings.SetColumnWidths("Quotes", new List<int> { 1 }, 1));
			Assert.False(Settings.GetColumnWidths("Quotes", widths, 1));

			// A stored list with spaces after commas still parses to three widths, and a name with
			// no stored value reports failure.
			Store(Registry.CurrentUser, Preferences, "Quotes", "120, 80,95");
			Assert.True(Settings.GetColumnWidths("Quotes", widths, 3));
			Assert.Equal(new[] { 120, 80, 95 }, widths);
			Assert.False(Settings.GetColumnWidths("Plants", new List<int>(), 3));
		}

		[Fact]
		public void ShowSymbolAsRoundTripsAndReadsNonNumericAsZero()
		{
			Registry.CurrentUser.CreateSubKey(Preferences).Close();
			Assert.True(Settings.SetShowSymbolAs(3));
			Assert.Equal(3, Settings.ShowSymbolAs());

			// Text that is not a number reads as 0 instead of throwing.
			Store(Registry.CurrentUser, Preferences, "ShowSymbolNameAs", "common name");
			Assert.Equal(0, Settings.ShowSymbolAs());
		}

		[Fact]
		public void QuickBooksFlagsRoundTrip()
		{
			Assert.False(Settings.GetQuickBooksIntegration());
			Registry.CurrentUser.CreateSubKey(Preferences).Close();
			Assert.True(Settings.SetQuickBooksIntegration(true));
			Assert.True(Settings.SetQuickBooksDisconnectedIntegration(false));
			Assert.True(Settings.GetQuickBooksIntegration());
			Assert.False(Settings.GetQuickBooksDisconnectedIntegration());
		}

		[Fact]
		public void TutorialPathReadersUseTheirOwnHiveAndDefault()
		{
			// GetTutorialPath reads CurrentUser and gives empty when missing, while the
			// TutorialPath property reads LocalMachine and falls back to a fixed path.
			Assert.Equal(string.Empty, Settings.GetTutorialPath());
			Assert.Equal(@"C:\Users\Public\Documents\PRO Landscape\Tutorial", Settings.TutorialPath);
			Assert.False(Settings.SetTutorialPath("/home/tutorial"));

			Registry.CurrentUser.CreateSubKey(UtilUserSettings).Close();
			Assert.True(Settings.SetTutorialPath("/home/tutorial"));
			Assert.Equal("/home/tutorial", Settings.GetTutorialPath());
			Store(Registry.LocalMachine, UtilUserSettings, "TutorialPath", "/srv/tutorial");
			Assert.Equal("/srv/tutorial", Settings.TutorialPath);
		}

		[Fact]
		public void ModelPathIsEmptyWithKeyMissingAndRoundTrips()
		{
			Assert.Equal(string.Empty, Settings.Get3DModelPath());
			Assert.False(Settings.Set3DModelPath("/srv/models"));

			Registry.LocalMachine.CreateSubKey(UtilUserSettings).Close();
			Assert.True(Settings.Set3DModelPath("/srv/models"));
			Assert.Equal("/srv/models", Settings.Get3DModelPath());
		}

		[Fact]
		public void FirstTimeUseIsTrueUntilSetFalse()
		{
			// The flag reads true both with no key and with an empty key; only a stored false
			// turns it off.
			Assert.True(Settings.GetFirstTimeUse());
			Registry.LocalMachine.CreateSubKey(UtilUserSettings).Close();
			Assert.True(Settings.GetFirstTimeUse());
			Assert.True(Settings.SetFirstTimeUse(false));
			Assert.False(Settings.GetFirstTimeUse());
		}

		[Fact]
		public void CustomerSortOptionDefaultsToTwoAndRoundTrips()
		{
			Assert.Equal(2, Settings.GetCustomerSortOption());
			Registry.CurrentUser.CreateSubKey(UtilUserSettings).Close();
			Assert.True(Settings.SetCustomerSortOption(1));
			Assert.Equal(1, Settings.GetCustomerSortOption());
		}

		[Fact]
		public void SupportFolderDefaultsToProgramFilesSupport()
		{
			Assert.Equal(@"C:\Program Files (x86)\Nordetro\PRO Landscape\Support", Settings.GetSupportFolder());
			Store(Registry.CurrentUser, ProLandscapeEnvironment, "PathSupport", "/srv/support");
			Assert.Equal("/srv/support", Settings.GetSupportFolder());
		}

		[Fact]
		public void LocaleIsReadAsHexadecimalAndCountryDefaultsToUsa()
		{
			// With no International key, the defaults are 1033 and "USA". Locale is parsed as hex,
			// so "00000407" is 0x407 = 4 × 256 + 7 = 1031.
			Assert.Equal(1033, Settings.GetLocale());
			Assert.Equal("USA", Settings.GetCountryName());
			Store(Registry.CurrentUser, International, "Locale", "00000407");
			Store(Registry.CurrentUser, International, "sCountry", "Germany");
			Assert.Equal(1031, Settings.GetLocale());
			Assert.Equal("Germany", Settings.GetCountryName());
		}

		[Fact]
		public void RegistrationIsReadFromEnvironmentKey()
		{
			Assert.Equal(string.Empty, Settings.RegisteredUser);
			Store(Registry.LocalMachine, ProLandscapeEnvironment, "UserName", "Ann Miller");
			Store(Registry.LocalMachine, ProLandscapeEnvironment, "SerialNumber", "PL-1234");
			Store(Registry.LocalMachine, ProLandscapeEnvironment, "FirmName", "Miller Gardens");
			Assert.Equal("Ann Miller", Settings.RegisteredUser);
			Assert.Equal("PL-1234", Settings.SerialNumber);
			Assert.Equal("Miller Gardens", Settings.Company);
		}

		[Fact]
		public void PdfWriterDllFromCurrentKeyElseOldKey()
		{
			// Only the old key holds GS_DLL here, so its value is used.
			Store(Registry.LocalMachine, OldPdfWriter, "GS_DLL", "/old/gsdll32.dll");
			Assert.Equal("/old/gsdll32.dll", Settings.PDFWriterDLL);

			// A current key without GS_DLL still falls back to the old one.
			Registry.LocalMachine.CreateSubKey(PdfWriter).Close();
			Assert.Equal("/old/gsdll32.dll", Settings.PDFWriterDLL);

			Store(Registry.LocalMachine, PdfWriter, "GS_DLL", "/new/gsdll64.dll");
			Assert.Equal("/new/gsdll64.dll", Settings.PDFWriterDLL);
		}
	}
}
