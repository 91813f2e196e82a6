/*
 * Tests the bill dispenser window against a simulated dispenser with three cassettes, through a
 * Window helper that runs FrmMain and the form on one UI thread. Quantities are typed into the
 * three quantity boxes before a dispense button is clicked. Results are read back as the three
 * per-cassette boxes joined by spaces. Every test except the one polling a closed device opens the
 * dispenser first. Poll results are awaited because they arrive asynchronously, and several tests
 * also check the form's Status and which buttons are enabled.
 */
using System.Windows.Forms;
using Betting.Terminal.MoneyReader;
using whCcTalkCommunication;
using Xunit;

namespace Terminal.Tests
{
    /// <summary>The bill dispenser window, as the main window opens it, on a simulated dispenser.</summary>
    public class SerialBillDispenserFormTests
    {
        // Cassettes: 20 and 10 notes of 75 x 0.08 mm, the third empty; one note of cassette 1 left in the transport.
        private const string Dispenser = @"[ { ""port"": 1, ""address"": 33, ""category"": ""dcMiscell"",
            ""manufacturer"": ""SIM"", ""productCode"": ""Bill Dispenser"", ""serialNumber"": 100010, ""softwareRevision"": ""1.0"",
            ""cassettes"": [ { ""notes"": 20, ""length"": 75, ""thickness"": 0.08 }, { ""notes"": 10, ""length"": 75, ""thickness"": 0.08 },
                             { ""notes"": 0, ""length"": 75, ""thickness"": 0.08 } ],
            ""path"": [ 1 ] } ]";

        /// <summary>FrmMain and a SerialBillDispenserForm on one UI thread.</summary>
        private sealed class Window : DeviceWindow<SerialBillDispenserForm>
        {
            /// <summary>
            /// Binds the form to the dispenser at address 33 from the Dispenser description. Unlike
            /// the scale's template, this JSON is passed as it is, so its braces are single.
            /// </summary>
            public Window()
                : base(Dispenser, 33, (dev, conf, main) => new SerialBillDispenserForm(dev, conf, main, 1))
            {
            }

            /// <summary>The texts of three boxes named prefix00..prefix02, joined by spaces.</summary>
            public string Texts(string prefix)
            {
                // When all three boxes are empty the result is just two spaces, which the
                // assertion on a refused dispense relies on.
                return Text(prefix + "00") + " " + Text(prefix + "01") + " " + Text(prefix + "02");
            }

            public void Set(string box, string text)
            {
                // The text is set on the form's thread through Do, because WinForms controls must
                // be touched on the thread that owns them.
                Do(() => Get<TextBox>(box).Text = text);
            }

            public void Dispense(string button, string q0, string q1, string q2)
            {
                // All three quantities are written every time, so a value from an earlier dispense
                // never lingers in a box.
                Set("tbxQuantity00", q0);
                Set("tbxQuantity01", q1);
                Set("tbxQuantity02", q2);
                Click(button);
            }

            /// <summary>Starts polling and waits for a poll to have filled the status.</summary>
            public void Poll()
            {
                Click("btnPoll");
                // The status flags box is empty until a poll fills it and is cleared when polling
                // stops, so non-empty text marks the first finished poll.
                Wait.Until(() => Text("tbxStatusFlags") != "", "a poll");
            }
        }

        [Fact]
        public void OpenClose_OpensAndClosesTheDispenser()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                Assert.Equal("Open", w.Text("sbStatus"));
                Assert.Equal("Close Dispenser", w.Text("btnOpenClose"));
                Assert.True(w.Call(() => w.Get<Button>("btnDispense").Enabled));
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
                w.Click("btnOpenClose");
                // Closing turns the button text back and disables Dispense.
                Assert.Equal("Open Dispenser", w.Text("btnOpenClose"));
                Assert.False(w.Call(() => w.Get<Button>("btnDispense").Enabled));
                Assert.Equal(CashDeviceStates.Closed, w.Form.Status);
            }
        }

        [Fact]
        public void Read_ShowsTheIdentity()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                w.Click("btnRead");
                Assert.Equal("SIM", w.Text("tbManufacturer"));
                Assert.Equal("Bill Dispenser", w.Text("tbProductCode"));
                Assert.Equal("1.0", w.Text("tbVersion"));
                // Serial number 100010 is shown zero-padded to eight digits.
                Assert.Equal("00100010", w.Text("tbSerial"));
                Assert.Equal("ccNoError", w.Text("sbLastError"));
            }
        }

        [Fact]
        public void Poll_ShowsFlagsReadinessAndTheLastDispense()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                w.Dispense("btnDispense", "2", "1", "0");
                // Polling starts only after the dispense, because Dispense is disabled while
                // polling.
                w.Poll();
                // The note the description leaves in the transport shows up as NotesInPath.
                Assert.Equal("NotesInPath", w.Text("tbxStatusFlags"));
                // The third cassette holds no notes, so it alone is not ready.
                Assert.Equal("Yes Yes No", w.Texts("tbxReady"));
                Assert.Equal("2 1 0", w.Texts("tbxLastPicked"));
                Assert.Equal("2 1 0", w.Texts("tbxLastEjected"));
                Assert.Equal("0 0 0", w.Texts("tbxLastRejected"));
                // The expected text is built with the current culture, so the test holds for
                // whichever decimal separator that culture uses; with a point it reads 0.080 mm.
                Assert.Equal(string.Format("{0:f3} mm", 0.08), w.Text("tbxThickness"));
                Assert.Equal("75 mm", w.Text("tbxLength"));
                Assert.Equal(CashDeviceStates.Polling, w.Form.Status);
                Assert.False(w.Call(() => w.Get<Button>("btnDispense").Enabled));
                // Stopping polling clears the flags and returns Status to Open.
                w.Click("btnPoll");
                Assert.Equal("", w.Text("tbxStatusFlags"));
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
            }
        }

        [Fact]
        public void Poll_OfAClosedDispenser_ShowsTheError()
        {
            using (Window w = new Window())
            {
                // The dispenser was never opened, so the poll fails with ccCommError and the
                // readiness boxes stay empty.
                w.Click("btnPoll");
                Wait.Until(() => w.Text("sbLastPoll") == "ccCommError", "the failed poll");
                Assert.Equal("", w.Text("tbxReady00"));
            }
        }

        [Fact]
        public void Dispense_PaysEachCassettesNotes()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                // 3 and 2 notes are taken from cassettes holding 20 and 10, so all of them are
                // picked and ejected and none are rejected.
                w.Dispense("btnDispense", "3", "2", "0");
                Assert.Equal("ccCDMDispenseSuccessful", w.Text("tbxDispenseError"));
                Assert.Equal("3 2 0", w.Texts("tbxPicked"));
                Assert.Equal("3 2 0", w.Texts("tbxEjected"));
                Assert.Equal("0 0 0", w.Texts("tbxRejected"));
                // A quantity no byte holds is refused, not sent as another number.
                w.Dispense("btnDispense", "258", "0", "0");
                // A quantity of 258 is refused with ccParamError and the picked boxes are cleared,
                // so their joined text is only the two separating spaces.
                Assert.Equal("ccParamError", w.Text("sbLastError"));
                Assert.Equal("  ", w.Texts("tbxPicked"));
            }
        }

        [Fact]
        public void Dispense_OverTheCassettesNotes_PaysWhatIsThereAndTellsIt()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                // Asking 25 of a cassette holding 20 pays those 20, while the 1 asked of the empty
                // third cassette pays nothing; the result is ccCDMNotEnoughNotes.
                w.Dispense("btnDispense", "25", "0", "1");
                Assert.Equal("ccCDMNotEnoughNotes", w.Text("tbxDispenseError"));
                Assert.Equal("20 0 0", w.Texts("tbxPicked"));
                Assert.Equal("20 0 0", w.Texts("tbxEjected"));
                w.Poll();
                // The first cassette is now empty too, so it reports not ready alongside the
                // third.
                Assert.Equal("No Yes No", w.Texts("tbxReady"));
            }
        }

        [Fact]
        public void TestDispense_PicksTheNotesIntoTheRejectBin()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                // The test dispense picks one note from each of the first two cassettes into the
                // reject bin, so nothing is ejected.
                w.Dispense("btnTestDispense", "1", "1", "0");
                Assert.Equal("ccCDMDispenseSuccessful", w.Text("tbxDispenseError"));
                Assert.Equal("1 1 0", w.Texts("tbxPicked"));
                Assert.Equal("0 0 0", w.Texts("tbxEjected"));
                Assert.Equal("1 1 0", w.Texts("tbxRejected"));
            }
        }

        [Fact]
        public void CurrencySetting_NotesOffTheSettingAreRejected()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                // Cassette 1's length setting becomes 65 mm while its notes are 75 mm long.
                w.Set("tbxLen00", "65");
                w.Click("btnCurrencySetting");
                Assert.Equal("ccNoError", w.Text("sbLastError"));
                w.Dispense("btnDispense", "1", "1", "0");
                // The note from cassette 1 no longer matches its setting and is rejected, while
                // the note from cassette 2 is ejected.
                Assert.Equal("ccCDMNotesRejected", w.Text("tbxDispenseError"));
                Assert.Equal("0 1 0", w.Texts("tbxEjected"));
                Assert.Equal("1 0 0", w.Texts("tbxRejected"));
            }
        }

        [Fact]
        public void CurrencySetting_WithABadEntry_ShowsTheError()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                // A thickness that is not a number fails the whole setting with ccParamError.
                w.Set("tbxThick01", "thin");
                w.Click("btnCurrencySetting");
                Assert.Equal("ccParamError", w.Text("sbLastError"));
            }
        }

        [Fact]
        public void Purge_MovesTheTransportsNotesOut()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                // Purge ejects the one note left in the transport and sends none to the reject
                // bin.
                w.Click("btnPurge");
                Assert.Equal("ccNoError", w.Text("sbLastError"));
                Assert.Equal("1", w.Text("tbxEjected"));
                Assert.Equal("0", w.Text("tbxRejected"));
                Assert.Equal("ccCDMDispenseSuccessful", w.Text("tbxPurgeError"));
                w.Poll();
                // With the transport emptied, the next poll reports no flags.
                Assert.Equal("None", w.Text("tbxStatusFlags"));
            }
        }

        [Fact]
        public void PurgeClear_RejectsNotesOffTheSettingAndClearsTheLastDispense()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                // Cassette 2's length setting is moved off its 75 mm notes before the test
                // dispense and the purge-clear.
                w.Set("tbxLen01", "65");
                w.Click("btnCurrencySetting");
                w.Dispense("btnTestDispense", "1", "0", "0");
                // Purge-clear reports one note rejected and none ejected, with ccCDMNotesRejected.
                w.Click("btnPurgeClear");
                Assert.Equal("0", w.Text("tbxEjected"));
                Assert.Equal("1", w.Text("tbxRejected"));
                Assert.Equal("ccCDMNotesRejected", w.Text("tbxPurgeError"));
                w.Poll();
                Assert.Equal("None", w.Text("tbxStatusFlags"));
                // Afterwards the last-dispense counts read 0 0 0, even though a test dispense had
                // picked a note.
                Assert.Equal("0 0 0", w.Texts("tbxLastPicked"));
            }
        }

        [Fact]
        public void Hide_HidesTheWindowAndKeepsTheDispenserOpen()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                // Quit hides the window, while the CurrDispenser connection stays open.
                w.Click("btnQuit");
                Assert.False(w.Call(() => w.Form.Visible));
                Assert.True(w.Call(() => w.Get<whSerialBillDispenserComm>("CurrDispenser").IsOpen));
            }
        }
    }
}
