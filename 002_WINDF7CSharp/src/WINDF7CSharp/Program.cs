/*
 * Starts the Windows Forms application on a single-threaded apartment thread, enables visual
 * styles and GDI+ text rendering, then runs FormMain until it closes.
 */
using ChartTool;
using System.Windows.Forms;
using System;



namespace WINDF7CSharp
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
