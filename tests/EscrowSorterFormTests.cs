/*
 * Drives the escrow sorter window through its buttons against a simulated sorter, and checks both
 * the window's fields and the device's own state: its slot counts, its escrow and its ejected and
 * rejected counts. Insert puts coins into the device; buttons and combo boxes then drive sorting,
 * stopping, ejecting and the anti-pin and accelerator settings. Device changes reach the window
 * only through polls, so PollUntil starts polling when it is off and waits for the state text in
 * sbLastPoll.
 */
using System.Windows.Forms;
using Betting.Terminal.MoneyReader;
using whCcTalkCommunication;
using Xunit;

namespace Terminal.Tests
{
    /// <summary>The escrow sorter window, as the main window opens it, on a simulated sorter.</summary>
    public class EscrowSorterFormTests
    {
        // Coins 1..3: 0.50 (path 1), 1.00 (path 2), 2.00 (path 3); path 9 holds 3 coins.
        private const string Sorter = @"[ { ""port"": 1, ""address"": 32, ""category"": ""dcEscrow"",
            ""manufacturer"": ""SIM"", ""productCode"": ""Escrow Sorter"", ""serialNumber"": 100009, ""softwareRevision"": ""1.0"",
            ""values"": [ { ""value"": 0.5, ""id"": ""EU"", ""path"": 1 }, { ""value"": 1.0, ""id"": ""EU"", ""path"": 2 },
                          { ""value"": 2.0, ""id"": ""EU"", ""path"": 3 } ],
            ""slots"": [ 0, 0, 0, 0, 0, 0, 0, 0, 0, 3 ] } ]";

        /// <summary>FrmMain and an EscrowSorterForm on one UI thread.</summary>
        private sealed class Window : DeviceWindow<EscrowSorterForm>
        {
            /// <summary>
            /// Address 32 is the sorter in the config; the no-device test passes 99 instead.
            /// </summary>
            public Window(int address = 32)
                : base(Sorter, address, (dev, conf, main) => new EscrowSorterForm(dev, conf, main, 1))
            {
            }

            /// <summary>Clicks a button and reads the sorter's error in one go, before a poll can run.</summary>
            public whCcTalkErrors ClickError(string button)
            {
                return Call(() =>
                {
                    Press(Get<Button>(button));
                    return Get<whEscrowSorter>("CurrSorter").LastError;
                });
            }

            public void Insert(int coin, int mode)
            {
                Do(() =>
                {
                    // The coin number and the insert mode index are set together before Insert is
                    // clicked. Coins are numbered from 1, as in the config comment, and mode 1
                    // sends a coin to its path.
                    Get<NumericUpDown>("nudInsertCoin").Value = coin;
                    Get<ComboBox>("cbxInsertMode").SelectedIndex = mode;
                });
                Click("btnInsert");
            }

            /// <summary>The sorter's state in the simulated device.</summary>
            public whEscrowSorter.SorterState Device
            {
                // State comes straight from the device behind CurrSorter, so its counts can be
                // checked without reading the window.
                get { return Get<whEscrowSorter>("CurrSorter").State; }
            }

            /// <summary>Starts polling and waits for the poll to tell this state.</summary>
            public void PollUntil(string status)
            {
                // Poll is a toggle whose text reads Stop Poll while polling, so it is clicked only
                // when polling is off; clicking it during polling would stop the poll.
                if (Text("btnPoll") != "Stop Poll")
                    Click("btnPoll");
                Wait.Until(() => Text("sbLastPoll") == status, "the sorter to be " + status);
            }
        }

        [Fact]
        public void OpenClose_DisablesAntiPinAndAcceleratorAndCloses()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                Assert.Equal("Open", w.Text("sbStatus"));
                Assert.Equal("Close Sorter", w.Text("btnOpenClose"));
                Assert.Equal("ccNoError", w.Text("sbLastError"));
                Assert.Equal(CashDeviceStates.Open, w.Form.Status);
                // The anti-pin and coin accelerator status boxes show DISABLE once a poll has run
                // after the open.
                w.PollUntil("Idle");
                Assert.Equal("DISABLE", w.Text("tbAntiPinStatus"));
                Assert.Equal("DISABLE", w.Text("tbCoinAcceleratorStatus"));
                w.Click("btnOpenClose");
                Assert.Equal("Open Sorter", w.Text("btnOpenClose"));
                // Closing resets the anti-pin choice to no selection, index -1, and disables
                // Insert.
                Assert.Equal(-1, w.Call(() => w.Get<ComboBox>("cbxAntiPinSetting").SelectedIndex));
                Assert.False(w.Call(() => w.Get<Button>("btnInsert").Enabled));
                Assert.Equal(CashDeviceStates.Closed, w.Form.Status);
            }
        }

        [Fact]
        public void Open_WithNoDeviceThere_ShowsTheError()
        {
            using (Window w = new Window(99))
            {
                w.Click("btnOpenClose");
                // Address 99 has no device, so the open fails with ccCommError and the state is
                // Failure.
                Assert.Equal("ccCommError", w.Text("sbLastError"));
                Assert.Equal("Closed", w.Text("sbStatus"));
                Assert.Equal(CashDeviceStates.Failure, w.Form.Status);
            }
        }

        [Fact]
        public void Read_ShowsIdentityCoinValuesAndPaths()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                w.Click("btnRead");
                Assert.Equal("SIM", w.Text("tbManufacturer"));
                Assert.Equal("Escrow Sorter", w.Text("tbProductCode"));
                Assert.Equal("00100009", w.Text("tbSerial"));
                Assert.Equal("0.50", w.Text("tbValue00"));
                Assert.Equal("EU", w.Text("tbCurrency02"));
                // Rows count from 0, so coin 3, the 2.00 on path 3, shows in row 02; row 03 has no
                // coin, so its value is empty and its path is 0.
                Assert.Equal("3", w.Text("tbPath02"));
                Assert.Equal("", w.Text("tbValue03"));
                Assert.Equal("0", w.Text("tbPath03"));
            }
        }

        [Fact]
        public void InsertAndSort_SendsEachCoinWhereItsModeSays()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                w.Insert(2, 1);
                w.Insert(1, 0);
                w.Insert(3, 2);
                // Polling until Holding makes sure all three inserts are in the device before Sort
                // is clicked.
                w.PollUntil("Holding");
                w.Click("btnSort");
                w.PollUntil("Idle");
                // Coin 2, inserted with mode 1, goes to its path, slot 2; of the other two coins,
                // one is ejected and one is rejected.
                Assert.Equal(1, w.Device.Slots[2]);
                Assert.Equal(1, w.Device.Ejected);
                Assert.Equal(1, w.Device.Rejected);
            }
        }

        [Fact]
        public void EjectCoins_EmptiesThePathAndAnEmptyOneOnlyWhenAsked()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                w.Click("btnEject");
                // Eject empties path 9, the one holding 3 coins, and the state passes through
                // Ejecting before Idle.
                w.PollUntil("Ejecting");
                w.PollUntil("Idle");
                Assert.Equal(0, w.Device.Slots[9]);
                Assert.Equal(3, w.Device.Ejected);
                // The path is now empty, so a second eject is refused with ccParamError unless
                // chkEjectEmpty allows ejecting an empty one.
                Assert.Equal(whCcTalkErrors.ccParamError, w.ClickError("btnEject"));
                w.Do(() => w.Get<CheckBox>("chkEjectEmpty").Checked = true);
                Assert.Equal(whCcTalkErrors.ccNoError, w.ClickError("btnEject"));
            }
        }

        [Fact]
        public void StopContinueCancelRestart_HoldGoOnDropAndGiveBack()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                w.Insert(1, 1);
                w.Insert(1, 1);
                w.Click("btnSort");
                // Stop after Sort halts sorting with both coins still in escrow; Continue then
                // sends both to coin 1's path, slot 1.
                w.Click("btnStop");
                w.PollUntil("Stopped");
                Assert.Equal(2, w.Device.Escrow.Count);
                w.Click("btnContinue");
                w.PollUntil("Idle");
                Assert.Equal(2, w.Device.Slots[1]);
                w.Insert(2, 1);
                // Polling is still on from PollUntil, so this click turns it off and Sort, Stop
                // and Cancel run with no poll between them; the next PollUntil turns it back on.
                w.Click("btnPoll");
                w.Click("btnSort");
                w.Click("btnStop");
                w.Click("btnCancel");
                w.PollUntil("Holding");
                w.Click("btnRestart");
                w.PollUntil("Idle");
                Assert.Empty(w.Device.Escrow);
                // Restart after Cancel leaves nothing in escrow and counts the coin as ejected,
                // giving it back.
                Assert.Equal(1, w.Device.Ejected);
            }
        }

        [Fact]
        public void SetPaths_StoresTheTableAndShowsItReadBack()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                // Before the read the boxes are empty: nothing is sent, and the window stays usable.
                w.Click("btnPaths");
                Assert.True(w.Call(() => w.Get<Button>("btnQuit").Enabled && w.Get<Button>("btnPaths").Enabled));
                w.Click("btnRead");
                w.Do(() => w.Get<TextBox>("tbPath00").Text = "7");
                // After the send the table is read back, so the box shows 7 and the value 0.50 is
                // still in place.
                w.Click("btnPaths");
                Assert.Equal("7", w.Text("tbPath00"));
                Assert.Equal("0.50", w.Text("tbValue00"));
                w.Insert(1, 1);
                w.Click("btnSort");
                w.PollUntil("Idle");
                // Coin 1, now set to path 7, sorts into slot 7 instead of its configured path 1.
                Assert.Equal(1, w.Device.Slots[7]);
            }
        }

        [Fact]
        public void AntiPinAndAccelerator_ChoicesAreSetAndEjectCoinFires()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                w.Do(() => w.Get<ComboBox>("cbxAntiPinSetting").SelectedIndex = 1);
                w.Do(() => w.Get<ComboBox>("cbxCoinAcceleratorSetting").SelectedIndex = 1);
                w.PollUntil("Idle");
                // Once a poll has run, accelerator index 1 shows as FIREAUTO and anti-pin index 1
                // as OPENFIRST.
                Wait.Until(() => w.Text("tbCoinAcceleratorStatus") == "FIREAUTO", "fire automatically");
                Assert.Equal("OPENFIRST", w.Text("tbAntiPinStatus"));
                // Fire Catapult is refused with ccParamError while the accelerator fires
                // automatically; at index 2, ENABLE, firing ejects one coin.
                Assert.Equal(whCcTalkErrors.ccParamError, w.ClickError("btnFireCatapult"));
                w.Do(() => w.Get<ComboBox>("cbxCoinAcceleratorSetting").SelectedIndex = 2);
                Wait.Until(() => w.Text("tbCoinAcceleratorStatus") == "ENABLE", "enabled");
                w.Click("btnFireCatapult");
                Assert.Equal(1, w.Device.Ejected);
            }
        }

        [Fact]
        public void Hide_HidesTheWindowAndKeepsTheSorterOpen()
        {
            using (Window w = new Window())
            {
                w.Click("btnOpenClose");
                w.Click("btnQuit");
                Assert.False(w.Call(() => w.Form.Visible));
                // Quit only hides the window, and the sorter connection stays open.
                Assert.True(w.Call(() => w.Get<whEscrowSorter>("CurrSorter").IsOpen));
            }
        }
    }
}
