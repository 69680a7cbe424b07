/*
 * Starts the application: applies the UI language saved in the app setting "Language", then runs
 * FormMain as the main window.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Common;

namespace brivilor
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 使用上次保存的界面语言
            var language = AppConfig.GetValue("Language", false);
            // A missing or blank setting leaves the thread's current UI culture as it is.
            if (!string.IsNullOrWhiteSpace(language))
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
