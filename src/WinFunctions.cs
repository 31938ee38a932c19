/*
 * Wraps the shell function SHGetFolderPath to look up two fixed folders by CSIDL number, giving
 * Settings.DatabasePath its fallback directories.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Nordetro.ReportViewer
{
	public static class WinFunctions
	{
		static readonly int CSIDL_COMMON_DOCUMENTS = 46;
		static readonly int CSIDL_PROGRAM_FILESX86 = 42;
		static readonly UInt32 SHGFP_TYPE_CURRENT = 0;

		[DllImport("shell32.dll")]
		static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken,
		   UInt32 dwFlags, [Out] StringBuilder pszPath);

		public static string GetCommonDocumentsFolder()
		{
			// SHGetFolderPath writes into a caller-supplied buffer of 260 characters; the method
			// returns whatever text ends up in that buffer.
			StringBuilder path = new StringBuilder(260);
			SHGetFolderPath(IntPtr.Zero, CSIDL_COMMON_DOCUMENTS, IntPtr.Zero, SHGFP_TYPE_CURRENT, path);
			return path.ToString();
		}

		public static string GetProgramFilesFolder()
		{
			StringBuilder path = new StringBuilder(260);
			SHGetFolderPath(IntPtr.Zero, CSIDL_PROGRAM_FILESX86, IntPtr.Zero, SHGFP_TYPE_CURRENT, path);
			return path.ToString();
		}
	}
}
