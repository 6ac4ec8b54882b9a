/*
 * Starts the Windows Forms application with GDI text rendering and runs frmMain until it closes.
 */
using ReportOrganizer.WinFrm.Classes;
using System;
using System.Windows.Forms;

namespace ReportOrganizer.WinFrm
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
            // Runs before frmMain is constructed, so the form can rely on the maps.
            MappingConfig.RegisterMaps();
            Application.Run(new frmMain());
        }
    }
}
