/*
 * Drives one ccTalk coin selector from a WinForms window and relays accepted coins to a host over
 * standard output. Loading the form opens the link, which chains into reading coin values and
 * states, ticking every inhibit box and starting a background poll; the buttons reuse the same
 * open, read and poll steps. The poll worker and the UI share the coin tables, the pollactive flag
 * and the bw_pollcoin reference, and the worker ends when the flag clears or a newer worker
 * replaces it. Each coin reported by index is AES-encrypted, base64-encoded and sent as a
 * length-prefixed JSON message, while inserted coins are also raised through HandleSelectorCoin.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Betting.Terminal.MoneyReader;
using whCcTalkCommunication;

// Chrome app'in bekledigi mesaj formati (4 bayt uzunluk + JSON veri)

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Text;
namespace CcTalkDevices
{

    /// <summary>
    /// Selector (Coin Acceptor) test ve demo formu
    /// </summary>
    public class SelectorForm : CashDeviceForm
    {
        /// <summary>
        /// Main form that receives state changes through ShowDevicesStates and owns the
        /// GlobalCredits table and SelCreditCount shared across devices.
        /// </summary>
        FrmMain mfrm;
        whSelectorComm CurrSel;
        USBSelConfig CurrConfig;
        /// <summary>
        /// Selector number, used here only to build the window title.
        /// </summary>
        int SelNo;
        long pollcnt = 0;
        /// <summary>
        /// Set by ReadSelector when the read finishes without a ccTalk error, and cleared by
        /// ClearDisplay.
        /// </summary>
        bool accvalid = false;
        bool pollactive = false;
        /// <summary>
        /// Eight sorter override flags, filled from the device by GetSorterOverride or from
        /// cbOverrides by ReadCoinStates.
        /// </summary>
        bool[] SorterOverrides = new bool[8];
        /// <summary>
        /// Sixteen coin slots indexed by coin position; a slot whose Value is at or below 0.0001 is
        /// treated as empty by every loop below.
        /// </summary>
        whCoinValue[] SelCoinValues = new whCoinValue[16];
        whSelCoinStatus[] SelCoinStates = new whSelCoinStatus[16];
        /// <summary>
        /// Parallel to SelCoinValues: CoinCount[i] counts coins of slot i and is multiplied by its
        /// value in ShowCreditList.
        /// </summary>
        int[] CoinCount = new int[16];
        private TextBox[] tbValues;
        private TextBox[] tbCurrencies;
        private TextBox[] tbPaths;
        private CheckBox[] cbOverrides;
        private CheckBox[] cbInhibits;
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.BackgroundWorker bw_pollcoin;
        private Button btnQuit;
        private StatusStrip ssSel;
        Label label03;
        Label label04;
        Label label05;
        Label label01;
        private Button btnOpenClose;
        private Button btnRead;
        private Button btnPoll;
        private Button btnInhibit;
        private Button btnOverride;
        private Button btnPaths;
        private ToolStripStatusLabel sbLabel01;
        private Button btnMasterInhibit;
        private Label label06;
        private GroupBox groupBox1;

        ///
        /// <summary>
        /// Selector form constructor
        /// </summary>
        /// <param name="lnkdev">Selector Communication or USB port Number</param>
        /// <param name="mainfrm">Main Form reference</param>
        /// 
        public SelectorForm(whCcTalkComm lnkdev, USBSelConfig cconf, FrmMain mainfrm, int no)
        {
            // Designer controls must exist before anything else here or later handlers touch them.
            InitializeComponent();
            // A separate comm object copies port, address, checksum, encryption mode and PIN from
            // the link device, so this form talks to the same selector without sharing that
            // object.
            CurrSel = new whSelectorComm();
            CurrSel.Port = lnkdev.Port;
            CurrSel.Address = lnkdev.Address;
            CurrSel.ChecksumType = lnkdev.ChecksumType;
            CurrSel.EncryptionMode = lnkdev.EncryptionMode;
            CurrSel.InitPINCode(lnkdev.GetPINCode());
            CurrConfig = cconf;
            SelNo = no;
            mfrm = mainfrm;
            // The form starts in Closed; SetStatus compares against this value to decide whether
            // to notify the main form.
            currstate = CashDeviceStates.Closed;
            Category = whCcTalkCategory.dcSelector;

            //
            // Arrays initialization
            //
            tbValues = new TextBox[16];
            // Control arrays mirror the data arrays: 16 entries per coin slot and 8 for overrides,
            // so the 0..15 and 0..7 loops below index both sides in step.
            tbValues[0] = new TextBox();
            tbValues[1] = new TextBox();
            tbValues[2] = new TextBox();
            tbValues[3] = new TextBox();
            tbValues[4] = new TextBox();
            tbValues[5] = new TextBox();
            tbValues[6] = new TextBox();
            tbValues[7] = new TextBox();
            tbValues[8] = new TextBox();
            tbValues[9] = new TextBox();
            tbValues[10] = new TextBox();
            tbValues[11] = new TextBox();
            tbValues[12] = new TextBox();
            tbValues[13] = new TextBox();
            tbValues[14] = new TextBox();
            tbValues[15] = new TextBox();

            tbCurrencies = new TextBox[16];
            tbCurrencies[0] = new TextBox();
            tbCurrencies[1] = new TextBox();
            tbCurrencies[2] = new TextBox();
            tbCurrencies[3] = new TextBox();
            tbCurrencies[4] = new TextBox();
            tbCurrencies[5] = new TextBox();
            tbCurrencies[6] = new TextBox();
            tbCurrencies[7] = new TextBox();
            tbCurrencies[8] = new TextBox();
            tbCurrencies[9] = new TextBox();
            tbCurrencies[10] = new TextBox();
            tbCurrencies[11] = new TextBox();
            tbCurrencies[12] = new TextBox();
            tbCurrencies[13] = new TextBox();
            tbCurrencies[14] = new TextBox();
            tbCurrencies[15] = new TextBox();

            tbPaths = new TextBox[16];
            tbPaths[0] = new TextBox();
            tbPaths[1] = new TextBox();
            tbPaths[2] = new TextBox();
            tbPaths[3] = new TextBox();
            tbPaths[4] = new TextBox();
            tbPaths[5] = new TextBox();
            tbPaths[6] = new TextBox();
            tbPaths[7] = new TextBox();
            tbPaths[8] = new TextBox();
            tbPaths[9] = new TextBox();
            tbPaths[10] = new TextBox();
            tbPaths[11] = new TextBox();
            tbPaths[12] = new TextBox();
            tbPaths[13] = new TextBox();
            tbPaths[14] = new TextBox();
            tbPaths[15] = new TextBox();

            cbOverrides = new CheckBox[8];
            cbOverrides[0] = new CheckBox();
            cbOverrides[1] = new CheckBox();
            cbOverrides[2] = new CheckBox();
            cbOverrides[3] = new CheckBox();
            cbOverrides[4] = new CheckBox();
            cbOverrides[5] = new CheckBox();
            cbOverrides[6] = new CheckBox();
            cbOverrides[7] = new CheckBox();

            cbInhibits = new CheckBox[16];
            cbInhibits[0] = new CheckBox();
            cbInhibits[1] = new CheckBox();
            cbInhibits[2] = new CheckBox();
            cbInhibits[3] = new CheckBox();
            cbInhibits[4] = new CheckBox();
            cbInhibits[5] = new CheckBox();
            cbInhibits[6] = new CheckBox();
            cbInhibits[7] = new CheckBox();
            cbInhibits[8] = new CheckBox();
            cbInhibits[9] = new CheckBox();
            cbInhibits[10] = new CheckBox();
            cbInhibits[11] = new CheckBox();
            cbInhibits[12] = new CheckBox();
            cbInhibits[13] = new CheckBox();
            cbInhibits[14] = new CheckBox();
            cbInhibits[15] = new CheckBox();

            //
            // Do not automatically show form
            //
            Hide();
        }

        ~SelectorForm()
        {
            // The finalizer closes the port if it is still open when the form is collected.
            if (CurrSel.IsOpen) CurrSel.CloseComm();
        }

        /// <summary>
        /// Selector credit notification delegate
        /// </summary>
        public event whCoinNotification HandleSelectorCoin;

        //
        // Key data parser
        //
        private bool ReadKeyData(TextBox tbInput, ref byte[] KeyData)
        {
            // Parses the first eight space-separated tokens of the text box as hex bytes; for "0A
            // 1B 2C 3D 4E 5F 60 71" KeyData becomes 0x0A..0x71 and the result is true.
            bool retval = true;
            string[] kstr = tbInput.Text.Split(' ');

            // KeyData is replaced before validation, so on failure the caller gets a partly filled
            // array and false. Tokens beyond the eighth are ignored.
            KeyData = new byte[8];
            retval = (kstr.Length >= 8);

            if (retval)
            {
                for (int i = 0; i < 8; i++)
                {
                    try
                    {
                        // The "0x" prefix is accepted by base-16 Convert.ToByte; an empty token
                        // from a double space, a non-hex digit or a value above FF throws and
                        // stops the loop with false.
                        KeyData[i] = Convert.ToByte("0x" + kstr[i], 16);
                    }
                    catch
                    {
                        retval = false;
                    }
                    if (!retval) break;
                }
            }
            return retval;
        }

        /// <summary>
        /// Selector device status changed.
        /// </summary>
        /// <param name="newst">New cash device state</param>
        private void SetStatus(CashDeviceStates newst)
        {
            // The main form is notified only when the state actually changes, so repeated polls in
            // the same state cause no extra refresh.
            CashDeviceStates oldst = currstate;
            currstate = newst;
            //
            // Show Form control panel as device state has changed. This call handles the form show processes.
            //
            if (currstate != oldst)
                mfrm.ShowDevicesStates();
        }

        private void ShowSelStatus()
        {


        }

        private void ShowCommStatus()
        {


        }

        private void ShowCreditList()
        {
            // Builds one six-column row per slot: blank first column, 1-based slot number, then
            // ID, value, count and amount for coins with a value, or blanks for empty slots.
            for (int i = 0; i < 16; i++)
            {
                // Amount is value times count; for a 0.50 coin counted 4 times the row shows 0.50,
                // 4 and 2.00.
                if (SelCoinValues[i].Value > 0.0001)
                {
                    string[] items = new string[]
                    {"",
                            string.Format("{0:d}",i+1), // #
                            SelCoinValues[i].ID, // ID
                            string.Format("{0:f2}",SelCoinValues[i].Value), // Value
                            string.Format("{0:d}",CoinCount[i]), // Count
                            string.Format("{0:f2}",SelCoinValues[i].Value* CoinCount[i]) // Amount
                    };

                    ListViewItem itm = new ListViewItem(items);

                }
                else
                {
                    string[] items = new string[]
                    {"",
                            string.Format("{0:d}",i+1), // #
                            "", // ID
                            "", // Value
                            "", // Count
                            "" // Amount
                    };

                    ListViewItem itm = new ListViewItem(items);

                }
            }
        }

        private void ShowMasterInhibit()
        {
            // The button caption shows the action that a click will perform, the opposite of the
            // current master inhibit setting.
            if (CurrSel.MasterInhibit)
                btnMasterInhibit.Text = "Reset Master Inhibit";
            else
                btnMasterInhibit.Text = "Set Master Inhibit";
        }


        private void UpdateCreditList()
        {
        }

        /// <summary>
        /// Read coin inhibit, sorter path and sorter override command status from form controls
        /// </summary>
        private void ReadCoinStates()
        {
            //
            // 16 acceptable coins (inhibit & sorter path)
            //
            for (int i = 0; i < 16; i++)
            {
                // Inhibit flags come straight from the checkboxes for all 16 slots.
                SelCoinStates[i].Inhibit = cbInhibits[i].Checked;
                try
                {
                    // Text that is not a number in 0..255 throws and is swallowed, so that slot
                    // keeps the sorter path it already had.
                    SelCoinStates[i].SorterPath = Convert.ToByte(tbPaths[i].Text);
                }
                catch
                {
                }
            }

            //
            // 8 sorter overrides
            //
            for (int i = 0; i < 8; i++)
            {
                SorterOverrides[i] = cbOverrides[i].Checked;
            }
        }

        /// <summary>
        /// Open/Close communication with Selector
        /// </summary>
        private void OpenClose()
        {
            // The open state of the comm object decides the direction: a second call undoes the
            // first.
            if (CurrSel.IsOpen)
            {
                // Clearing pollactive first lets the worker's loop end at its next check;
                // StopPoll's own status is then overwritten by the close result below.
                StopPoll();
                CurrSel.CloseComm();
                ClearDisplay();
                ClearEncryptionDisplay();
                if (CurrSel.LastError == whCcTalkErrors.ccNoError)
                    SetStatus(CashDeviceStates.Closed);
                else
                    SetStatus(CashDeviceStates.Failure);
            }
            else
            {
                // Opening runs a fixed sequence: open port, attach encryption support, initialise
                // DES, refresh display, reset device. Only LastError after the reset decides
                // between Open and Failure.
                CurrSel.OpenComm();
                CurrSel.EncryptionSupport = new whCcEncryptionSupport(true);
                CurrSel.InitDESEncryption();
                ShowEncryptionSupport();
                CurrSel.ResetDevice(100);
                if (CurrSel.LastError == whCcTalkErrors.ccNoError)
                    SetStatus(CashDeviceStates.Open);
                else
                    SetStatus(CashDeviceStates.Failure);
            }
        }

        /// <summary>
        /// Stop selector poll
        /// </summary>
        private void StopPoll()
        {
            // Resets the poll counter and restores Open or Failure from the last ccTalk error.
            pollactive = false;
            btnPoll.Text = "Start Poll";
            pollcnt = 0;
            if (CurrSel.LastError == whCcTalkErrors.ccNoError)
                SetStatus(CashDeviceStates.Open);
            else
                SetStatus(CashDeviceStates.Failure);
        }

        /// <summary>
        /// Start selector poll
        /// </summary>
        private void StartPoll()
        {
            // A new worker is created on every start; the previous one notices that bw_pollcoin no
            // longer refers to it and leaves its loop.
            bw_pollcoin = new System.ComponentModel.BackgroundWorker();
            bw_pollcoin.DoWork += Bw_pollcoin_DoWork;
            // pollactive is set only after the worker starts, which is why the worker sleeps
            // before first checking it.
            bw_pollcoin.RunWorkerAsync();

            pollactive = true;
            btnPoll.Text = "Stop Poll";
            pollcnt = 0;
        }

        private void Bw_pollcoin_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Without this delay the loop condition could be checked before StartPoll sets
            // pollactive, and the worker would return at once.
            Thread.Sleep(1000);

            // The loop keeps polling about every 200 ms after the one-second start-up delay, until
            // pollactive clears or this worker is no longer the current one.
            while (pollactive && bw_pollcoin == sender)
            {

                whSelPollResponse[] selpr = new whSelPollResponse[5]; // Covers max 5 events per device in poll commaand
                int cnt = 0, i;
                pollcnt++;

                // PollSelector fills selpr and sets cnt to the number of events returned, so only
                // the first cnt entries are examined.
                CurrSel.PollSelector(ref selpr, ref cnt);
                if (cnt > 0)
                {
                    for (i = 0; i < cnt; i++)
                    {
                        // A generic index event is forwarded to the host as a "Money" message
                        // whose value is the encrypted, base64-encoded coin value of that slot.
                        if (selpr[i].Status == whSelPollEvent.psGENERICINDEX)
                        {

                            int indexValue = selpr[i].CoinIndex;
                            try
                            {
                                // CoinIndex is used directly as an index into the 16 SelCoinValues
                                // entries. Value.ToString() follows the current culture, so the
                                // receiver must expect that decimal separator. Any exception here,
                                // including an index outside 0..15, sends the exception message as
                                // a System message instead.
                                byte[] encryptionCoinValue = Aes_Encrypt(SelCoinValues[indexValue].Value.ToString());
                                string coinValue64Base = Convert.ToBase64String(encryptionCoinValue);

                                WriteChromeApp("Money", coinValue64Base);
                            }
                            catch (Exception ex)
                            {

                                WriteChromeApp("System",
                            ex.Message.ToString());


                            }



                        }

                        // Inserted coins are also raised through HandleSelectorCoin on this worker
                        // thread, so subscribers run off the UI thread.
                        if (selpr[i].CoinInserted)
                        {
                            if (HandleSelectorCoin != null)
                                HandleSelectorCoin(selpr[i]);
                        }
                    }
                }

                if (pollactive && (selpr.Length > 0 || CurrSel.LastError != whCcTalkErrors.ccNoError))
                {
                    ShowCommStatus();
                    // Each cycle reports Polling while no ccTalk error is set and Failure
                    // otherwise; SetStatus passes on only changes.
                    if (CurrSel.LastError == whCcTalkErrors.ccNoError)
                        SetStatus(CashDeviceStates.Polling);
                    else
                        SetStatus(CashDeviceStates.Failure);
                }

                // Fixed gap between polls; with the device call time it sets the polling rate.
                Thread.Sleep(200);
            }
        }

        private void ClearEncryptionDisplay()
        {


        }

        private void ClearDisplay()
        {
            // Each of the 16 slots is blanked, its path box reset to "0" and its inhibit box
            // cleared, mirroring an empty device read.
            for (int i = 0; i < 16; i++)
            {
                tbValues[i].Text = "";
                tbCurrencies[i].Text = "";
                tbPaths[i].Text = "0";
                cbInhibits[i].Checked = false;
                string[] items = new string[]
                {"",
                        string.Format("{0:d}",i+1), // #
                        "", // ID
                        "", // Value
                        "", // Count
						"" // Amount
                };
                ListViewItem itm = new ListViewItem(items);
            }
            for (int i = 0; i < 8; i++)
            {
                cbOverrides[i].Checked = false;
            }

            // Any earlier read is no longer trusted once the display is cleared; Update repaints
            // at once because the caller may block the UI thread next.
            accvalid = false;
            this.Update();
        }

        private void ReadEncryptionSupport()
        {
            ClearEncryptionDisplay();
            // Asks the device for its encryption support; the result is left on
            // CurrSel.EncryptionSupport for btnGetEncryption_Click to inspect.
            CurrSel.GetEncryptionSupport();
            ShowCommStatus();
        }

        private void ShowEncryptionSupport()
        {


        }

        /// <summary>
        /// Reas all selector details such as coin values, inhibits, sorter paths, sorter overrides etc.
        /// </summary>
        private bool ReadSelector()
        {
            bool credproblem;
            bool retval = true;

            // Clearing first means slots the device reports as empty show blank rather than
            // keeping old values.
            ClearDisplay();

            //
            // Read coin values and states
            //
            CurrSel.GetCoinValues(ref SelCoinValues);
            // Both calls fill the 16-slot tables by reference; the arrays are reused across reads.
            CurrSel.GetCoinStates(ref SelCoinStates);

            //
            // Initialize controls
            //
            for (int i = 0; i < 3; i++)
            {
                // Only the first three slots fill the value, currency, inhibit and path controls;
                // an empty one among them makes the read return false.
                if (SelCoinValues[i].Value > 0.0001)
                {
                    // The display format uses the coin's own decimal count: Decimals 2 gives
                    // "{0:f2}", so 0.5 shows as "0.50".
                    string frmstr = "{0:f" + string.Format("{0:d}", SelCoinValues[i].Decimals) + "}";
                    tbValues[i].Text = string.Format(frmstr, SelCoinValues[i].Value);
                    tbCurrencies[i].Text = SelCoinValues[i].ID;
                }
                else
                {
                    tbValues[i].Text = "";
                    tbCurrencies[i].Text = "";
                    retval = false;
                }
                cbInhibits[i].Checked = SelCoinStates[i].Inhibit;
                tbPaths[i].Text = SelCoinStates[i].SorterPath.ToString();
            }

            //
            // Read and initialize sorter overrides
            //
            CurrSel.GetSorterOverride(ref SorterOverrides);
            for (int i = 0; i < 8; i++)
            {
                // Override checkboxes mirror the eight flags just read from the device.
                cbOverrides[i].Checked = SorterOverrides[i];
            }

            //
            // Show comm status
            //
            ShowCommStatus();

            //
            // Update credit in suitable credit to all credits.
            //
            for (int i = 0; i < 16; i++)
            {
                // Every non-empty slot adds its coin ID to the main form's credit table unless
                // that ID is already among the first SelCreditCount entries.
                if (SelCoinValues[i].Value > 0.0001)
                {
                    credproblem = false;
                    // credproblem set to true means the ID was found and nothing is added; two
                    // slots with the same ID therefore add only one entry.
                    for (int j = 0; j < mfrm.SelCreditCount; j++)
                    {
                        if (mfrm.GlobalCredits[j].ID == SelCoinValues[i].ID)
                        {
                            credproblem = true;
                            break;
                        }
                    }
                    if (!credproblem)
                    {
                        // Appends at the next free position: with two entries, SelCreditCount goes
                        // to 3 and index 2 receives the ID with a zero total.
                        mfrm.SelCreditCount++;
                        mfrm.GlobalCredits[mfrm.SelCreditCount - 1].ID = SelCoinValues[i].ID;
                        mfrm.GlobalCredits[mfrm.SelCreditCount - 1].Total = 0;
                    }
                }
            }

            // The return value depends only on the first three slots, while accvalid depends only
            // on the last ccTalk error.
            accvalid = (CurrSel.LastError == whCcTalkErrors.ccNoError);


            // These refresh steps run after the tables are complete so both forms show the merged
            // state.
            ShowMasterInhibit(); // Master inhibit
            ShowCreditList(); // Form credit list
            mfrm.ShowCredits(); // Main form, all credit list

            return retval;
        }

        private void EnableButtons(bool status)
        {
            // Quit and Open/Close follow the busy flag alone; every device action and its input
            // controls also require an open port.
            btnQuit.Enabled = status;
            btnOpenClose.Enabled = status;
            btnRead.Enabled = (status && CurrSel.IsOpen);
            btnPoll.Enabled = (status && CurrSel.IsOpen);
            btnMasterInhibit.Enabled = (status && CurrSel.IsOpen);
            btnInhibit.Enabled = (status && CurrSel.IsOpen);
            btnOverride.Enabled = (status && CurrSel.IsOpen);
            btnPaths.Enabled = (status && CurrSel.IsOpen);
            for (int i = 0; i < 16; i++)
                tbPaths[i].Enabled = (status && CurrSel.IsOpen);
            for (int i = 0; i < 8; i++)
                cbOverrides[i].Enabled = (status && CurrSel.IsOpen);

            //
            // Handle Cursor
            //
            if (status)
                Cursor.Current = Cursors.Arrow;
            else
                Cursor.Current = Cursors.WaitCursor;
        }

        private void SelectorForm_Load(object sender, EventArgs e)
        {
            btnPaths.Text = "Set Paths";

            // The title also serves as the key for saving and restoring the window position.
            this.Text = "Selector " + string.Format("{0:d}", SelNo) + ", Address " + CurrSel.Address.ToString();

            // Position is restored before the form is shown, which fits the manual start position
            // set in InitializeComponent.
            CurrConfig.LoadWinPos(this, this.Text, false);

            EnableButtons(true);
            ShowSelStatus();
            ClearDisplay();
            ClearEncryptionDisplay();

            // Loading opens the selector at once, and a successful open chains into a read and
            // then into starting the poll.
            btnOpenClose_Click(null, null);
        }

        private void SelectorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //
            // Handle save last position
            //
            e.Cancel = true;
            // Closing is always cancelled, so the form is only hidden; its position is saved only
            // when the Hide button is enabled, that is, when no operation is running.
            if (btnQuit.Enabled)
            {
                CurrConfig.SaveWinPos(this, this.Text);
                this.Visible = false;

            }

            //
            // Close communication as form quits
            //
            bw_pollcoin.Dispose();
        }

        private void SelectorForm_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        public int CloseScreenSelector() {
            int control=0;
            // Close goes through FormClosing, which hides the form; the method then returns 1.
            Close();
            control++;

            return control;
        }

        private void btnOpenClose_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            OpenClose();
            ShowSelStatus();
            ShowCommStatus();
            EnableButtons(true);

            // A successful open immediately reads the selector, which in turn starts polling.
            if (CurrSel.IsOpen) btnRead_Click(null, null);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            EnableButtons(false);

            bool retval = false;
            int tries = 0;
            // This retries every 500 ms, up to five reads, until ReadSelector returns true,
            // blocking the UI thread meanwhile. ReadSelector returns false whenever one of the
            // first three coin slots has no value.
            do
            {
                retval = ReadSelector();
                Thread.Sleep(500);
            } while (!retval && ++tries < 5);
            ShowCommStatus();

            EnableButtons(true);

            // After reading, all 16 inhibit boxes are ticked on screen only; the device keeps its
            // settings until Set Enable sends them.
            for (int i = 0; i < 16; i++)
                cbInhibits[i].Checked = true;

            // The poll button toggles, so a read while polling stops the poll and a read while
            // idle starts it.
            btnPoll_Click(null, null);
        }

        private void btnMasterInhibit_Click(object sender, EventArgs e)
        {

            // Toggles the master inhibit on the selector, then refreshes the caption from the new
            // value.
            CurrSel.MasterInhibit = !CurrSel.MasterInhibit;
            ShowMasterInhibit();
        }

        private void btnInhibit_Click(object sender, EventArgs e)
        {
            EnableButtons(false);

            // Current checkbox and path values are read into the tables before being sent, so the
            // device receives exactly what the form shows.
            ReadCoinStates();
            CurrSel.SetCoinInhibit(SelCoinStates);

            EnableButtons(true);
        }

        private void btnOverride_Click(object sender, EventArgs e)
        {
            EnableButtons(false);

            ReadCoinStates();
            CurrSel.SetSorterOverride(SorterOverrides);

            EnableButtons(true);
        }

        private void btnPaths_Click(object sender, EventArgs e)
        {
            EnableButtons(false);

            ReadCoinStates();
            CurrSel.SetCoinSorterPaths(SelCoinStates);

            try
            {
                // Setting the default path is attempted after the coin paths, and any exception
                // from it is swallowed.
                CurrSel.DefaulPath = 0;
            }
            catch { }
            EnableButtons(true);
        }

        private void btnPoll_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // One button serves both actions, chosen by the pollactive flag.
            if (pollactive)
                StopPoll();
            else
                StartPoll();

            EnableButtons(true);
        }

        private void btnClearCredits_Click(object sender, EventArgs e)
        {
            // Resets all 16 counters, so every amount shown afterwards starts from zero.
            for (int i = 0; i < 16; i++) CoinCount[i] = 0;
            UpdateCreditList();
        }

        private void cbInhAll1_CheckedChanged(object sender, EventArgs e)
        {
            // The sender's state is copied to all 16 inhibit boxes.
            for (int i = 0; i < 16; i++)
                cbInhibits[i].Checked = ((CheckBox)sender).Checked;
        }



        private void nudPollingRate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void tmrPoll_Tick(object sender, EventArgs e)
        {

        }

        private void btnCollect_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // Sets the escrow to collect; btnReturn_Click below sends the return state the same
            // way.
            CurrSel.SetupEscrow(whEscrowState.EscrowCollect);
            EnableButtons(true);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            CurrSel.SetupEscrow(whEscrowState.EscrowReturn);
            EnableButtons(true);
        }


        private void btnGetEncryption_Click(object sender, EventArgs e)
        {
            EnableButtons(false);

            ClearEncryptionDisplay();
            ReadEncryptionSupport();
            ShowEncryptionSupport();
            ShowCommStatus();
            // In secure operating mode the device is reset with 50 after the encryption query.
            if (CurrSel.EncryptionSupport.OperatingMode == whOperatingMode.OperatingSecure)
                CurrSel.ResetDevice(50);

            EnableButtons(true);
        }

        private void btnVerifyKey_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // Checks the DES key currently set on the comm object against the device; the outcome
            // is seen only through ShowCommStatus and LastError.
            CurrSel.VerifyDESKey();
            ShowCommStatus();

            EnableButtons(true);
        }

        private void btnApplyKey_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            byte[] key = new byte[8];
            // Passes a fresh 8-byte buffer to InitDESEncryption; ReadKeyData is not used here.
            CurrSel.InitDESEncryption(key);
            ShowCommStatus();
            EnableButtons(true);
        }

        private void btnSwitchKey_Click(object sender, EventArgs e)
        {
            EnableButtons(false);

            byte[] keyOld = new byte[8];
            byte[] keyNew = new byte[8];

            CurrSel.InitDESEncryption(keyOld);
            // The new key is sent while the old one is active, and CurrSel switches to the new key
            // only if the device accepted the change.
            CurrSel.SwitchDESKey(keyNew);
            ShowCommStatus();
            if (CurrSel.LastError == whCcTalkErrors.ccNoError)
                CurrSel.InitDESEncryption(keyNew);
            EnableButtons(true);
        }
        public void WriteChromeApp(JToken data, JToken value)
        {
            // Builds a two-field message such as {"method":"Money","value":"..."}; string
            // arguments convert implicitly to JToken.
            var toSend = new JObject();

            toSend["method"] = data;
            toSend["value"] = value;
            // Formatting.None keeps the JSON on one compact line, and the length prefix counts
            // UTF-8 bytes, not characters.
            var buffer = Encoding.UTF8.GetBytes(toSend.ToString(Formatting.None));

            // A new stdout stream is opened for each message; the lock below keeps concurrent
            // writers from interleaving prefix and body.
            var stdout = Console.OpenStandardOutput();
            // The 4-byte length prefix is written least significant byte first. For a 300-byte
            // message the prefix is 2C 01 00 00, followed by the JSON bytes. The poll worker and
            // the UI thread both write, one whole message at a time.
            lock (FrmMain.ChromeOutput)
            {
            stdout.WriteByte((byte)((buffer.Length >> 0) & 0xFF));
            stdout.WriteByte((byte)((buffer.Length >> 8) & 0xFF));
            stdout.WriteByte((byte)((buffer.Length >> 16) & 0xFF));
            stdout.WriteByte((byte)((buffer.Length >> 24) & 0xFF));
            stdout.Write(buffer, 0, buffer.Length);
            stdout.Flush();
            }
        }

        public byte[] Aes_Encrypt(string plainText)
        {
            byte[] encrypted;
            String key = "YOUR_AES_KEY_16B";
            // The key is the string's bytes under Encoding.Default; AES accepts only 16, 24 or 32
            // bytes, and any other length makes the Key assignment throw.
            byte[] Key = System.Text.Encoding.Default.GetBytes(key);
            byte[] IV;

            using (System.Security.Cryptography.Aes aesAlg = System.Security.Cryptography.Aes.Create())
            {
                aesAlg.Key = Key;
                // A new random IV is made for every call, so equal plain texts give different
                // outputs.
                aesAlg.GenerateIV();
                IV = aesAlg.IV;

                // CBC with the default PKCS7 padding: "0.5" is 3 bytes, pads to one 16-byte block,
                // and the result with its IV is 32 bytes, 44 base64 characters.
                aesAlg.Mode = System.Security.Cryptography.CipherMode.CBC;

                // Create an encryptor to perform the stream transform.
                System.Security.Cryptography.ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                // Create the streams used for encryption.
                using (System.IO.MemoryStream msEncrypt = new System.IO.MemoryStream())
                {
                    using (System.Security.Cryptography.CryptoStream csEncrypt = new System.Security.Cryptography.CryptoStream(msEncrypt, encryptor, System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        using (System.IO.StreamWriter swEncrypt = new System.IO.StreamWriter(csEncrypt))
                        {
                            // Write the plain text to the encrypting stream.
                            swEncrypt.Write(plainText);
                        }

                        // The array is taken after the StreamWriter is disposed, because disposing
                        // it flushes the CryptoStream and writes the final padded block.
                        encrypted = msEncrypt.ToArray();
                    }
                }
            }

            // The output is the 16-byte IV followed by the cipher text, so a receiver splits off
            // the first 16 bytes to decrypt.
            byte[] ivAndEncrypted = new byte[IV.Length + encrypted.Length];
            System.Array.Copy(IV, 0, ivAndEncrypted, 0, IV.Length);
            System.Array.Copy(encrypted, 0, ivAndEncrypted, IV.Length, encrypted.Length);
            return ivAndEncrypted;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer components container is disposed here; the comm port is closed
            // elsewhere.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Pressing Escape triggers the Hide button, whose Close is turned into hiding by
        /// FormClosing; the form starts minimized at a manual position.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectorForm));
            this.btnQuit = new System.Windows.Forms.Button();
            this.ssSel = new System.Windows.Forms.StatusStrip();
            this.sbLabel01 = new System.Windows.Forms.ToolStripStatusLabel();
            label03 = new Label();
            label04 = new Label();
            label05 = new Label();
            label01 = new Label();
            this.btnOpenClose = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnPoll = new System.Windows.Forms.Button();
            this.btnInhibit = new System.Windows.Forms.Button();
            this.btnOverride = new System.Windows.Forms.Button();
            this.btnPaths = new System.Windows.Forms.Button();
            this.btnMasterInhibit = new System.Windows.Forms.Button();
            this.label06 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ssSel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnQuit
            // 
            this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit.Location = new System.Drawing.Point(397, 480);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(132, 29);
            this.btnQuit.TabIndex = 1;
            this.btnQuit.Text = "Hide";
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // ssSel
            // 
            this.ssSel.AutoSize = false;
            this.ssSel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbLabel01});
            this.ssSel.Location = new System.Drawing.Point(0, 510);
            this.ssSel.Name = "ssSel";
            this.ssSel.Size = new System.Drawing.Size(529, 30);
            this.ssSel.SizingGrip = false;
            this.ssSel.TabIndex = 2;
            // 
            // sbLabel01
            // 
            this.sbLabel01.AutoSize = false;
            this.sbLabel01.Name = "sbLabel01";
            this.sbLabel01.Size = new System.Drawing.Size(75, 25);
            this.sbLabel01.Text = "Last Poll: ";
            this.sbLabel01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label03
            // 
            this.label03.Location = new System.Drawing.Point(23, 46);
            this.label03.Name = "label03";
            this.label03.Size = new System.Drawing.Size(100, 22);
            this.label03.TabIndex = 7;
            this.label03.Text = "Version";
            // 
            // label04
            // 
            this.label04.Location = new System.Drawing.Point(274, 46);
            this.label04.Name = "label04";
            this.label04.Size = new System.Drawing.Size(100, 22);
            this.label04.TabIndex = 9;
            this.label04.Text = "Product Code";
            // 
            // label05
            // 
            this.label05.Location = new System.Drawing.Point(274, 18);
            this.label05.Name = "label05";
            this.label05.Size = new System.Drawing.Size(100, 22);
            this.label05.TabIndex = 11;
            this.label05.Text = "Serial No.";
            // 
            // label01
            // 
            this.label01.Location = new System.Drawing.Point(23, 18);
            this.label01.Name = "label01";
            this.label01.Size = new System.Drawing.Size(100, 22);
            this.label01.TabIndex = 3;
            this.label01.Text = "Manufacturer";
            // 
            // btnOpenClose
            // 
            this.btnOpenClose.Location = new System.Drawing.Point(1, 480);
            this.btnOpenClose.Name = "btnOpenClose";
            this.btnOpenClose.Size = new System.Drawing.Size(132, 29);
            this.btnOpenClose.TabIndex = 14;
            this.btnOpenClose.Text = "Open Selector";
            this.btnOpenClose.Click += new System.EventHandler(this.btnOpenClose_Click);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(133, 480);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(132, 29);
            this.btnRead.TabIndex = 15;
            this.btnRead.Text = "Read Selector";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnPoll
            // 
            this.btnPoll.Location = new System.Drawing.Point(265, 480);
            this.btnPoll.Name = "btnPoll";
            this.btnPoll.Size = new System.Drawing.Size(132, 29);
            this.btnPoll.TabIndex = 16;
            this.btnPoll.Text = "Start Polling";
            this.btnPoll.Click += new System.EventHandler(this.btnPoll_Click);
            // 
            // btnInhibit
            // 
            this.btnInhibit.Location = new System.Drawing.Point(265, 451);
            this.btnInhibit.Name = "btnInhibit";
            this.btnInhibit.Size = new System.Drawing.Size(132, 29);
            this.btnInhibit.TabIndex = 17;
            this.btnInhibit.Text = "Set Enable";
            this.btnInhibit.Click += new System.EventHandler(this.btnInhibit_Click);
            // 
            // btnOverride
            // 
            this.btnOverride.Location = new System.Drawing.Point(133, 451);
            this.btnOverride.Name = "btnOverride";
            this.btnOverride.Size = new System.Drawing.Size(132, 29);
            this.btnOverride.TabIndex = 18;
            this.btnOverride.Text = "Set Override";
            this.btnOverride.Click += new System.EventHandler(this.btnOverride_Click);
            // 
            // btnPaths
            // 
            this.btnPaths.Location = new System.Drawing.Point(1, 451);
            this.btnPaths.Name = "btnPaths";
            this.btnPaths.Size = new System.Drawing.Size(132, 29);
            this.btnPaths.TabIndex = 19;
            this.btnPaths.Text = "Set Paths";
            this.btnPaths.Click += new System.EventHandler(this.btnPaths_Click);
            // 
            // btnMasterInhibit
            // 
            this.btnMasterInhibit.Location = new System.Drawing.Point(397, 451);
            this.btnMasterInhibit.Name = "btnMasterInhibit";
            this.btnMasterInhibit.Size = new System.Drawing.Size(132, 29);
            this.btnMasterInhibit.TabIndex = 20;
            this.btnMasterInhibit.Text = "Set Master Inhibit";
            this.btnMasterInhibit.Click += new System.EventHandler(this.btnMasterInhibit_Click);
            // 
            // label06
            // 
            this.label06.Location = new System.Drawing.Point(274, 74);
            this.label06.Name = "label06";
            this.label06.Size = new System.Drawing.Size(100, 22);
            this.label06.TabIndex = 21;
            this.label06.Text = "Customer ID";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(517, 523);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Coin Selector";
            // 
            // SelectorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnQuit;
            this.ClientSize = new System.Drawing.Size(529, 540);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label06);
            this.Controls.Add(this.btnMasterInhibit);
            this.Controls.Add(this.btnPaths);
            this.Controls.Add(this.btnOverride);
            this.Controls.Add(this.btnInhibit);
            this.Controls.Add(this.btnPoll);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnOpenClose);
            this.Controls.Add(this.label05);
            this.Controls.Add(this.label04);
            this.Controls.Add(this.label03);
            this.Controls.Add(this.label01);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.ssSel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelectorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Coin Selector";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectorForm_FormClosing);
            this.Load += new System.EventHandler(this.SelectorForm_Load);
            this.VisibleChanged += new System.EventHandler(this.SelectorForm_VisibleChanged);
            this.ssSel.ResumeLayout(false);
            this.ssSel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
