// Stand-in for the ccTalk device library and the devices behind it. The devices are simulated: they
// come from the JSON file named by the environment variable CCTALK_DEVICES_FILE, an array of objects:
//
//   { "port": 1, "address": 2, "category": "dcSelector", "search": "soCcTalk", "portType": "USB",
//     "inDepth": false, "manufacturer": "...", "productCode": "...", "serialNumber": 123,
//     "softwareRevision": "1.0", "masterInhibit": false,
//     "values": [ { "value": 0.5, "id": "EU", "decimals": 2, "enabled": true, "path": 1 } ],
//     "inserts": [ 0, 2 ], ... }
//
// "values" are the coin or bill values, "inserts" the indexes of the coins or bills that will be
// inserted; each poll takes the next one. The other fields a device class reads are described beside
// it. Each command is logged to stderr; nothing is ever written to stdout.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace whCommon { internal static class Placeholder { } }
namespace whXmlConfig { internal static class Placeholder { } }
namespace whXmlDlg { internal static class Placeholder { } }

namespace whCcTalkCommunication
{
    /// <summary>A coin or bill value of a simulated device.</summary>
    internal class SimValue
    {
        public double Value;
        public string ID = "";
        public int Decimals = 2;
        public bool Enabled;
        public byte Path;
    }

    /// <summary>A simulated device; every comm object on its port and address shares its state.</summary>
    internal class SimDevice
    {
        private static List<SimDevice> _all;
        private static readonly object _load = new object();

        public readonly JObject Data;
        public readonly List<SimValue> Values = new List<SimValue>();
        public readonly Queue<int> Inserts = new Queue<int>();
        public bool MasterInhibit;
        /// <summary>What the device's commands have set, by name, for the device classes.</summary>
        public readonly Dictionary<string, object> State = new Dictionary<string, object>();

        private SimDevice(JObject data)
        {
            Data = data;
            JToken values = data["values"];
            if (values != null)
                foreach (JObject v in values)
                    Values.Add(v.ToObject<SimValue>());
            JToken inserts = data["inserts"];
            if (inserts != null)
                foreach (JToken i in inserts)
                    Inserts.Enqueue((int)i);
            MasterInhibit = (bool?)data["masterInhibit"] ?? false;
        }

        public int Port { get { return (int)Data["port"]; } }
        public int Address { get { return (int)Data["address"]; } }
        public whCcTalkCategory Category { get { return Get("category", whCcTalkCategory.dcUnknown); } }

        public string Text(string name)
        {
            return (string)Data[name] ?? "";
        }

        public T Get<T>(string name, T fallback)
        {
            JToken t = Data[name];
            return t == null ? fallback : t.ToObject<T>();
        }

        /// <summary>The next inserted coin or bill, or -1 when none is left.</summary>
        public int NextInsert()
        {
            lock (this)
                return Inserts.Count > 0 ? Inserts.Dequeue() : -1;
        }

        /// <summary>Whether the device takes the coin or bill of this index now.</summary>
        public bool Accepts(int index)
        {
            return !MasterInhibit && index >= 0 && index < Values.Count && Values[index].Enabled;
        }

        public static List<SimDevice> All
        {
            get
            {
                lock (_load)
                {
                    if (_all == null)
                    {
                        _all = new List<SimDevice>();
                        string file = Environment.GetEnvironmentVariable("CCTALK_DEVICES_FILE");
                        if (!string.IsNullOrEmpty(file) && File.Exists(file))
                            foreach (JObject d in JArray.Parse(File.ReadAllText(file)))
                                _all.Add(new SimDevice(d));
                        Log("loaded {0} simulated devices from {1}", _all.Count, file);
                    }
                    return _all;
                }
            }
        }

        /// <summary>Forgets the loaded devices, so the next use reads the file again.</summary>
        public static void Reload()
        {
            lock (_load)
                _all = null;
        }

        public static SimDevice Find(int port, int address)
        {
            foreach (SimDevice d in All)
                if (d.Port == port && d.Address == address)
                    return d;
            return null;
        }

        public static void Log(string format, params object[] args)
        {
            // The forms' finalizers close their devices at process exit, when stderr may be closed.
            try { Console.Error.WriteLine("[ccTalk] " + string.Format(format, args)); }
            catch (NotSupportedException) { }
            catch (ObjectDisposedException) { }
        }
    }
}
