/*
 * Drives the cashless window through its buttons against a simulated reader, which the Reader JSON
 * describes, and checks the status strip, text boxes, form Status and the main window's credit
 * total. Each test builds a Window, which its using block disposes. Most tests follow the order
 * the reader needs: open, read, poll, enable, then vend. Vend answers come back through later
 * polls, so the Window's Click waits for a button to be enabled again and Vend waits for the
 * answer to show in sbLastPoll.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Betting.Terminal.MoneyReader;
using CcTalkDevices;
using Xunit;

namespace Terminal.Tests
{
    /// <summary>The cashless window, as the main window opens it, on a simulated reader.</summary>
    public class CashlessFormTests
    {
        /// <summary>A reader with one card holding 20.00, and a 20-byte file to send.</summary>
        private const string Reader = @"[ { ""port"": 1, ""address"": 16, ""category"": ""dcCashless"", ""manufacturer"": ""SIM"",
            ""serialNumber"": 100005, ""currency"": ""EU"", ""decimals"": 2, ""options"": 3, ""features"": ""FileTransport"",
            ""clockRequest"": true, ""display"": [ ""Welcome"", ""Present card"" ], ""displayDuration"": 60000,
            ""cards"": [ { ""funds"": 20.0, ""mediaId"": 4711 } ], ""file"": { ""id"": 10, ""text"": ""ABCDEFGHIJKLMNOPQRST"" } } ]";

        private sealed class Window : DeviceWindow<CashlessForm>
        {
            public readonly FrmMain Main;

            /// <summary>
            /// Address 16 is the only address in the Reader config, so the default opens the
            /// simulated reader; the failed-open test passes 17 to reach an address with nothing
            /// there.
            /// </summary>
            public Window(int address = 16)
                : base(Reader, address, (dev, conf, main) => new CashlessForm(dev, conf, main, 1))
            {
                // Main is the form's mfrm member, the main window whose GlobalCredits the vend
                // tests read to see what a successful vend added.
                Main = Get<FrmMain>("mfrm");
            }

            /// <summary>Clicks a button once it is enabled: the vend buttons come back with the next poll.</summary>
            public override void Click(string button)
            {
                // Waiting first keeps the click from reaching a button that a previous step left
                // disabled.
                Wait.Until(() => Call(() => Get<Button>(button).Enabled), button + " enabled");
                base.Click(button);
            }

            /// <summary>Opens, reads and polls the reader, and enables it; the greeting comes first.</summary>
            public void StartSession()
            {
                Click("btnOpenClose");
                Click("btnRead");
                Click("btnPoll");
                Click("btnEnableReader");
                // Enabling the reader makes it send its display text, so a last poll of Display
                // marks the session as ready for vends.
                Wait.Until(() => Text("sbLastPoll") == "Display", "the greeting");
            }

            /// <summary>Asks for a vend and waits for the reader's answer.</summary>
            public void Vend(string price, string answer)
            {
                Do(() => Get<TextBox>("tbPrice").Text = price);
                // Clearing the last poll text first means a previous answer with the same text,
                // such as the Vend of an earlier request, cannot end the wait below before the new
                // answer arrives.
                Do(() => Get<ToolStripItem>("sbLastPoll").Text = "");
                Click("btnVendRequest");
                Wait.Until(() => Text("sbLastPoll") == answer, answer);
            }

            public double MainTotal
            {
                // Only index 0 is read because the read leaves exactly one selected credit, with
                // ID EU, as the Read test checks.
                get { return Call(() => Main.GlobalCredits[0].Total); }
            }
        }

        [Fact]
        public void OpenClose_OpensAndClosesTheReader()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                Assert.Equal("Open", w.Text("sbStatus"));
                Assert.Equal("Close Cashless", w.Text("btnOpenClose"));
                // Opening moves the form's state from Closed to Open, and the button text flips to
                // the close action.
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
                w.Click("btnOpenClose");
                Assert.Equal("Open Cashless", w.Text("btnOpenClose"));
                Assert.Equal(CashDeviceStates.Closed, w.Form.Status);
                // Once the reader is closed, Read is disabled again, so any later action needs a
                // fresh open.
                Assert.False(w.Call(() => w.Get<Button>("btnRead").Enabled));
            }
        }

        [Fact]
        public void Read_ShowsIdentityOptionsFeaturesAndCurrency()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                w.Click("btnRead");
                Assert.Equal("SIM", w.Text("tbManufacturer"));
                // The serial number 100005 is shown padded to eight digits, 00100005.
                Assert.Equal("00100005", w.Text("tbSerial"));
                Assert.Equal("3", w.Text("tbOptions"));
                Assert.Equal("FileTransport", w.Text("tbFeatures"));
                Assert.Equal("EU", w.Text("tbCurrency"));
                Assert.Equal("2", w.Text("tbDecimals"));
                // The read also registers the reader's currency with the main window as its single
                // credit, ID EU, and successful vends are later added to it.
                Assert.Equal("EU", w.Call(() => w.Main.SelCreditCount == 1 ? w.Main.GlobalCredits[0].ID : null));
                Assert.True(w.Call(() => w.Get<Button>("btnEnableFTL").Enabled));
            }
        }

        [Fact]
        public void Poll_AnswersTheClockRequestAndShowsTheDisplayText()
        {
            using (Window w = new Window())
            {
                StringWriter log = new StringWriter();
                TextWriter stderr = Console.Error;
                // Console.Error is swapped for a synchronized writer so the SetDateTime log line,
                // written while polling runs, can be searched; the finally block restores the real
                // stream even when an assertion fails.
                Console.SetError(TextWriter.Synchronized(log));
                try
                {
                    w.Click("btnOpenClose");
                    w.Click("btnPoll");
                    Assert.Equal(CashDeviceStates.Polling, w.Form.Status);
                    // Because clockRequest is true, the simulated reader first asks for the clock,
                    // and the SetDateTime log line confirms that the form answered.
                    Wait.Until(() => w.Text("sbLastPoll") == "DateTime", "the clock request");
                    Wait.Until(() => log.ToString().Contains("SetDateTime"), "the clock sent");
                    w.Click("btnEnableReader");
                    Wait.Until(() => w.Text("sbLastPoll") == "Display", "the display request");
                    Assert.Equal(new[] { "Welcome", "Present card" }, w.Call(() => w.Get<TextBox>("tbDisplay").Lines));
                    Assert.Equal("Enabled", w.Text("sbDevStatus"));
                    w.Click("btnPoll");
                    // A second Poll click stops polling, and the state goes from Polling back to
                    // Open.
                    Assert.Equal(CashDeviceStates.Open, w.Form.Status);
                }
                finally
                {
                    Console.SetError(stderr);
                }
            }
        }

        [Fact]
        public void DisableReader_DeniesTheVend()
        {
            using (Window w = new Window())
            {
                w.StartSession();
                w.Click("btnDisableReader");
                // The same vend succeeds in the VendSuccess test, so here the denial comes from
                // disabling the reader after the session started.
                w.Vend("2.50", "VendDenied");
                Assert.Equal("ReaderDisabled", w.Text("sbError"));
                Assert.Equal("Disabled", w.Text("sbDevStatus"));
            }
        }

        [Fact]
        public void SetClock_SendsTheTime()
        {
            using (Window w = new Window())
            {
                StringWriter log = new StringWriter();
                TextWriter stderr = Console.Error;
                Console.SetError(TextWriter.Synchronized(log));
                try
                {
                    w.Click("btnOpenClose");
                    w.Click("btnSetDateTime");
                    // Only the date part of the local clock is compared, as yyyy-MM-dd, because
                    // the seconds of the time sent cannot be known here.
                    Assert.Contains("SetDateTime(" + DateTime.Now.ToString("yyyy-MM-dd"), log.ToString());
                }
                finally
                {
                    Console.SetError(stderr);
                }
            }
        }

        [Fact]
        public void VendSuccess_ShowsFundsAndAddsTheVendToTheTotals()
        {
            using (Window w = new Window())
            {
                w.StartSession();
                w.Vend("2.50", "Vend");
                // The Vend answer brings the card data: the 20.00 funds of the config's card, and
                // media ID 4711 padded to ten digits as 0000004711.
                Assert.Equal("20.00", w.Text("tbAvailFund"));
                Assert.Equal("0000004711", w.Text("tbMediaID"));
                Assert.Equal("2.50", w.Text("tbVendAmount"));
                w.Click("btnVendSuccess");
                // A vend success adds the vend amount to the main window's credit, 0 + 2.50 = 2.5,
                // compared to six decimals to allow for floating-point sums.
                Assert.Equal(2.5, w.MainTotal, 6);
                Assert.Equal("", w.Text("tbVendAmount"));
                w.Vend("1.00", "Vend");
                // The next vend shows the funds less the first vend: 20.00 - 2.50 = 17.50.
                Assert.Equal("17.50", w.Text("tbAvailFund"));
            }
        }

        [Fact]
        public void VendFailureAndCancel_AddNothing()
        {
            using (Window w = new Window())
            {
                w.StartSession();
                w.Vend("2.50", "Vend");
                w.Click("btnVendFailure");
                Assert.Equal("ccNoError", w.Text("sbLastError"));
                Assert.Equal("", w.Text("tbVendAmount"));
                w.Vend("3.00", "Vend");
                w.Click("btnVendCancel");
                Assert.Equal("", w.Text("tbVendAmount"));
                w.Vend("1.00", "Vend");
                // After a failure and a cancel the card still holds all 20.00 and the main total
                // is still 0, so neither path charged anything.
                Assert.Equal("20.00", w.Text("tbAvailFund"));
                Assert.Equal(0.0, w.MainTotal);
            }
        }

        [Fact]
        public void SetupReader_PriceAboveTheMaximumIsDenied()
        {
            using (Window w = new Window())
            {
                w.StartSession();
                w.Do(() => w.Get<TextBox>("tbMinPrice").Text = "1");
                w.Do(() => w.Get<TextBox>("tbMaxPrice").Text = "10");
                // Setup sends the limits 1 and 10 to the reader, and the price of 15 lies above
                // the maximum.
                w.Click("btnSetup");
                w.Vend("15", "VendDenied");
                Assert.Equal("PriceLimit", w.Text("sbError"));
                // The denied vend brings no card data, so the funds box stays empty.
                Assert.Equal("", w.Text("tbAvailFund"));
            }
        }

        [Fact]
        public void SessionCompleteAndCancelReader_EndTheSession()
        {
            using (Window w = new Window())
            {
                w.StartSession();
                w.Vend("2.50", "Vend");
                // Cancelling the reader during a vend ends that session; the reader reports
                // SessionCancel and the funds are cleared.
                w.Click("btnCancelReader");
                Wait.Until(() => w.Text("sbLastPoll") == "SessionCancel", "the session cancelled");
                Assert.Equal("", w.Text("tbAvailFund"));
                w.Vend("2.50", "Vend");
                w.Click("btnVendSuccess");
                // Session complete after a successful vend ends the session with SessionEnd; the
                // media ID is cleared, but the reader stays enabled.
                w.Click("btnSessionComplete");
                Wait.Until(() => w.Text("sbLastPoll") == "SessionEnd", "the session end");
                Assert.Equal("", w.Text("tbMediaID"));
                Assert.Equal("Enabled", w.Text("sbDevStatus"));
                // With the session ended, the reader denies the next vend with NoCard.
                w.Vend("1.00", "VendDenied");
                Assert.Equal("NoCard", w.Text("sbError"));
            }
        }

        [Fact]
        public void EnableFTL_ShowsTheReceivedFile()
        {
            using (Window w = new Window())
            {
                w.StartSession();
                w.Click("btnEnableFTL");
                // The file arrives over several polls, so the test waits for tbComplete rather
                // than checking right after the click.
                Wait.Until(() => w.Text("tbComplete") == "Yes", "the file complete");
                // The config's file id 10 is shown in hex as 0A, and the 20-byte text comes back
                // whole.
                Assert.Equal("0A", w.Text("tbFileID"));
                Assert.Equal("2", w.Text("tbMaxBlocks"));
                Assert.Equal("20", w.Text("tbFileLength"));
                Assert.Equal("ABCDEFGHIJKLMNOPQRST", w.Text("tbFileText"));
                Assert.Equal(3, w.Call(() => w.Get<ListView>("lvwFileData").Items.Count));
            }
        }

        [Fact]
        public void Hide_HidesTheWindowAndKeepsPolling()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                w.Click("btnPoll");
                w.Click("btnQuit");
                // Quit only hides the form; Status stays Polling, so the reader keeps being polled
                // while the window is hidden.
                Assert.False(w.Call(() => w.Form.Visible));
                Assert.Equal(CashDeviceStates.Polling, w.Form.Status);
            }
        }

        [Fact]
        public void FailedOpen_LeavesTheWindowClosedInFailure()
        {
            using (Window w = new Window(17))
            {
                w.Click("btnOpenClose");
                Assert.Equal("Closed", w.Text("sbStatus"));
                Assert.Equal(CashDeviceStates.Failure, w.Form.Status);
                Assert.False(w.Call(() => w.Get<Button>("btnPoll").Enabled));
            }
        }
    }
}
