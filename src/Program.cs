/*
 * Starts the Windows Forms application with visual styles enabled and runs a UserLists form as the
 * main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace DataExporter
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new UserLists());
        }
    }
}
