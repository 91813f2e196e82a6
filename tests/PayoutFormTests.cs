/*
 * Drives the payout window against a simulated ccTalk hopper described by JSON, acting through the
 * form's own buttons, spinners and text boxes and then checking what the window shows and the
 * status it reports. Each test builds a fresh Window, which creates the form through the factory
 * it hands to DeviceWindow. Most tests open and read the hopper first, since btnPayOut is enabled
 * only while the device is open. Payouts advance one poll at a time: Tick steps the hopper by hand
 * while btnPoll starts the form's own polling, so the assertions after each Tick trace the coins
 * paid so far.
 */
using System.Windows.Forms;
using Betting.Terminal.MoneyReader;
using CcTalkDevices;
using Xunit;

namespace Terminal.Tests
{
    /// <summary>The payout window, as the main window opens it, on a simulated hopper.</summary>
    public class PayoutFormTests
    {
        /// <summary>A hopper of 1.00 coins holding {0} of them; paying one coin per poll.</summary>
        private const string Single = @"[ {{ ""port"": 1, ""address"": 3, ""category"": ""dcPayout"", ""manufacturer"": ""SIM"",
            ""serialNumber"": 100003, ""payoutMode"": ""Unencrypted"", ""highLevel"": 10, ""lowLevel"": 2,
            ""values"": [ {{ ""value"": 1.0, ""id"": ""EU"", ""count"": {0} }} ] }} ]";

        /// <summary>A multi coin hopper: two 2.00 and ten 0.50 coins.</summary>
        private const string Multi = @"[ { ""port"": 1, ""address"": 3, ""category"": ""dcPayout"", ""manufacturer"": ""SIM"",
            ""values"": [ { ""value"": 0.5, ""id"": ""EU"", ""count"": 10 }, { ""value"": 2.0, ""id"": ""EU"", ""count"": 2 } ] } ]";

        /// <summary>
        /// Opens PayoutForm as the main window would, on the simulated hopper at the given address;
        /// the control helpers come from DeviceWindow.
        /// </summary>
        private sealed class Window : DeviceWindow<PayoutForm>
        {
            /// <summary>
            /// The address defaults to 3, the address in both hopper configs;
            /// FailedOpen_LeavesTheWindowClosedInFailure passes 4, where no device answers.
            /// </summary>
            public Window(string devices, int address = 3)
                : base(devices, address, (dev, conf, main) => new PayoutForm(dev, conf, main, 1))
            {
            }

            /// <summary>
            /// The count has to be in the spinner before the click, since the payout asked for is
            /// the number the spinner holds when btnPayOut is pressed.
            /// </summary>
            public void PayOut(int coins)
            {
                Do(() => Get<NumericUpDown>("nudNumberOfCoins").Value = coins);
                Click("btnPayOut");
            }
        }

        [Fact]
        public void OpenClose_OpensAndClosesTheHopper()
        {
            using (Window w = new Window(string.Format(Single, 20)))
            {
                // One button both opens and closes, and its caption flips to "Close Payout" while
                // the hopper is open.
                w.Click("btnOpenClose");
                Assert.Equal("Open", w.Text("sbStatus"));
                Assert.Equal("Close Payout", w.Text("btnOpenClose"));
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
                Assert.True(w.Call(() => w.Get<Button>("btnPayOut").Enabled));
                w.Click("btnOpenClose");
                Assert.Equal("Closed", w.Text("sbStatus"));
                Assert.Equal(CashDeviceStates.Closed, w.Form.Status);
                Assert.False(w.Call(() => w.Get<Button>("btnRead").Enabled));
            }
        }

        [Fact]
        public void Read_ShowsIdentityCoinsModeAndEnabled()
        {
            using (Window w = new Window(string.Format(Single, 20)))
            {
                w.OpenAndRead();
                Assert.Equal("SIM", w.Text("tbManufacturer"));
                // The config's serial 100003 is shown zero padded to eight digits.
                Assert.Equal("00100003", w.Text("tbSerial"));
                Assert.Equal("1.00", w.Text("tbValue00"));
                Assert.Equal("EU", w.Text("tbCurrency00"));
                // Only one coin value is configured, so the second value box stays empty.
                Assert.Equal("", w.Text("tbValue01"));
                // Index 1 is where the form shows the config's Unencrypted mode; index 2 reads
                // back as "Serial Number" in PayoutMode_ChosenModeIsReadBack.
                Assert.Equal(1, w.Call(() => w.Get<ComboBox>("cbxPayoutMode").SelectedIndex));
                Assert.True(w.Call(() => w.Get<CheckBox>("chkPayoutEnabled").Checked));
                Assert.False(w.Call(() => w.Get<CheckBox>("chkMultiCoin").Checked));
                Assert.True(w.Call(() => w.Get<NumericUpDown>("nudNumberOfCoins").Enabled));
                Assert.Equal("ccNoError", w.Text("sbLastError"));
            }
        }

        [Fact]
        public void PayOutByCount_IsPaidOverThePolls()
        {
            // Twelve coins with three paid leaves nine, between the config's lowLevel 2 and
            // highLevel 10, which is why both level boxes are expected to read False at the end.
            using (Window w = new Window(string.Format(Single, 12)))
            {
                w.OpenAndRead();
                w.PayOut(3);
                // Here the coins go out under the form's own polling rather than by Tick, so the
                // test waits for both an Idle status and the full count of 3 instead of counting
                // polls.
                w.Click("btnPoll");
                Assert.Equal("Stop Poll", w.Text("btnPoll"));
                Assert.Equal(CashDeviceStates.Polling, w.Form.Status);
                Wait.Until(() => w.Text("tbPayoutStatus") == "Idle" && w.Text("tbLastPaidOut") == "3", "three coins paid");
                Assert.Equal("0", w.Text("tbRemainingCoins"));
                Assert.Equal("0", w.Text("tbLastUnpaid"));
                Assert.Equal("False", w.Text("tbHighLevel"));
                Assert.Equal("False", w.Text("tbLowLevel"));
                // Stopping the polling clears the payout status and returns the state to Open, not
                // Closed.
                w.Click("btnPoll");
                Assert.Equal("Start Poll", w.Text("btnPoll"));
                Assert.Equal("", w.Text("tbPayoutStatus"));
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
            }
        }

        [Fact]
        public void PayOutByValue_PaysLargestCoinsFirst()
        {
            // Multi is used as it stands, without string.Format, so its braces are single; Single
            // doubles its braces because Format fills its {0} with the coin count and would throw
            // on a lone brace.
            using (Window w = new Window(Multi))
            {
                w.OpenAndRead();
                // With two coin values the value box is enabled, so an amount can be paid instead
                // of a count.
                Assert.True(w.Call(() => w.Get<TextBox>("tbValueOfCoins").Enabled));
                // Worked trace, largest coin first and one coin per Tick: 4.50 less 2.00 leaves
                // 2.50, the second 2.00 leaves 0.50, and one 0.50 leaves nothing, so the third
                // Tick reaches Idle with 4.50 paid.
                w.Do(() => w.Get<TextBox>("tbValueOfCoins").Text = "4.5");
                w.Click("btnPayOut");
                w.Tick();
                Assert.Equal("Paying", w.Text("tbPayoutStatus"));
                Assert.Equal("2.50", w.Text("tbRemainingCoins"));
                w.Tick();
                w.Tick();
                Assert.Equal("Idle", w.Text("tbPayoutStatus"));
                Assert.Equal("4.50", w.Text("tbLastPaidOut"));
            }
        }

        [Fact]
        public void EmergencyStop_ShowsWhatWasNotPaidAndDisablesThePayout()
        {
            using (Window w = new Window(string.Format(Single, 20)))
            {
                w.OpenAndRead();
                // Ten coins are asked and the single Tick pays one, so the stop shows nine as
                // failed at once.
                w.PayOut(10);
                w.Tick();
                // The stop also unchecks payout enabled; the next Tick reports Stopped with 1 paid
                // and 9 unpaid.
                w.Click("btnEmergencyStop");
                Assert.Equal("9", w.Text("tbFailedPayout"));
                Assert.False(w.Call(() => w.Get<CheckBox>("chkPayoutEnabled").Checked));
                w.Tick();
                Assert.Equal("Stopped", w.Text("tbPayoutStatus"));
                Assert.Equal("1", w.Text("tbLastPaidOut"));
                Assert.Equal("9", w.Text("tbLastUnpaid"));
            }
        }

        [Fact]
        public void Purge_EmptiesTheHopper()
        {
            using (Window w = new Window(string.Format(Single, 20)))
            {
                w.OpenAndRead();
                // A single Tick purges all 20 coins, after which the low level flag is set.
                w.Click("btnPurge");
                w.Tick();
                Assert.Equal("Empty", w.Text("tbPayoutStatus"));
                Assert.Equal("True", w.Text("tbLowLevel"));
            }
        }

        [Fact]
        public void PayoutEnabled_UncheckedTheHopperRefusesToPay()
        {
            using (Window w = new Window(string.Format(Single, 20)))
            {
                w.OpenAndRead();
                // With payout disabled the request is refused with ccParamError; checking the box
                // again is enough for the next request to succeed.
                w.Do(() => w.Get<CheckBox>("chkPayoutEnabled").Checked = false);
                w.PayOut(1);
                Assert.Equal("ccParamError", w.Text("sbLastError"));
                w.Do(() => w.Get<CheckBox>("chkPayoutEnabled").Checked = true);
                w.PayOut(1);
                Assert.Equal("ccNoError", w.Text("sbLastError"));
            }
        }

        [Fact]
        public void PayoutMode_ChosenModeIsReadBack()
        {
            using (Window w = new Window(string.Format(Single, 20)))
            {
                w.OpenAndRead();
                // Changing the combo sets the mode on the hopper, and btnRead then reads it back
                // from there.
                w.Do(() => w.Get<ComboBox>("cbxPayoutMode").SelectedIndex = 2);
                w.Click("btnRead");
                Assert.Equal("Serial Number", w.Text("cbxPayoutMode"));
            }
        }

        [Fact]
        public void Hide_HidesTheWindowAndKeepsTheHopperOpen()
        {
            using (Window w = new Window(string.Format(Single, 20)))
            {
                w.Click("btnOpenClose");
                // btnQuit hides the window without closing the hopper, which stays Open.
                w.Click("btnQuit");
                Assert.False(w.Call(() => w.Form.Visible));
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
            }
        }

        [Fact]
        public void FailedOpen_LeavesTheWindowClosedInFailure()
        {
            // Address 4 has no simulated device, so opening fails: the state goes to Failure, the
            // status text stays Closed and an error other than ccNoError remains.
            using (Window w = new Window(string.Format(Single, 20), 4))
            {
                w.Click("btnOpenClose");
                Assert.Equal("Closed", w.Text("sbStatus"));
                Assert.Equal(CashDeviceStates.Failure, w.Form.Status);
                Assert.NotEqual("ccNoError", w.Text("sbLastError"));
                Assert.False(w.Call(() => w.Get<Button>("btnPayOut").Enabled));
            }
        }

        [Fact]
        public void PayOutMoreThanHeld_PaysWhatIsThereAndShowsTheRestUnpaid()
        {
            // Three coins held and five asked: three Ticks pay the three, the fourth finds the
            // hopper empty, leaving 2 unpaid and no coins of the request still to pay.
            using (Window w = new Window(string.Format(Single, 3)))
            {
                w.OpenAndRead();
                w.PayOut(5);
                for (int i = 0; i < 4; i++)
                    w.Tick();
                Assert.Equal("Empty", w.Text("tbPayoutStatus"));
                Assert.Equal("3", w.Text("tbLastPaidOut"));
                Assert.Equal("2", w.Text("tbLastUnpaid"));
                Assert.Equal("0", w.Text("tbRemainingCoins"));
            }
        }
    }
}
