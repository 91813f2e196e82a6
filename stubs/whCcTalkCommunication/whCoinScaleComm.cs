// Stand-in for the coin scale of the ccTalk device library (see Simulator.cs).
//
// Fields of a "dcScale" device in the devices file, beside "values" and "inserts":
//   "values": each coin also has its "weight" in grams,
//   "weight": the grams that lie on the scale at start (default 0), "tara": the tara at start (default 0),
//   "activeCoin": the index of the coin the scale counts at start (default -1: none).
// Each weight reading puts the next inserted coin on the scale and answers in whole grams. The count
// of a coin is the weight above the tara divided by the coin's weight, rounded; counting a coin makes
// it the scale's active coin.
using System;

namespace whCcTalkCommunication
{
    /// <summary>What the commands of one simulated scale have set.</summary>
    internal class SimScale
    {
        public double Gross;
        public double Tara;
        public int Active;

        public static SimScale Of(SimDevice d)
        {
            lock (d)
            {
                object s;
                if (!d.State.TryGetValue("scale", out s))
                {
                    s = new SimScale { Gross = d.Get("weight", 0.0), Tara = d.Get("tara", 0.0), Active = d.Get("activeCoin", -1) };
                    d.State["scale"] = s;
                }
                return (SimScale)s;
            }
        }
    }

    /// <summary>Communication with a coin scale.</summary>
    public class whCoinScaleComm : whCcTalkComm
    {
        private SimScale Scale { get { return SimScale.Of(Device); } }

        /// <summary>The coin values; marked is the index of the coin the scale counts, or -1.</summary>
        public whCcTalkErrors GetCoinValues(ref whCoinValue[] values, ref int marked)
        {
            if (Command("GetCoinValues"))
            {
                SimValues.Fill(Device, values);
                marked = Scale.Active;
            }
            return LastError;
        }

        /// <summary>The grams above the tara, after the next inserted coin is put on the scale.</summary>
        public whCcTalkErrors GetWeight(ref int weight)
        {
            if (!Command("GetWeight"))
                return LastError;
            SimScale s = Scale;
            int coin = Device.NextInsert();
            if (coin >= 0)
            {
                s.Gross += CoinWeight(coin);
                SimDevice.Log("port {0} address {1}: coin {2} put on the scale", Port, Address, coin);
            }
            weight = (int)Math.Round(s.Gross - s.Tara);
            return LastError;
        }

        /// <summary>How many coins of this index lie on the scale; a coin without a weight is refused.</summary>
        public whCcTalkErrors GetCoinCount(int index, ref int count)
        {
            if (!Command("GetCoinCount", index))
                return LastError;
            double unit = CoinWeight(index);
            if (unit <= 0)
            {
                Fail(whCcTalkErrors.ccParamError);
                return LastError;
            }
            SimScale s = Scale;
            s.Active = index;
            count = Math.Max(0, (int)Math.Round((s.Gross - s.Tara) / unit));
            return LastError;
        }

        /// <summary>Takes what lies on the scale now as the tara.</summary>
        public whCcTalkErrors SetTara()
        {
            if (Command("SetTara"))
                Scale.Tara = Scale.Gross;
            return LastError;
        }

        private double CoinWeight(int index)
        {
            return index >= 0 && index < Device.Values.Count ? (double?)Device.Data["values"][index]["weight"] ?? 0 : 0;
        }
    }
}
