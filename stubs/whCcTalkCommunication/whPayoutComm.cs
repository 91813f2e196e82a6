// Stand-in for the payout hopper of the ccTalk device library, written from PayoutForm's calls.
// The hopper's fields in the devices file:
//
//   "values": [ { "value": 1.0, "id": "EU", "decimals": 2, "count": 20 } ]  coins it pays and how many it holds
//   "payoutEnabled": true, "payoutMode": "Unencrypted", "coinsPerPoll": 1, "highLevel": 100, "lowLevel": 5
//
// A hopper with more than one coin value is a multi coin hopper and pays out by value. A payout goes on
// over several polls: each status poll pays "coinsPerPoll" coins until the request is met or the
// hopper has none left; what it could not pay is the last unpaid amount.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;

namespace whCcTalkCommunication
{
    /// <summary>How the hopper takes its payout commands; the order is that of PayoutForm's combo.</summary>
    public enum whPayoutMode { Encrypted, Unencrypted, SerialNumber }

    /// <summary>What the hopper is doing.</summary>
    public enum whPayoutState { Idle, Paying, Empty, Stopped }

    /// <summary>Payout status of a hopper that pays by coin count.</summary>
    public struct whPayoutStatus
    {
        public whPayoutState Status;
        public int Remaining;
        public int LastPaidout;
        public int LastUnpaid;
        /// <summary>True when the coins reach the high level mark.</summary>
        public bool HighLevelSensor;
        /// <summary>True when the coins are down to the low level mark.</summary>
        public bool LowLevelSensor;
    }

    /// <summary>Payout status of a multi coin hopper that pays by value.</summary>
    public struct whPayoutValueStatus
    {
        public whPayoutState Status;
        public double Remaining;
        public double LastPaidout;
        public double LastUnpaid;
        public bool HighLevelSensor;
        public bool LowLevelSensor;
    }

    /// <summary>A payout hopper.</summary>
    public class whPayoutComm : whCcTalkComm
    {
        private const double Cent = 1e-6;

        /// <summary>The state of one simulated hopper, shared by all comm objects on it.</summary>
        private class Hopper
        {
            public int[] Held;
            public bool Enabled;
            public whPayoutMode Mode;
            public whPayoutState Status = whPayoutState.Idle;
            public bool ByValue;
            public int Remaining;
            public double RemainingValue;
            public int Paid, Unpaid;
            public double PaidValue, UnpaidValue;
        }

        private static readonly ConditionalWeakTable<SimDevice, Hopper> Hoppers = new ConditionalWeakTable<SimDevice, Hopper>();

        private Hopper State
        {
            get
            {
                SimDevice d = Device;
                return d == null ? new Hopper { Held = new int[0] } : Hoppers.GetValue(d, NewHopper);
            }
        }

        private static Hopper NewHopper(SimDevice d)
        {
            Hopper h = new Hopper();
            h.Held = new int[d.Values.Count];
            JArray values = d.Data["values"] as JArray;
            for (int i = 0; i < h.Held.Length; i++)
                h.Held[i] = (int?)values[i]["count"] ?? 0;
            h.Enabled = d.Get("payoutEnabled", true);
            h.Mode = d.Get("payoutMode", whPayoutMode.Unencrypted);
            return h;
        }

        /// <summary>Whether the hopper holds several coin values and pays by value.</summary>
        public bool MultiCoin { get { return Device != null && Device.Values.Count > 1; } }

        /// <summary>The number of coin values the hopper pays.</summary>
        public int NumberOfCoins { get { return Device == null ? 0 : Device.Values.Count; } }

        public bool PayoutEnabled
        {
            get
            {
                Command("GetPayoutEnabled");
                return State.Enabled;
            }
            set
            {
                if (Command("SetPayoutEnabled", value))
                    State.Enabled = value;
            }
        }

        public whPayoutMode PayoutMode
        {
            get
            {
                Command("GetPayoutMode");
                return State.Mode;
            }
            set
            {
                if (Command("SetPayoutMode", value))
                    State.Mode = value;
            }
        }

        /// <summary>Reads the coin values the hopper pays.</summary>
        public void GetHopperCoins(ref whCoinValue[] coins)
        {
            Command("GetHopperCoins");
            SimValues.Fill(Device, coins);
        }

        /// <summary>Starts paying out a number of coins of the hopper's first coin.</summary>
        public void PayoutCoins(int count)
        {
            if (!Command("PayoutCoins", count))
                return;
            Hopper h = State;
            if (!Start(h, count <= 0))
                return;
            h.ByValue = false;
            h.Remaining = count;
            h.RemainingValue = count * Device.Values[0].Value;
        }

        /// <summary>Starts paying out a value, largest coins first.</summary>
        public void PayoutCoins(double value)
        {
            if (!Command("PayoutCoins", value))
                return;
            Hopper h = State;
            if (!Start(h, value < Cent))
                return;
            h.ByValue = true;
            h.Remaining = 0;
            h.RemainingValue = value;
        }

        /// <summary>Refuses a payout while disabled, busy or for nothing; otherwise clears the last results.</summary>
        private bool Start(Hopper h, bool nothing)
        {
            if (!h.Enabled || h.Status == whPayoutState.Paying || nothing || h.Held.Length == 0)
            {
                Fail(whCcTalkErrors.ccParamError);
                return false;
            }
            h.Status = whPayoutState.Paying;
            h.Paid = h.Unpaid = 0;
            h.PaidValue = h.UnpaidValue = 0;
            return true;
        }

        /// <summary>Pays the next coins of a running payout; called by each status poll.</summary>
        private void Pay(Hopper h)
        {
            for (int n = Device.Get("coinsPerPoll", 1); n > 0 && h.Status == whPayoutState.Paying; n--)
            {
                int coin = -1;
                if (!h.ByValue)
                    coin = h.Held[0] > 0 ? 0 : -1;
                else
                    for (int i = 0; i < h.Held.Length; i++)
                        if (h.Held[i] > 0 && Device.Values[i].Value <= h.RemainingValue + Cent
                            && (coin < 0 || Device.Values[i].Value > Device.Values[coin].Value))
                            coin = i;
                if (coin < 0)
                {
                    h.Unpaid = h.Remaining;
                    h.UnpaidValue = h.RemainingValue;
                    h.Remaining = 0;
                    h.RemainingValue = 0;
                    h.Status = Total(h) == 0 ? whPayoutState.Empty : whPayoutState.Idle;
                    break;
                }
                h.Held[coin]--;
                h.Paid++;
                h.PaidValue += Device.Values[coin].Value;
                h.RemainingValue -= Device.Values[coin].Value;
                if (!h.ByValue)
                    h.Remaining--;
                if (h.ByValue ? h.RemainingValue < Cent : h.Remaining == 0)
                {
                    h.RemainingValue = 0;
                    h.Status = whPayoutState.Idle;
                }
            }
        }

        private static int Total(Hopper h)
        {
            int total = 0;
            foreach (int c in h.Held)
                total += c;
            return total;
        }

        private bool High(Hopper h)
        {
            return Total(h) >= Device.Get("highLevel", 100);
        }

        private bool Low(Hopper h)
        {
            return Total(h) <= Device.Get("lowLevel", 5);
        }

        public void GetPayoutStatus(ref whPayoutStatus status)
        {
            if (!Command("GetPayoutStatus"))
                return;
            Hopper h = State;
            Pay(h);
            status.Status = h.Status;
            status.Remaining = h.Remaining;
            status.LastPaidout = h.Paid;
            status.LastUnpaid = h.Unpaid;
            status.HighLevelSensor = High(h);
            status.LowLevelSensor = Low(h);
        }

        public void GetPayoutStatus(ref whPayoutValueStatus status)
        {
            if (!Command("GetPayoutStatus"))
                return;
            Hopper h = State;
            Pay(h);
            status.Status = h.Status;
            status.Remaining = h.RemainingValue;
            status.LastPaidout = h.PaidValue;
            status.LastUnpaid = h.UnpaidValue;
            status.HighLevelSensor = High(h);
            status.LowLevelSensor = Low(h);
        }

        /// <summary>Stops a payout and disables the hopper; gives the coins not paid.</summary>
        public void EmergencyStop(ref int failed)
        {
            if (!Command("EmergencyStop"))
                return;
            Hopper h = State;
            failed = h.Status == whPayoutState.Paying ? h.Remaining : 0;
            Stop(h);
        }

        /// <summary>Stops a payout and disables the hopper; gives the value not paid.</summary>
        public void EmergencyStop(ref double failed)
        {
            if (!Command("EmergencyStop"))
                return;
            Hopper h = State;
            failed = h.Status == whPayoutState.Paying ? h.RemainingValue : 0;
            Stop(h);
        }

        private static void Stop(Hopper h)
        {
            if (h.Status == whPayoutState.Paying)
            {
                h.Unpaid = h.Remaining;
                h.UnpaidValue = h.RemainingValue;
                h.Remaining = 0;
                h.RemainingValue = 0;
                h.Status = whPayoutState.Stopped;
            }
            h.Enabled = false;
        }

        /// <summary>Empties the hopper into the cash box.</summary>
        public void PurgeHopper()
        {
            if (!Command("PurgeHopper"))
                return;
            Hopper h = State;
            if (h.Status == whPayoutState.Paying)
            {
                Fail(whCcTalkErrors.ccParamError);
                return;
            }
            for (int i = 0; i < h.Held.Length; i++)
                h.Held[i] = 0;
            h.Status = whPayoutState.Empty;
        }
    }
}
