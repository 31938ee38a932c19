/*
 * Reads and writes the application's settings in the Windows registry, across per-user and
 * per-machine keys whose paths come from the project's settings, and builds ODBC connection
 * strings for three database files. Nothing is cached, so every call goes back to the registry.
 * Most getters fall back to a fixed default when the key or value is missing or an exception
 * occurs, and every setter returns false instead of throwing. Setters open keys with OpenSubKey,
 * which never creates them, so a missing key makes a setter return false. The database directory
 * falls back to a shell folder found through WinFunctions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Win32;
using System.IO;
using System.Globalization;
using System.Security.Principal;
using System.Security.AccessControl;
using Nordetro.ReportViewer;

namespace Nordetro.ReportViewer
{
	public static class Settings
	{
		/// <summary>
		/// Each connection string points DBQ at one file inside DatabasePath and DefaultDir at that
		/// directory, so every read repeats the registry lookup in DatabasePath.
		/// </summary>
		public static string ObjectDatabaseConnectionString
		{
			get
			{
				string dbPath = Path.Combine(DatabasePath, @"PROLand-Object.mdb");
				return string.Format(CultureInfo.CurrentCulture, @"DSN=NordetroDB;DBQ={0};DefaultDir={1};DriverId=25;FIL=MS Access;MaxBufferSize=2048;PageTimeout=5;ExtendedAnsiSQL=1;", dbPath, DatabasePath);
			}
		}

		/// <summary>
		/// Same format as the object database string, differing only in the file name.
		/// </summary>
		public static string QuoteDatabaseConnectionString
		{
			get
			{
				string dbPath = Path.Combine(DatabasePath, @"PROLand-Quote.mdb");
				return string.Format(CultureInfo.CurrentCulture, @"DSN=NordetroDB;DBQ={0};DefaultDir={1};DriverId=25;FIL=MS Access;MaxBufferSize=2048;PageTimeout=5;ExtendedAnsiSQL=1;", dbPath, DatabasePath);
			}
		}

		/// <summary>
		/// Same format again with a third file name; a change to the shared format has to be made
		/// in all three properties.
		/// </summary>
		public static string GreenhouseDatabaseConnectionString
		{
			get
			{
				string dbPath = Path.Combine(DatabasePath, @"PROLand-Greenhouse.mdb");
				return string.Format(CultureInfo.CurrentCulture, @"DSN=NordetroDB;DBQ={0};DefaultDir={1};DriverId=25;FIL=MS Access;MaxBufferSize=2048;PageTimeout=5;ExtendedAnsiSQL=1;", dbPath, DatabasePath);
			}
		}

		/// <summary>
		/// Gets the database directory from the user setting or from the program data folder.
		/// </summary>
		public static string DatabasePath
		{
			// Lookup order: a nonblank DatabasePath value under the per-machine Settings key wins,
			// while a missing key, missing value or all-whitespace value falls through to a folder
			// chosen by OS version. There is no try/catch here, so registry exceptions reach the
			// caller.
			get
			{
				// See the user's database path is set
				string dbPath = string.Empty;
				RegistryKey key = Registry.LocalMachine.OpenSubKey(Path.Combine(Properties.Settings.Default.REGISTRY_UTILUSER_ROOT, "Settings"));
				if (key != null)
				{
					dbPath = key.GetValue("DatabasePath", string.Empty).ToString();
					// Closed before the blank check so the key is released whether the method
					// returns here or falls through.
					key.Close();
					if (!string.IsNullOrWhiteSpace(dbPath))
						return dbPath;
				}

				// Else, use the operating system to calculate what the database path should be
				OperatingSystem os = Environment.OSVersion;
				// Each branch appends its own relative subfolder to a different shell folder, so
				// the two branches give different directory layouts.
				if (os.Version.Major >= 6)
				{
					// Vista or higher
					dbPath = WinFunctions.GetCommonDocumentsFolder();
					return Path.Combine(dbPath, @"PRO Landscape\Reports");
				}
				else
				{
					// XP
					dbPath = WinFunctions.GetProgramFilesFolder();
					return Path.Combine(dbPath, @"Nordetro\PRO Landscape\Reports");
				}
			}
		}

		/// <summary>
		/// Gets the last used column widths.
		/// </summary>
		public static bool GetColumnWidths(string setting, List<int> widthArray, int cbSize)
		{
			bool success;
			// Widths are appended to widthArray without clearing it first. If an entry fails to
			// parse, the widths already added stay in the list and the method returns false.
			try
			{
				RegistryKey key = Registry.CurrentUser.OpenSubKey(Properties.Settings.Default.REGISTRY_PREFERENCES);
				object value = null;

				if (key != null)
				{
					value = key.GetValue(setting);
					key.Close();

					if (value == null)
					{
						return false;
					}
				}

				// Returns false when the key or value is absent or any entry is not a number.
				string valueStr = value.ToString();
				// Commas and spaces both separate entries and empty entries are dropped, so "120,
				// 80,,60" adds 120, 80 and 60.
				string[] stringArray = valueStr.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);

				foreach (string s in stringArray)
				{
					widthArray.Add(Convert.ToInt32(s, CultureInfo.CurrentCulture));
				}
				success = true;
			}
			catch (Exception)
			{
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Sets the last used column widths.
		/// </summary>
		public static bool SetColumnWidths(string setting, List<int> widthArray, int cbSize)
		{
			// Widths are written comma-separated with no spaces, a form GetColumnWidths splits
			// back apart.
			StringBuilder strBuilder = new StringBuilder();
			try
			{
				// For widths 120, 80 and 60 the loop builds "120,80,60"; an empty list stores an
				// empty string.
				foreach (int i in widthArray)
				{
					if (strBuilder.Length > 0)
						strBuilder.Append(",");

					strBuilder.Append(i.ToString(CultureInfo.CurrentCulture));
				}

				// Opened writable; OpenSubKey returns null rather than creating a missing key, and
				// that case returns false.
				RegistryKey key = Registry.CurrentUser.OpenSubKey(Properties.Settings.Default.REGISTRY_PREFERENCES, true);

				if (key != null)
				{
					key.SetValue(setting, strBuilder.ToString(), RegistryValueKind.String);
					key.Close();
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception)
			{
				return false;
			}
		}
		/// <summary>
		/// Gets the file name for the Ghostscript library
		/// </summary>
		public static string PDFWriterDLL
		{
			get
			{
				// Returns the GS_DLL value from the current per-machine key, or from the old key
				// when the first lookup gives nothing; empty when neither holds it or a read
				// throws.
				string dllFile = string.Empty;
				try
				{
					RegistryKey key = Registry.LocalMachine.OpenSubKey(Properties.Settings.Default.REGISTRY_PDFWRITER);
					if (key != null)
					{
						dllFile = key.GetValue("GS_DLL", string.Empty).ToString();
						key.Close();
					}

					if (dllFile.Length == 0)
					{
						// The old key is consulted when the current key or its GS_DLL value is absent.
						key = Registry.LocalMachine.OpenSubKey(Properties.Settings.Default.REGISTRY_OLDPDFWRITER);
						if (key != null)
						{
							// Look in old registry settings
							dllFile = key.GetValue("GS_DLL", string.Empty).ToString();
							key.Close();
						}
					}

					return dllFile;
				}
				catch (Exception)
				{
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// Gets the setting for how symbol names are shown.
		/// </summary>
		public static int ShowSymbolAs()
		{
			// Defaults to 0 when the key or value is missing or the stored text is not a number.
			int enumVal = 0;

			try
			{
				RegistryKey key = Registry.CurrentUser.OpenSubKey(Properties.Settings.Default.REGISTRY_PREFERENCES);

				if (key != null)
				{
					enumVal = Convert.ToInt32(key.GetValue("ShowSymbolNameAs", 0), CultureInfo.CurrentCulture);
					key.Close();
				}
			}
			catch (Exception)
			{
				enumVal = 0;
			}

			return enumVal;
		}

		public static bool SetShowSymbolAs(int value)
		{
			try
			{
				RegistryKey key = Registry.CurrentUser.OpenSubKey(Properties.Settings.Default.REGISTRY_PREFERENCES, true);

				if (key != null)
				{
					// Written as text rather than a DWord; ShowSymbolAs reads either form through
					// Convert.ToInt32.
					key.SetValue("ShowSymbolNameAs", value.ToString(CultureInfo.CurrentCulture), RegistryValueKind.String);
					key.Close();
					return true;
				}
				else
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
		}

		public static string GetTutorialPath()
		{
			// Reads TutorialPath from the per-user Settings key, while the TutorialPath property
			// reads the same name from the per-machine key, so the two can return different
			// values.
			string path = string.Empty;

			try
			{
				RegistryKey key = Registry.CurrentUser.OpenSubKey(Path.Combine(Properties.Settings.Default.REGISTRY_UTILUSER_ROOT, "Settings"));
				if (key != null)
				{
					path = key.GetValue("TutorialPath", string.Empty).ToString();
					key.Close();
				}
			}
			catch (Exception)
			{
				path = string.Empty;
			}
			return path;
		}

		public static bool SetTutorialPath(string path)
		{
			try
			{
				// Writes the per-user key that GetTutorialPath reads, not the per-machine one
				// behind the TutorialPath property.
				RegistryKey key = Registry.CurrentUser.OpenSubKey(Path.Combine(Properties.Settings.Default.REGISTRY_UTILUSER_ROOT, "Settings"), true);
				if (key != null)
				{
					key.SetValue("TutorialPath", path, RegistryValueKind.String);
					key.Close();
					return true;
				}
				else
					return false;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public static string Get3DModelPath()
		{
			string path = string.Empty;

			try
			{
				// Uses the per-machine Settings key that Set3DModelPath writes; empty when the
				// value is absent or any error occurs.
				RegistryKey key = Registry.LocalMachine.OpenSubKey(Path.Combine(Properties.Settings.Default.REGISTRY_UTILUSER_ROOT, "Settings"));
				if (key != null)
				{
					path = key.GetValue("3DModelPath", string.Empty).ToString();
				}
				key.Close();
			}
			catch (Exception)
			{
				path = string.Empty;
			}
			return path;
		}

		public static bool Set3DModelPath(string path)
		{
			try
			{
				RegistryKey key = Registry.LocalMachine.OpenSubKey(Path.Combine(Properties.Settings.Default.REGISTRY_UTILUSER_ROOT, "Settings"), true);
				if (key != null)
				{
					// With no value kind given, the string path is stored as a registry string.
					key.SetValue("3DModelPath", path);
					key.Close();
					return true;
				}
				else
					return false;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Sets the FirstTimeUse flag to specify whether or not the registry and other default
		/// settings have been SetDefaults for the first time or whether there has been a NEW
		/// install of PRO Landscape.
		/// </summary>
		public static bool SetFirstTimeUse(bool firstTimeUse)
		{
			try
			{
				RegistryKey key = Registry.LocalMachine.OpenSubKey(Path.Combine(Properties.Settings.Default.REGISTRY_UTILUSER_ROOT, "Settings"), true);
				if (key != null)
				{
					// Stored as a DWord; GetFirstTimeUse reads it back with Convert.ToBoolean,
					// which treats any nonzero number as true.
					key.SetValue("FirstTimeUse", firstTimeUse, RegistryValueKind.DWord);
					key.Close();
					return true;
				}
				else
					return false;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Gets the FirstTimeUse flag to specify whether or not the registry and other default
		/// settings have been SetDefaults for the first time or whether there has been a NEW
		/// install of PRO Landscape.
		/// </summary>
		public static bool GetFirstTimeUse()
		{
			try
			{
				// Defaults to true when the key or value is missing or the read fails, so a
				// machine without the setting counts as a first use.
				RegistryKey key = Registry.LocalMachine.OpenSubKey(Path.Combine(Properties.Settings.Default.REGISTRY_UTILUSER_ROOT, "Settings"));
				if (key != null)
				{
					bool firstUse = Convert.ToBoolean(key.GetValue("FirstTimeUse", true), CultureInfo.CurrentCulture);
					key.Close();
					return firstUse;
				}
				else
					return true;
			}
			catch (Exception)
			{
				return true;
			}
		}

		public static string GetSupportFolder()
		{
			// The fixed folder is returned both when the key is missing and when it has no
			// PathSupport value, but an exception returns an empty string instead.
			string defaultFolder = @"C:\Program Files (x86)\Nordetro\PRO Landscape\Support";
			try
			{
				RegistryKey key = Registry.CurrentUser.OpenSubKey(
					Path.Combine(Properties.Settings.Default.REGISTRY_PROLANDSCAPE, "Environment"));

				if (key != null)
				{
					defaultFolder = key.GetValue("PathSupport", defaultFolder).ToString();
					key.Close();
				}
			}
			catch (Exception)
			{
				return string.Empty;
			}
			return defaultFolder;
		}

		public static int GetCustomerSortOption()
		{
			// 2 is returned when the key or value is missing or the stored value cannot be
			// converted to a number.
			int defaultOption = 2;
			try
			{
				RegistryKey key = Registry.CurrentUser.OpenSubKey(Path.Combine(Properties.Settings.Default.REGISTRY_UTILUSER_ROOT, "Settings"));
				if (key != null)
				{
					defaultOption = Convert.ToInt32(key.GetValue("CustomerSortOption", defaultOption), CultureInfo.CurrentCulture);
					key.Close();
				}
			}
			catch (Exception)
			{
				return defaultOption;
			}
			return defaultOption;
		}

		public static bool SetCustomerSortOption(int option)
		{
			try
			{
				RegistryKey key = Registry.CurrentUser.OpenSubKey(Path.Combine(Properties.Settings.Default.REGISTRY_UTILUSER_ROOT, "Settings"), true);
				if (key != null)
				{
					// An int passed without a value kind is stored as a DWord, which
					// GetCustomerSortOption converts back with Convert.ToInt32.
					key.SetValue("CustomerSortOption", option);
					key.Close();
					return true;
				}
			}
			catch (Exception)
			{
			}
			// Reached both when the key is missing and when the write throws.
			return false;
		}

		public static bool GetQuickBooksIntegration()
		{
			try
			{
				RegistryKey key = Registry.CurrentUser.OpenSubKey(Properties.Settings.Default.REGISTRY_PREFERENCES);
				if (key != null)
				{
					// A missing key or value gives false; the setter stores the bool's text form,
					// "True" or "False", which Convert.ToBoolean parses back.
					bool enabled = Convert.ToBoolean(key.GetValue("QuickBooksIntegration", false), CultureInfo.CurrentCulture);
					key.Close();
					return enabled;
				}
				else
				{
					return false;
				}
			}
			catch (Exception)
			{
				return false;
			}
		}

		public static bool GetQuickBooksDisconnectedIntegration()
		{
			try
			{
				RegistryKey key = Registry.CurrentUser.OpenSubKey(Properties.Settings.Default.REGISTRY_PREFERENCES);
				if (key != null)
				{
					// Same rules as the flag above, under its own value name in the per-user
					// preferences key.
					bool enabled = Convert.ToBoolean(key.GetValue("QuickBooksDisconnectedIntegration", false), CultureInfo.CurrentCulture);
					key.Close();
					return enabled;
				}
				else
				{
					return false;
				}
			}
			catch (Exception)
			{
				return false;
			}
		}

		public static bool SetQuickBooksIntegration(bool value)
		{
			try
			{
				RegistryKey key = Registry.CurrentUser.OpenSubKey(Properties.Settings.Default.REGISTRY_PREFERENCES, true);
				if (key != null)
				{
					// A bool given without a value kind is saved as its string form, which the
					// matching getter parses.
					key.SetValue("QuickBooksIntegration", value);
					key.Close();
					return true;
				}
				else
					return false;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public static bool SetQuickBooksDisconnectedIntegration(bool value)
		{
			try
			{
				RegistryKey key = Registry.CurrentUser.OpenSubKey(Properties.Settings.Default.REGISTRY_PREFERENCES, true);
				if (key != null)
				{
					// Same storage as the other integration flag setter, under the disconnected
					// value name.
					key.SetValue("QuickBooksDisconnectedIntegration", value);
					key.Close();
					return true;
				}
				else
					return false;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public static int GetLocale()
		{
			int nLocale = 1033;
			try
			{
				// Global values
				RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\International");
				if (key != null)
				{
					// The Locale value is hex text: the default "409" parses as 0x409 = 1033, the
					// same number used when the key is missing or the text is not valid hex.
					string str = key.GetValue("Locale", "409").ToString();
					key.Close();
					nLocale = Convert.ToInt32(str, 16);
				}
				else
				{
					nLocale = 1033;
				}
			}
			catch (Exception)
			{
				nLocale = 1033;
			}

			return nLocale;
		}

		public static string GetCountryName()
		{
			try
			{
				// Global values
				RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\International");
				if (key != null)
				{
					// Returns the sCountry text as stored, or "USA" if the key or value is missing
					// or the read throws.
					string str = key.GetValue("sCountry", "USA").ToString();
					key.Close();
					return str;
				}
				else
				{
					return "USA";
				}
			}
			catch (Exception)
			{
				return "USA";
			}
		}


		#region Most recently used (MRU) default settings

		public static string TutorialPath
		{
			get
			{
				try
				{
				// Reads the per-machine Settings key and falls back to a fixed public documents
				// path when the key or value is missing or the read fails.
				RegistryKey key = Registry.LocalMachine.OpenSubKey(Path.Combine(Properties.Settings.Default.REGISTRY_UTILUSER_ROOT, "Settings"));
				if (key != null)
				{
					string value = key.GetValue("TutorialPath", @"C:\Users\Public\Documents\PRO Landscape\Tutorial").ToString();
					key.Close();
					return value;
				}
				else
					return @"C:\Users\Public\Documents\PRO Landscape\Tutorial";
				}
				catch (Exception)
				{
					return @"C:\Users\Public\Documents\PRO Landscape\Tutorial";
				}
			}
		}

		public static string RegisteredUser
		{
			get
			{
				try
				{
					// Uses the per-machine Environment key, under a different root from the
					// Settings key; empty when the key or value is missing or reading throws.
					RegistryKey key = Registry.LocalMachine.OpenSubKey(Path.Combine(Properties.Settings.Default.REGISTRY_PROLANDSCAPE, "Environment"));
					if (key != null)
					{
						string value = key.GetValue("UserName", string.Empty).ToString();
						key.Close();
						return value;
					}
					else
						return string.Empty;
				}
				catch (Exception)
				{
					return string.Empty;
				}
			}
		}

		public static string SerialNumber
		{
			get
			{
				try
				{
					// Same key and fallbacks as RegisteredUser, reading the SerialNumber value.
					RegistryKey key = Registry.LocalMachine.OpenSubKey(Path.Combine(Properties.Settings.Default.REGISTRY_PROLANDSCAPE, "Environment"));
					if (key != null)
					{
						string value = key.GetValue("SerialNumber", string.Empty).ToString();
						key.Close();
						return value;
					}
					else
						return string.Empty;
				}
				catch (Exception)
				{
					return string.Empty;
				}
			}
		}

		public static string Company
		{
			get
			{
				try
				{
					// Same key and fallbacks again, but the value name read is FirmName.
					RegistryKey key = Registry.LocalMachine.OpenSubKey(Path.Combine(Properties.Settings.Default.REGISTRY_PROLANDSCAPE, "Environment"));
					if (key != null)
					{
						string value = key.GetValue("FirmName", string.Empty).ToString();
						key.Close();
						return value;
					}
					else
						return string.Empty;
				}
				catch (Exception)
				{
					return string.Empty;
				}
			}
		}


		#endregion Most recently used (MRU) default settings
	}
}
