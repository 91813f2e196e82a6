using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using PrintApp;
using Xunit;

namespace Terminal.Tests
{
    /// <summary>Starts the betting server stand-in on the port of the tests' config.</summary>
    public sealed class TerminalServerFixture : IDisposable
    {
        /// <summary>
        /// xUnit builds this fixture once for PrintAppTests and shares the one server across that
        /// class's tests.
        /// </summary>
        private readonly Process _server;

        public TerminalServerFixture()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TerminalServer.exe");
            // The server is told the port of the SlipUrl setting, so it answers on the port of the
            // URLs PrintApp reads from its config.
            int port = new Uri(ConfigurationManager.AppSettings["SlipUrl"]).Port;
            _server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port) { UseShellExecute = false });
            // Until the server is listening the download throws WebException, which counts as not
            // ready; a non-empty answer from SlipTextUrl ends the wait.
            Wait.Until(() =>
            {
                try
                {
                    return new WebClient().DownloadString(ConfigurationManager.AppSettings["SlipTextUrl"]).Length > 0;
                }
                catch (WebException)
                {
                    return false;
                }
            }, "the terminal server");
        }

        public void Dispose()
        {
            // Waiting for the exit after the kill means the server is gone before Dispose returns.
            _server.Kill();
            _server.WaitForExit();
        }
    }

    /// <summary>PrintApp's data sources with no server to answer.</summary>
    public class PrintAppWithoutServerTests
    {
        [Fact]
        public void FailedDetailDownloadGivesNoRows()
        {
            // No fixture serves this class, so the detail download fails and the call is expected
            // to return no rows.
            Assert.Empty(new SlipDetails2().GetSlipDetails2(1001, 1, 2, "1423"));
        }
    }

    /// <summary>
    /// ReportViewerForm1 run as Main runs it, its standard input a file of framed messages; what it
    /// prints is read back from the PDF that CUPS-PDF writes under ~/PDF.
    /// </summary>
    public class PrintAppTests : IClassFixture<TerminalServerFixture>
    {
        private static readonly string PdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        /// <summary>
        /// dup, dup2 and close from libc let Run replace descriptor 0, the process's standard
        /// input, itself.
        /// </summary>
        [DllImport("libc")]
        private static extern int dup(int fd);

        [DllImport("libc")]
        private static extern int dup2(int fd, int fd2);

        [DllImport("libc")]
        private static extern int close(int fd);

        /// <summary>
        /// The prefix is the UTF-8 byte count, not the character count; extra is added to the
        /// prefix only, so extra = 100 declares 100 bytes more than follow.
        /// </summary>
        private static byte[] Frame(string json, int extra = 0)
        {
            byte[] body = Encoding.UTF8.GetBytes(json);
            return BitConverter.GetBytes(body.Length + extra).Concat(body).ToArray();
        }

        private static string Slip(string slipId, int langId)
        {
            return new JObject(new JProperty("command", "printslip"), new JProperty("slipid", slipId), new JProperty("langid", langId),
                new JProperty("timezone", 2), new JProperty("terminalid", "17")).ToString();
        }

        private const string Payout = "{\"command\":\"printpayout\",\"amount\":\"125.50\",\"token\":\"TK-88412\",\"terminalid\":\"17\","
            + "\"username\":\"cashier2\",\"currencyid\":\"1\",\"currencycode\":\"EUR\",\"parentbranchid\":\"12\",\"customerid\":4400123,"
            + "\"langid\":1,\"timezone\":2}";

        /// <summary>Runs the form on input; the form shows once its Load has read all of it.</summary>
        private static FormRunner<ReportViewerForm1> Run(byte[] input)
        {
            // The input goes through a temporary file because dup2 needs an open descriptor to put
            // in place of 0.
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, input);
            // Keeps a copy of the current standard input so the finally can put it back however
            // construction ends.
            int saved = dup(0);
            using (FileStream stream = File.OpenRead(file))
            {
                // Descriptor 0 becomes a copy of the file's descriptor, so it stays open after the
                // FileStream is disposed; the cast takes the handle as the descriptor number.
                dup2((int)stream.SafeFileHandle.DangerousGetHandle(), 0);
            }
            try
            {
                // Construction has to finish inside the try, because the finally swaps descriptor
                // 0 back as soon as this returns.
                return new FormRunner<ReportViewerForm1>(() => new ReportViewerForm1());
            }
            finally
            {
                // Restores the saved input, closes the spare copy and removes the temporary file.
                dup2(saved, 0);
                close(saved);
                File.Delete(file);
            }
        }

        private static string[] Pdfs()
        {
            // A missing directory gives an empty list, so a first print before the directory
            // exists still counts as new.
            return Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf") : new string[0];
        }

        private static string Tool(string file, params string[] args)
        {
            // Arguments are joined with spaces, so callers quote paths themselves.
            ProcessStartInfo psi = new ProcessStartInfo(file, string.Join(" ", args)) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(psi))
            {
                // Output is read to its end before WaitForExit, so a full pipe cannot stall the
                // tool.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>Waits for the print queue to empty; the one new PDF's lines, spaces squeezed.</summary>
        private static string[] Printed(string[] before)
        {
            // Waits for more PDFs than before and for lpstat -o to list no jobs, with a limit of
            // 30000, so the file is finished before it is read.
            Wait.Until(() => Pdfs().Length > before.Length && Tool("lpstat", "-o") == "", "the printed PDF", 30000);
            // Exactly one new PDF is expected; Assert.Single fails if the run produced more than
            // one.
            string pdf = Assert.Single(Pdfs().Except(before));
            // pdftotext writes the layout text to standard output; runs of whitespace are squeezed
            // to one space, lines trimmed and blank lines dropped, so expected lines ignore column
            // spacing.
            return Tool("pdftotext", "-layout", "\"" + pdf + "\"", "-").Split('\n')
                .Select(l => Regex.Replace(l, @"\s+", " ").Trim()).Where(l => l != "").ToArray();
        }

        private static string[] PrintThrough(byte[] input, Action<ReportViewerForm1> then = null)
        {
            string[] before = Pdfs();
            using (FormRunner<ReportViewerForm1> runner = Run(input))
            {
                if (then != null)
                {
                    // Call takes a function, so the action is wrapped to return 0.
                    runner.Call(f => { then(f); return 0; });
                }
            }
            // The runner is already disposed here, so the window is closed before the PDF is
            // looked for.
            return Printed(before);
        }

        [Fact]
        public void PrintslipPrintsTheSlipItsSelectionsAndLabels()
        {
            // Slip 1001 in language 1 gives the English labels, the slip's header lines and its
            // three selections, one per line with code, day, time, teams, market, pick and odds.
            string[] text = PrintThrough(Frame(Slip("1001", 1)));
            Assert.Equal(new[] { "BETTING SLIP", "Slip: 1001 Combination", "Date: 14.12.2026 18:30", "Stake: 10.00 EUR",
                "Total odds: 7.48", "Possible gain: 74.80 EUR", "Tax: 1.50 EUR", "Total: 73.30 EUR", "Password: K7Q2-19XD / 551820",
                "Branch 12, Main Street 4, Riverton", "Example Betting Ltd., Harbour Road 1, Riverton",
                "1423 Sat 15:00 Northbridge FC - Eastport United 1X2 1 @ 2.10",
                "1431 Sat 17:30 Riverside Athletic - Hillcrest Rovers O/U Over 2.5 @ 1.85",
                "2207 Sun 19:00 Lakeside Giants - Valley Hawks 12 2 @ 1.92" }, text);
        }

        [Fact]
        public void PrintslipTakesTheLabelsOfTheMessagesLanguage()
        {
            // Language 2 changes every label, the heading included, while the slip still prints
            // its three selections.
            string[] text = PrintThrough(Frame(Slip("1002", 2)));
            Assert.Equal("WETTSCHEIN", text[0]);
            Assert.Contains("Einsatz: 5.00 TRY", text);
            Assert.Contains("Möglicher Gewinn: 17.00 TRY", text);
            Assert.DoesNotContain(text, l => l.StartsWith("Stake") || l.StartsWith("Possible gain"));
            Assert.Equal(3, text.Count(l => l.Contains(" @ ")));
        }

        [Fact]
        public void PrintslipOfAnUnknownSlipPrintsTheHeadingAlone()
        {
            // Slip 999 has no data on the server, so only the heading is printed.
            Assert.Equal(new[] { "BETTING SLIP" }, PrintThrough(Frame(Slip("999", 1))));
        }

        [Fact]
        public void PrintpayoutPrintsTheReceipt()
        {
            // Each receipt line carries a field of the printpayout message.
            Assert.Equal(new[] { "PAYOUT RECEIPT", "Amount: 125.50 EUR", "Token: TK-88412", "Terminal: 17", "User: cashier2",
                "Customer no: 4400123" }, PrintThrough(Frame(Payout)));
        }

        [Fact]
        public void StartReport3PrintsTheSelectionsByMatchCode()
        {
            // Empty input carries no message; StartReport3 is called directly, and its lines group
            // the selections under each match code.
            string[] text = PrintThrough(new byte[0], f => f.StartReport3("1002", "1", "2"));
            Assert.Equal(new[] { "3105", "Tennis - Open A. Moreau - K. Lindqvist 12 1 @ 1.70",
                "Tennis - Open A. Moreau - K. Lindqvist O/U Under 22.5 @ 1.95", "3112", "Tennis - Open J. Okafor - M. Santos 12 2 @ 2.00" }, text);
        }

        [Fact]
        public void UnknownCommandPrintsNothing()
        {
            // reprint is not a command the window prints, so the only output is the StartReport3
            // report, whose first line is the match code 1423 rather than a slip heading.
            string[] text = PrintThrough(Frame("{\"command\":\"reprint\",\"slipid\":\"1001\",\"langid\":1,\"timezone\":2}"),
                f => f.StartReport3("1001", "1", "2"));
            Assert.Equal("1423", text[0]);
        }

        [Fact]
        public void RequestsArrivingTogetherAreEachPrinted()
        {
            // Two frames arrive back to back in one input; the first has a user name with a
            // non-ASCII letter, so its byte count exceeds its character count and the second frame
            // is found only if the length is taken as bytes.
            string[] before = Pdfs();
            // The first one's name takes more bytes than characters.
            using (Run(Frame(Payout.Replace("cashier2", "Jürgen")).Concat(Frame(Payout)).ToArray()))
            {
            }
            // Waits for exactly two new PDFs and an empty print queue.
            Wait.Until(() => Pdfs().Length == before.Length + 2 && Tool("lpstat", "-o") == "", "the two printed PDFs", 30000);
            string[] users = Pdfs().Except(before).Select(pdf => Regex.Match(Tool("pdftotext", "-layout", "\"" + pdf + "\"", "-"), @"User:\s+(\S+)").Groups[1].Value).ToArray();
            // The two PDFs may appear in either order, so the names are sorted ordinally, where
            // upper-case letters come before lower-case.
            Assert.Equal(new[] { "Jürgen", "cashier2" }, users.OrderBy(u => u, StringComparer.Ordinal));
        }

        [Fact]
        public void MessageCutShortByTheEndOfInputIsStillHandled()
        {
            // The prefix claims 100 bytes more than the input holds; the message is still read up
            // to the end of input and the receipt printed.
            string[] text = PrintThrough(Frame(Payout, 100));
            Assert.Equal("PAYOUT RECEIPT", text[0]);
        }
    }
}
