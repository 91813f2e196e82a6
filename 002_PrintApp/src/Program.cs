/*
 * Runs ReportViewerForm1 as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace PrintApp
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ReportViewerForm1());
        }
    }
}
