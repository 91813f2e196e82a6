/*
 * Starts the Windows Forms program and runs CcTalkDevices.FrmMain until that form closes.
 */
using System;
using System.Windows.Forms;








namespace Betting.Terminal.MoneyReader
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Must run before any form or control is created, or visual styles are not applied.
            Application.EnableVisualStyles();
            Application.Run(new CcTalkDevices.FrmMain());
        }


    }
}
