/*
 * Exercises the coin selector window on a simulated selector at port 1, address 2, which the form
 * opens, reads and starts polling by itself on load. Coins are fed in by enqueueing their indexes
 * on the SimDevice. Credited coins are caught through the HandleSelectorCoin event into a list
 * shared with the tests. Button handlers are invoked by name on the form's thread through
 * FormRunner.Call, and the tests then check the simulated device's state, the credited coins or
 * the form's Status.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Betting.Terminal.MoneyReader;
using CcTalkDevices;
using whCcTalkCommunication;
using Xunit;

namespace Terminal.Tests
{
    public class SelectorFormTests
    {
        /// <summary>
        /// Holds the indexes of credited coins. The event is raised off the test thread, so every
        /// read and write takes a lock on this list.
        /// </summary>
        private readonly List<int> _coins = new List<int>();

        /// <summary>Opens the selector's window as FrmMain does; it opens, reads and polls by itself.</summary>
        private FormRunner<SelectorForm> Open(string third = "{ \"value\": 2, \"id\": \"EU\", \"enabled\": true }")
        {
            // The third coin slot is passed in so one test can give it a zero value and an empty
            // id.
            DeviceWindows.UseDevices("[{ \"port\": 1, \"address\": 2, \"category\": \"dcSelector\", \"values\": [ { \"value\": 0.5, \"id\": \"EU\", \"enabled\": true },"
                + " { \"value\": 1, \"id\": \"EU\", \"enabled\": true }, " + third + " ] }]");
            FormRunner<SelectorForm> sel = DeviceWindows.Open(1, 2, (d, c, m) => new SelectorForm(d, c, m, 1));
            // Records each credited coin index and returns true for every coin.
            sel.Form.HandleSelectorCoin += r => { lock (_coins) _coins.Add(r.CoinIndex); return true; };
            // Open returns before the form's own open, read and poll sequence has finished, so
            // this waits for Polling.
            Wait.Until(() => sel.Form.Status == CashDeviceStates.Polling, "the selector to poll");
            return sel;
        }

        /// <summary>Inserts coins and waits until the selector has polled them all.</summary>
        private static void Insert(params int[] coins)
        {
            SimDevice d = SimDevice.Find(1, 2);
            // The lock is needed because the polling side dequeues from this same queue.
            lock (d)
                foreach (int c in coins)
                    d.Inserts.Enqueue(c);
            // An empty queue means the last coin was taken, but its credit may still be on its
            // way; the half-second pause lets the handler run before the caller asserts.
            Wait.Until(() => { lock (d) return d.Inserts.Count == 0; }, "the coins to be polled");
            System.Threading.Thread.Sleep(500);
        }

        private static void Click(FormRunner<SelectorForm> sel, string handler)
        {
            // Call needs a result, so the lambda returns a dummy 0, and the handler runs on the
            // form's thread.
            sel.Call(f => { DeviceWindows.Click(f, handler); return 0; });
        }

        private int[] Coins()
        {
            // Returns a copy, so an assertion never sees the list change under it.
            lock (_coins) return _coins.ToArray();
        }

        [Fact]
        public void LoadOpensReadsAndCreditsInsertedCoins()
        {
            using (FormRunner<SelectorForm> sel = Open())
            {
                // Coins 0 and 2 are credited in the order they were inserted.
                Insert(0, 2);
                Assert.Equal(new[] { 0, 2 }, Coins());
                Assert.Equal(new[] { "0.50", "EU" }, sel.Call(f => new[] { DeviceWindows.Get<TextBox[]>(f, "tbValues")[0].Text, DeviceWindows.Get<TextBox[]>(f, "tbCurrencies")[0].Text }));
            }
        }

        [Fact]
        public void MasterInhibitStopsAndStartsAcceptance()
        {
            using (FormRunner<SelectorForm> sel = Open())
            {
                Click(sel, "btnMasterInhibit_Click");
                Assert.Equal("Reset Master Inhibit", sel.Call(f => DeviceWindows.Get<Button>(f, "btnMasterInhibit").Text));
                // While the master inhibit is set, coin 1 still leaves the queue but is not
                // credited.
                Insert(1);
                Assert.Empty(Coins());
                Click(sel, "btnMasterInhibit_Click");
                Insert(1);
                Assert.Equal(new[] { 1 }, Coins());
            }
        }

        [Fact]
        public void SetEnableRefusesACoinThatIsNotEnabled()
        {
            using (FormRunner<SelectorForm> sel = Open())
            {
                // Unchecking box 1 and applying the inhibits disables coin 1 alone, so it is
                // refused while coin 0 behind it is still credited.
                sel.Call(f => { DeviceWindows.Get<CheckBox[]>(f, "cbInhibits")[1].Checked = false; DeviceWindows.Click(f, "btnInhibit_Click"); return 0; });
                Insert(1, 0);
                Assert.Equal(new[] { 0 }, Coins());
            }
        }

        [Fact]
        public void SetOverrideAndSetPathsSendTheCoinStates()
        {
            using (FormRunner<SelectorForm> sel = Open())
            {
                // Sets an override on coin 3 and a path of 4 on coin 2, and sends both within one
                // call on the form's thread.
                sel.Call(f =>
                {
                    DeviceWindows.Get<CheckBox[]>(f, "cbOverrides")[3].Checked = true;
                    DeviceWindows.Click(f, "btnOverride_Click");
                    DeviceWindows.Get<TextBox[]>(f, "tbPaths")[2].Text = "4";
                    DeviceWindows.Click(f, "btnPaths_Click");
                    return 0;
                });
                SimDevice d = SimDevice.Find(1, 2);
                // The simulator keeps eight override flags, and only the fourth one is set.
                Assert.Equal(new[] { false, false, false, true, false, false, false, false }, (bool[])d.State["overrides"]);
                Assert.Equal(4, d.Values[2].Path);
            }
        }

        [Fact]
        public void StopPollLeavesCoinsUntilPollingStartsAgain()
        {
            using (FormRunner<SelectorForm> sel = Open())
            {
                Click(sel, "btnPoll_Click");
                Assert.Equal(CashDeviceStates.Open, sel.Form.Status);
                SimDevice d = SimDevice.Find(1, 2);
                lock (d)
                    d.Inserts.Enqueue(0);
                // With polling stopped, the coin is still queued after 1.5 s.
                System.Threading.Thread.Sleep(1500);
                Assert.Single(d.Inserts);
                Click(sel, "btnPoll_Click");
                // Restarting polling credits the coin that was waiting.
                Wait.Until(() => Coins().Length == 1, "the coin after polling starts again");
                Assert.Equal(CashDeviceStates.Polling, sel.Form.Status);
            }
        }

        [Fact]
        public void SelectorWithAnEmptyThirdSlotIsReadAndPolls()
        {
            // A slot with value 0 and an empty id must not stop the read or the polling of the
            // other coins.
            using (FormRunner<SelectorForm> sel = Open("{ \"value\": 0, \"id\": \"\" }"))
            {
                Insert(1);
                Assert.Equal(new[] { 1 }, Coins());
            }
        }

        [Fact]
        public void OpenCloseClosesTheSelectorAndHideKeepsTheWindow()
        {
            using (FormRunner<SelectorForm> sel = Open())
            {
                Click(sel, "btnOpenClose_Click");
                Assert.Equal(CashDeviceStates.Closed, sel.Form.Status);
                // After closing, the window's CurrSel connection is no longer open.
                Assert.False(sel.Call(f => DeviceWindows.Get<whSelectorComm>(f, "CurrSel").IsOpen));
                Click(sel, "btnQuit_Click");
                // Quit hides the window without disposing it.
                Assert.False(sel.Call(f => f.Visible || f.IsDisposed));
            }
        }
    }
}
