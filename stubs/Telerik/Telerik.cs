// Stand-in for the reporting library (Telerik Reporting and its WinForms report viewer), with only the
// members that the slip printer and its reports use. A report is a class derived from Report that
// turns its parameters into lines of text; ReportProcessor.PrintReport creates the report named by a
// TypeReportSource, hands it the source's parameters and prints its lines, a monospaced line each,
// through System.Drawing.Printing on the given printer. Nothing is written to stdout.
// Under Mono, libgdiplus draws a page unit (1/100 inch) as a point, so a page holds about 72% of what its
// bounds say: the small font keeps a line of the slips within the width of the page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace Telerik.Reporting
{
    public class Parameter
    {
        public Parameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public abstract class ReportSource
    {
        public List<Parameter> Parameters { get; } = new List<Parameter>();
    }

    /// <summary>
    /// Names the report by the assembly-qualified name of its class.
    /// </summary>
    public class TypeReportSource : ReportSource
    {
        public string TypeName { get; set; }
    }

    public abstract class Report
    {
        /// <summary>
        /// The source's parameter values, by parameter name.
        /// </summary>
        public Dictionary<string, object> ReportParameters { get; } = new Dictionary<string, object>();

        /// <summary>
        /// The report's text, a printed line each.
        /// </summary>
        public abstract IEnumerable<string> Lines();
    }
}

namespace Telerik.Reporting.Processing
{
    public class ReportProcessor
    {
        public PrintController PrintController { get; set; }

        public void PrintReport(ReportSource reportSource, PrinterSettings printerSettings)
        {
            Type type = Type.GetType(((TypeReportSource)reportSource).TypeName, true);
            Report report = (Report)Activator.CreateInstance(type);
            foreach (Parameter parameter in reportSource.Parameters)
            {
                report.ReportParameters[parameter.Name] = parameter.Value;
            }
            List<string> lines = new List<string>(report.Lines());

            using (PrintDocument document = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericMonospace, 7))
            {
                document.PrinterSettings = printerSettings;
                document.PrintController = PrintController;
                int next = 0;
                document.PrintPage += (sender, e) =>
                {
                    float y = e.MarginBounds.Top;
                    float height = font.GetHeight(e.Graphics);
                    while (next < lines.Count && y + height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += height;
                    }
                    e.HasMorePages = next < lines.Count;
                };
                document.Print();
            }
        }
    }
}

namespace Telerik.ReportViewer.WinForms
{
    public class ReportViewer
    {
        public Telerik.Reporting.ReportSource ReportSource { get; set; }
    }
}
