/*
 * Tests the bill validator window on a simulated validator at port 1, address 40, which the form
 * opens, reads, enables and starts polling by itself on load. Bills are fed in by enqueueing their
 * indexes on the SimDevice. Each test waits for both the queue and the escrow to drain, then
 * checks the device's master inhibit, its enabled bills or the form's Status.
 */
using System.Linq;
using Betting.Terminal.MoneyReader;
using CcTalkDevices;
using whCcTalkCommunication;
using Xunit;

namespace Terminal.Tests
{
    public class ValidatorFormTests
    {
        /// <summary>Opens the validator's window as FrmMain does; it opens, reads, enables and polls by itself.</summary>
        private static FormRunner<ValidatorForm> Open(int bills = 5)
        {
            // The validator starts master-inhibited with the first bills of 5, 10, 20, 50 and 100;
            // for example, bills 3 gives 5, 10 and 20.
            DeviceWindows.UseDevices("[{ \"port\": 1, \"address\": 40, \"category\": \"dcValidator\", \"masterInhibit\": true, \"values\": [ "
                + string.Join(", ", new[] { 5, 10, 20, 50, 100 }.Take(bills).Select(v => "{ \"value\": " + v + ", \"id\": \"EU\" }")) + " ] }]");
            FormRunner<ValidatorForm> val = DeviceWindows.Open(1, 40, (d, c, m) => new ValidatorForm(d, c, m, 1));
            // Open returns before the form's own start-up has finished, so this waits for Polling.
            Wait.Until(() => val.Form.Status == CashDeviceStates.Polling, "the validator to poll");
            return val;
        }

        /// <summary>Inserts a bill and waits until it has left the validator's escrow, or was refused.</summary>
        private static SimDevice Insert(int bill)
        {
            SimDevice d = SimDevice.Find(1, 40);
            lock (d)
                d.Inserts.Enqueue(bill);
            // A bill counts as finished only once the queue is empty and no escrow entry remains,
            // so a bill merely taken from the queue or still held in escrow is not done yet.
            Wait.Until(() => { lock (d) return d.Inserts.Count == 0 && !d.State.ContainsKey("escrow"); }, "the bill to be polled");
            return d;
        }

        [Fact]
        public void LoadEnablesTheBillsAndStacksAnInsertedBill()
        {
            using (FormRunner<ValidatorForm> val = Open())
            {
                SimDevice d = SimDevice.Find(1, 40);
                // Loading has cleared the master inhibit set in the description and enabled every
                // bill.
                Assert.False(d.MasterInhibit);
                Assert.All(d.Values, v => Assert.True(v.Enabled));
                Insert(1);
                Assert.Equal(CashDeviceStates.Polling, val.Form.Status);
            }
        }

        [Fact]
        public void MasterInhibitRefusesBillsUntilItIsResetAgain()
        {
            using (FormRunner<ValidatorForm> val = Open())
            {
                val.Call(f => { DeviceWindows.Click(f, "btnMasterInhibit_Click"); return 0; });
                // A bill inserted while inhibited is refused, and the device stays inhibited.
                Assert.True(Insert(2).MasterInhibit);
                // The halt message's path.
                val.Call(f => { f.MasterInhibitClick(); return 0; });
                Assert.False(SimDevice.Find(1, 40).MasterInhibit);
            }
        }

        [Fact]
        public void StopPollLeavesBillsUntilPollingStartsAgain()
        {
            // Three bills: the read tries again a few times for the two missing ones, then goes on.
            using (FormRunner<ValidatorForm> val = Open(3))
            {
                val.Call(f => { f.StopPoll(); return 0; });
                Assert.Equal(CashDeviceStates.Open, val.Form.Status);
                SimDevice d = SimDevice.Find(1, 40);
                lock (d)
                    d.Inserts.Enqueue(0);
                // With polling stopped, the bill is still queued after 1.5 s.
                System.Threading.Thread.Sleep(1500);
                lock (d)
                    Assert.Single(d.Inserts);
                // Restarting polling with the button takes the waiting bill.
                val.Call(f => { DeviceWindows.Click(f, "btnPoll_Click"); return 0; });
                Wait.Until(() => { lock (d) return d.Inserts.Count == 0; }, "the bill after polling starts again");
            }
        }

        [Fact]
        public void HideKeepsTheValidatorPolling()
        {
            using (FormRunner<ValidatorForm> val = Open())
            {
                // Quit hides the window without disposing it, and the CurrVal connection stays
                // open.
                val.Call(f => { DeviceWindows.Click(f, "btnQuit_Click"); return 0; });
                Assert.False(val.Call(f => f.Visible || f.IsDisposed));
                Assert.True(val.Call(f => DeviceWindows.Get<whValidatorComm>(f, "CurrVal").IsOpen));
            }
        }
    }
}
