/*
 * Entry point that allows one running copy and shows the splash while system settings and
 * localization load, then runs the main form until it closes.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;


namespace OBTEVO
{
	internal static class Program
	{
		// 多重起動防止用
		private static Mutex m_Mutex;

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			// WaitOne with timeout 0 returns at once; a second process finds the named mutex held
			// and gets the error box. The static field keeps the mutex reachable.
			m_Mutex = new Mutex(false, "OBTEVO");
			if (m_Mutex.WaitOne(0, false))
			{
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);

				FormSplash pSplash = new FormSplash();
				pSplash.Show();
				// No message loop runs yet, so Refresh paints the splash before the one-second
				// pause.
				pSplash.Refresh();
				Thread.Sleep(1000);

				// The folder path is set before the XML is read, and the file is written back
				// immediately. Localize is initialized before its culture is set from the loaded
				// language. All of this runs before FormMain is built.
				Public.gstrSystemFolderName = Public.GetExeAppPath();
				XmlSystem.ReadXmlSystemFile(ref Public.XmlSystemInfo);
				XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
				Localize.InitResource();
				Localize.SetCulture(Public.XmlSystemInfo.SystemInfo.Language);

				pSplash.Close();

				Application.Run(new FormMain());
			}
			else
			{
				Public.MessageBoxShow("OBTEVO has already started", "Start Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
