/*
 * Coin selector simulated on a SimDevice. Coin states and sorter paths live in its Values list,
 * and each PollSelector reports at most one inserted coin. The DES encryption calls only log,
 * whereas the library exchanges them with the selector.
 */
using System;

namespace whCcTalkCommunication
{
    public enum whOperatingMode { OperatingNormal, OperatingSecure }

    public struct whCcEncryptionSupport
    {
        public whOperatingMode OperatingMode;

        public whCcEncryptionSupport(bool secure)
        {
            OperatingMode = secure ? whOperatingMode.OperatingSecure : whOperatingMode.OperatingNormal;
        }
    }

    /// <summary>A coin selector: "values" are its coins, each poll hands out the next inserted coin.</summary>
    public class whSelectorComm : whCcTalkComm
    {
        public whCcEncryptionSupport EncryptionSupport { get; set; }

        public bool MasterInhibit
        {
            get { return Device != null && Device.MasterInhibit; }
            set
            {
                if (Command("SetMasterInhibit", value))
                    Device.MasterInhibit = value;
            }
        }

        public int DefaulPath
        {
            set { Command("SetDefaultPath", value); }
        }

        public void GetCoinValues(ref whCoinValue[] values)
        {
            Command("GetCoinValues");
            SimValues.Fill(Device, values);
        }

        public void GetCoinStates(ref whSelCoinStatus[] states)
        {
            if (!Command("GetCoinStates"))
                return;
            for (int i = 0; i < states.Length && i < Device.Values.Count; i++)
            {
                states[i].Inhibit = Device.Values[i].Enabled;
                states[i].SorterPath = Device.Values[i].Path;
            }
        }

        public void SetCoinInhibit(whSelCoinStatus[] states)
        {
            if (Command("SetCoinInhibit"))
                for (int i = 0; i < states.Length && i < Device.Values.Count; i++)
                    Device.Values[i].Enabled = states[i].Inhibit;
        }

        public void SetCoinSorterPaths(whSelCoinStatus[] states)
        {
            if (Command("SetCoinSorterPaths"))
                for (int i = 0; i < states.Length && i < Device.Values.Count; i++)
                    Device.Values[i].Path = states[i].SorterPath;
        }

        public void GetSorterOverride(ref bool[] overrides)
        {
            object stored;
            if (Command("GetSorterOverride") && Device.State.TryGetValue("overrides", out stored))
                Array.Copy((bool[])stored, overrides, Math.Min(overrides.Length, 8));
        }

        public void SetSorterOverride(bool[] overrides)
        {
            if (Command("SetSorterOverride", string.Join(" ", overrides)))
                Device.State["overrides"] = (bool[])overrides.Clone();
        }

        public void SetupEscrow(whEscrowState state)
        {
            Command("SetupEscrow", state);
        }

        /// <summary>Takes the next inserted coin: credited when the selector accepts it, else rejected.</summary>
        public void PollSelector(ref whSelPollResponse[] responses, ref int count)
        {
            count = 0;
            if (!Command("PollSelector"))
                return;
            int coin = Device.NextInsert();
            if (coin < 0)
                return;
            bool accepted = Device.Accepts(coin);
            responses[0].CoinIndex = coin;
            responses[0].CoinInserted = accepted;
            responses[0].Status = accepted ? whSelPollEvent.psGENERICINDEX : Device.MasterInhibit ? whSelPollEvent.psINHIBITED : whSelPollEvent.psREJECTED;
            count = 1;
            SimDevice.Log("port {0} address {1}: coin {2} {3}", Port, Address, coin, responses[0].Status);
        }

        public void GetEncryptionSupport()
        {
            Command("GetEncryptionSupport");
        }

        public void InitDESEncryption()
        {
            Command("InitDESEncryption");
        }

        public void InitDESEncryption(byte[] key)
        {
            Command("InitDESEncryption", BitConverter.ToString(key));
        }

        public void VerifyDESKey()
        {
            Command("VerifyDESKey");
        }

        public void SwitchDESKey(byte[] key)
        {
            Command("SwitchDESKey", BitConverter.ToString(key));
        }
    }
}
