/*
 * Starts the installer: chooses the interface language from the installed Windows UI culture,
 * hooks handlers for unhandled exceptions, and opens the SetupCab window only when no other
 * instance already holds the named mutex.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace NetFx3Setup
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            /*对CultureInfo.InstalledUICulture.Name进行判断，进而改变LanguageCode的值*/
            string Culture = System.Globalization.CultureInfo.InstalledUICulture.Name;
            // Hong Kong, Macau, Taiwan and generic Traditional Chinese cultures switch to zh-Hant,
            // and any culture whose name starts with "en" switches to en. All other cultures keep
            // the zh-Hans default.
            if (Culture == "zh-HK"
                || Culture == "zh-MO"
                || Culture == "zh-TW"
                || Culture == "zh-Hant") LanguageOperation.LanguageCode = "zh-Hant";
            if (Culture.StartsWith("en")) LanguageOperation.LanguageCode = "en";

            Application.EnableVisualStyles();
            // This call must come before any window is created, so it stays ahead of
            // Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            bool ret;
            // ret is true only when this call created the mutex. A second copy gets false and
            // returns without showing a window.
            System.Threading.Mutex m = new System.Threading.Mutex(true, "NetFx3Setup", out ret);
            if (ret == true)
            {
                Application.Run(new SetupCab());
            }
            // Keeps the mutex alive until the window closes, so garbage collection cannot release it.
            GC.KeepAlive(m);
        }

        /// <summary>
        /// Both handlers show the generic error, then the dalmelinBugReport dialog for the
        /// exception, then exit.
        /// </summary>
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            MessageBox.Show(LanguageOperation.ResStr("_A007"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            dalmelinBugReport BugReport = new dalmelinBugReport(e.Exception);
            BugReport.ShowDialog();
            Application.Exit();
        }
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            MessageBox.Show(LanguageOperation.ResStr("_A007"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            dalmelinBugReport BugReport = new dalmelinBugReport(e.ExceptionObject as Exception);
            BugReport.ShowDialog();
            Application.Exit();
        }
    }
}
