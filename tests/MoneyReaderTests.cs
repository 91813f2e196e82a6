/*
 * Tests the main window and the program as a whole: device search and its list, device windows,
 * saved lists and settings, the tray, credit totals and exchange rates. In-process tests run
 * FrmMain under FormRunner over simulated device lists set with DeviceWindows.UseDevices. The
 * program-level tests start MoneyReader.exe through ChromeHost with a devices file and a fresh
 * home in its environment, send it messages and check the frames it writes back. Row and Rows read
 * the list view, so they must run inside main.Call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Betting.Terminal.MoneyReader;
using CcTalkDevices;
using ECBCurrencyInfos;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Terminal.Tests
{
    public class MoneyReaderTests
    {
        /// <summary>
        /// Serial 11 shows as 00000011 in the list; the second value is disabled, so its inserted
        /// coin credits nothing.
        /// </summary>
        private const string Selector = "{ \"port\": 1, \"address\": 2, \"category\": \"dcSelector\", \"manufacturer\": \"SIM\", \"serialNumber\": 11, \"softwareRevision\": \"1.0\","
            + " \"values\": [ { \"value\": 0.5, \"id\": \"EU\", \"enabled\": true }, { \"value\": 1, \"id\": \"EU\", \"enabled\": false }, { \"value\": 2, \"id\": \"EU\", \"enabled\": true } ], \"inserts\": [ 0, 1, 2 ] }";
        /// <summary>
        /// Starts master-inhibited; its single insert is index 1, the value 10.
        /// </summary>
        private const string Validator = "{ \"port\": 1, \"address\": 40, \"category\": \"dcValidator\", \"manufacturer\": \"SIM\", \"serialNumber\": 12, \"softwareRevision\": \"2.0\", \"masterInhibit\": true,"
            + " \"values\": [ { \"value\": 5, \"id\": \"US\", \"decimals\": 0 }, { \"value\": 10, \"id\": \"US\", \"decimals\": 0 }, { \"value\": 20, \"id\": \"US\", \"decimals\": 0 },"
            + " { \"value\": 50, \"id\": \"US\", \"decimals\": 0 }, { \"value\": 100, \"id\": \"US\", \"decimals\": 0 } ], \"inserts\": [ 1 ] }";
        /// <summary>
        /// Sits on port 2 and opens as an unsupported device window.
        /// </summary>
        private const string Display = "{ \"port\": 2, \"address\": 60, \"category\": \"dcDisplay\", \"manufacturer\": \"SIM\", \"productCode\": \"Display\", \"serialNumber\": 13, \"softwareRevision\": \"3.0\" }";
        /// <summary>
        /// Found only by the MDB search, on port 3.
        /// </summary>
        private const string MdbOnly = "{ \"port\": 3, \"address\": 48, \"category\": \"dcDisplay\", \"search\": \"soMDB\", \"serialNumber\": 14 }";
        /// <summary>
        /// Found only by the in-depth search, on port 4.
        /// </summary>
        private const string InDepthOnly = "{ \"port\": 4, \"address\": 61, \"category\": \"dcDisplay\", \"inDepth\": true, \"serialNumber\": 15 }";

        private static string Devices(params string[] devices)
        {
            return "[" + string.Join(",", devices) + "]";
        }

        /// <summary>
        /// Returns the texts of every column in row i: column 1 is the port, 2 the address, 4 the
        /// category and 8 the state.
        /// </summary>
        private static string[] Row(FrmMain f, int i)
        {
            ListView lv = DeviceWindows.Get<ListView>(f, "lvDevices");
            return lv.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        private static int Rows(FrmMain f)
        {
            return DeviceWindows.Get<ListView>(f, "lvDevices").Items.Count;
        }

        /// <summary>
        /// The selector row shows port 01, address 002, serial 00000011, revision 1.0 and state
        /// Closed; the window array follows the row order.
        /// </summary>
        [Fact]
        public void SearchListsDevicesAndShowDeviceOpensTheirWindows()
        {
            DeviceWindows.UseDevices(Devices(Selector, Display));
            using (FormRunner<FrmMain> main = DeviceWindows.ShowMain())
            {
                main.Call(f => { DeviceWindows.Click(f, "BtnSearch_Click"); return 0; });
                Assert.Equal(2, main.Call(Rows));
                Assert.Equal(new[] { "", "01", "002", "No", "Selector", "SIM", "00000011", "1.0", "Closed" }, main.Call(f => Row(f, 0)));
                Assert.Equal("Display", main.Call(f => Row(f, 1))[4]);

                CashDeviceForm[] windows = main.Call(f => DeviceWindows.Get<CashDeviceForm[]>(f, "DeviceWindows"));
                Assert.IsType<SelectorForm>(windows[0]);
                Assert.IsType<UnsupportedForm>(windows[1]);
                // The display's window is shown first, then the selector's, which starts polling
                // by itself once shown.
                main.Call(f =>
                {
                    ListView lv = DeviceWindows.Get<ListView>(f, "lvDevices");
                    lv.Items[1].Focused = true;
                    DeviceWindows.Click(f, "lvDevices_DoubleClick");
                    lv.Items[0].Focused = true;
                    DeviceWindows.Click(f, "lvDevices_DoubleClick");
                    return 0;
                });
                Assert.True(main.Call(f => windows[1].Visible));
                Assert.Contains("Serial number: 00000013", main.Call(f => windows[1].Controls["lblDevice"].Text));
                // The selector's window opens and polls by itself; the list follows its state.
                Wait.Until(() => main.Call(f => Row(f, 0)[8]) == "Polling", "the selector to poll");
                Assert.Equal("Closed", main.Call(f => Row(f, 1)[8]));
            }
        }

        [Fact]
        public void SearchFindsOnlyWhatItsOptionsAsk()
        {
            // Each search returns the port column of every row found. Worked: ccTalk alone finds
            // port 02; adding MDB adds 03; adding in-depth instead adds 04; MDB alone finds only
            // 03.
            DeviceWindows.UseDevices(Devices(Display, MdbOnly, InDepthOnly));
            using (FormRunner<FrmMain> main = DeviceWindows.ShowMain())
            {
                Func<bool, bool, bool, string[]> search = (ccTalk, mdb, inDepth) => main.Call(f =>
                {
                    DeviceWindows.Get<CheckBox>(f, "chkSearchCcTalk").Checked = ccTalk;
                    DeviceWindows.Get<CheckBox>(f, "chkSearchMDB").Checked = mdb;
                    DeviceWindows.Get<CheckBox>(f, "chkInDepthSearch").Checked = inDepth;
                    DeviceWindows.Click(f, "BtnSearch_Click");
                    return Enumerable.Range(0, Rows(f)).Select(i => Row(f, i)[1]).ToArray();
                });
                Assert.Equal(new[] { "02" }, search(true, false, false));
                Assert.Equal(new[] { "02", "03" }, search(true, true, false));
                Assert.Equal(new[] { "02", "04" }, search(true, false, true));
                Assert.Equal(new[] { "03" }, search(false, true, false));
                // With no search option the search button is off.
                Assert.False(main.Call(f => { DeviceWindows.Get<CheckBox>(f, "chkSearchMDB").Checked = false; return DeviceWindows.Get<Button>(f, "btnSearch").Enabled; }));
            }
        }

        /// <summary>
        /// The device list goes into a temporary file named by CCTALK_DEVICES_FILE, and HOME points
        /// at a new empty directory.
        /// </summary>
        private static ChromeHost StartProgram(params string[] devices)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, Devices(devices));
            // A home of its own: Mono keeps the registry there, so the run starts with no settings.
            string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(home);
            return new ChromeHost(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MoneyReader.exe"),
                new Dictionary<string, string> { { "CCTALK_DEVICES_FILE", file }, { "HOME", home } });
        }

        /// <summary>
        /// Each of the first four messages is answered by one launch frame. After exit, run gets no
        /// answer within two seconds: launches stay at four, the frame total stays at five and the
        /// process keeps running.
        /// </summary>
        [Fact]
        public void EveryMessageAnswersLaunchAndExitEndsTheReading()
        {
            using (ChromeHost host = StartProgram(Display))
            {
                Func<int> launches = () => host.Frames.Count(m => (string)m["method"] == "system" && (string)m["value"] == "launch");
                // Sent together, the messages are read one by one; a halt before any row is focused halts nothing.
                host.Send("{\"text\":\"test\"}", "{\"text\":\"halt\"}", "{\"text\":\"anything\"}");
                Wait.Until(() => launches() == 3, "the answers to the three messages");
                host.Send("{\"text\":\"exit\"}");
                Wait.Until(() => launches() == 4, "the answer to exit");
                host.Send("{\"text\":\"run\"}");
                System.Threading.Thread.Sleep(2000);
                Assert.Equal(4, launches());
                Assert.Equal(5, host.Frames.Length);
                Assert.False(host.Exited);
            }
        }

        /// <summary>
        /// Three coins and notes give three Money frames; the decrypted values are sorted as
        /// strings, so 0.5, 10, 2 is their order. Halt must answer with a halt frame and then set
        /// the validator's master inhibit, seen in its error output.
        /// </summary>
        [Fact]
        public void RunReportsTheInsertedMoneyAndHaltInhibitsTheFocusedValidator()
        {
            using (ChromeHost host = StartProgram(Selector, Display, Validator))
            {
                host.Send("{\"text\":\"run\"}");
                Wait.Until(() => host.Frames.Count(m => (string)m["method"] == "Money") == 3, "three Money frames", 40000);
                string[] money = host.Frames.Where(m => (string)m["method"] == "Money")
                    .Select(m => ChromeHost.Decrypt((string)m["value"], "YOUR_AES_KEY_16B")).OrderBy(v => v).ToArray();
                // The selector's second coin is not enabled: it gives no money.
                Assert.Equal(new[] { "0.5", "10", "2" }, money);
                Assert.Contains(host.Frames, m => (string)m["method"] == "System" && (string)m["value"] == "Bill Validator Poll Starting");

                host.Send("{\"text\":\"halt\"}");
                host.WaitFor(m => (string)m["value"] == "halt", "system/halt");
                Wait.Until(() => host.Errors.Any(l => l != null && l.Contains("address 40: SetMasterInhibit(True)")), "the validator's master inhibit");
            }
        }

        /// <summary>
        /// These libc calls replace standard input with a pipe whose write end stays open, so reads
        /// from it block rather than end.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern int pipe(int[] fds);

        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern int dup2(int fd, int fd2);

        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern int close(int fd);

        [Fact]
        public void WindowWorksWhileTheInputStaysOpen()
        {
            DeviceWindows.UseDevices(Devices(Display));
            // After dup2 the pipe's read end is descriptor 0, standard input.
            int[] fds = new int[2];
            pipe(fds);
            dup2(fds[0], 0);
            try
            {
                // Chrome keeps the input open between messages.
                using (FormRunner<FrmMain> main = new FormRunner<FrmMain>(() => new FrmMain()))
                {
                    main.Call(f => { DeviceWindows.Click(f, "BtnSearch_Click"); return 0; });
                    Assert.Equal(1, main.Call(Rows));
                }
            }
            finally
            {
                // Closing the write end first lets any pending read see the end of input.
                close(fds[1]);
                close(fds[0]);
            }
        }

        /// <summary>
        /// Ending the input before any message must produce no frame and leave the process running;
        /// error output other than the [ccTalk] lines becomes the failure message.
        /// </summary>
        [Fact]
        public void InputEndingWithoutAMessageLeavesTheWindowRunning()
        {
            using (ChromeHost host = StartProgram(Display))
            {
                host.Send(null);
                System.Threading.Thread.Sleep(4000);
                Assert.Empty(host.Frames);
                Assert.False(host.Exited, string.Join("\n", host.Errors.Where(l => l != null && !l.StartsWith("[ccTalk]"))));
            }
        }

        /// <summary>
        /// The first run searches, saves the list and turns auto-load on. The second run, with only
        /// the display present, loads the saved list at start: the selector's row keeps port and
        /// address and shows Missing device. Searching and then loading replaces the found rows
        /// with the saved list again. Auto-load was turned off there, so the third run starts with
        /// an empty list.
        /// </summary>
        [Fact]
        public void SavedListIsLoadedOnStartAndByLoadList()
        {
            DeviceWindows.UseDevices(Devices(Selector, Display));
            using (FormRunner<FrmMain> main = DeviceWindows.ShowMain())
                main.Call(f =>
                {
                    DeviceWindows.Click(f, "BtnSearch_Click");
                    DeviceWindows.Click(f, "btnSaveDevices_Click");
                    DeviceWindows.Get<CheckBox>(f, "chkAutoLoad").Checked = true;
                    return 0;
                });
            // The selector is gone now: the list still names it, and it cannot be opened.
            DeviceWindows.UseDevices(Devices(Display));
            using (FormRunner<FrmMain> main = DeviceWindows.ShowMain())
            {
                Assert.Equal(2, main.Call(Rows));
                Assert.Equal(new[] { "", "01", "002", "", "Missing device", "", "", "", "" }, main.Call(f => Row(f, 0)));
                Assert.Equal("Display", main.Call(f => Row(f, 1))[4]);
                main.Call(f =>
                {
                    DeviceWindows.Get<CheckBox>(f, "chkAutoLoad").Checked = false;
                    DeviceWindows.Click(f, "BtnSearch_Click");
                    DeviceWindows.Click(f, "btnLoadDevices_Click");
                    return 0;
                });
                Assert.Equal(2, main.Call(Rows));
                Assert.Equal("Missing device", main.Call(f => Row(f, 0))[4]);
            }
            using (FormRunner<FrmMain> main = DeviceWindows.ShowMain())
                Assert.Equal(0, main.Call(Rows));
        }

        /// <summary>
        /// The first run sets currency, both search options, the PIN, a column width and the
        /// position, then closes so the settings are saved; the second run must read each one back.
        /// </summary>
        [Fact]
        public void SettingsAreSavedOnQuitAndReadAtTheNextStart()
        {
            DeviceWindows.UseDevices(Devices(Display));
            using (FormRunner<FrmMain> main = DeviceWindows.ShowMain())
                main.Call(f =>
                {
                    ComboBox cb = DeviceWindows.Get<ComboBox>(f, "cbBaseCurrency");
                    cb.SelectedIndex = cb.Items.IndexOf("USD");
                    DeviceWindows.Get<CheckBox>(f, "chkInDepthSearch").Checked = true;
                    DeviceWindows.Get<CheckBox>(f, "chkSearchMDB").Checked = true;
                    DeviceWindows.Get<TextBox>(f, "tbxPinCode").Text = "654321";
                    DeviceWindows.Get<ListView>(f, "lvDevices").Columns[4].Width = 200;
                    f.Left = 30;
                    f.Top = 20;
                    DeviceWindows.Click(f, "BtnClose_Click");
                    return 0;
                });
            using (FormRunner<FrmMain> main = DeviceWindows.ShowMain())
                main.Call(f =>
                {
                    Assert.Equal("USD", DeviceWindows.Get<ComboBox>(f, "cbBaseCurrency").Text);
                    Assert.True(DeviceWindows.Get<CheckBox>(f, "chkInDepthSearch").Checked);
                    Assert.True(DeviceWindows.Get<CheckBox>(f, "chkSearchMDB").Checked);
                    Assert.Equal("654321", DeviceWindows.Get<TextBox>(f, "tbxPinCode").Text);
                    Assert.Equal(200, DeviceWindows.Get<ListView>(f, "lvDevices").Columns[4].Width);
                    // Mono places a window after its Load, so the stored position is read from the registry.
                    using (Microsoft.Win32.RegistryKey win = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\torvaza\CcTalkDevices\Windows\Main"))
                        Assert.Equal(new object[] { 30, 20 }, new[] { win.GetValue("Left"), win.GetValue("Top") });
                    // These changes are saved when the second run closes, so the third run starts
                    // from EUR, no MDB search and the PIN 123456.
                    ComboBox cb = DeviceWindows.Get<ComboBox>(f, "cbBaseCurrency");
                    cb.SelectedIndex = cb.Items.IndexOf("EUR");
                    DeviceWindows.Get<CheckBox>(f, "chkSearchMDB").Checked = false;
                    DeviceWindows.Get<TextBox>(f, "tbxPinCode").Text = "123456";
                    return 0;
                });
            // With no base currency stored, the settings after it are still read.
            using (Microsoft.Win32.RegistryKey currency = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\torvaza\CcTalkDevices\Currency", true))
                currency.DeleteValue("BaseCurrency");
            using (FormRunner<FrmMain> main = DeviceWindows.ShowMain())
                main.Call(f =>
                {
                    // In-depth search is still read although BaseCurrency is gone, then switched
                    // off for later starts.
                    Assert.True(DeviceWindows.Get<CheckBox>(f, "chkInDepthSearch").Checked);
                    DeviceWindows.Get<CheckBox>(f, "chkInDepthSearch").Checked = false;
                    return 0;
                });
        }

        [Fact]
        public void MinimizeToTrayHidesTheWindowsAndRestoreShowsThemAgain()
        {
            // The MDB device is found because MDB search is on, but only the display's window is
            // shown.
            DeviceWindows.UseDevices(Devices(Display, MdbOnly));
            using (FormRunner<FrmMain> main = DeviceWindows.ShowMain())
            {
                CashDeviceForm[] windows = main.Call(f =>
                {
                    DeviceWindows.Get<CheckBox>(f, "chkSearchMDB").Checked = true;
                    DeviceWindows.Click(f, "BtnSearch_Click");
                    DeviceWindows.Get<ListView>(f, "lvDevices").Items[0].Focused = true;
                    DeviceWindows.Click(f, "lvDevices_DoubleClick");
                    // Chosen from the window's menu, where the system menu stand-in puts it.
                    f.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Minimize To Tray").PerformClick();
                    return DeviceWindows.Get<CashDeviceForm[]>(f, "DeviceWindows");
                });
                NotifyIcon tray = main.Call(f => DeviceWindows.Get<NotifyIcon>(f, "INotify"));
                // Minimizing hides the main window and every device window and shows the tray
                // icon.
                Assert.True(main.Call(f => !f.Visible && !windows[0].Visible && !windows[1].Visible && tray.Visible));
                main.Call(f => { DeviceWindows.Click(f, "tsmiRestore_Click"); return 0; });
                // Restoring shows the main window and only the device window that was visible
                // before; the never-shown one stays hidden.
                Assert.True(main.Call(f => f.Visible && windows[0].Visible && !windows[1].Visible && !tray.Visible));
                main.Call(f =>
                {
                    // MDB search is turned off before closing, since closing saves the settings;
                    // closing from the tray menu ends the program.
                    DeviceWindows.Get<CheckBox>(f, "chkSearchMDB").Checked = false;
                    DeviceWindows.Click(f, "tsmiClose_Click");
                    return 0;
                });
                Wait.Until(() => main.Form.IsDisposed, "the program to end");
            }
        }
    }

    public class MoneyReaderCurrencyTests : IClassFixture<TerminalServerFixture>
    {
        [Fact]
        public void CreditTotalsConvertToTheBaseCurrencyAndClear()
        {
            DeviceWindows.UseDevices("[]");
            using (FormRunner<FrmMain> main = DeviceWindows.ShowMain())
                main.Call(f =>
                {
                    ComboBox cb = DeviceWindows.Get<ComboBox>(f, "cbBaseCurrency");
                    ECBCurrencyList rates = DeviceWindows.Get<ECBCurrencyList>(f, "Currencies");
                    double usd = rates.RetrieveCurrency("US").Rate, gbp = rates.RetrieveCurrency("GB").Rate;
                    f.GlobalCredits[0].ID = "EU";
                    f.GlobalCredits[0].Total = 10;
                    f.GlobalCredits[1].ID = "US";
                    f.GlobalCredits[1].Total = 21;
                    // Only the first two credit entries are counted.
                    f.SelCreditCount = 2;
                    cb.SelectedIndex = cb.Items.IndexOf("EUR");
                    f.ShowCredits();
                    ListView lv = DeviceWindows.Get<ListView>(f, "lvCredits");
                    Assert.Equal(new[] { "10.00 EUR", "21.00 USD" }, lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text));
                    Assert.Equal(string.Format("{0:f2}", 10 + 21 / usd), DeviceWindows.Get<RichTextBox>(f, "tbTotal").Text);
                    cb.SelectedIndex = cb.Items.IndexOf("GBP");
                    Assert.Equal(string.Format("{0:f2}", 10 * gbp + 21 * gbp / usd), DeviceWindows.Get<RichTextBox>(f, "tbTotal").Text);
                    // Clearing resets the total to 0.00, and EUR is selected again for the next
                    // start.
                    DeviceWindows.Click(f, "btnClearCredits_Click");
                    Assert.Equal("0.00", DeviceWindows.Get<RichTextBox>(f, "tbTotal").Text);
                    cb.SelectedIndex = cb.Items.IndexOf("EUR");
                    return 0;
                });
        }

        [Fact]
        public void RatesFetchedByOneListAreTheNextListsRates()
        {
            // A new list, made without fetching, must already hold the rates the first list
            // fetched, code by code with rate and date.
            ECBCurrencyList fetched = new ECBCurrencyList();
            Assert.Equal(ECBCurrencyErrors.Ok, fetched.UpdateRates());
            ECBCurrencyList next = new ECBCurrencyList();
            Assert.Equal(0.9371, next.RetrieveCurrency("CH").Rate);
            Assert.Equal(fetched.currlist.Select(c => c.Code + c.Rate + c.Date), next.currlist.Select(c => c.Code + c.Rate + c.Date));
        }

        [Fact]
        public void UpdateRatesShowsTheFeedsRatesOrItsError()
        {
            DeviceWindows.UseDevices("[]");
            using (FormRunner<FrmMain> main = DeviceWindows.ShowMain())
                main.Call(f =>
                {
                    // A successful update names the source in label01 and lists USD with its rate
                    // to four decimals and its date in short form.
                    Assert.True(DeviceWindows.Get<Button>(f, "btnUpdateRates").Enabled);
                    DeviceWindows.Click(f, "btnUpdateRates_Click");
                    Assert.Equal("Source: Terminal server rates", DeviceWindows.Get<Label>(f, "label01").Text);
                    ListViewItem usd = DeviceWindows.Get<ListView>(f, "lvCurrencies").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "USD");
                    Assert.Equal(string.Format("{0:f4}", 1.0512), usd.SubItems[5].Text);
                    Assert.Equal(string.Format("{0:d}", new DateTime(2026, 12, 11)), usd.SubItems[6].Text);

                    // With a source that cannot be reached the update fails, its error replaces
                    // the source text, and the update button is turned off.
                    DeviceWindows.Get<ECBCurrencyList>(f, "Currencies").WebAddress = "http://127.0.0.1:9/eurofxref-daily.xml";
                    DeviceWindows.Click(f, "btnUpdateRates_Click");
                    Assert.Equal("Update failed: XML source not found.", DeviceWindows.Get<Label>(f, "label01").Text);
                    Assert.False(DeviceWindows.Get<Button>(f, "btnUpdateRates").Enabled);
                    return 0;
                });
        }
    }
}
