/*
 * Base form for cash-device windows, holding the current state (read-only through Status, written
 * by derived forms through currstate), a visibility flag, the device category, a static debug
 * switch and the shape of an incoming text message.
 */
using System;  
using System.Windows.Forms;  
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using whCommon;
using whXmlConfig;
using whCcTalkCommunication;
using System.Security.Cryptography;

namespace Betting.Terminal.MoneyReader
{ 
    public class CashDeviceForm : Form {
    // 1) Expected message from Chrome
    public class expectedFormat { // The expected format for the incoming message
        public string text { get; set; } // Incoming message will look like {'text':'Hello from Content Script'}
        }

        public CashDeviceStates currstate = CashDeviceStates.Closed;
        public CashDeviceStates Status { get { return currstate; } }
        public bool WasVisible { get; set; }
        public whCcTalkCategory Category;
        public static Boolean debug = false;
  }
}
