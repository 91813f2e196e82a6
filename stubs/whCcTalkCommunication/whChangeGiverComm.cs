// Stand-in for the change giver of the ccTalk device library (see Simulator.cs).
//
// Fields of a "dcChanger" device in the devices file, beside "values" and "inserts":
//   "tubes": [ { "coins": 20, "capacity": 50, "error": false }, null, ... ]
// one entry per coin value; a missing or null entry means that coin has no tube.
// "payoutMs": the time a tube takes to pay out one coin (default 50).
// An inserted coin that is enabled goes to its tube while the tube is present and not full,
// else to the cash box.
using System.Threading;
using Newtonsoft.Json.Linq;

namespace whCcTalkCommunication
{
    /// <summary>Where an inserted coin went.</summary>
    public enum whCoinRouting
    {
        /// <summary>Accepted into the cash box.</summary>
        crAccepted,
        /// <summary>Accepted into its tube.</summary>
        crUnsorted,
        /// <summary>Given back from its tube.</summary>
        crReturned
    }

    /// <summary>One poll event of a change giver.</summary>
    public struct whChgPollResponse
    {
        public whSelPollEvent Status;
        public int CoinIndex;
        public whCoinRouting Routing;
    }

    /// <summary>The tube of one coin value.</summary>
    public struct whCoinTube
    {
        public bool Present;
        public int Coins;
        public bool Full;
        public bool Error;
    }

    /// <summary>The steps of a payout.</summary>
    public enum whProgressState
    {
        /// <summary>A coin has been paid out and more follow.</summary>
        Busy,
        /// <summary>The payout is over.</summary>
        Done
    }

    /// <summary>Tells of the progress of a payout.</summary>
    public delegate bool whProgressNotification(whProgressState state);

    /// <summary>Communication with a change giver.</summary>
    public class whChangeGiverComm : whCcTalkComm
    {
        public const int MdbChangeGiverAddress = 0x08;

        /// <summary>The tubes and options of one simulated change giver.</summary>
        private class ChangerState
        {
            public readonly int[] Coins = new int[16];
            public readonly int[] Capacity = new int[16];
            public readonly bool[] Present = new bool[16];
            public readonly bool[] Error = new bool[16];
            public bool ManualDispense;

            public ChangerState(SimDevice d)
            {
                JArray tubes = d.Data["tubes"] as JArray;
                for (int i = 0; tubes != null && i < tubes.Count && i < 16; i++)
                {
                    JObject t = tubes[i] as JObject;
                    if (t == null)
                        continue;
                    Present[i] = true;
                    Coins[i] = (int?)t["coins"] ?? 0;
                    Capacity[i] = (int?)t["capacity"] ?? 0;
                    Error[i] = (bool?)t["error"] ?? false;
                }
            }

            public bool Full(int i)
            {
                return Present[i] && Coins[i] >= Capacity[i];
            }
        }

        /// <summary>Called for each coin paid out and at the end of a payout.</summary>
        public event whProgressNotification ShowPayoutProgress;

        /// <summary>The open changer's tubes, read from the devices file on first use.</summary>
        private ChangerState State
        {
            get
            {
                lock (Device.State)
                {
                    object s;
                    if (!Device.State.TryGetValue("changer", out s))
                        Device.State["changer"] = s = new ChangerState(Device);
                    return (ChangerState)s;
                }
            }
        }

        public void GetCoinValues(ref whCoinValue[] values)
        {
            if (Command("GetCoinValues"))
                SimValues.Fill(Device, values);
        }

        public void GetCoinTubes(ref whCoinTube[] tubes)
        {
            if (!Command("GetCoinTubes"))
                return;
            ChangerState s = State;
            lock (s)
                for (int i = 0; i < tubes.Length && i < 16; i++)
                {
                    tubes[i].Present = s.Present[i];
                    tubes[i].Coins = s.Coins[i];
                    tubes[i].Full = s.Full(i);
                    tubes[i].Error = s.Present[i] && s.Error[i];
                }
        }

        /// <summary>Sets which coins are enabled (Inhibit true) and whether manual dispense is on.</summary>
        public void SetCoinInhibit(whSelCoinStatus[] states, bool manualDispense)
        {
            if (!Command("SetCoinInhibit", string.Join(" ", System.Array.ConvertAll(states, c => c.Inhibit ? "1" : "0")), manualDispense))
                return;
            for (int i = 0; i < states.Length && i < Device.Values.Count; i++)
                Device.Values[i].Enabled = states[i].Inhibit;
            State.ManualDispense = manualDispense;
        }

        /// <summary>Takes the next inserted coin: one event, or none when no coin is left.</summary>
        public void PollChangeGiver(ref whChgPollResponse[] events, ref int count)
        {
            count = 0;
            if (!Command("PollChangeGiver"))
                return;
            int coin = Device.NextInsert();
            if (coin < 0)
                return;
            events[0].CoinIndex = coin;
            events[0].Status = whSelPollEvent.psINHIBITED;
            events[0].Routing = whCoinRouting.crAccepted;
            if (Device.Accepts(coin))
            {
                events[0].Status = whSelPollEvent.psGENERICINDEX;
                ChangerState s = State;
                lock (s)
                    if (coin < 16 && s.Present[coin] && !s.Error[coin] && !s.Full(coin))
                    {
                        s.Coins[coin]++;
                        events[0].Routing = whCoinRouting.crUnsorted;
                    }
            }
            count = 1;
        }

        /// <summary>
        /// Pays out the asked number of coins from each tube, one at a time, telling the progress
        /// after each coin. A tube pays out no more than it holds; the array gets the coins paid.
        /// </summary>
        public void PayoutCoins(ref int[] coins)
        {
            if (!Command("PayoutCoins", string.Join(" ", coins)))
                return;
            ChangerState s = State;
            int ms = Device.Get("payoutMs", 50);
            for (int i = 0; i < coins.Length; i++)
            {
                int paid = 0;
                while (paid < coins[i] && i < 16 && s.Present[i] && !s.Error[i] && s.Coins[i] > 0)
                {
                    Thread.Sleep(ms);
                    lock (s)
                        s.Coins[i]--;
                    paid++;
                    ShowPayoutProgress?.Invoke(whProgressState.Busy);
                }
                if (paid < coins[i])
                    Fail(whCcTalkErrors.ccParamError);
                coins[i] = paid;
            }
            ShowPayoutProgress?.Invoke(whProgressState.Done);
        }

        /// <summary>Sends a break on the line.</summary>
        public void SendBreak()
        {
            Command("SendBreak");
        }
    }
}
