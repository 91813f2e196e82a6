/*
 * Runs the main window of a cash-device manager: it searches the chosen port type for ccTalk and
 * related coin and bill devices, lists them, and gives each working device a window of its own
 * kind. It also shows collected credit per currency and a total converted to a chosen base
 * currency with the rates held by ECBCurrencyList. Alongside the UI, a background thread started
 * in FrmMain_Load reads length-prefixed JSON commands from standard input, answers on standard
 * output, and hands "run" and "halt" to the UI thread. Rows of lvDevices, DeviceWindows and
 * CurrentDevs.CcTalkDevices are filled in the same order in ShowDevices, so index i names the same
 * device in all three. Settings live in CurrConfig: they are loaded on Load, changed by the
 * control handlers and saved when the form closes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ECBCurrencyInfos;
using whCcTalkCommunication;
using Betting.Terminal.MoneyReader;

namespace CcTalkDevices
{
	using SystemMenus;

	public partial class FrmMain : Form
	{
        private SystemMenu sysmen = null;
        private SystemMenuItem miToTray = null, miSep00 = null;
        /// <summary>
        /// Credit per currency, sized in the constructor to one slot per known currency;
        /// ClearCredits and ShowCredits read only the first SelCreditCount entries.
        /// </summary>
        public SelCredit[] GlobalCredits = null;
        public int SelCreditCount = 0;
		private whCcTalkDeviceList CurrentDevs = null;
		/// <summary>
		/// Holds one window per entry in CurrentDevs, or null where the device could not be opened;
		/// it is rebuilt by ShowDevices and emptied before each search.
		/// </summary>
		private CashDeviceForm[] DeviceWindows = null;
		// Every window writes its messages to the Chrome app under this lock, one whole message at a time.
		internal static readonly object ChromeOutput = new object();
		private ECBCurrencyList Currencies = null;
		private double TotalCredit = 0.0;
		private USBSelConfig CurrConfig = null;
        private whPortTypes[] PortTypeList = new whPortTypes[0];
		/// <summary>
		/// The saved device list is kept under this name in the application's startup folder,
		/// shared by SaveDevices and LoadDevices.
		/// </summary>
		private static string ListFileName = "ctalkDevices.devlst";
		/// <summary>
		/// True only while FrmMain_Load copies the saved search options into the check boxes, so
		/// their handlers do not rewrite CurrConfig.SearchOptions or call EnableButtons halfway
		/// through.
		/// </summary>
		private bool Showing = false;

		public FrmMain()
		{
			Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
			Process[] runningProcesses = System.Diagnostics.Process.GetProcessesByName(currentProcess.ProcessName);
			// Ends every other running process with the same name, so only this instance talks to
			// the ports and to standard input and output.
			foreach (Process process in runningProcesses) { if (process.Id != currentProcess.Id) { process.Kill(); } }
			InitializeComponent();
			CurrentDevs = new whCcTalkDeviceList();
			DeviceWindows = new CashDeviceForm[0];
			CurrConfig = new USBSelConfig();
			Currencies = new ECBCurrencyList();
			GlobalCredits = new SelCredit[Currencies.Count];
			SelCreditCount = 0;
			cbBaseCurrency.Items.Clear();
			// The combo lists currency codes in the order of Currencies, so a combo index is also
			// an index for Currencies.GetCurrency.
			for (int i = 0; i < Currencies.Count; i++) { cbBaseCurrency.Items.Add(Currencies.GetCurrency(i).Code); }
			// Setting the index fires cbBaseCurrency_SelectedIndexChanged, which already needs
			// CurrConfig, so CurrConfig has to be created above this line.
			cbBaseCurrency.SelectedIndex = 0;
			tbTotal.Text = "";
			sysmen = new SystemMenu(this);
			miSep00 = new SystemMenuItem("-", sysmen);
			sysmen.Add(miSep00);
			miToTray = new SystemMenuItem("Minimize To Tray", sysmen);
			sysmen.Add(miToTray);
			miToTray.Click += new EventHandler(miToTray_Click);
			INotify.Visible = false;
            this.Hide();
		}

		public void ShowDevicesStates()
		{
			// Device windows may report from other threads; the call is re-posted to the UI thread
			// before any list item is touched.
			if (InvokeRequired) { BeginInvoke(new MethodInvoker(ShowDevicesStates)); return; }
			for (int i = 0; i < DeviceWindows.Length && i < lvDevices.Items.Count; i++)
				if (DeviceWindows[i] != null) lvDevices.Items[i].SubItems[8].Text = DeviceWindows[i].Status.ToString();
		}

		public void ShowCurrencies()
		{
			ECBCurrency curr;
			lvCurrencies.Items.Clear();
			for (int i = 0; i < Currencies.Count; i++)
			{
				curr = Currencies.GetCurrency(i);
				string[] subitems = new string[7]
				{ "", curr.Code, string.Format("{0:d3}", curr.NumericCode), curr.Description, curr.SelectorID, string.Format("{0:f4}", curr.Rate),
					string.Format("{0:d}", curr.Date) };
				ListViewItem item = new ListViewItem(subitems);
				lvCurrencies.Items.Add(item);
			}
			// Reselects the base currency stored in the configuration, which triggers a
			// recalculation of the credits.
			cbBaseCurrency.SelectedIndex = cbBaseCurrency.Items.IndexOf(CurrConfig.BaseCurrency);
		}

		public void ClearCredits()
		{
			for (int i = 0; i < SelCreditCount; i++) GlobalCredits[i].Total = 0.0;
		}

		public void ShowCredits()
		{
			string[] subitems = null;
			ECBCurrency currency;
			ListViewItem item = null;

			lvCredits.Items.Clear();
			TotalCredit = 0.0;
			// Rates are taken against one shared reference, so an amount converts as Total *
			// baseRate / currencyRate; for example 10.00 at rate 2.0 with a base rate of 1.0 adds
			// 5.00 to the total.
			ECBCurrency baseCurrency = Currencies.GetCurrency(cbBaseCurrency.SelectedIndex);
			for (int i = 0; i < SelCreditCount; i++)
			{
				currency = Currencies.RetrieveCurrency(GlobalCredits[i].ID);
				// A currency with no usable rate is left out of both the list and the total, which
				// also avoids dividing by zero.
				if (currency.Rate > 0.00001)
				{
					// Each amount is printed with that currency's own number of decimals, built
					// into the format string, e.g. "{0:f2}".
					subitems = new string[3] { "", string.Format("{0:f" + currency.Decimals.ToString() + "}", GlobalCredits[i].Total), currency.Code };
					item = new ListViewItem(subitems);
					lvCredits.Items.Add(item);
					TotalCredit += (GlobalCredits[i].Total * baseCurrency.Rate / currency.Rate);
				}
			}
			// With no credit entries the total box is left blank rather than showing zero.
			if (SelCreditCount > 0) { tbTotal.Text = string.Format("{0:f" + baseCurrency.Decimals.ToString() + "}", TotalCredit); }
			else { tbTotal.Text = ""; }

			// The tray tooltip carries the credit only when it is above a tiny threshold,
			// otherwise it falls back to the window title.
			if (TotalCredit > 0.0001)
			{
				this.INotify.Text = "Credit: " + tbTotal.Text + " " + cbBaseCurrency.Text;
			}
			else {
				this.INotify.Text = this.Text;
			}
		}

		/// <summary>
		/// Disables or re-enables the controls around a long operation; passing true also
		/// re-applies rules that depend on state, so the handlers call it after each settings
		/// change.
		/// </summary>
		private void EnableButtons(bool status)
		{
			// Show Device is always turned off here and only turned back on by lvDevices_Click
			// once a row is picked.
			btnOpen.Enabled = false;
			btnClearCredits.Enabled = status;
			btnQuit.Enabled = status;
			// Search stays off while no device family is selected in the search options.
			btnSearch.Enabled = status && (CurrConfig.SearchOptions != 0);
			btnSaveDevices.Enabled = status && CurrentDevs.Count > 0;
			// Loading a list is blocked while a device window is open or polling, since loading
			// replaces the device objects.
			btnLoadDevices.Enabled = status && !DevicesActive();
			btnUpdateRates.Enabled = status && Currencies.CheckConnection();
			chkAutoLoad.Enabled = status;
			// In-depth search applies only to ccTalk, so it is enabled only while the ccTalk
			// option bit is set.
			chkInDepthSearch.Enabled = status && ((CurrConfig.SearchOptions & whSearchOptions.soCcTalk) == whSearchOptions.soCcTalk);
			chkSearchMDB.Enabled = status;
			chkSearchCDM.Enabled = status;
			chkSearchCcTalk.Enabled = status;
			chkSearchEBDS.Enabled = status;
            chkSearchID003.Enabled = status;
            cbxPortType.Enabled = status;
			tbxPinCode.Enabled = status;

			if (status)
				Cursor.Current = Cursors.Arrow;
			else
				Cursor.Current = Cursors.WaitCursor;
		}

		private void RestoreWindow()
		{
			Show();
			// Only windows that were visible when the form went to the tray are shown again, as
			// remembered by miToTray_Click.
			for (int i = 0; i < DeviceWindows.Length; i++) { if(DeviceWindows[i] != null) if (DeviceWindows[i].WasVisible) DeviceWindows[i].Show(); }
			INotify.Visible = false;
		}

		private void miToTray_Click(object sender, EventArgs e)
		{
			Hide();
			// Each device window records whether it was visible before being hidden, so
			// RestoreWindow can bring back exactly those.
			for (int i = 0; i < DeviceWindows.Length; i++) { if (DeviceWindows[i] != null) { DeviceWindows[i].WasVisible = DeviceWindows[i].Visible; DeviceWindows[i].Hide(); } }
			INotify.Visible = true;
		}

		private void tsmiRestore_Click(object sender, EventArgs e)
		{
			RestoreWindow();
		}

		private void tsmiClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Reports true as soon as one listed device window is Open or Polling; search and list
		/// loading use it to refuse to replace live devices.
		/// </summary>
		private bool DevicesActive()
		{
			bool active = false;

			for (int i = 0; i < DeviceWindows.Length; i++)
			{
				if(DeviceWindows != null)
				{
					if ((CurrentDevs.CcTalkDevices[i] != null) && ((DeviceWindows[i].Status == CashDeviceStates.Open) || (DeviceWindows[i].Status == CashDeviceStates.Polling)))
					{
						active = true;
                        break;
					}
                }
			}
			return active;
		}

		/// <summary>
		/// Closes each window and its port connection for every device that was opened; devices
		/// that failed to open are null and are skipped.
		/// </summary>
		private void CloseDevices()
		{
			for (int i = 0; i < DeviceWindows.Length; i++)
			{
				if (CurrentDevs.CcTalkDevices[i] != null)
				{
					if (DeviceWindows != null)
					{
						DeviceWindows[i].Close();
						CurrentDevs.CcTalkDevices[i].CloseComm();
					}
                }
			}
		}

		private void FrmMain_Load(object sender, EventArgs e)
		{
			JObject message;
			CurrConfig.Load();
			CurrConfig.LoadWinPos(this, "Main", true);
			CurrConfig.LoadListViewCols(lvDevices, "DeviceList");
			CurrConfig.LoadListViewCols(lvCredits, "CreditList");
			CurrConfig.LoadListViewCols(lvCurrencies, "CurrencyList");
			// From here until Showing is cleared, changing a search check box does not touch the
			// configuration.
			Showing = true;
			chkInDepthSearch.Checked = CurrConfig.InDepthSearch;
			chkSearchCcTalk.Checked = ((CurrConfig.SearchOptions & whSearchOptions.soCcTalk) == whSearchOptions.soCcTalk);
			chkSearchMDB.Checked = ((CurrConfig.SearchOptions & whSearchOptions.soMDB) == whSearchOptions.soMDB);
			chkSearchCDM.Checked = ((CurrConfig.SearchOptions & whSearchOptions.soCDM) == whSearchOptions.soCDM);
			chkSearchEBDS.Checked = ((CurrConfig.SearchOptions & whSearchOptions.soEBDS) == whSearchOptions.soEBDS);
            chkSearchID003.Checked = ((CurrConfig.SearchOptions & whSearchOptions.soID003) == whSearchOptions.soID003);
			// Saving and loading a device list is offered only when the library reports
			// SourceInclude.
			btnSaveDevices.Visible = whCcTalkLibraryInfo.SourceInclude;
			btnLoadDevices.Visible = whCcTalkLibraryInfo.SourceInclude;
			chkAutoLoad.Visible = whCcTalkLibraryInfo.SourceInclude;
			chkAutoLoad.Checked = CurrConfig.AutoLoadList;
			tbxPinCode.Text = CurrConfig.PINCode;
			ShowCurrencies();
			label03.Text = "Version " + Application.ProductVersion;
			label03.Text += " (Debug)";
			cbxPortType.Items.Clear();
			// Walks whPortTypes from 0 upward; an integer with no named member prints as its
			// number, which ends the loop, so the combo index matches the enum value as long as
			// the members run 0, 1, 2 without gaps.
			for (int i = 0; ; i++)
			{
				string ptype;
				whPortTypes currPortType;
				try
				{
					currPortType = (whPortTypes)i;
					ptype = currPortType.ToString();
					if (ptype == i.ToString()) { break; }
					cbxPortType.Items.Add(ptype);
					if (ptype == CurrConfig.PortType) cbxPortType.SelectedIndex = i;
                }
				catch { break; }
			}
			// The saved list is loaded on start only when both the library allows it and the user
			// chose it.
			if(whCcTalkLibraryInfo.SourceInclude && CurrConfig.AutoLoadList)
			{
				LoadDevices();
				ShowDevices();
            }
			Showing = false;
			EnableButtons(true);
			// Runs after the saved port type was reselected and forces the first port type; the
			// change handler writes that choice back to CurrConfig.
			cbxPortType.SelectedIndex = 0;
			// When no PIN is stored, a fixed six-digit default is shown instead.
			tbxPinCode.Text = CurrConfig.PINCode ?? "123456";
			// Showing is already false, so checking this box adds the ccTalk bit to the search
			// options through its handler; nothing happens if it was already checked.
			chkSearchCcTalk.Checked = true;
			// Messages are read on a thread of their own, so the window keeps answering while the
			// input stays open; what they do to the windows is done on the UI thread.
			new System.Threading.Thread(() =>
			{
			// Each command is read and answered in turn until ReadChromeApp returns null, and
			// every command, whatever its text, is followed by a "launch" message.
			while ((message = ReadChromeApp()) != null)
			{
				string response = ProcessMessage(message);
				WriteChromeApp("system", "launch");
				if(response == "exit")
				{
					// Ends only this reader thread; being a background thread, it would not keep
					// the process alive anyway.
					return; // periodic loop has ended =  exit
				}
				else if (response == "run")
				{
					// Invoke waits for the UI thread, so the next command is not read until the
					// search and window opening below have finished.
					Invoke((MethodInvoker)delegate
					{
					BtnSearch_Click(null, null);
					for (int i=0; i<lvDevices.Items.Count; i++)
					{
						// lvDevices_DoubleClick acts on the focused row, so each row is focused
						// before the call to open that device's window.
						lvDevices.Items[i].Focused = true;
						lvDevices_DoubleClick(null, null);
                    }
					});
                }
				else if (response == "halt")
				{
					WriteChromeApp("system", "halt");
					Invoke((MethodInvoker)delegate
					{
					// Before any row is focused there is no validator to halt.
					if (lvDevices.FocusedItem == null) return;
					// The focused row's window is treated as a ValidatorForm and its master
					// inhibit is toggled.
					int i = lvDevices.FocusedItem.Index;
					((ValidatorForm)DeviceWindows[i]).MasterInhibitClick();
					});
				}
                else if (response == "start")
                {
					// "start" and "reset" only send their acknowledgement; "test", "restart" and
					// echoed text only get the "launch" message.
					WriteChromeApp("system", "start");
				}
				else if (response == "reset")
				{
					WriteChromeApp("system", "reset");
				}
			}
			}) { IsBackground = true }.Start();
		}

		// reads process's standard input and returns it in a JObject
		public JObject ReadChromeApp()
		{
			// Messages are framed as a 4-byte length followed by that many bytes of UTF-8 JSON.
			Stream stdin = Console.OpenStandardInput();

			int length = 0;
			byte[] bytes = new byte[4];
			stdin.Read(bytes, 0, 4);
			// BitConverter reads the prefix in the machine's byte order, which is little-endian on
			// x86, matching what WriteChromeApp writes.
			length = System.BitConverter.ToInt32(bytes, 0);

			// The length counts the message's UTF-8 bytes; they are read from the stream itself, so
			// nothing of the next message is read ahead.
			byte[] body = new byte[length];
			int got = 0, n;
			while (got < length && (n = stdin.Read(body, got, length - got)) > 0) got += n;
			return JsonConvert.DeserializeObject<JObject>(System.Text.Encoding.UTF8.GetString(body, 0, got));
		}

		// handle command from Chrome app
		public string ProcessMessage(JObject data)
		{
			// The command is the "text" field of the incoming object; e.g. {"text":"run"} yields
			// "run".
			string text = data["text"].Value<string>();
			switch (text)
			{
				case "test":
					return "testing!";
				case "exit":
					return "exit";
				case "run":
					return "run";
				case "halt":
					return "halt";
				case "restart":
					return "restart";
				case "start":
					return "start";
				case "reset":
					return "reset";
				default:
					// Any other command is echoed back, e.g. "hello" becomes "echo: hello", which
					// the reader loop does not act on.
					return "echo: " + text;
			}
		}

		// sends response to standard output for Chrome app
		public void WriteChromeApp(JToken data, JToken value)
		{
			// Builds {"method": data, "value": value}, e.g. {"method":"system","value":"launch"}.
			JObject response = new JObject();
			response["method"] = data;
			response["value"] = value;

			//sending response
			byte[] responseBytes = System.Text.Encoding.UTF8.GetBytes(response.ToString(Newtonsoft.Json.Formatting.None));
			System.IO.Stream stdout = Console.OpenStandardOutput();
			lock (ChromeOutput)
			{
			// The length goes out low byte first; for a 300-byte body the prefix is 0x2C 0x01 0x00
			// 0x00.
			stdout.WriteByte((byte)((responseBytes.Length >> 0) & 0xFF));
			stdout.WriteByte((byte)((responseBytes.Length >> 8) & 0xFF));
			stdout.WriteByte((byte)((responseBytes.Length >> 16) & 0xFF));
			stdout.WriteByte((byte)((responseBytes.Length >> 24) & 0xFF));
			stdout.Write(responseBytes, 0, responseBytes.Length);
			// Flushing makes the message leave at once rather than sit in a buffer while the app
			// waits for it.
			stdout.Flush();
			}
		}

		private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing is refused while btnQuit is disabled, which is the case during any operation
			// wrapped in EnableButtons(false).
			e.Cancel = !btnQuit.Enabled;
			if (!e.Cancel)
			{
                if (DevicesActive())
                {
                }
                if (!e.Cancel)
				{
					// Column widths, window position and all settings are saved only when the
					// close goes ahead.
					CurrConfig.SaveListViewCols(lvDevices, "DeviceList");
					CurrConfig.SaveListViewCols(lvCredits, "CreditList");
					CurrConfig.SaveListViewCols(lvCurrencies, "CurrencyList");
					CurrConfig.SaveWinPos(this, "Main");
					CurrConfig.Save();
				}
			}
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void FrmMain_Resize(object sender, EventArgs e)
		{
			// Minimizing or restoring the main form does the same to every device window.
			for (int i = 0; i < DeviceWindows.Length; i++) if (DeviceWindows[i] != null) DeviceWindows[i].WindowState = WindowState;
		}

		private void ShowDevices()
		{
			string[] subitems = null;
			ListViewItem item = null;

			switch (CurrentDevs.Count)
			{
				case 0: label02.Text = "No devices found."; break;
				case 1: label02.Text = "One device found."; break;
				default: label02.Text = CurrentDevs.Count.ToString() + " devices found."; break;
			}
			if (CurrentDevs.Count > 0)
			{
				// The windows array is rebuilt with one slot per device so its index matches the
				// device index; the list rows are added in the same order, so callers must clear
				// lvDevices first.
				DeviceWindows = new CashDeviceForm[CurrentDevs.Count];
				int NumSel = 0;
				int NumVal = 0;
				int NumPay = 0;
				int NumPer = 0;
				int NumCha = 0;
				int NumSca = 0;
				int NumFed = 0;
				int NumCas = 0;
				int NumEsc = 0;
				int NumMis = 0;
                for (int i = 0; i < CurrentDevs.Count; i++) DeviceWindows[i] = null;
                for (int i = 0; i < CurrentDevs.Count; i++)
                {
                    // Each device is opened once to read its details and build its window, and
                    // closed again at the end of this branch.
                    if (CurrentDevs.CcTalkDevices[i].OpenComm()== whCcTalkErrors.ccNoError)
                    {
						switch (CurrentDevs.CcTalkDevices[i].Category)
						{
							case whCcTalkCategory.dcScale:
								// Windows are numbered within their category starting at 1:
								// NumSca++ + 1 gives the first scale 1 and the second 2.
								DeviceWindows[i] = new ScaleForm(CurrentDevs.CcTalkDevices[i], CurrConfig, this, NumSca++ + 1);
                                break;
							case whCcTalkCategory.dcSelector:
								DeviceWindows[i] = new SelectorForm(CurrentDevs.CcTalkDevices[i], CurrConfig, this, NumSel++ + 1);
                                break;
							case whCcTalkCategory.dcValidator:
								DeviceWindows[i] = new ValidatorForm(CurrentDevs.CcTalkDevices[i], CurrConfig, this, NumVal++ + 1);
                                break;
							case whCcTalkCategory.dcPayout:
								DeviceWindows[i] = new PayoutForm(CurrentDevs.CcTalkDevices[i], CurrConfig, this, NumPay++ + 1);
                                break;
							case whCcTalkCategory.dcPeripheral:
								DeviceWindows[i] = new PeripheralForm(CurrentDevs.CcTalkDevices[i], CurrConfig, this, NumPer++ + 1);
                                break;
							case whCcTalkCategory.dcChanger:
								DeviceWindows[i] = new ChangeGiverForm(CurrentDevs.CcTalkDevices[i], CurrConfig, this, NumCha++ + 1);
                                break;
							case whCcTalkCategory.dcFeeder:
								DeviceWindows[i] = new FeederForm(CurrentDevs.CcTalkDevices[i], CurrConfig, this, NumFed++ + 1);
                                break;
							case whCcTalkCategory.dcCashless:
								DeviceWindows[i] = new CashlessForm(CurrentDevs.CcTalkDevices[i], CurrConfig, this, NumCas++ + 1);
                                break;
							case whCcTalkCategory.dcEscrow:
								DeviceWindows[i] = new EscrowSorterForm(CurrentDevs.CcTalkDevices[i], CurrConfig, this, NumEsc++ + 1);
                                break;
							case whCcTalkCategory.dcMiscell:
								DeviceWindows[i] = new SerialBillDispenserForm(CurrentDevs.CcTalkDevices[i], CurrConfig, this, NumMis++ + 1);
                                break;
							default:
								DeviceWindows[i] = new UnsupportedForm(CurrentDevs.CcTalkDevices[i], CurrConfig);
                                break;
						}

						// The nine strings fill the columns in order: hidden key, port, address,
						// encryption, category, manufacturer, serial number, version and status.
						subitems = new string[9]
						{ "",
				string.Format("{0:d2}", CurrentDevs.CcTalkDevices[i].Port),
                string.Format("{0:d3}", CurrentDevs.CcTalkDevices[i].Address),
                (CurrentDevs.CcTalkDevices[i].EncryptionMode == whCcTalkEncryption.encNone)?"No":"Yes",
				CurrentDevs.CcTalkDevices[i].CategoryString,
				CurrentDevs.CcTalkDevices[i].Manufacturer,
				string.Format("{0:d8}", CurrentDevs.CcTalkDevices[i].SerialNumber),
				CurrentDevs.CcTalkDevices[i].SoftwareRevision,
				DeviceWindows[i].Status.ToString()};
						item = new ListViewItem(subitems);
						lvDevices.Items.Add(item);
						CurrentDevs.CcTalkDevices[i].CloseComm();
					}
					else
					{
						string status;
						switch (CurrentDevs.CcTalkDevices[i].LastError)
						{
							case whCcTalkErrors.ccUnsupported: status = "Unsupported device"; break;
							case whCcTalkErrors.ccCommError:
							case whCcTalkErrors.ccNoDevice: status = "Missing device"; break;
							default: status = "Error opening device"; break;
						}
						// A device that fails to open still gets a row, with the reason placed in
						// the Category column.
						subitems = new string[9]
						{
						"",
						string.Format("{0:d2}", CurrentDevs.CcTalkDevices[i].Port),
						string.Format("{0:d3}", CurrentDevs.CcTalkDevices[i].Address),
						"",
                        status,
						"",
						"",
						"",
						""
						};
						item = new ListViewItem(subitems);
						lvDevices.Items.Add(item);
						// Nulling the device marks it as unusable for DevicesActive, CloseDevices,
						// SaveDevices and lvDevices_DoubleClick.
						CurrentDevs.CcTalkDevices[i] = null;
					}
				}
                // Links the first working selector to the first feeder: the selector's coin event
                // feeds the feeder, and the outer break stops after that one selector.
                for (int i = 0; i < CurrentDevs.Count; i++)
				{
					if ((CurrentDevs.CcTalkDevices[i] != null) && (DeviceWindows[i].Category == whCcTalkCategory.dcSelector))
					{
						for (int j = 0; j < CurrentDevs.Count; j++)
						{
							if (DeviceWindows[j] != null && (DeviceWindows[j].Category == whCcTalkCategory.dcFeeder))
							{
								((SelectorForm)DeviceWindows[i]).HandleSelectorCoin += ((FeederForm)DeviceWindows[j]).NextSelectorCoin;
								((FeederForm)DeviceWindows[j]).CanSynchronise = true;
								break;
							}
						}
						break;
					}
				}
            }
		}

		private void SaveDevices()
		{
			// FileMode.Create replaces any earlier list, and each usable device is serialized back
			// to back into the one stream.
			FileStream fs = new FileStream(Application.StartupPath + "\\" + ListFileName, FileMode.Create);
			BinaryFormatter bf = new BinaryFormatter();
			for (int i = 0; i < CurrentDevs.Count; i++)
				if (CurrentDevs.CcTalkDevices[i] != null)
				{
					whCcTalkListDevice ldev = new whCcTalkListDevice(CurrentDevs.CcTalkDevices[i]);
					bf.Serialize(fs, ldev);
				}
			fs.Close();
		}

		private void LoadDevices()
		{
			// Starts from a fixed default PIN, replaced only by exactly six digits in the box;
			// each character becomes one byte, so "123a56" fails to parse and the whole PIN falls
			// back to the default.
			byte[] pin = new byte[6] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06 };
			if (tbxPinCode.Text.Length == 6)
			{
				try
				{
					for (int i = 0; i < 6; i++) pin[i] = byte.Parse(tbxPinCode.Text.Substring(i, 1));
				}
				catch { pin = new byte[6] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06 }; }
			}
			lvDevices.Items.Clear();
			try
			{
				FileStream fs = new FileStream(Application.StartupPath + "\\" + ListFileName, FileMode.Open);
				BinaryFormatter bf = new BinaryFormatter();
				// The count is reset before reading so it ends up equal to the number of devices
				// actually read back.
				CurrentDevs.Count = 0;
				try
				{
					for (int i = 0; i < CurrentDevs.CcTalkDevices.Length; i++)
					{
						// Reading stops when deserializing throws, which happens at the end of the
						// file, or when the device array is full.
						whCcTalkListDevice ldev = (whCcTalkListDevice)bf.Deserialize(fs);
						CurrentDevs.CcTalkDevices[i] = new whCcTalkComm(ldev);
						CurrentDevs.CcTalkDevices[i].InitPINCode(pin);
						CurrentDevs.Count++;
					}
				}
				catch { }
				fs.Close();
			}
			catch { }
		}

		private void BtnSearch_Click(object sender, EventArgs e)
		{
			byte[] pin;

			// Switches to the Devices tab so the results are visible once the search ends.
			tcSelectors.SelectedTab = tpDevices;
			EnableButtons(false);
			// Searching would replace device objects in use, so it is refused while any device is
			// open or polling.
			if (DevicesActive())
			{
				MessageBox.Show(this, "There are open devices. Please close devices before searching\t",
					this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                EnableButtons(true);
            }
			else
			{
				CloseDevices();
				label02.Text = "";
				lvDevices.Items.Clear();
				for (int i = 0; i < DeviceWindows.Length; i++) if (DeviceWindows[i] != null) DeviceWindows[i].Close();

				ShowCredits();
				// Forces a repaint so the cleared list shows before the search blocks the UI
				// thread.
				Update();
				pin = new byte[6] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06 };
				if (tbxPinCode.Text.Length == 6)
				{
					try
					{
						for (int i = 0; i < 6; i++) pin[i] = byte.Parse(tbxPinCode.Text.Substring(i, 1));
					}
					catch { pin = new byte[6] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06 }; }
				}
				DeviceWindows = new CashDeviceForm[0];

				CurrentDevs.InDepthSearch = chkInDepthSearch.Checked;
				CurrentDevs.Options = CurrConfig.SearchOptions;
				// The combo index is cast straight to whPortTypes, which relies on the combo
				// listing the enum in order from 0 as filled in FrmMain_Load.
				CurrentDevs.SearchPortType = (whPortTypes)cbxPortType.SelectedIndex;
				CurrentDevs.SearchDevices(pin);

				ShowDevices();
				EnableButtons(true);
            }
		}

		private void btnSaveDevices_Click(object sender, EventArgs e)
		{
			EnableButtons(false);
			SaveDevices();
			EnableButtons(true);
		}

		private void btnLoadDevices_Click(object sender, EventArgs e)
		{
			EnableButtons(false);
			LoadDevices();
			ShowDevices();
			EnableButtons(true);
		}

		private void lvDevices_DoubleClick(object sender, EventArgs e)
		{
			// Also wired to Show Device; it uses the focused row, whose index is also the device
			// and window index.
			int idx = lvDevices.FocusedItem.Index;
			if ((CurrentDevs.CcTalkDevices[idx] != null) && (CurrentDevs.Count > 0) && (idx < CurrentDevs.Count))
			{
				// An open window is brought forward instead of being shown a second time.
				if (DeviceWindows[idx].Visible) { DeviceWindows[idx].BringToFront(); }
				else { DeviceWindows[idx].Show(); }
			}
		}

		private void lvDevices_Click(object sender, EventArgs e)
		{
			int idx = lvDevices.FocusedItem.Index;
			btnOpen.Enabled = (CurrentDevs.Count > 0) && (idx < CurrentDevs.Count);
		}

		private void btnClearCredits_Click(object sender, EventArgs e)
		{
			EnableButtons(false);
            ClearCredits();
			ShowCredits();
			EnableButtons(true);
		}

		private void btnUpdateRates_Click(object sender, EventArgs e)
		{
			EnableButtons(false);
			Update();
			// Only the three listed results change the source label; any other result leaves the
			// earlier text.
			switch (Currencies.UpdateRates())
			{
				case ECBCurrencyErrors.Ok: label01.Text = "Source: " + Currencies.Source;
					break;
				case ECBCurrencyErrors.XMLFormat: label01.Text = "Update failed: XML source corrupted.";
					break;
				case ECBCurrencyErrors.XMLNotFound: label01.Text = "Update failed: XML source not found.";
					break;
			}
			// Both lists are redrawn because new rates change the converted total.
			ShowCurrencies();
			ShowCredits();
			EnableButtons(true);
		}

		private void cbBaseCurrency_SelectedIndexChanged(object sender, EventArgs e)
		{
			CurrConfig.BaseCurrency = cbBaseCurrency.Items[cbBaseCurrency.SelectedIndex].ToString();
			ShowCredits();
		}

		private void chkInDepthSearch_CheckedChanged(object sender, EventArgs e)
		{
			CurrConfig.InDepthSearch = chkInDepthSearch.Checked;
		}

		private void chkAutoLoad_CheckedChanged(object sender, EventArgs e)
		{
			CurrConfig.AutoLoadList = chkAutoLoad.Checked;
        }

		private void cbxPortType_SelectedIndexChanged(object sender, EventArgs e)
		{
			CurrConfig.PortType = cbxPortType.Items[cbxPortType.SelectedIndex].ToString();
        }

		private void tbxPinCode_TextChanged(object sender, EventArgs e)
		{
			// Only a complete six-character entry is stored, so partial typing never overwrites
			// the saved PIN.
			if (tbxPinCode.Text.Length == 6) CurrConfig.PINCode = tbxPinCode.Text;
		}

		private void chkSearchMDB_CheckedChanged(object sender, EventArgs e)
		{
			if (!Showing)
			{
				// Each search check box sets or clears its own bit in SearchOptions, then
				// EnableButtons re-evaluates whether Search is allowed.
				if (chkSearchMDB.Checked) CurrConfig.SearchOptions |= whSearchOptions.soMDB; else CurrConfig.SearchOptions &= ~whSearchOptions.soMDB;
				EnableButtons(true);
			}
		}

		private void chkSearchCDM_CheckedChanged(object sender, EventArgs e)
		{
			if (!Showing)
			{
				if (chkSearchCDM.Checked) CurrConfig.SearchOptions |= whSearchOptions.soCDM; else CurrConfig.SearchOptions &= ~whSearchOptions.soCDM;
				EnableButtons(true);
			}
		}

		private void chkSearchCcTalk_CheckedChanged(object sender, EventArgs e)
		{
			if (!Showing)
			{
				if (chkSearchCcTalk.Checked) CurrConfig.SearchOptions |= whSearchOptions.soCcTalk; else CurrConfig.SearchOptions &= ~whSearchOptions.soCcTalk;
				EnableButtons(true);
			}
		}

		private void chkSearchEBDS_CheckedChanged(object sender, EventArgs e)
		{
			if (!Showing)
			{
				if (chkSearchEBDS.Checked) CurrConfig.SearchOptions |= whSearchOptions.soEBDS; else CurrConfig.SearchOptions &= ~whSearchOptions.soEBDS;
				EnableButtons(true);
			}
		}

        private void label03_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
			int i = lvDevices.FocusedItem.Index;
			((ValidatorForm)DeviceWindows[i]).MasterInhibitClick();
		}

        private void button1_Click_1(object sender, EventArgs e)
        {
			int i = lvDevices.FocusedItem.Index;
			((ValidatorForm)DeviceWindows[i]).MasterInhibitClick();
		}

        private void button2_Click(object sender, EventArgs e)
        {
			int i = lvDevices.FocusedItem.Index;
			((ValidatorForm)DeviceWindows[i]).MasterInhibitClick();
		}

        private void button3_Click(object sender, EventArgs e)
        {
			int i, closedCount=0;
			i = lvDevices.FocusedItem.Index;
			((ValidatorForm)DeviceWindows[i]).CloseScreen();

			// Finds the first selector window, if any; when it reports closed screens, one new
			// search is run and every row's window is opened again, and the loop ends after a
			// single pass since closedCount is reset.
			SelectorForm selector = (SelectorForm)Array.Find(DeviceWindows, w => w is SelectorForm);
			if (selector != null) closedCount = selector.CloseScreenSelector();
			while (closedCount >0)
            {
				BtnSearch_Click(null, null);
				for (int j = 0; j < lvDevices.Items.Count; j++)
				{
					lvDevices.Items[j].Focused = true;
					lvDevices_DoubleClick(null, null);
				}
				closedCount = 0;
			}

		}

        private void chkSearchID003_CheckedChanged(object sender, EventArgs e)
        {
            // Sets or clears the soID003 bit, then refreshes the controls that depend on the
            // search options.
            if (chkSearchID003.Checked) CurrConfig.SearchOptions |= whSearchOptions.soID003; else CurrConfig.SearchOptions &= ~whSearchOptions.soID003;
            EnableButtons(true);
        }
    }
}
