/*
 * Starts the Windows Forms application and runs the TestDesfireWrapper form on a single-threaded
 * apartment thread until the form closes.
 */
using System;
using System.Windows.Forms;

using com.sylavel.DesfireWrapper.Card;

namespace com.sylavel.DesfireWrapper
{
    internal static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created; false makes controls that support both modes
            // draw text with GDI.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TestDesfireWrapper());
        }
    }
}
