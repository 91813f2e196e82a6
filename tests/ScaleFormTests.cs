/*
 * Drives the coin scale window against a simulated scale built from a JSON template, clicking
 * buttons and reading controls through DeviceWindow, which runs the form on its own UI thread.
 * Each test builds a fresh window and opens the scale with btnOpenClose before anything else. It
 * then checks control texts, which buttons are enabled and the form's Status after each step.
 * Values filled in by polling arrive asynchronously, so they are awaited with Wait.Until rather
 * than asserted at once.
 */
using System.Windows.Forms;
using Betting.Terminal.MoneyReader;
using whCcTalkCommunication;
using Xunit;

namespace Terminal.Tests
{
    /// <summary>The coin scale window, as the main window opens it, on a simulated scale.</summary>
    public class ScaleFormTests
    {
        /// <summary>Coins 0.50 (7.8 g), 1.00 (7.5 g) and 2.00 (8.5 g); {0} grams on the scale; inserts {1}.</summary>
        private const string Scale = @"[ {{ ""port"": 1, ""address"": 31, ""category"": ""dcScale"", ""manufacturer"": ""SIM"",
            ""productCode"": ""Coin Scale"", ""serialNumber"": 100008, ""softwareRevision"": ""1.0"", ""activeCoin"": 1,
            ""values"": [ {{ ""value"": 0.5, ""id"": ""EU"", ""weight"": 7.8 }}, {{ ""value"": 1.0, ""id"": ""EU"", ""weight"": 7.5 }},
                          {{ ""value"": 2.0, ""id"": ""EU"", ""weight"": 8.5 }} ],
            ""weight"": {0}, ""inserts"": [ {1} ] }} ]";

        /// <summary>
        /// Builds a fresh window per test on the scale at address 31, with the given weight and
        /// inserts, and creates the ScaleForm through the factory from the device, configuration
        /// and main window it is handed.
        /// </summary>
        private static DeviceWindow<ScaleForm> Window(double weight = 0, string inserts = "")
        {
            // InvariantCulture keeps a weight such as 12.3 written as 12.3; under a culture with a
            // decimal comma it would become 12,3 and break the JSON. The literal braces in Scale
            // are doubled because the template goes through string.Format.
            return new DeviceWindow<ScaleForm>(string.Format(System.Globalization.CultureInfo.InvariantCulture, Scale, weight, inserts),
                31, (dev, conf, main) => new ScaleForm(dev, conf, main, 1));
        }

        private static void Polled(DeviceWindow<ScaleForm> w, string field, string text)
        {
            // Fields the poll fills in change asynchronously, so this waits for the text, and the
            // timeout message names both the field and the text.
            Wait.Until(() => w.Text(field) == text, field + " " + text);
        }

        [Fact]
        public void OpenClose_OpensAndClosesTheScale()
        {
            using (DeviceWindow<ScaleForm> w = Window())
            {
                // Every action needs the scale opened first, and Set Tara is enabled only while it
                // is open.
                w.Click("btnOpenClose");
                Assert.Equal("Open", w.Text("sbStatus"));
                Assert.Equal("Close Scale", w.Text("btnOpenClose"));
                Assert.True(w.Call(() => w.Get<Button>("btnSetTara").Enabled));
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
                w.Click("btnOpenClose");
                Assert.Equal("Closed", w.Text("sbStatus"));
                Assert.Equal("Open Scale", w.Text("btnOpenClose"));
                Assert.False(w.Call(() => w.Get<Button>("btnSetTara").Enabled));
                Assert.Equal(CashDeviceStates.Closed, w.Form.Status);
            }
        }

        [Fact]
        public void Read_ShowsIdentityCoinValuesAndTheMarkedCoin()
        {
            using (DeviceWindow<ScaleForm> w = Window())
            {
                w.Click("btnOpenClose");
                w.Click("btnRead");
                Assert.Equal("SIM", w.Text("tbManufacturer"));
                Assert.Equal("Coin Scale", w.Text("tbProductCode"));
                // Serial number 100008 is shown zero-padded to eight digits.
                Assert.Equal("00100008", w.Text("tbSerial"));
                Assert.Equal("0.50", w.Text("tbValue00"));
                Assert.Equal("EU", w.Text("tbCurrency00"));
                Assert.Equal("2.00", w.Text("tbValue02"));
                // Only three coins are configured, so the fourth value box stays empty.
                Assert.Equal("", w.Text("tbValue03"));
                Assert.Equal("1", w.Text("label001"));
                // The active coin is marked by brackets in its label, while the other labels show
                // only their number.
                Assert.Equal("[ 2 ]", w.Text("label002"));
                Assert.Equal("ccNoError", w.Text("sbLastError"));
            }
        }

        [Fact]
        public void Poll_ShowsTheWeightAndTheCountOfTheChosenCoin()
        {
            using (DeviceWindow<ScaleForm> w = Window(inserts: "0, 0, 0"))
            {
                w.Click("btnOpenClose");
                // The coin selector starts at 1 when the scale opens.
                Assert.Equal(1m, w.Call(() => w.Get<NumericUpDown>("nudActiveCoin").Value));
                w.Click("btnPoll");
                Assert.Equal("Stop Poll", w.Text("btnPoll"));
                Assert.False(w.Call(() => w.Get<Button>("btnRead").Enabled));
                // Three inserts of coin 0 at 7.8 g each weigh 23.4 g, which the field shows as the
                // whole number 23.
                Polled(w, "tbWeight", "23");
                Polled(w, "tbCoinCount", "3");
                Assert.Equal(CashDeviceStates.Polling, w.Form.Status);
                // The selector counts from 1 while the scale's active index counts from 0, so
                // setting 3 makes the simulated scale's Active 2.
                w.Do(() => w.Get<NumericUpDown>("nudActiveCoin").Value = 3);
                Wait.Until(() => SimScale.Of(SimDevice.Find(1, 31)).Active == 2, "coin 3 counted");
                // The same 23.4 g load is still counted as 3 coins of 8.5 g.
                Polled(w, "tbCoinCount", "3");
                w.Click("btnPoll");
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
                // After polling stops, Read shows the bracket mark on the third coin.
                w.Click("btnRead");
                Assert.Equal("[ 3 ]", w.Text("label003"));
            }
        }

        [Fact]
        public void CountOfACoinTheScaleDoesNotKnow_ShowsTheErrorAndFailure()
        {
            using (DeviceWindow<ScaleForm> w = Window())
            {
                w.Click("btnOpenClose");
                // Only three coins exist, so asking for the count of coin 4 fails with
                // ccParamError, the count shows ???? and the form drops to Failure.
                w.Do(() => w.Get<NumericUpDown>("nudActiveCoin").Value = 4);
                w.Click("btnPoll");
                Polled(w, "tbCoinCount", "????");
                Assert.Equal("ccParamError", w.Text("sbLastError"));
                Assert.Equal(CashDeviceStates.Failure, w.Form.Status);
            }
        }

        [Fact]
        public void SetTara_TakesWhatLiesOnTheScale()
        {
            using (DeviceWindow<ScaleForm> w = Window(weight: 12.3))
            {
                w.Click("btnOpenClose");
                w.Click("btnPoll");
                // A load of 12.3 g shows as 12.
                Polled(w, "tbWeight", "12");
                // Taring takes the present load as zero, so on the next polls both the weight and
                // the count fall to 0.
                w.Click("btnSetTara");
                Polled(w, "tbWeight", "0");
                Polled(w, "tbCoinCount", "0");
            }
        }

        [Fact]
        public void Hide_HidesTheWindowAndKeepsTheScaleOpen()
        {
            using (DeviceWindow<ScaleForm> w = Window())
            {
                w.Click("btnOpenClose");
                // Quit only hides the form; it is not disposed and the scale stays Open.
                w.Click("btnQuit");
                Assert.False(w.Call(() => w.Form.Visible));
                Assert.False(w.Form.IsDisposed);
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
            }
        }
    }
}
