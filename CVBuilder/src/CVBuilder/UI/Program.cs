/*
 * Entry point that starts the Windows Forms app and keeps static state other code reads, such as
 * DB, which the service clients use in their GetMaxId calls.
 */
using System;
using System.Windows.Forms;

namespace CVBuilder.UI
{
    static class Program
    {
        internal static DBMethods DB;
        internal static Guid JobSeeker = Guid.Empty;
        internal static int CvId = 16;
        internal static string UserName = string.Empty;
        internal static string CvName = string.Empty;
        internal static MainWindow mainWindow;
        internal static bool isArabic = true;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window exists, so it comes before MainWindow is created.
            Application.SetCompatibleTextRenderingDefault(false);
            mainWindow = new MainWindow();
            Application.Run(mainWindow);
        }
    }
}
