// Stand-in for the escrow sorter of the ccTalk device library (see Simulator.cs).
//
// Fields of a "dcEscrow" device in the devices file, beside "values" (with each coin's "path"):
//   "slots": [ 0, 0, 3 ]   the coins held in each sorter path (slot), from path 0 on.
// An inserted coin waits in the escrow until Sort Coins sends it on: to its sorter path (Cashbox),
// out to the customer (Eject) or to the reject (Reject). Sorting and ejecting move one coin per
// poll; Stop holds the running job, Continue goes on with it, Cancel drops it, Restart gives back
// every coin held in the escrow.
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace whCcTalkCommunication
{
    /// <summary>What an inserted coin is meant for.</summary>
    public enum whEscrowSorterCoinControl
    {
        /// <summary>Given back to the customer.</summary>
        Eject = 2,
        /// <summary>Sorted into its path.</summary>
        Cashbox,
        /// <summary>Sent to the reject.</summary>
        Reject
    }

    /// <summary>What the sorter is doing.</summary>
    public enum whEscrowSorterState
    {
        /// <summary>Nothing to do, the escrow is empty.</summary>
        Idle,
        /// <summary>Coins wait in the escrow.</summary>
        Holding,
        /// <summary>Coins leave the escrow, one per poll.</summary>
        Sorting,
        /// <summary>A path is being emptied, one coin per poll.</summary>
        Ejecting,
        /// <summary>The running job is held.</summary>
        Stopped
    }

    /// <summary>The coin accelerator (catapult) modes.</summary>
    public enum whCoinAcceleratorSetting
    {
        DISABLE,
        FIREAUTO,
        ENABLE,
        /// <summary>Fires one coin; only while the accelerator is enabled.</summary>
        FIRECOIN
    }

    /// <summary>The answer to a poll of the sorter.</summary>
    public struct whEscrowSorterStatusData
    {
        public whEscrowSorterState Status;
        public whAntiPinSetting AntiPinStatus;
        /// <summary>The accelerator's mode; FIRECOIN for the one poll after a coin was fired.</summary>
        public whCoinAcceleratorSetting CoinAcceleratorStatus;
    }

    /// <summary>Communication with an escrow sorter.</summary>
    public class whEscrowSorter : whCcTalkComm
    {
        /// <summary>The escrow, paths and settings of one simulated sorter.</summary>
        internal class SorterState
        {
            public readonly byte[] Paths = new byte[16];
            public readonly int[] Slots = new int[256];
            public readonly Queue<KeyValuePair<int, whEscrowSorterCoinControl>> Escrow = new Queue<KeyValuePair<int, whEscrowSorterCoinControl>>();
            public whEscrowSorterState Status;
            /// <summary>The job a Stop holds.</summary>
            public whEscrowSorterState Held;
            public int EjectPath;
            public int Ejected;
            public int Rejected;
            public whAntiPinSetting AntiPin;
            public whCoinAcceleratorSetting Accelerator;
            public bool Fired;

            public SorterState(SimDevice d)
            {
                for (int i = 0; i < d.Values.Count && i < 16; i++)
                    Paths[i] = d.Values[i].Path;
                JArray slots = d.Data["slots"] as JArray;
                for (int i = 0; slots != null && i < slots.Count && i < Slots.Length; i++)
                    Slots[i] = (int)slots[i];
            }

            /// <summary>Idle or Holding, as the escrow is.</summary>
            public whEscrowSorterState Rest
            {
                get { return Escrow.Count > 0 ? whEscrowSorterState.Holding : whEscrowSorterState.Idle; }
            }
        }

        /// <summary>The open sorter's state, read from the devices file on first use.</summary>
        internal SorterState State
        {
            get
            {
                lock (Device.State)
                {
                    object s;
                    if (!Device.State.TryGetValue("sorter", out s))
                        Device.State["sorter"] = s = new SorterState(Device);
                    return (SorterState)s;
                }
            }
        }

        public void GetCoinValues(ref whCoinValue[] values)
        {
            if (Command("GetCoinValues"))
                SimValues.Fill(Device, values);
        }

        public void GetSorterPaths(ref byte[] paths)
        {
            if (Command("GetSorterPaths"))
                lock (State)
                    for (int i = 0; i < paths.Length && i < 16; i++)
                        paths[i] = State.Paths[i];
        }

        public void SetSorterPaths(byte[] paths)
        {
            if (Command("SetSorterPaths", string.Join(" ", paths)))
                lock (State)
                    for (int i = 0; i < paths.Length && i < 16; i++)
                        State.Paths[i] = paths[i];
        }

        /// <summary>Takes a coin (1 = the first coin value) into the escrow; an unknown coin is refused.</summary>
        public void InsertCoin(byte coin, whEscrowSorterCoinControl control)
        {
            if (!Command("InsertCoin", coin, control))
                return;
            if (coin < 1 || coin > Device.Values.Count || Device.Values[coin - 1].Value <= 0)
            {
                Fail(whCcTalkErrors.ccParamError);
                return;
            }
            SorterState s = State;
            lock (s)
            {
                s.Escrow.Enqueue(new KeyValuePair<int, whEscrowSorterCoinControl>(coin - 1, control));
                if (s.Status == whEscrowSorterState.Idle)
                    s.Status = whEscrowSorterState.Holding;
            }
        }

        /// <summary>Empties a path, one coin per poll; an empty path only when fromEmpty is set.</summary>
        public void EjectCoins(byte path, bool fromEmpty)
        {
            if (!Command("EjectCoins", path, fromEmpty))
                return;
            SorterState s = State;
            lock (s)
            {
                if (s.Slots[path] == 0 && !fromEmpty)
                {
                    Fail(whCcTalkErrors.ccParamError);
                    return;
                }
                s.EjectPath = path;
                s.Status = whEscrowSorterState.Ejecting;
            }
        }

        /// <summary>Sends the escrow's coins on, one per poll.</summary>
        public void SortCoins()
        {
            if (!Command("SortCoins"))
                return;
            SorterState s = State;
            lock (s)
                if (s.Escrow.Count > 0)
                    s.Status = whEscrowSorterState.Sorting;
        }

        /// <summary>Drops the running job and gives back every coin held in the escrow.</summary>
        public void Restart()
        {
            if (!Command("Restart"))
                return;
            SorterState s = State;
            lock (s)
            {
                s.Ejected += s.Escrow.Count;
                s.Escrow.Clear();
                s.Status = whEscrowSorterState.Idle;
            }
        }

        /// <summary>Holds a running sort or eject.</summary>
        public void Stop()
        {
            if (!Command("Stop"))
                return;
            SorterState s = State;
            lock (s)
                if (s.Status == whEscrowSorterState.Sorting || s.Status == whEscrowSorterState.Ejecting)
                {
                    s.Held = s.Status;
                    s.Status = whEscrowSorterState.Stopped;
                }
        }

        /// <summary>Goes on with the held job.</summary>
        public void Continue()
        {
            if (!Command("Continue"))
                return;
            SorterState s = State;
            lock (s)
                if (s.Status == whEscrowSorterState.Stopped)
                    s.Status = s.Held;
        }

        /// <summary>Drops a running or held job; coins left in the escrow stay there.</summary>
        public void Cancel()
        {
            if (!Command("Cancel"))
                return;
            SorterState s = State;
            lock (s)
                if (s.Status != whEscrowSorterState.Idle)
                    s.Status = s.Rest;
        }

        public void SetupAntiPin(whAntiPinSetting setting)
        {
            if (Command("SetupAntiPin", setting))
                lock (State)
                    State.AntiPin = setting;
        }

        /// <summary>Sets the accelerator's mode, or fires a coin with FIRECOIN while it is enabled.</summary>
        public void SetupCoinAccelerator(whCoinAcceleratorSetting setting)
        {
            if (!Command("SetupCoinAccelerator", setting))
                return;
            SorterState s = State;
            lock (s)
            {
                if (setting != whCoinAcceleratorSetting.FIRECOIN)
                    s.Accelerator = setting;
                else if (s.Accelerator == whCoinAcceleratorSetting.ENABLE)
                {
                    s.Fired = true;
                    s.Ejected++;
                }
                else
                    Fail(whCcTalkErrors.ccParamError);
            }
        }

        /// <summary>Moves the running job on by one coin and tells the sorter's state.</summary>
        public void PollSorter(ref whEscrowSorterStatusData status)
        {
            if (!Command("PollSorter"))
                return;
            SorterState s = State;
            lock (s)
            {
                if (s.Status == whEscrowSorterState.Sorting)
                {
                    if (s.Escrow.Count == 0)
                        s.Status = whEscrowSorterState.Idle;
                    else
                    {
                        KeyValuePair<int, whEscrowSorterCoinControl> coin = s.Escrow.Dequeue();
                        if (coin.Value == whEscrowSorterCoinControl.Cashbox)
                            s.Slots[s.Paths[coin.Key]]++;
                        else if (coin.Value == whEscrowSorterCoinControl.Eject)
                            s.Ejected++;
                        else
                            s.Rejected++;
                    }
                }
                else if (s.Status == whEscrowSorterState.Ejecting)
                {
                    if (s.Slots[s.EjectPath] == 0)
                        s.Status = s.Rest;
                    else
                    {
                        s.Slots[s.EjectPath]--;
                        s.Ejected++;
                    }
                }
                status.Status = s.Status;
                status.AntiPinStatus = s.AntiPin;
                status.CoinAcceleratorStatus = s.Fired ? whCoinAcceleratorSetting.FIRECOIN : s.Accelerator;
                s.Fired = false;
            }
        }
    }
}
