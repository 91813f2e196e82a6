/*
 * Devices here are only simulated. OpenComm looks up a SimDevice by port and address,
 * SearchDevices lists SimDevice.All filtered by each device's search, port type and in-depth
 * values, and commands only log and set LastError. The ccTalk library instead exchanges these
 * commands with hardware on the port.
 */
using System;
using System.Collections.Generic;

namespace whCcTalkCommunication
{
    public enum whCcTalkErrors { ccNoError, ccCommError, ccNoDevice, ccUnsupported, ccParamError, CcTalkRComm }

    public enum whCcTalkCategory { dcUnknown, dcSelector, dcValidator, dcPayout, dcPeripheral, dcChanger, dcFeeder, dcCashless, dcEscrow, dcMiscell, dcScale, dcDisplay }

    [Flags]
    public enum whSearchOptions { soCcTalk = 1, soMDB = 2, soCDM = 4, soEBDS = 8, soID003 = 16 }

    public enum whPortTypes { USB, Serial }

    public enum whCcTalkEncryption { encNone, encDES }

    public enum whCcTalkChecksum { Simple8, CRC16 }

    public static class whCcTalkLibraryInfo
    {
        /// <summary>Whether the device list can be saved and loaded.</summary>
        public static bool SourceInclude = true;
    }

    /// <summary>A found device, as the device list file keeps it.</summary>
    [Serializable]
    public class whCcTalkListDevice
    {
        public int Port;
        public int Address;
        public whCcTalkChecksum ChecksumType;
        public whCcTalkEncryption EncryptionMode;

        public whCcTalkListDevice(whCcTalkComm dev)
        {
            Port = dev.Port;
            Address = dev.Address;
            ChecksumType = dev.ChecksumType;
            EncryptionMode = dev.EncryptionMode;
        }
    }

    /// <summary>Communication with one device on a port and address.</summary>
    public class whCcTalkComm
    {
        public const int MdbBillValidatorAddress = 0x30;

        private byte[] _pin = new byte[6];
        private SimDevice _open;

        public whCcTalkComm()
        {
        }

        public whCcTalkComm(whCcTalkListDevice ldev)
        {
            Port = ldev.Port;
            Address = ldev.Address;
            ChecksumType = ldev.ChecksumType;
            EncryptionMode = ldev.EncryptionMode;
        }

        public int Port { get; set; }
        public int Address { get; set; }
        public whCcTalkChecksum ChecksumType { get; set; }
        public whCcTalkEncryption EncryptionMode { get; set; }
        public whCcTalkErrors LastError { get; protected set; }

        public bool IsOpen { get { return _open != null; } }

        /// <summary>The open device; commands on a closed port fail.</summary>
        internal SimDevice Device { get { return _open; } }

        private SimDevice Known { get { return _open ?? SimDevice.Find(Port, Address); } }

        public whCcTalkCategory Category { get { return Known == null ? whCcTalkCategory.dcUnknown : Known.Category; } }
        public string CategoryString { get { return Known == null ? "" : Known.Category.ToString().Substring(2); } }
        public string Manufacturer { get { return Known == null ? "" : Known.Text("manufacturer"); } }
        public string ProductCode { get { return Known == null ? "" : Known.Text("productCode"); } }
        public string SoftwareRevision { get { return Known == null ? "" : Known.Text("softwareRevision"); } }
        public int SerialNumber { get { return Known == null ? 0 : Known.Get("serialNumber", 0); } }

        public void InitPINCode(byte[] pin)
        {
            _pin = (byte[])pin.Clone();
        }

        public byte[] GetPINCode()
        {
            return (byte[])_pin.Clone();
        }

        public whCcTalkErrors OpenComm()
        {
            _open = SimDevice.Find(Port, Address);
            LastError = _open == null ? whCcTalkErrors.ccNoDevice : whCcTalkErrors.ccNoError;
            SimDevice.Log("port {0} address {1}: OpenComm -> {2}", Port, Address, LastError);
            return LastError;
        }

        public void CloseComm()
        {
            if (_open != null)
                SimDevice.Log("port {0} address {1}: CloseComm", Port, Address);
            _open = null;
        }

        /// <summary>
        /// Only logs here; no device state is reset.
        /// </summary>
        public void ResetDevice(int ms)
        {
            Command("ResetDevice", ms);
        }

        /// <summary>
        /// Logs a command and sets LastError: a command on a closed port fails with ccCommError.
        /// Returns whether the device is there to carry it out.
        /// </summary>
        protected bool Command(string name, params object[] args)
        {
            SimDevice.Log("port {0} address {1}: {2}({3})", Port, Address, name, string.Join(", ", args));
            LastError = IsOpen ? whCcTalkErrors.ccNoError : whCcTalkErrors.ccCommError;
            return IsOpen;
        }

        /// <summary>Sets LastError for a command that the device refused.</summary>
        protected void Fail(whCcTalkErrors error)
        {
            LastError = error;
        }
    }

    /// <summary>Finds the devices on the chosen port type with the chosen search options.</summary>
    public class whCcTalkDeviceList
    {
        public whCcTalkComm[] CcTalkDevices = new whCcTalkComm[64];

        public int Count { get; set; }
        public bool InDepthSearch { get; set; }
        public whSearchOptions Options { get; set; }
        public whPortTypes SearchPortType { get; set; }

        public void SearchDevices(byte[] pin)
        {
            SimDevice.Log("SearchDevices options {0}, port type {1}, in depth {2}", Options, SearchPortType, InDepthSearch);
            Count = 0;
            foreach (SimDevice d in SimDevice.All)
            {
                bool found = (Options & d.Get("search", whSearchOptions.soCcTalk)) != 0
                    && d.Get("portType", whPortTypes.USB) == SearchPortType
                    && (InDepthSearch || !d.Get("inDepth", false));
                if (found && Count < CcTalkDevices.Length)
                {
                    whCcTalkComm dev = new whCcTalkComm();
                    dev.Port = d.Port;
                    dev.Address = d.Address;
                    dev.InitPINCode(pin);
                    CcTalkDevices[Count++] = dev;
                }
            }
        }
    }

    /// <summary>A coin value: its ID is the 2-letter selector ID of the currency.</summary>
    public struct whCoinValue
    {
        public double Value;
        public string ID;
        public int Decimals;
    }

    public struct whBillValue
    {
        public double Value;
        public string ID;
        public int Decimals;
    }

    /// <summary>A coin's state: Inhibit true means the coin is enabled.</summary>
    public struct whSelCoinStatus
    {
        public bool Inhibit;
        public byte SorterPath;
    }

    public enum whSelPollEvent { psNONE, psGENERICINDEX, psREJECTED, psINHIBITED }

    public struct whSelPollResponse
    {
        public whSelPollEvent Status;
        public int CoinIndex;
        public bool CoinInserted;
    }

    public enum whEscrowState { EscrowIdle, EscrowCollect, EscrowReturn }

    public enum whAntiPinSetting { DISABLE, OPENFIRST, OPENSECOND, pinOpen, pinOpenAuto, pinClosedAuto }

    internal static class SimValues
    {
        /// <summary>Copies the device's values into the caller's coin array.</summary>
        public static void Fill(SimDevice d, whCoinValue[] coins)
        {
            for (int i = 0; i < coins.Length; i++)
            {
                SimValue v = d != null && i < d.Values.Count ? d.Values[i] : new SimValue();
                coins[i].Value = v.Value;
                coins[i].ID = v.ID;
                coins[i].Decimals = v.Decimals;
            }
        }
    }
}
