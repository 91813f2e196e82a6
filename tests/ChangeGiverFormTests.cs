/*
 * Drives the change giver window through its buttons against a simulated changer, and checks the
 * coin boxes, the tube levels and colours, the window's Totals list and the main window's credit
 * total. The Changer JSON is a string.Format template: doubled braces stand for literal ones, and
 * {0} takes the coins to insert, so each test chooses which coins the changer reports while
 * polling. Most tests open and read first, because the coin boxes and the main window's EU credit
 * come from the read.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Betting.Terminal.MoneyReader;
using CcTalkDevices;
using whCcTalkCommunication;
using Xunit;

namespace Terminal.Tests
{
    /// <summary>The change giver window, as the main window opens it, on a simulated changer.</summary>
    public class ChangeGiverFormTests
    {
        // Coins 0..3: 0.05 (tube 20 of 60), 0.20 (tube full), 0.50 (tube in error), 2.00 (disabled, no tube).
        private const string Changer = @"[ {{ ""port"": 1, ""address"": 55, ""category"": ""dcChanger"",
            ""manufacturer"": ""SIM"", ""serialNumber"": 100004, ""payoutMs"": 100,
            ""values"": [ {{ ""value"": 0.05, ""id"": ""EU"", ""enabled"": true }}, {{ ""value"": 0.2, ""id"": ""EU"", ""enabled"": true }},
                          {{ ""value"": 0.5, ""id"": ""EU"", ""enabled"": true }}, {{ ""value"": 2.0, ""id"": ""EU"", ""enabled"": false }} ],
            ""tubes"": [ {{ ""coins"": 20, ""capacity"": 60 }}, {{ ""coins"": 40, ""capacity"": 40 }}, {{ ""coins"": 12, ""capacity"": 40, ""error"": true }} ],
            ""inserts"": [ {0} ] }} ]";

        /// <summary>A ChangeGiverForm as FrmMain opens it, the changer given the inserts.</summary>
        private sealed class Window : DeviceWindow<ChangeGiverForm>
        {
            public readonly FrmMain Main;

            /// <summary>
            /// Inserts are coin indexes into values; for example "0, 1, 0" yields inserts [ 0, 1, 0
            /// ], which is coin 0 twice and coin 1 once.
            /// </summary>
            public Window(string inserts = "")
                : base(string.Format(Changer, inserts), 55, (dev, conf, main) => new ChangeGiverForm(dev, conf, main, 1))
            {
                // Main is the form's mfrm member, the main window whose credit total the poll and
                // enable tests check.
                Main = Get<FrmMain>("mfrm");
            }

            /// <summary>A cell of the window's Totals list: 4 = count, 5 = total.</summary>
            public string Credit(int slot, int column)
            {
                // Rows follow the order of values, so slot 1 is the 0.20 coin.
                return Call(() => Get<ListView>("lvCredits").Items[slot].SubItems[column].Text);
            }

            public double MainTotal
            {
                // Until a read has registered a credit, SelCreditCount is 0, and the getter then
                // returns 0 instead of reading GlobalCredits[0].
                get { return Call(() => Main.SelCreditCount > 0 ? Main.GlobalCredits[0].Total : 0); }
            }
        }

        [Fact]
        public void OpenClose_OpensAndClosesTheChanger()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                Assert.Equal("Open", w.Call(() => w.Get<StatusStrip>("ssSel").Items["sbStatus"].Text));
                Assert.Equal("Close Changer", w.Text("btnOpenClose"));
                Assert.True(w.Call(() => w.Get<Button>("btnRead").Enabled));
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
                w.Click("btnOpenClose");
                Assert.Equal("Open Changer", w.Text("btnOpenClose"));
                Assert.False(w.Call(() => w.Get<Button>("btnRead").Enabled));
                Assert.Equal(CashDeviceStates.Closed, w.Form.Status);
            }
        }

        [Fact]
        public void Read_ShowsCoinValuesTubeLevelsAndMarks()
        {
            using (Window w = new Window())
            {
                w.OpenAndRead();
                Assert.Equal("SIM", w.Text("tbManufacturer"));
                Assert.Equal("00100004", w.Text("tbSerial"));
                Assert.Equal("0.05", w.Text("tbValue00"));
                Assert.Equal("EU", w.Text("tbCurrency00"));
                Assert.Equal("20", w.Text("tbPath00"));
                // Tube 0, at 20 of 60, keeps the normal Control colour; tube 1, at 40 of 40, is
                // full and shows yellow; tube 2 has error true and shows red.
                Assert.Equal(SystemColors.Control, w.Call(() => w.Get<TextBox>("tbPath00").BackColor));
                Assert.Equal(Color.Yellow, w.Call(() => w.Get<TextBox>("tbPath01").BackColor));
                Assert.Equal(Color.Red, w.Call(() => w.Get<TextBox>("tbPath02").BackColor));
                Assert.Equal("2.00", w.Text("tbValue03"));
                // Coin 3 has no tube, so its path box is empty and its payout box is read-only,
                // while coin 0's payout box can be edited.
                Assert.Equal("", w.Text("tbPath03"));
                Assert.False(w.Call(() => w.Get<TextBox>("tbPayout00").ReadOnly));
                Assert.True(w.Call(() => w.Get<TextBox>("tbPayout03").ReadOnly));
                Assert.Equal("EU", w.Call(() => w.Main.SelCreditCount == 1 ? w.Main.GlobalCredits[0].ID : null));
            }
        }

        [Fact]
        public void Poll_CountsCoinsPerSlotAndAddsThemToTheMainTotals()
        {
            using (Window w = new Window("0, 1, 0"))
            {
                w.OpenAndRead();
                w.Click("btnPoll");
                Assert.Equal("Stop Poll", w.Text("btnPoll"));
                // The three coins are counted over several polls, so the test waits for both
                // counts: 2 of coin 0 and 1 of coin 1.
                Wait.Until(() => w.Credit(0, 4) == "2" && w.Credit(1, 4) == "1", "three coins counted");
                // Slot totals are count times value: 2 x 0.05 = 0.10 and 1 x 0.20 = 0.20.
                Assert.Equal("0.10", w.Credit(0, 5));
                Assert.Equal("0.20", w.Credit(1, 5));
                Assert.Equal("22", w.Text("tbPath00"));
                // Tube 0 rises from 20 to 22; tube 1 was already full at its capacity of 40 and
                // stays at 40.
                Assert.Equal("40", w.Text("tbPath01"));
                Assert.Equal(0.30, w.MainTotal, 6);
                // The main window's credit list is private, so reflection reads its lvCredits
                // field; column 1 of row 0 shows the same 0.30.
                Assert.Equal("0.30", w.Call(() => ((ListView)typeof(FrmMain).GetField("lvCredits",
                    BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w.Main)).Items[0].SubItems[1].Text));
                Assert.Equal(CashDeviceStates.Polling, w.Form.Status);
                // Clicking Poll again stops it, and the state goes from Polling back to Open.
                w.Click("btnPoll");
                Assert.Equal("Start Poll", w.Text("btnPoll"));
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
            }
        }

        [Fact]
        public void SetEnable_TheAllBoxEnablesEveryCoin()
        {
            using (Window w = new Window("3"))
            {
                w.OpenAndRead();
                w.Do(() => w.Get<CheckBox>("cbInhAll0").Checked = true);
                // Checking the All box on tab 0 checks every inhibit box, including the 2.00 coin
                // that the config disables.
                Assert.True(w.Call(() => Array.TrueForAll(w.Get<CheckBox[]>("cbInhibits"), c => c.Checked)));
                w.Click("btnInhibit");
                w.Click("btnPoll");
                Wait.Until(() => w.Credit(3, 4) == "1", "the 2.00 coin counted");
                // After btnInhibit sends the boxes, the 2.00 coin is accepted and credited, so the
                // main total is 2.0.
                Assert.Equal("2.00 EU - crAccepted", w.Call(() => w.Get<StatusStrip>("ssSel").Items["sbLastPoll"].Text));
                Assert.Equal(2.0, w.MainTotal, 6);
                w.Do(() => w.Get<TabControl>("tcCoins").SelectedIndex = 1);
                w.Do(() => w.Get<CheckBox>("cbInhAll1").Checked = true);
                w.Do(() => w.Get<CheckBox>("cbInhAll1").Checked = false);
                // The All box on tab 1 drives the same cbInhibits array, and unchecking it clears
                // every box.
                Assert.True(w.Call(() => Array.TrueForAll(w.Get<CheckBox[]>("cbInhibits"), c => !c.Checked)));
            }
        }

        [Fact]
        public void CoinNotEnabled_IsNeitherCountedNorCredited()
        {
            using (Window w = new Window("0"))
            {
                w.OpenAndRead();
                w.Click("btnInhibit");
                w.Click("btnPoll");
                // Sending the inhibit boxes as the read left them makes the changer refuse coin 0,
                // even though the config enables it, and the poll reports psINHIBITED.
                Wait.Until(() => w.Call(() => w.Get<StatusStrip>("ssSel").Items["sbLastPoll"].Text) == "psINHIBITED", "the coin refused");
                Assert.Equal("0", w.Credit(0, 4));
                Assert.Equal("20", w.Text("tbPath00"));
                // A refused coin changes nothing: the count stays 0, tube 0 stays at 20 and the
                // main total stays 0.
                Assert.Equal(0.0, w.MainTotal);
            }
        }

        [Fact]
        public void Payout_PaysFromEachTubeWhileTheWindowKeepsAnswering()
        {
            using (Window w = new Window())
            {
                w.OpenAndRead();
                w.Do(() => w.Get<TextBox>("tbPayout00").Text = "3");
                // BeginInvoke posts the click and returns at once, so the test thread can look at
                // the window while the payout runs instead of waiting for the click to finish.
                w.Form.BeginInvoke(new Action(() => w.Get<Button>("btnPayout").PerformClick()));
                // Quit is disabled while the payout runs, and an answer to this call shows that
                // the window still handles messages during the payout.
                Assert.False(w.Call(() => w.Get<Button>("btnQuit").Enabled));
                Wait.Until(() => w.Call(() => w.Get<Button>("btnQuit").Enabled), "the payout to end");
                // Three coins left tube 0, so 20 - 3 = 17, and polling is off after the payout.
                Assert.Equal("17", w.Text("tbPath00"));
                Assert.False(w.Call(() => w.Get<System.Windows.Forms.Timer>("tmrPoll").Enabled));
            }
        }

        [Fact]
        public void SendBreak_IsSentToTheOpenChanger()
        {
            using (Window w = new Window())
            {
                // Send Break needs an open changer, and it stays enabled after being sent.
                Assert.False(w.Call(() => w.Get<Button>("btnSendBreak").Enabled));
                w.Click("btnOpenClose");
                w.Click("btnSendBreak");
                Assert.Equal(whCcTalkErrors.ccNoError, w.Call(() => w.Get<whChangeGiverComm>("CurrChg").LastError));
                Assert.True(w.Call(() => w.Get<Button>("btnSendBreak").Enabled));
            }
        }

        [Fact]
        public void Clear_ZeroesTheWindowsCountsButNotTheMainTotals()
        {
            using (Window w = new Window("0"))
            {
                w.OpenAndRead();
                w.Click("btnPoll");
                Wait.Until(() => w.Credit(0, 4) == "1", "the coin counted");
                w.Do(() => w.Get<TabControl>("tcCoins").SelectedIndex = 2);
                w.Click("btnClearCredits");
                Assert.Equal("0", w.Credit(0, 4));
                Assert.Equal("0.00", w.Credit(0, 5));
                // Clearing zeroes only this window's list; the 0.05 already added to the main
                // window's credit stays.
                Assert.Equal(0.05, w.MainTotal, 6);
            }
        }

        [Fact]
        public void PollingRate_SetsThePollInterval()
        {
            using (Window w = new Window())
            {
                // The poll rate control starts at 200 and sets the tmrPoll interval in
                // milliseconds.
                Assert.Equal(200m, w.Call(() => w.Get<NumericUpDown>("nudPollingRate").Value));
                w.Do(() => w.Get<NumericUpDown>("nudPollingRate").Value = 500);
                Assert.Equal(500, w.Call(() => w.Get<System.Windows.Forms.Timer>("tmrPoll").Interval));
            }
        }

        [Fact]
        public void Hide_HidesTheWindowAndKeepsTheChangerOpen()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                w.Click("btnQuit");
                Assert.False(w.Call(() => w.Form.Visible));
                // Quit hides the form without disposing it, and the changer connection stays open.
                Assert.False(w.Form.IsDisposed);
                Assert.True(w.Call(() => w.Get<whChangeGiverComm>("CurrChg").IsOpen));
            }
        }
    }
}
