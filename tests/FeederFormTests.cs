/*
 * Exercises the coin feeder window against a simulated feeder described in JSON. Each test builds
 * the device list, opens the window through DeviceWindow, clicks its buttons, and reads back its
 * text fields and the simulated device's counters. Most tests open the feeder before anything
 * else, because eject and read act on an open device. Polled results reach the window on the poll
 * cycle rather than at the click, so expectations on polled fields retry through Wait.Until. The
 * synchronise test goes through the main window instead, because there the feeder pays against
 * coins a selector window credits.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Betting.Terminal.MoneyReader;
using CcTalkDevices;
using whCcTalkCommunication;
using Xunit;

namespace Terminal.Tests
{
    /// <summary>The coin feeder window, as the main window opens it, on a simulated feeder.</summary>
    public class FeederFormTests
    {
        /// <summary>
        /// A format string: the doubled braces come out as literal JSON braces after string.Format,
        /// {0} takes the coin count and {1} the masterInhibit literal, so Window(2, true) gives
        /// "coins": 2 and "masterInhibit": true. Port 1 and address 30 are what Device and
        /// SimDevice.Find(1, 30) look up.
        /// </summary>
        private const string Feeder = @"{{ ""port"": 1, ""address"": 30, ""category"": ""dcFeeder"", ""manufacturer"": ""SIM"",
            ""productCode"": ""Coin Feeder"", ""serialNumber"": 100007, ""softwareRevision"": ""1.0"", ""coins"": {0},
            ""masterInhibit"": {1}, ""movePolls"": 1000 }}";

        /// <summary>Coins 0.50, 1.00 (disabled) and 2.00, each inserted once.</summary>
        private const string Selector = @"{ ""port"": 1, ""address"": 2, ""category"": ""dcSelector"", ""manufacturer"": ""SIM"",
            ""values"": [ { ""value"": 0.5, ""id"": ""EU"", ""enabled"": true }, { ""value"": 1.0, ""id"": ""EU"", ""enabled"": false },
                          { ""value"": 2.0, ""id"": ""EU"", ""enabled"": true } ], ""inserts"": [ 0, 1, 2 ] }";

        /// <summary>
        /// The flag is written as the JSON literals true and false, since bool.ToString would give
        /// True and False; the window is opened for address 30 with the feeder's constructor as
        /// factory.
        /// </summary>
        private static DeviceWindow<FeederForm> Window(int coins = 50, bool inhibited = false)
        {
            string devices = "[" + string.Format(Feeder, coins, inhibited ? "true" : "false") + "]";
            return new DeviceWindow<FeederForm>(devices, 30, (dev, conf, main) => new FeederForm(dev, conf, main, 1));
        }

        /// <summary>
        /// Looks the simulated feeder up again on every call, so each assert sees its Due, Paid and
        /// Coins counters as they are at that moment.
        /// </summary>
        private static SimFeeder Device()
        {
            return SimFeeder.Of(SimDevice.Find(1, 30));
        }

        /// <summary>
        /// Opens the feeder before starting the poll, the order every polling test relies on.
        /// </summary>
        private static void OpenAndPoll(DeviceWindow<FeederForm> w)
        {
            w.Click("btnOpenClose");
            w.Click("btnPoll");
        }

        /// <summary>
        /// Retries every 50 ms for up to 15 seconds until the field shows the text; field and text
        /// together name what timed out.
        /// </summary>
        private static void Polled(DeviceWindow<FeederForm> w, string field, string text)
        {
            Wait.Until(() => w.Text(field) == text, field + " " + text);
        }

        /// <summary>
        /// The same button both opens and closes, so its caption, the eject button and Status must
        /// all flip back on the second click.
        /// </summary>
        [Fact]
        public void OpenClose_OpensAndClosesTheFeeder()
        {
            using (DeviceWindow<FeederForm> w = Window())
            {
                w.Click("btnOpenClose");
                Assert.Equal("Open", w.Text("sbStatus"));
                Assert.Equal("Close Feeder", w.Text("btnOpenClose"));
                Assert.Equal("ccNoError", w.Text("sbLastError"));
                Assert.True(w.Call(() => w.Get<Button>("btnEjectCoins").Enabled));
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
                w.Click("btnOpenClose");
                Assert.Equal("Closed", w.Text("sbStatus"));
                Assert.Equal("Open Feeder", w.Text("btnOpenClose"));
                Assert.False(w.Call(() => w.Get<Button>("btnEjectCoins").Enabled));
                Assert.Equal(CashDeviceStates.Closed, w.Form.Status);
            }
        }

        /// <summary>
        /// Emptying the device list after the window exists leaves nothing at address 30, so
        /// opening fails: ccCommError, a Closed status text but Failure as state, and reading stays
        /// disabled.
        /// </summary>
        [Fact]
        public void OpenFails_WhenTheFeederIsMissing_ShowsTheErrorAndFailure()
        {
            using (DeviceWindow<FeederForm> w = Window())
            {
                DeviceWindows.UseDevices("[]");
                w.Click("btnOpenClose");
                Assert.Equal("ccCommError", w.Text("sbLastError"));
                Assert.Equal("Closed", w.Text("sbStatus"));
                Assert.Equal(CashDeviceStates.Failure, w.Form.Status);
                Assert.False(w.Call(() => w.Get<Button>("btnRead").Enabled));
            }
        }

        /// <summary>
        /// The serial 100007 is shown padded to eight digits, 00100007; reading must show the
        /// master inhibit without changing it on the device.
        /// </summary>
        [Fact]
        public void Read_ShowsIdentityAndMasterInhibit()
        {
            using (DeviceWindow<FeederForm> w = Window(inhibited: true))
            {
                w.Click("btnOpenClose");
                w.Click("btnRead");
                Assert.Equal("SIM", w.Text("tbManufacturer"));
                Assert.Equal("Coin Feeder", w.Text("tbProductCode"));
                Assert.Equal("1.0", w.Text("tbVersion"));
                Assert.Equal("00100007", w.Text("tbSerial"));
                Assert.True(w.Call(() => w.Get<CheckBox>("chkInhibit").Checked));
                Assert.True(SimDevice.Find(1, 30).MasterInhibit);
                Assert.Equal("ccNoError", w.Text("sbLastError"));
            }
        }

        /// <summary>
        /// With masterInhibit true the status flags read Inhibited; stopping the poll returns the
        /// state to Open, not Closed.
        /// </summary>
        [Fact]
        public void Poll_ShowsStatusFlagsErrorsAndCap()
        {
            using (DeviceWindow<FeederForm> w = Window(inhibited: true))
            {
                OpenAndPoll(w);
                Assert.Equal("Stop Poll", w.Text("btnPoll"));
                Polled(w, "tbCapStatus", "Closed");
                Assert.Equal("Idle", w.Text("tbFeederStatus"));
                Assert.Equal("Inhibited", w.Text("tbFeederStatusFlags"));
                Assert.Equal("None", w.Text("tbFeederErrorFlags"));
                Assert.Equal(CashDeviceStates.Polling, w.Form.Status);
                w.Click("btnPoll");
                Assert.Equal("Start Poll", w.Text("btnPoll"));
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
            }
        }

        /// <summary>
        /// Worked case: the feeder holds 2 coins and 3 are asked for. Eject clears the master
        /// inhibit and sets Due to 3 before any poll; polling pays one coin per poll, so after two
        /// polls Paid is 2, Coins is 0, the error flags show Empty, and with the inhibit off the
        /// status flags show None.
        /// </summary>
        [Fact]
        public void EjectCoins_EnablesTheFeederAndPaysOneCoinPerPoll_UntilItIsEmpty()
        {
            using (DeviceWindow<FeederForm> w = Window(coins: 2, inhibited: true))
            {
                w.Click("btnOpenClose");
                w.Do(() => w.Get<NumericUpDown>("nudNumberOfCoins").Value = 3);
                w.Click("btnEjectCoins");
                Assert.False(SimDevice.Find(1, 30).MasterInhibit);
                Assert.Equal(3, Device().Due);
                w.Click("btnPoll");
                Polled(w, "tbFeederErrorFlags", "Empty");
                Assert.Equal(2, Device().Paid);
                Assert.Equal(0, Device().Coins);
                Assert.Equal("None", w.Text("tbFeederStatusFlags"));
            }
        }

        /// <summary>
        /// With synchronise on and 4 coins asked for, the feeder is only given one coin at a time
        /// (Due 1) and holds the other 3 in remaining. The selector inserts three coins, of which
        /// two are enabled and credited, so remaining drops from 3 to 1 and Due rises from 1 to 3.
        /// </summary>
        [Fact]
        public void Synchronise_PaysOneCoinPerCoinTheJoinedSelectorCredits()
        {
            DeviceWindows.UseDevices("[" + Selector + "," + string.Format(Feeder, 50, "false") + "]");
            using (FormRunner<FrmMain> main = DeviceWindows.ShowMain())
            {
                // Focuses a list row, runs the double-click handler that shows its window, and
                // returns the window created for that row; must run on the UI thread inside
                // main.Call.
                Func<FrmMain, int, CashDeviceForm> show = (f, row) =>
                {
                    DeviceWindows.Get<ListView>(f, "lvDevices").Items[row].Focused = true;
                    DeviceWindows.Click(f, "lvDevices_DoubleClick");
                    return DeviceWindows.Get<CashDeviceForm[]>(f, "DeviceWindows")[row];
                };
                // The search fills the list and the window array; the selector is listed first, so
                // the feeder is row 1.
                main.Call(f => { DeviceWindows.Click(f, "BtnSearch_Click"); return 0; });
                FeederForm feeder = (FeederForm)main.Call(f => show(f, 1));
                main.Call(f =>
                {
                    DeviceWindows.Get<Button>(feeder, "btnOpenClose").PerformClick();
                    DeviceWindows.Get<CheckBox>(feeder, "chkSynchronise").Checked = true;
                    DeviceWindows.Get<NumericUpDown>(feeder, "nudNumberOfCoins").Value = 4;
                    DeviceWindows.Get<Button>(feeder, "btnEjectCoins").PerformClick();
                    return 0;
                });
                // Right after eject only the first coin is due; the remaining three wait for
                // selector credits.
                Assert.Equal(1, Device().Due);
                Assert.Equal(3, main.Call(f => DeviceWindows.Get<int>(feeder, "remaining")));
                // The selector polls once its window shows: 0.50 and 2.00 are credited, 1.00 is rejected.
                main.Call(f => show(f, 0));
                // Waits for both the credits and the end of the inserts; the pause afterwards
                // gives any extra payout time to appear before the final counts are checked.
                Wait.Until(() => main.Call(f => DeviceWindows.Get<int>(feeder, "remaining")) == 1, "two credited coins");
                Wait.Until(() => SimDevice.Find(1, 2).Inserts.Count == 0, "every coin inserted");
                System.Threading.Thread.Sleep(500);
                Assert.Equal(3, Device().Due);
                Assert.Equal(1, main.Call(f => DeviceWindows.Get<int>(feeder, "remaining")));
            }
        }

        /// <summary>
        /// Without synchronise the selector coin is still accepted (true), but Due stays at the 1
        /// it had after the eject, so the coin pays nothing extra.
        /// </summary>
        [Fact]
        public void SelectorCoin_WithoutSynchronise_PaysNothing()
        {
            using (DeviceWindow<FeederForm> w = Window())
            {
                w.Click("btnOpenClose");
                w.Click("btnEjectCoins");
                whSelPollResponse coin = new whSelPollResponse { Status = whSelPollEvent.psGENERICINDEX, CoinIndex = 0, CoinInserted = true };
                Assert.True(w.Call(() => w.Form.NextSelectorCoin(coin)));
                Assert.Equal(1, Device().Due);
            }
        }

        /// <summary>
        /// Each move command must show up in the feeder status on a later poll, so each step waits
        /// rather than asserting at once.
        /// </summary>
        [Fact]
        public void ForwardAndReverseMove_ShowInThePoll()
        {
            using (DeviceWindow<FeederForm> w = Window())
            {
                OpenAndPoll(w);
                Polled(w, "tbFeederStatus", "Idle");
                w.Click("btnForwardMove");
                Polled(w, "tbFeederStatus", "Forward");
                w.Click("btnReverseMove");
                Polled(w, "tbFeederStatus", "Reverse");
            }
        }

        /// <summary>
        /// The motor reject state is read back only through polling.
        /// </summary>
        [Fact]
        public void MotorReject_ShowsInThePoll()
        {
            using (DeviceWindow<FeederForm> w = Window())
            {
                OpenAndPoll(w);
                w.Click("btnMotorReject");
                Polled(w, "tbFeederStatus", "MotorReject");
            }
        }

        /// <summary>
        /// Solenoid state appears among the status flags, and turning it off returns them to None.
        /// </summary>
        [Fact]
        public void SolenoidOnAndOff_ShowInTheStatusFlags()
        {
            using (DeviceWindow<FeederForm> w = Window())
            {
                OpenAndPoll(w);
                w.Click("btnSolenoidOn");
                Polled(w, "tbFeederStatusFlags", "SolenoidOn");
                w.Click("btnSolenoidOff");
                Polled(w, "tbFeederStatusFlags", "None");
            }
        }

        /// <summary>
        /// The combo box offers five cap commands in this order; each index is selected, run, and
        /// its expected cap status polled, e.g. index 4, Reset, shows Closed. The lambda reads i
        /// while the loop waits inside w.Do, so each command gets its own index.
        /// </summary>
        [Fact]
        public void CapControl_CarriesOutEachCommandOfTheList()
        {
            using (DeviceWindow<FeederForm> w = Window())
            {
                OpenAndPoll(w);
                string[] shown = { "Open", "Closed", "Cleaned", "InPosition", "Closed" };
                Assert.Equal(new[] { "Open", "Close", "Clean", "Find Position", "Reset" },
                    w.Call(() => w.Get<ComboBox>("cbxCapCommand").Items.Cast<string>().ToArray()));
                for (int i = 0; i < shown.Length; i++)
                {
                    w.Do(() => w.Get<ComboBox>("cbxCapCommand").SelectedIndex = i);
                    w.Click("btnCapControl");
                    Polled(w, "tbCapStatus", shown[i]);
                }
            }
        }

        /// <summary>
        /// Checking chkInhibit while polling must set the device's inhibit, seen as the Inhibited
        /// flag; unchecking returns the flags to None.
        /// </summary>
        [Fact]
        public void Inhibit_DisablesAndEnablesTheFeeder()
        {
            using (DeviceWindow<FeederForm> w = Window())
            {
                OpenAndPoll(w);
                w.Do(() => w.Get<CheckBox>("chkInhibit").Checked = true);
                Polled(w, "tbFeederStatusFlags", "Inhibited");
                w.Do(() => w.Get<CheckBox>("chkInhibit").Checked = false);
                Polled(w, "tbFeederStatusFlags", "None");
            }
        }

        /// <summary>
        /// Quit only hides the window: it is not disposed and the feeder stays Open.
        /// </summary>
        [Fact]
        public void Hide_HidesTheWindowAndKeepsTheFeederOpen()
        {
            using (DeviceWindow<FeederForm> w = Window())
            {
                w.Click("btnOpenClose");
                w.Click("btnQuit");
                Assert.False(w.Call(() => w.Form.Visible));
                Assert.False(w.Form.IsDisposed);
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
            }
        }
    }
}
