/*
 * Runs as a small minimized form that reads length-prefixed JSON commands from standard input and
 * prints Telerik reports for them without showing a viewer. On load it downloads the slip text
 * once and stores it in static fields of both report pages, then calls ReadChromeApp in a loop
 * until it returns null. Each "printslip" message goes to StartReport and each "printpayout"
 * message goes to StartReport2, while other commands are skipped. Each StartReport method builds a
 * TypeReportSource that names a report class and its parameters, keeps it on one of the three
 * viewer fields, and sends it straight to the printer. WriteChromeApp writes replies in the same
 * framing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Net;

namespace PrintApp
{
    public class ReportViewerForm1 : Form
    {
        /// <summary>
        /// Dispose frees this container; it stays null because InitializeComponent creates no
        /// components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each viewer only holds the report source of one print method (11 for slips, 22 for
        /// payouts, 33 for StartReport3). InitializeComponent never adds them to Controls, and
        /// printing goes through ReportProcessor.
        /// </summary>
        private Telerik.ReportViewer.WinForms.ReportViewer reportViewer11 = new Telerik.ReportViewer.WinForms.ReportViewer();
        private Telerik.ReportViewer.WinForms.ReportViewer reportViewer22 = new Telerik.ReportViewer.WinForms.ReportViewer();
        private Telerik.ReportViewer.WinForms.ReportViewer reportViewer33 = new Telerik.ReportViewer.WinForms.ReportViewer();

        public ReportViewerForm1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The whole read-and-print loop runs inside this handler, so Load does not return until
        /// the input ends. Messages are handled one at a time, and a print finishes before the next
        /// message is read.
        /// </summary>
        private void ReportViewerForm1_Load(object sender, EventArgs e)
        {
            DownloadLangPack();

            JObject jMessage = null;

            while ((jMessage = ReadChromeApp()) != null)
            {
                string command = ((string)jMessage["command"]);
                // langid and timezone are read for every message before the command is checked, so
                // each message must carry them. StartReport receives them as strings and
                // StartReport2 as ints.
                int langid = jMessage["langid"].Value<int>();
                int timezone = jMessage["timezone"].Value<int>();
                if (command == "printslip")
                {
                    string slipid = ((string)jMessage["slipid"]);
                    string terminalid = ((string)jMessage["terminalid"]);
                    StartReport(slipid, langid.ToString(), timezone.ToString(), terminalid);
                }

                else if (command == "printpayout")
                {
                    // The string casts give null for a key the message lacks, and that null is
                    // passed on as the parameter value.
                    string amount = ((string)jMessage["amount"]);
                    string token = ((string)jMessage["token"]);
                    string terminalid = ((string)jMessage["terminalid"]);
                    string username = ((string)jMessage["username"]);
                    string currencyid = ((string)jMessage["currencyid"]);
                    string currencycode = ((string)jMessage["currencycode"]);
                    string parentbranchid = ((string)jMessage["parentbranchid"]);
                    // customerid is the only payout field read as a number; it reaches the report
                    // as a long.
                    long customerid = jMessage["customerid"].Value<long>();

                    StartReport2(amount, token, terminalid, username, currencyid, langid, currencycode, parentbranchid, timezone, customerid);
                }


            }

        }

        /// <summary>
        /// Reads one message: a 4-byte length prefix followed by that many bytes of UTF-8 JSON. It
        /// returns null when the prefix is negative, which ends the loop in ReportViewerForm1_Load.
        /// </summary>
        public JObject ReadChromeApp()
        {
            System.IO.Stream stdin = Console.OpenStandardInput();

            byte[] length = new byte[4];
            stdin.Read(length, 0, 4);

            // BitConverter uses the machine's byte order. On a little-endian machine the bytes
            // 0x10 0x00 0x00 0x00 give 16, which matches the order WriteChromeApp writes.
            int bytelength = BitConverter.ToInt32(length, 0);
            if (bytelength < 0)
            {
                return null;
            }

            // The prefix counts the message's UTF-8 bytes. They are read from the stream itself, so
            // nothing of the next message is read ahead, and reading waits for each part that
            // has not arrived yet.
            byte[] message = new byte[bytelength];
            int total = 0;

            // The end of input stops the loop even if fewer bytes than the prefix announced have
            // arrived.
            while (total < bytelength)
            {
                int read = stdin.Read(message, total, bytelength - total);
                if (read <= 0)
                {
                    break;
                }
                total += read;
            }
            return JsonConvert.DeserializeObject<JObject>(Encoding.UTF8.GetString(message, 0, total));
        }

        /// <summary>
        /// Maps the JSON onto PrintMessage by property name. Keys with no matching property, such
        /// as the payout fields, are dropped.
        /// </summary>
        public PrintMessage ProcessMessage(JObject data)
        {
            return data.ToObject<PrintMessage>();
        }

        /// <summary>
        /// Wraps the two tokens as {"method":…,"value":…}, serializes them without whitespace, and
        /// writes the UTF-8 byte count as a 4-byte little-endian prefix before the body. For
        /// example, a 300-byte body gets the prefix 0x2C 0x01 0x00 0x00.
        /// </summary>
        public void WriteChromeApp(JToken data, JToken value)
        {
            JObject main = new JObject();
            main["method"] = data;
            main["value"] = value;

            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(main.ToString(Formatting.None));
            var stdout = Console.OpenStandardOutput();
            stdout.WriteByte((byte)((bytes.Length >> 0) & 0xFF));
            stdout.WriteByte((byte)((bytes.Length >> 8) & 0xFF));
            stdout.WriteByte((byte)((bytes.Length >> 16) & 0xFF));
            stdout.WriteByte((byte)((bytes.Length >> 24) & 0xFF));

            stdout.Write(bytes, 0, bytes.Length);
            // Flushing makes each framed message available to the reader at once instead of
            // leaving it in a buffer.
            stdout.Flush();
        }

        /// <summary>
        /// Prints the slip report for one slip. All four parameters are passed as strings.
        /// </summary>
        public void StartReport(string SlipId, string LangId, string TimeZone, string TerminalId)
        {
            Telerik.Reporting.TypeReportSource reportSource = new Telerik.Reporting.TypeReportSource();
            reportSource.TypeName = typeof(SlipPrintPage).AssemblyQualifiedName;
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("SlipId", SlipId));
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("LangId", LangId));
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("TimeZone", TimeZone));
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("TerminalId", TerminalId));

            this.reportViewer11.ReportSource = reportSource;


            Telerik.Reporting.Processing.ReportProcessor reportProcessor = new Telerik.Reporting.Processing.ReportProcessor();
            // A new PrinterSettings targets the default printer. StandardPrintController prints
            // without the progress dialog that a print would otherwise show.
            System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintController printerController = new System.Drawing.Printing.StandardPrintController();
            reportProcessor.PrintController = printerController;
            reportProcessor.PrintReport(this.reportViewer11.ReportSource, printerSettings);
        }
        /// <summary>
        /// Works like StartReport, but prints the testtable report with three parameters and no
        /// terminal id, using reportViewer33.
        /// </summary>
        public void StartReport3(string SlipId, string LangId, string TimeZone)
        {
            Telerik.Reporting.TypeReportSource reportSource = new Telerik.Reporting.TypeReportSource();
            reportSource.TypeName = typeof(testtable).AssemblyQualifiedName;
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("SlipId", SlipId));
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("LangId", LangId));
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("TimeZone", TimeZone));

            this.reportViewer33.ReportSource = reportSource;


            Telerik.Reporting.Processing.ReportProcessor reportProcessor = new Telerik.Reporting.Processing.ReportProcessor();
            System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintController printerController = new System.Drawing.Printing.StandardPrintController();
            reportProcessor.PrintController = printerController;
            reportProcessor.PrintReport(this.reportViewer33.ReportSource, printerSettings);
        }

        /// <summary>
        /// Prints the payout report. LangId and TimeZone are passed as ints and CustomerId as a
        /// long, while the other values stay as strings.
        /// </summary>
        public void StartReport2(string Amount, string Token, string TerminalId, string Username, string CurrencyId, int LangId, string CurrencyCode, string ParentBranchId, int TimeZone, long CustomerId)
        {
            Telerik.Reporting.TypeReportSource reportSource = new Telerik.Reporting.TypeReportSource();
            reportSource.TypeName = typeof(PayoutPrintPage).AssemblyQualifiedName;
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("Amount", Amount));
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("Token", Token));
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("TerminalId", TerminalId));
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("Username", Username));
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("CurrencyId", CurrencyId));
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("LangId", LangId));
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("CurrencyCode", CurrencyCode));
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("ParentBranchId", ParentBranchId));
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("TimeZone", TimeZone));
            reportSource.Parameters.Add(new Telerik.Reporting.Parameter("CustomerId", CustomerId));
            this.reportViewer22.ReportSource = reportSource;

            Telerik.Reporting.Processing.ReportProcessor reportProcessor = new Telerik.Reporting.Processing.ReportProcessor();
            System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintController printerController = new System.Drawing.Printing.StandardPrintController();
            reportProcessor.PrintController = printerController;
            reportProcessor.PrintReport(this.reportViewer22.ReportSource, printerSettings);
        }

        /// <summary>
        /// Runs once, before the message loop, so the static slip text is set before the first
        /// report prints.
        /// </summary>
        private void DownloadLangPack()
        {
            using (var wc = new WebClient())
            {
                string strLngPack = string.Empty;
                wc.Encoding = Encoding.UTF8;
                try
                {
                    // A failed download is caught, and strLngPack then keeps its initial value for
                    // the deserialize below.
                    strLngPack = wc.DownloadString(ConfigurationManager.AppSettings["SlipTextUrl"]);
                }
                catch (Exception)
                {

                }

                // The chained assignment stores one and the same SlipText object in both static
                // fields.
                PayoutPrintPage.slptxt2 = SlipPrintPage.slptxt = JsonConvert.DeserializeObject<SlipText>(strLngPack);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a fixed tool window of 153×64 that starts minimized. Its only wiring is the Load
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(153, 64);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ReportViewerForm1";
            this.Text = "ValtaLinPrint";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.ReportViewerForm1_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds only the four slip-print fields; any payout fields in a message have no place
        /// here.
        /// </summary>
        public class PrintMessage //PrintMessage input format
        {
            public string command { get; set; }
            public string slipid { get; set; }
            public int langid { get; set; }
            public int timezone { get; set; }

            
        }
    }
}
