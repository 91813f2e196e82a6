/*
 * Drives the dongle window against a simulated ccTalk peripheral at address 80, whose JSON gives
 * it switches and lamps, an escrow, a motor reject switch and a card dispenser. Tests act through
 * the form's controls and then check both the window's text and, through Dev, the state the
 * dongle's commands left in the simulator, which shows which control changes send a command and
 * when. Polls advance by Tick or by the form's timer. The config's pinDetected list is read one
 * entry per poll, so after OpenAndRead the first Tick reports the pin closed and the second
 * reports it detected.
 */
using System;
using System.Windows.Forms;
using Betting.Terminal.MoneyReader;
using CcTalkDevices;
using whCcTalkCommunication;
using Xunit;

namespace Terminal.Tests
{
    /// <summary>The dongle window, as the main window opens it, on a simulated dongle.</summary>
    public class PeripheralFormTests
    {
        /// <summary>A dongle with switches and lamps and a card dispenser of 5 cards; a pin is detected every other poll.</summary>
        private const string Dongle = @"[ { ""port"": 1, ""address"": 80, ""category"": ""dcPeripheral"", ""manufacturer"": ""SIM"",
            ""productCode"": ""Dongle"", ""serialNumber"": 100006, ""softwareRevision"": ""1.0"",
            ""features"": ""SupportsIOControl, SupportsDispenser"", ""ioPortUsage"": ""SwitchesAndLamps"",
            ""dispenserType"": ""CardDispenser"", ""cards"": 5, ""escrowSwitch"": true, ""motorRejectMs"": 300,
            ""switches"": [ true, false, true, false, false, false, false, true ], ""pinDetected"": [ false, true ] } ]";

        /// <summary>
        /// Opens PeripheralForm as the main window would; the helpers below wrap control access in
        /// Do and Call.
        /// </summary>
        private sealed class Window : DeviceWindow<PeripheralForm>
        {
            /// <summary>
            /// Address 80 matches the config; FailedOpen_ShowsTheErrorAndFailure passes 81, where
            /// nothing answers.
            /// </summary>
            public Window(int address = 80)
                : base(Dongle, address, (dev, conf, main) => new PeripheralForm(dev, conf, main, 1))
            {
            }

            /// <summary>What the dongle's commands have set.</summary>
            public SimPeripheralState Dev
            {
                // Always looks up port 1, address 80, whatever address the window was built with,
                // and casts the simulator's "peripheral" entry; tests both read it and, as in the
                // Read test, change a lamp behind the form's back.
                get { return (SimPeripheralState)SimDevice.Find(1, 80).State["peripheral"]; }
            }

            /// <summary>
            /// Setting the index runs the combo's change handling, which is what sends the command
            /// in the tests below, with no button press.
            /// </summary>
            public void Select(string combo, int index)
            {
                Do(() => Get<ComboBox>(combo).SelectedIndex = index);
            }

            /// <summary>
            /// Setting a spinner's Value likewise takes effect at once, as the lamp and polling
            /// rate tests show.
            /// </summary>
            public void Set(string spinner, int value)
            {
                Do(() => Get<NumericUpDown>(spinner).Value = value);
            }

            /// <summary>
            /// Get&lt;Control&gt; lets one helper check any kind of control by name.
            /// </summary>
            public bool Enabled(string control)
            {
                return Call(() => Get<Control>(control).Enabled);
            }

        }

        [Fact]
        public void OpenClose_OpensWithAntiPinClosedAndClosesWithoutSendingTheClearedLamps()
        {
            using (Window w = new Window())
            {
                // Opening sets the anti pin combo to Disabled and the dongle to pinClosedAuto.
                w.Click("btnOpenClose");
                Assert.Equal("Open", w.Text("sbStatus"));
                Assert.Equal("Close Dongle", w.Text("btnOpenClose"));
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
                Assert.Equal("Disabled", w.Text("cbxAntiPinSetting"));
                Assert.Equal(whAntiPinSetting.pinClosedAuto, w.Dev.AntiPin);
                w.Click("btnRead");
                // Lamp 4 is switched on after the read; closing does not send the cleared lamps,
                // so the dongle still reports StateOn afterwards.
                w.Select("cbxLedState4", 1);
                w.Click("btnOpenClose");
                Assert.Equal("Closed", w.Text("sbStatus"));
                Assert.Equal("ccNoError", w.Text("sbLastError"));
                Assert.Equal(CashDeviceStates.Closed, w.Form.Status);
                Assert.Equal(whLEDStatus.StateOn, w.Dev.Leds[4]);
                Assert.False(w.Enabled("btnRead"));
            }
        }

        [Fact]
        public void Read_ShowsIdentityFeaturesPortUsageDispenserAndSwitchesTheLampsOff()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                // Lamp 3 is switched on in the simulator directly; the read turns the lamps off,
                // so both the combo and the dongle show Off afterwards.
                w.Dev.Leds[3] = whLEDStatus.StateOn;
                w.Click("btnRead");
                Assert.Equal("SIM", w.Text("tbManufacturer"));
                // The serial 100006 is zero padded to eight digits.
                Assert.Equal("00100006", w.Text("tbSerial"));
                Assert.Equal("SupportsIOControl, SupportsDispenser", w.Text("tbFeatures"));
                Assert.Equal("SwitchesAndLamps", w.Text("tbIoPortUsage"));
                Assert.Equal("CardDispenser", w.Text("tbDispenserType"));
                Assert.Equal("Off", w.Text("cbxLedState3"));
                Assert.Equal(whLEDStatus.StateOff, w.Dev.Leds[3]);
                // The lamp and payout controls are enabled once the read has run.
                Assert.True(w.Enabled("cbxLedState3"));
                Assert.True(w.Enabled("btnPayOut"));
                Assert.Equal("ccNoError", w.Text("sbLastError"));
            }
        }

        [Fact]
        public void Poll_ShowsAntiPinEscrowMotorRejectSwitchesAndDispenser()
        {
            using (Window w = new Window())
            {
                w.OpenAndRead();
                // First poll: pinDetected[0] is false, giving antiPinClosed; the config's
                // escrowSwitch true shows as Closed, and the motor reject switch reads Open while
                // no cycle runs.
                w.Tick();
                Assert.Equal("antiPinClosed", w.Text("tbAntiPinStatus"));
                Assert.Equal("pinClosedAuto", w.Text("tbAntiPinSetup"));
                Assert.Equal("EscrowIdle", w.Text("tbEscrowFlaps"));
                Assert.Equal("Closed", w.Text("tbEscrowSwitch"));
                Assert.Equal("Open", w.Text("tbMotorRejectSwitch"));
                // The eight switches show true as On and false as Off, in the config's order.
                Assert.Equal("On Off On Off Off Off Off On", string.Join(" ",
                    Array.ConvertAll(w.Get<TextBox[]>("tbSwitches"), t => w.Call(() => t.Text))));
                Assert.Equal("Idle", w.Text("tbPayoutStatus"));
                // All five of the config's cards are still in the dispenser.
                Assert.Equal("5", w.Text("tbRemainingCards"));
                // The second poll reads pinDetected[1], which is true.
                w.Tick();
                Assert.Equal("antiPinDetected", w.Text("tbAntiPinStatus"));
                // btnPoll toggles the form's polling; stopping it clears poll-filled fields such
                // as the escrow flaps and returns the state to Open.
                w.Click("btnPoll");
                Assert.Equal("Stop Poll", w.Text("btnPoll"));
                Assert.Equal(CashDeviceStates.Polling, w.Form.Status);
                w.Click("btnPoll");
                Assert.Equal("Start Poll", w.Text("btnPoll"));
                Assert.Equal("", w.Text("tbEscrowFlaps"));
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
            }
        }

        [Fact]
        public void Poll_AfterACommunicationErrorIsPollingAgain()
        {
            using (Window w = new Window())
            {
                w.OpenAndRead();
                // Polling has to be running first, since the recovered state the test expects is
                // Polling, not Open.
                w.Click("btnPoll");
                // CurrPeri is fetched by name so the test can cut the connection underneath the
                // form.
                whPeripheralComm dev = w.Get<whPeripheralComm>("CurrPeri");
                // With the port closed the next poll fails and the state goes to Failure.
                w.Do(() => dev.CloseComm());
                w.Tick();
                Assert.Equal(CashDeviceStates.Failure, w.Form.Status);
                // Reopening the port is enough: the very next poll succeeds, the state returns to
                // Polling and the last error is back to ccNoError.
                w.Do(() => dev.OpenComm());
                w.Tick();
                Assert.Equal(CashDeviceStates.Polling, w.Form.Status);
                Assert.Equal("ccNoError", w.Text("sbLastError"));
            }
        }

        [Fact]
        public void StartCycle_ClosesTheMotorRejectSwitchWhileTheCycleRuns()
        {
            using (Window w = new Window())
            {
                w.OpenAndRead();
                // The switch reads Closed at the first poll after the cycle starts; the wait ticks
                // on every check because the switch is only read by a poll, and ends once it reads
                // Open again.
                w.Click("btnMotorReject");
                w.Tick();
                Assert.Equal("Closed", w.Text("tbMotorRejectSwitch"));
                Wait.Until(() => { w.Tick(); return w.Text("tbMotorRejectSwitch") == "Open"; }, "the cycle's end");
            }
        }

        [Fact]
        public void CollectAndReturn_OpenTheFlapsForTheChosenTime()
        {
            using (Window w = new Window())
            {
                w.OpenAndRead();
                // The collect button stays disabled until the first poll after the read.
                Assert.False(w.Enabled("btnCollectCoins"));
                w.Tick();
                Assert.True(w.Enabled("btnCollectCoins"));
                // One second is asked for; the wait ticks until the flaps report idle, and at
                // least that second must have passed since the click.
                w.Set("nudDuration", 1);
                DateTime start = DateTime.Now;
                w.Click("btnCollectCoins");
                // While the collect runs the return button is disabled; it is enabled again once
                // the flaps are idle.
                Assert.False(w.Enabled("btnReturnCoins"));
                w.Tick();
                Assert.Equal("EscrowCollect", w.Text("tbEscrowFlaps"));
                Wait.Until(() => { w.Tick(); return w.Text("tbEscrowFlaps") == "EscrowIdle"; }, "the flaps idle");
                Assert.True(DateTime.Now - start >= TimeSpan.FromSeconds(1));
                Assert.True(w.Enabled("btnReturnCoins"));
                // For 30 seconds only the deadline the dongle was given is checked; the range of
                // 25 to 30 seconds allows for the time that has passed since the click.
                w.Set("nudDuration", 30);
                w.Click("btnReturnCoins");
                w.Tick();
                Assert.Equal("EscrowReturn", w.Text("tbEscrowFlaps"));
                Assert.InRange((w.Dev.EscrowUntil - DateTime.Now).TotalSeconds, 25, 30);
            }
        }

        [Fact]
        public void AntiPinChoices_AreSetOnTheDongle()
        {
            using (Window w = new Window())
            {
                w.OpenAndRead();
                // Combo index to setting: 0, Disabled, gives pinClosedAuto as on open, 1 gives
                // pinOpenAuto and 2 gives pinOpen, each sent on selection before any poll.
                w.Select("cbxAntiPinSetting", 1);
                Assert.Equal(whAntiPinSetting.pinOpenAuto, w.Dev.AntiPin);
                w.Select("cbxAntiPinSetting", 2);
                Assert.Equal(whAntiPinSetting.pinOpen, w.Dev.AntiPin);
                // With pinOpen the next poll reports antiPinOpen.
                w.Tick();
                Assert.Equal("pinOpen", w.Text("tbAntiPinSetup"));
                Assert.Equal("antiPinOpen", w.Text("tbAntiPinStatus"));
            }
        }

        [Fact]
        public void HandledByApplication_FollowsThePinDetection()
        {
            using (Window w = new Window())
            {
                w.OpenAndRead();
                // Index 3 sets pinClosedAuto and then follows the detection on each poll. With
                // pinDetected alternating false, true: the first Tick reads false and keeps
                // pinClosedAuto, the second reads true and switches to pinOpenAuto, the third
                // reads false and returns to pinClosedAuto.
                w.Select("cbxAntiPinSetting", 3);
                Assert.Equal(whAntiPinSetting.pinClosedAuto, w.Dev.AntiPin);
                w.Tick();
                Assert.Equal(whAntiPinSetting.pinClosedAuto, w.Dev.AntiPin);
                w.Tick();
                Assert.Equal("antiPinDetected", w.Text("tbAntiPinStatus"));
                Assert.Equal(whAntiPinSetting.pinOpenAuto, w.Dev.AntiPin);
                w.Tick();
                Assert.Equal("antiPinClosed", w.Text("tbAntiPinStatus"));
                Assert.Equal(whAntiPinSetting.pinClosedAuto, w.Dev.AntiPin);
            }
        }

        [Fact]
        public void Lamps_EachIsSetOffOnOrFlashingWithItsFlashTimes()
        {
            using (Window w = new Window())
            {
                w.OpenAndRead();
                // Worked values: lamp i gets an on time of 100 + 50i, an off time of 500 and state
                // (i + 1) % 3, so lamp 0 is 1, lamp 1 is 2, lamp 2 is 0, and the pattern repeats.
                for (int i = 0; i < 8; i++)
                {
                    // The times are set before the state, so they reach the dongle with the state
                    // when the combo sends the lamp.
                    w.Set("nudFlashOn" + i, 100 + i * 50);
                    w.Set("nudFlashOff" + i, 500);
                    w.Select("cbxLedState" + i, (i + 1) % 3);
                    Assert.Equal((whLEDStatus)((i + 1) % 3), w.Dev.Leds[i]);
                }
                // Lamp 1's on time is 100 + 50 = 150.
                Assert.Equal(150, w.Dev.FlashOn[1]);
                Assert.Equal(500, w.Dev.FlashOff[1]);
                // Lamp 1 is in state 2, and a later change to its off time reaches the dongle at
                // once.
                w.Set("nudFlashOff1", 800);
                Assert.Equal(800, w.Dev.FlashOff[1]);
                // Lamp 0 is in state 1, StateOn, and a later change to its on time is not sent, so
                // the dongle keeps 100.
                w.Set("nudFlashOn0", 900);
                Assert.Equal(100, w.Dev.FlashOn[0]);
            }
        }

        [Fact]
        public void Relay_IsSwitchedOnAndOff()
        {
            using (Window w = new Window())
            {
                w.OpenAndRead();
                // The relay combo drives relay 0; its index maps onto whRelayStatus.
                w.Select("cbxRelayState", 1);
                Assert.Equal(whRelayStatus.StateOn, w.Dev.Relays[0]);
                w.Select("cbxRelayState", 0);
                Assert.Equal(whRelayStatus.StateOff, w.Dev.Relays[0]);
            }
        }

        [Fact]
        public void PayOutAndStopPayout_HandOutCardsOverThePolls()
        {
            using (Window w = new Window())
            {
                w.OpenAndRead();
                // Five cards with two asked, one card per poll: the first Tick shows Busy with 4
                // left, the second Idle with 3.
                w.Set("nudNumberOfCards", 2);
                w.Click("btnPayOut");
                w.Tick();
                Assert.Equal("Busy", w.Text("tbPayoutStatus"));
                Assert.Equal("4", w.Text("tbRemainingCards"));
                w.Tick();
                Assert.Equal("Idle", w.Text("tbPayoutStatus"));
                Assert.Equal("3", w.Text("tbRemainingCards"));
                // Three more are asked; one goes out on the next Tick, then the stop ends the
                // payout, leaving Idle with 2 cards.
                w.Set("nudNumberOfCards", 3);
                w.Click("btnPayOut");
                w.Tick();
                w.Click("btnStopPayout");
                w.Tick();
                Assert.Equal("Idle", w.Text("tbPayoutStatus"));
                Assert.Equal("2", w.Text("tbRemainingCards"));
            }
        }

        [Fact]
        public void PollingRate_SetsTheTimersInterval()
        {
            using (Window w = new Window())
            {
                // The polling timer starts at 200 and takes the spinner's value when it changes.
                Assert.Equal(200, w.Call(() => w.Get<Timer>("tmrPoll").Interval));
                w.Set("nudPollingRate", 1000);
                Assert.Equal(1000, w.Call(() => w.Get<Timer>("tmrPoll").Interval));
            }
        }

        [Fact]
        public void Hide_HidesTheWindowAndKeepsTheDongleOpen()
        {
            using (Window w = new Window())
            {
                // btnQuit only hides the window; the dongle stays Open and its port stays
                // connected.
                w.Click("btnOpenClose");
                w.Click("btnQuit");
                Assert.False(w.Call(() => w.Form.Visible));
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
                Assert.True(w.Call(() => w.Get<whPeripheralComm>("CurrPeri").IsOpen));
            }
        }

        [Fact]
        public void FailedOpen_ShowsTheErrorAndFailure()
        {
            // Nothing answers at 81, so opening fails with ccCommError and polling stays disabled.
            using (Window w = new Window(81))
            {
                w.Click("btnOpenClose");
                Assert.Equal("Closed", w.Text("sbStatus"));
                Assert.Equal("ccCommError", w.Text("sbLastError"));
                Assert.Equal(CashDeviceStates.Failure, w.Form.Status);
                Assert.False(w.Enabled("btnPoll"));
            }
        }
    }
}
