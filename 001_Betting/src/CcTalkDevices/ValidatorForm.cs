/*
 * Drives one ccTalk bill validator from a form that starts hidden. It opens the port, reads the
 * bill table, enables bills and runs a background poll loop that reports bill events to Chrome. On
 * load the calls chain: Load opens the device, a successful open triggers a read, the read ends by
 * enabling bills, and enabling starts polling. A poll worker runs only while bw_poll still refers
 * to it and the port is open, so replacing or clearing that field ends older workers. State
 * changes reach the main form through SetStatus, and every outgoing message uses the length
 * framing in WriteChromeApp.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using whCommon;
using whXmlConfig;
using whXmlDlg;
using whCcTalkCommunication;
using Betting.Terminal.MoneyReader;
using Newtonsoft.Json;
using System.IO;
using Newtonsoft.Json.Linq;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Text;

namespace CcTalkDevices {
    public partial class ValidatorForm : CashDeviceForm {
        /// <summary>
        /// Main form that is told of state changes, owns the global credit list and supplies the
        /// Chrome input.
        /// </summary>
        FrmMain mfrm;
        /// <summary>
        /// This validator's own ccTalk connection, set up in the constructor from the linking
        /// device's settings; every device call and the poll loop's exit test go through it.
        /// </summary>
        whCcTalkCommunication.whValidatorComm CurrVal;
        USBSelConfig CurrConfig;
        /// <summary>
        /// Counts poll passes; StartPoll and StopPoll reset it to zero.
        /// </summary>
        Int64 pollcnt = 0;

        /// <summary>
        /// Validator number shown in the window title.
        /// </summary>
        int ValNo;
        /// <summary>
        /// True after a read that ended with no ccTalk error; ClearDisplay resets it.
        /// </summary>
        bool accvalid = false;
        /// <summary>
        /// Passed to EnableButtons on every poll pass.
        /// </summary>
        bool btnstate = false;

        // Private
        TextBox[] tbValues;        // Bill Values
        TextBox[] tbCurrencies;    // Bill Currencies
        CheckBox[] cbInhibits;        // Inhibited?
        /// <summary>
        /// Both tables start with 20 slots, but ReadValidator replaces them with 16-slot arrays
        /// before filling them from the device.
        /// </summary>
        whValBillStatus[] ValBillStates = new whValBillStatus[20];  // Bill Inhibit Settings
        whBillValue[] ValBillValues = new whBillValue[20];    // Bill Values

        /// <summary>
        /// Per-slot counts, zeroed by btnClearCredits_Click.
        /// </summary>
        int[] BillCount = new int[16];        // Bill stack / escrow counts
        int[] StackerCounts = new int[16], DispenserCounts = new int[3];        // Bill stack / escrow counts
        /// <summary>
        /// Every slot is set to -1 whenever OpenClose runs.
        /// </summary>
        int[] LastStackerCounts = new int[16], LastDispenserCounts = new int[3];        // Bill stack / escrow counts

        /// <summary>
        /// True while the form fills its own controls, so handlers that test !Showing ignore the
        /// changes the code itself makes.
        /// </summary>
        bool Showing = false;

        /// <summary>
        /// The only poll worker allowed to run; the loop in Bw_poll_DoWork exits once this field no
        /// longer refers to its own worker.
        /// </summary>
        public BackgroundWorker bw_poll;
        private Button btnQuit;
        private StatusStrip ssSel;
        private ToolStripStatusLabel sbLabel01;
        private Label label03;
        private Label label04;
        private Label label05;
        private Label label01;
        private Button btnOpenClose;
        private Button btnRead;
        private Button btnPoll;
        private Button btnInhibit;
        private Button btnEscrow;
        private Button btnStack;
        private Button btnMasterInhibit;
        private Label label1;
        private GroupBox groupBox1;

        /// <summary>
        /// lnkdev supplies the port, address, checksum type, encryption mode and PIN for a new
        /// whValidatorComm, and the port is not opened here. The per-slot text boxes and check
        /// boxes are built for 16 bill slots, matching the 16-slot arrays that ReadValidator and
        /// ClearDisplay index.
        /// </summary>
        public ValidatorForm(whCcTalkComm lnkdev, USBSelConfig cconf, FrmMain mainfrm, int no) {
            InitializeComponent();

            CurrVal = new whValidatorComm();  // Validator

            // Create CcTalk Interface
            CurrVal.Port = lnkdev.Port;
            CurrVal.Address = lnkdev.Address;
            CurrVal.ChecksumType = lnkdev.ChecksumType;
            CurrVal.EncryptionMode = lnkdev.EncryptionMode;
            CurrVal.InitPINCode(lnkdev.GetPINCode());

            CurrConfig = cconf;
            ValNo = no;
            mfrm = mainfrm;

            // A new validator starts in the Closed state, and Category marks it as a validator for
            // the base form.
            currstate = CashDeviceStates.Closed;
            Category = whCcTalkCategory.dcValidator;

            // Create arrays
            tbValues = new TextBox[16]; 
            tbValues[0] = new TextBox();    tbValues[1] = new TextBox();    tbValues[2] = new TextBox();    tbValues[3] = new TextBox();
            tbValues[4] = new TextBox();    tbValues[5] = new TextBox();    tbValues[6] = new TextBox();    tbValues[7] = new TextBox();
            tbValues[8] = new TextBox();    tbValues[9] = new TextBox();    tbValues[10] = new TextBox();   tbValues[11] = new TextBox();
            tbValues[12] = new TextBox();   tbValues[13] = new TextBox();   tbValues[14] = new TextBox();   tbValues[15] = new TextBox();

            tbCurrencies = new TextBox[16]; 
            tbCurrencies[0] = new TextBox();    tbCurrencies[1] = new TextBox();    tbCurrencies[2] = new TextBox();    tbCurrencies[3] = new TextBox();
            tbCurrencies[4] = new TextBox();    tbCurrencies[5] = new TextBox();    tbCurrencies[6] = new TextBox();    tbCurrencies[7] = new TextBox();
            tbCurrencies[8] = new TextBox();    tbCurrencies[9] = new TextBox();    tbCurrencies[10] = new TextBox();   tbCurrencies[11] = new TextBox();
            tbCurrencies[12] = new TextBox();   tbCurrencies[13] = new TextBox();   tbCurrencies[14] = new TextBox();   tbCurrencies[15] = new TextBox();

            cbInhibits = new CheckBox[16];
            cbInhibits[0] = new CheckBox();     cbInhibits[1] = new CheckBox();     cbInhibits[2] = new CheckBox();     cbInhibits[3] = new CheckBox();
            cbInhibits[4] = new CheckBox();     cbInhibits[5] = new CheckBox();     cbInhibits[6] = new CheckBox();     cbInhibits[7] = new CheckBox();
            cbInhibits[8] = new CheckBox();     cbInhibits[9] = new CheckBox();     cbInhibits[10] = new CheckBox();    cbInhibits[11] = new CheckBox();
            cbInhibits[12] = new CheckBox();    cbInhibits[13] = new CheckBox();    cbInhibits[14] = new CheckBox();    cbInhibits[15] = new CheckBox();

            this.Hide();
        }

        /// <summary>
        /// On finalization, clears the escrow setting in the shared config and closes the port if
        /// it is still open.
        /// </summary>
        ~ValidatorForm() {
            CurrConfig.ValidatorEscrow = false;
            if (CurrVal.IsOpen) CurrVal.CloseComm();
        }


        /// <summary>
        /// Stores the new state and redraws the main form's device states only on an actual change.
        /// For example, the poll loop sets Polling on every 200 ms pass, but only its first pass,
        /// or the first pass after a failure, causes a redraw.
        /// </summary>
        void SetStatus(CashDeviceStates newst) {
            CashDeviceStates  oldst = currstate;
            currstate = newst;
            if (currstate != oldst)
                mfrm.ShowDevicesStates();
        }

        void ShowValStatus() {
        }

        void ShowCommStatus() {
        }

        void ShowCreditList() {
            for (int i = 0; i < 16; i++) {
                if (ValBillValues[i].Value > 0.0001) {
                }
                else {
                }
            }
        }

        void ShowInventory() {
        }

        void ShowRecyclerBill() {
            Showing = true;
            Showing = false;
        }

        void ShowMasterInhibit() {
        }

        void UpdateCreditList() {
        }

        /// <summary>
        /// Sets Inhibit to true for all 16 slots; btnInhibit_Click then sends this whole array to
        /// the device.
        /// </summary>
        void ReadBillStates() {
            for (int i = 0; i < 16; i++) {
                ValBillStates[i].Inhibit = true;
            }
        }

        /// <summary>
        /// Toggles the port. Closing stops polling first, so the worker's next loop test fails,
        /// then closes the port and clears the display; opening also resets the device and reports
        /// the outcome to Chrome. Either way the new state is Closed or Open, or Failure if
        /// LastError shows an error.
        /// </summary>
        void OpenClose() {
            if (CurrVal.IsOpen) {
                StopPoll();
                CurrVal.CloseComm();
                ClearDisplay();
                if (CurrVal.LastError == whCcTalkErrors.ccNoError) SetStatus(CashDeviceStates.Closed);
                else SetStatus(CashDeviceStates.Failure);
            }
            else {
                CurrVal.OpenComm();
                CurrVal.ResetDevice(3000);
                if (CurrVal.LastError == whCcTalkErrors.ccNoError) {
                    SetStatus(CashDeviceStates.Open);
                    WriteChromeApp("System", "Opening Bill Validator Success");
                } else {
                    WriteChromeApp("System", "Opening Bill Validator Failure !!!");
                    SetStatus(CashDeviceStates.Failure);
                };
            }
            // Runs after both opening and closing, whatever the result.
            for (int i = 0; i < StackerCounts.Length; i++) LastStackerCounts[i] = -1;
            for (int i = 0; i < DispenserCounts.Length; i++) LastDispenserCounts[i] = -1;
            ShowCommStatus();
        }

        /// <summary>
        /// Ends polling by dropping the worker reference: the running loop sees bw_poll != sender
        /// at its next test and returns, at most one pass later, and nothing waits for it. The
        /// state falls back to Open, or to Failure if the last device call failed.
        /// </summary>
        public void StopPoll() {
            bw_poll = null;
            btnPoll.Text = "Start Poll";
            pollcnt = 0;
            if (CurrVal.LastError == whCcTalkErrors.ccNoError) SetStatus(CashDeviceStates.Open);
            else SetStatus(CashDeviceStates.Failure);
        }
        
        /// <summary>
        /// Takes the same close path as OpenClose, but only when the port is open; a closed port
        /// leaves everything unchanged.
        /// </summary>
        public void StopPollClick() {
            if (CurrVal.IsOpen) {
            StopPoll();
            CurrVal.CloseComm();
            ClearDisplay();
                
            if (CurrVal.LastError == whCcTalkErrors.ccNoError) SetStatus(CashDeviceStates.Closed);
            else SetStatus(CashDeviceStates.Failure);
          }
        }

        /// <summary>
        /// Opens and resets the port only if it is closed and reports the outcome to Chrome; it
        /// does not start the poll worker, which StartPoll does.
        /// </summary>
        public void StartPollClick() {
            if (!CurrVal.IsOpen) { 
              CurrVal.OpenComm();
              CurrVal.ResetDevice(3000);
              if (CurrVal.LastError == whCcTalkErrors.ccNoError) {
                SetStatus(CashDeviceStates.Open);
                WriteChromeApp("System", "Opening Bill Validator Success");
              }
              else {
                WriteChromeApp("System", "Opening Bill Validator Failure !!!");
                SetStatus(CashDeviceStates.Failure);
                }
            }
        }

        /// <summary>
        /// Each call creates a new worker and stores it in bw_poll, so any earlier worker stops at
        /// its next loop test; two clicks therefore leave only the latest worker polling.
        /// </summary>
        public void StartPoll() {

            bw_poll = new BackgroundWorker();
            bw_poll.DoWork += Bw_poll_DoWork;
            bw_poll.RunWorkerAsync();
            btnPoll.Text = "Stop Poll";
            pollcnt = 0;

            WriteChromeApp("System", "Bill Validator Poll Starting");
        }


        /// <summary>
        /// Worker loop: waits one second, then polls the validator about every 200 ms until bw_poll
        /// is replaced or the port closes. Each poll yields n events. Stacked-bill events are
        /// either reported to Chrome as encrypted values or routed by bill position, and inhibit
        /// events refresh the master-inhibit display.
        /// </summary>
        private void Bw_poll_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            Thread.Sleep(1000);
            int i, ix, j, n = 0;
            whValPollResponse[] response = new whValPollResponse[16];

            while (bw_poll == sender && CurrVal.IsOpen) {
            response = new whValPollResponse[16];
            pollcnt++;
            CurrVal.PollValidator(ref response, ref n);
            if (n > 0) {
                for (i = 0; i < n; i++) {
                    if (response[i].Status == whValPollEvent.ccTalkValEventBillStacked) {
                        // BillIndex selects the slot in ValBillValues whose value is reported, so
                        // it relies on ReadValidator having filled that table.
                        ix = response[i].BillIndex;
                        switch (response[i].BillPosition) {
                            // For these positions the bill's value is sent to Chrome under the
                            // method Money. Example: a slot value of 20 gives the text 20, which
                            // Aes_Encrypt turns into a 16-byte IV plus one 16-byte block, 32 bytes
                            // in all, sent as 44 Base64 characters.
                            case whValBillPosition.ccTalkValBillEscrowed:
                            case whValBillPosition.ccTalkValBillDispensing:
                            case whValBillPosition.ccTalkValBillDispensed:
                            case whValBillPosition.ccTalkValBillReturned:
                                try {

                                    string plaintext = ValBillValues[ix].Value.ToString();

                                    byte[] plainTextBytes = Aes_Encrypt(plaintext);

                                    string cryptoword = Convert.ToBase64String(plainTextBytes);

                                    WriteChromeApp("Money", cryptoword);

                                }
                                catch (Exception ex) {
                                    WriteChromeApp("System", ex.Message);                        
                                }
                                break;
                            // A bill held in escrow is routed to escrow when ValidatorEscrow is
                            // set and to the stacker otherwise; chkEscrow_CheckedChanged clears
                            // that setting.
                            case whValBillPosition.ccTalkValBillInEscrow:
                                if (CurrConfig.ValidatorEscrow) CurrVal.RouteBill(whValBillRoute.ccTalkValBillToEscrow);
                                else CurrVal.RouteBill(whValBillRoute.ccTalkValBillToStack);
                                break;
                        }
                    } else if ((response[i].Status == whValPollEvent.ccTalkValEventInhibitForced) || (response[i].Status == whValPollEvent.ccTalkValEventInhibited)) {
                        ShowMasterInhibit();
                    }
                }
            }
            if (response.Length > 0 || CurrVal.LastError != whCcTalkErrors.ccNoError) {

                ShowCommStatus();
                if (CurrVal.LastError == whCcTalkErrors.ccNoError) SetStatus(CashDeviceStates.Polling);
                else SetStatus(CashDeviceStates.Failure);
            }
            if (CurrVal.RecyclerConnected) ShowInventory();
            EnableButtons(btnstate);
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Empties the value and currency boxes of all 16 slots, unchecks their inhibit boxes and
        /// marks the read as not valid, with Showing held true so guarded handlers ignore these
        /// edits.
        /// </summary>
        void ClearDisplay() {
            Showing = true;
            for (int i = 0; i < 16; i++) {
                tbValues[i].Text = "";
                tbCurrencies[i].Text = "";
                cbInhibits[i].Checked = false;
            }
            accvalid = false;
            Showing = false;
        }

        /// <summary>
        /// Reads bill values and states into fresh 16-slot arrays, shows the first five slots, adds
        /// each new currency ID to the main form's credit list, then refreshes. Returns false when
        /// any of the first five slots has no value, which is what makes btnRead_Click retry.
        /// </summary>
        bool ReadValidator() {
            int i, j; bool f; string c; bool result = true;
            ClearDisplay();
            Showing = true;

            ValBillValues = new whBillValue[16];
            ValBillStates = new whValBillStatus[16];

            CurrVal.GetBillValues(ref ValBillValues);
            CurrVal.GetBillStates(ref ValBillStates);

            for (i = 0; i < 5; i++) {
                // A value at or below 0.0001 counts as an empty slot.
                if (ValBillValues[i].Value > 0.0001) {
                  // Builds a fixed-point format from the slot's decimal count: with Decimals 2 the
                  // format is {0:f2}, so a value of 5 shows as 5.00.
                  c = "{0:f" + ValBillValues[i].Decimals.ToString() + "}";
                  tbValues[i].Text = string.Format(c, ValBillValues[i].Value);
                  tbCurrencies[i].Text = ValBillValues[i].ID;
                  WriteChromeApp("System", i.ToString()+" - Reading Validator "+ string.Format(c, ValBillValues[i].Value));
                }
                else {
                  result=false;
                  tbValues[i].Text = "";
                  tbCurrencies[i].Text = "";
                  WriteChromeApp("System", i.ToString() + " - Reading Validator null");
                }
                cbInhibits[i].Checked = true;
            }

            ShowCommStatus();
            for (i = 0; i < 16; i++) {        //  ValNoBills = 16
                if (ValBillValues[i].Value > 0.0001) {
                    f = false;
                    // Linear search for the currency ID among the first SelCreditCount entries; a
                    // new ID is appended with Total 0. Example: slots holding EUR, EUR and USD add
                    // EUR once and USD once. GlobalCredits must have room for every new ID.
                    for (j = 0; j < mfrm.SelCreditCount; j++) {
                        if (mfrm.GlobalCredits[j].ID == ValBillValues[i].ID) {
                            f = true;
                            break;
                        }
                    }
                    if (!f) {
                        mfrm.SelCreditCount++;
                        mfrm.GlobalCredits[mfrm.SelCreditCount - 1].ID = ValBillValues[i].ID;
                        mfrm.GlobalCredits[mfrm.SelCreditCount - 1].Total = 0;
                    }
                }
            }

              if (CurrVal.RecyclerSupported) {
                ShowRecyclerBill();
                if (CurrVal.RecyclerType != whBillRecyclerType.ccTalkRecyclerMAS) {
                    whAFDOperatingMode x = CurrVal.AFDOperatingMode;
                }
            }

            // Reflects LastError as it stands after the reads above.
            accvalid = CurrVal.LastError == whCcTalkErrors.ccNoError;
            ShowMasterInhibit();
            ShowCreditList();

            if (CurrVal.RecyclerConnected) ShowInventory();
            mfrm.ShowCredits();

            Showing = false;
            ShowRecyclerBill();
            // All 16 inhibit boxes end checked, where the first loop checked only the first five.
            for (i = 0; i < 16; i++) cbInhibits[i].Checked = true;

            return result;
        }
        #region "Event Procedures"
        void EnableButtons(bool status) {
        }

        /// <summary>
        /// Sets the title first because LoadWinPos and SaveWinPos key the window position by it,
        /// for example Validator 1, MDB or Validator 1, Address 2. It then clears the display and
        /// opens the device, which chains into reading, enabling bills and polling, and finally
        /// zeroes the bill counts.
        /// </summary>
        private void ValidatorForm_Load(object sender, EventArgs e) {
            if( CurrVal.Address == whCcTalkComm.MdbBillValidatorAddress) this.Text = "Validator " + string.Format("{0:d}, MDB", ValNo);
            else this.Text = "Validator " + string.Format("{0:d}, Address {1:d}", ValNo, CurrVal.Address);
            CurrConfig.LoadWinPos(this, this.Text, false);
            EnableButtons(true);
            ShowValStatus();
            ClearDisplay();
            btnOpenClose_Click(null, null);
            btnClearCredits_Click(null, null);
        }

        /// <summary>
        /// Closing is always cancelled, so the form is only hidden and its port stays as it was;
        /// when btnQuit is enabled, the position is saved under the title before hiding.
        /// </summary>
        private void ValidatorForm_FormClosing(object sender, FormClosingEventArgs e) {
            e.Cancel = true;
            if (btnQuit.Enabled) {
                CurrConfig.SaveWinPos(this, this.Text);
                this.Visible = false;
            }
            if (bw_poll != null) bw_poll.Dispose();
        }

        /// <summary>
        /// Goes through btnQuit_Click and Close, so it hides the form rather than disposing it.
        /// </summary>
        public void CloseScreen() {
            btnQuit_Click(null, null);
        }

        private void ValidatorForm_VisibleChanged(object sender, EventArgs e) {
        }
        private void btnQuit_Click(object sender, EventArgs e) {
            this.Close();
        }
        /// <summary>
        /// Toggles the port and, if it ends up open, reads the validator straight away.
        /// </summary>
        private void btnOpenClose_Click(object sender, EventArgs e) {
            EnableButtons(false);
            OpenClose();
            ShowValStatus();
            ShowCommStatus();
            EnableButtons(true);
            if (CurrVal.IsOpen) btnRead_Click(null, null);
        }
        /// <summary>
        /// Tries ReadValidator up to five times and sleeps 500 ms after every try, including a
        /// successful one, so five failed tries block the calling thread for about 2.5 s plus the
        /// reads themselves. It then enables bills, which also starts polling.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e) {
            EnableButtons(false);
            bool result = false;
            int tries = 0;
            do {
                result=ReadValidator();
                Thread.Sleep(500);
            } while (result == false && ++tries < 5);
            ShowCommStatus();
            EnableButtons(true);
            btnInhibit_Click(null, null);
        }

        /// <summary>
        /// Toggles master inhibit on the device, then starts a new poll worker that replaces any
        /// running one.
        /// </summary>
        private void btnMasterInhibit_Click(object sender, EventArgs e) {
            CurrVal.MasterInhibit = !CurrVal.MasterInhibit;
            btnPoll_Click(null, null);
        }
        /// <summary>
        /// Only toggles master inhibit and leaves polling alone; MasterInhibitClick uses it.
        /// </summary>
        private void btnMasterInhibit_Click2(object sender, EventArgs e) {
            CurrVal.MasterInhibit = !CurrVal.MasterInhibit;

        }
        /// <summary>
        /// OpenClose toggles, so calling this while the port is open closes it before the read
        /// runs.
        /// </summary>
        public void RestartClick() {
            OpenClose();
            btnRead_Click(null, null);
        }

        public void MasterInhibitClick() {
            btnMasterInhibit_Click2(null, null);
        }

        
        /// <summary>
        /// Sets every slot's Inhibit flag, enables escrow on the device and sends the bill states.
        /// Polling starts on both branches: when master inhibit is set, btnMasterInhibit_Click
        /// first toggles it off and then starts polling.
        /// </summary>
        private void btnInhibit_Click(object sender, EventArgs e) {
            EnableButtons(false);
            ReadBillStates();
            CurrVal.EscrowEnabled = true;
            CurrVal.SetBillInhibit(ValBillStates);
           
            ShowCommStatus();
            EnableButtons(true);

            if (CurrVal.MasterInhibit) {
                btnMasterInhibit_Click(null, null);
                WriteChromeApp("System", "launch inhibit Master inhibiting");
            }
            else {
                WriteChromeApp("System", "launch inhibit Polling");
                btnPoll_Click(null, null);
            }
        }
        /// <summary>
        /// Shared by the Stack Bill and Return Bill buttons, and the sender picks the route:
        /// btnStack routes to the stacker, btnEscrow routes to escrow, and any other sender routes
        /// nothing.
        /// </summary>
        private void btnStack_Click(object sender, EventArgs e) {
            if (sender == btnStack) CurrVal.RouteBill(whValBillRoute.ccTalkValBillToStack);
            if (sender == btnEscrow) CurrVal.RouteBill(whValBillRoute.ccTalkValBillToEscrow);
            ShowCommStatus();
        }
        private void btnPoll_Click(object sender, EventArgs e) {
            StartPoll();
        }
        /// <summary>
        /// Zeroes all 16 per-slot bill counts.
        /// </summary>
        private void btnClearCredits_Click(object sender, EventArgs e) {
            for (int j = 0; j < 16; j++) BillCount[j] = 0;
            UpdateCreditList();
        }
        private void btnDispense_Click(object sender, EventArgs e) {
            EnableButtons(false);
            ShowCommStatus();
            EnableButtons(true);
        }

        private void btnEmergencyStop_Click(object sender, EventArgs e) {
            EnableButtons(false);
            int adet = 0;
            CurrVal.EmergencyStop(ref adet);
            ShowCommStatus();
            EnableButtons(true);
        }

        private void btnClearCounts_Click(object sender, EventArgs e) {
            EnableButtons(false);
            CurrVal.ClearCounts();
            ShowCommStatus();
            EnableButtons(true);
        }
        private void btnRequestStore_Click(object sender, EventArgs e) {
            EnableButtons(false);
            CurrVal.RequestStore();
            ShowCommStatus();
            EnableButtons(true);
        }
        /// <summary>
        /// Copies the sender's checked state to all 16 inhibit boxes; the sender must be a
        /// CheckBox, or the cast throws.
        /// </summary>
        private void cbInhAll1_CheckedChanged(object sender, EventArgs e) {
            for (int i = 0; i < 16; i++) cbInhibits[i].Checked = ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// Turns escrow off both in the config, which the poll loop reads to route bills held in
        /// escrow, and on the device, whatever the box's new state.
        /// </summary>
        private void chkEscrow_CheckedChanged(object sender, EventArgs e) {
            CurrConfig.ValidatorEscrow = false;
            CurrVal.EscrowEnabled = false;
        }
        /// <summary>
        /// Sets RecyclerEnabled to false on the device, whatever the box shows.
        /// </summary>
        private void chkDispenseEnabled_CheckedChanged(object sender, EventArgs e) {
            CurrVal.RecyclerEnabled = false;
            ShowCommStatus();
        }

        /// <summary>
        /// Sets ButtonsEnabled to false on the device, whatever the box shows.
        /// </summary>
        private void chkButtonsEnabled_CheckedChanged(object sender, EventArgs e) {
            CurrVal.ButtonsEnabled = false;
            ShowCommStatus();
        }
        private void nudRecyclerNumber_ValueChanged(object sender, EventArgs e) {
            ShowInventory();
            ShowRecyclerBill();
            EnableButtons(true);
        }

        /// <summary>
        /// A change made while Showing is true comes from the form's own refresh and is ignored.
        /// </summary>
        private void cbxRecyclerBill_SelectedIndexChanged(object sender, EventArgs e) {
            if (!Showing) {
            }
        }

        private void cbxOperatingMode_SelectedIndexChanged(object sender, EventArgs e) {
            if (!Showing) {
            }
        }

        private void nudMaxBillCount_ValueChanged(object sender, EventArgs e) {
            if (!Showing) {
            }
        }

        private void nudRecyclerCount_ValueChanged(object sender, EventArgs e) {
            if (!Showing) {
            }
        }
        private void nudPollingRate_ValueChanged(object sender, EventArgs e) {
        }
        private void tmrPoll_Tick(object sender, EventArgs e) {
        }

        public JObject ReadChromeApp() {
            // The main window reads the same Chrome input, by the same framing.
            return mfrm.ReadChromeApp();
        }

        /// <summary>
        /// Reads the text field of an incoming message and picks a reply: test gives testing!, exit
        /// and run are returned unchanged, and anything else gives echo: followed by the text, so
        /// hi gives echo: hi. Matching is exact and case-sensitive.
        /// </summary>
        public String ProcessMessage(JObject data)
        {

            string command = data["text"].Value<string>();
                        if (command == "test") {
                return ("testing!");
            }

            if (command == "exit") {
                return ("exit");
            }

            if (command == "run") {
                return ("run");
            }

            var response = "echo: " + command; // prepare a response to send back to Chrome based on the incoming message
            return (response);
        }
        /// <summary>
        /// Sends one message on standard output in the Chrome native messaging format: a 4-byte
        /// little-endian length, then the UTF-8 JSON object with method and value, written without
        /// whitespace. Example: a 300-byte body is preceded by the bytes 2C 01 00 00.
        /// </summary>
        public void WriteChromeApp(JToken data, JToken value) {

            JObject message = new JObject();
            message["method"] = data;
            message["value"] = value;

            // Serialize a JSON object and get the byte array  
            var str = message.ToString(Formatting.None);
            // The length counts UTF-8 bytes rather than characters, so non-ASCII text in a value
            // adds more to the prefix than its character count.
            var bytes = System.Text.Encoding.UTF8.GetBytes(str);

            System.IO.Stream stdout = Console.OpenStandardOutput();

            // The poll worker and the UI thread both write: one whole message at a time
            lock (FrmMain.ChromeOutput) {
            // Send the length of the message first so Chrome knows how much to read from the stream
            stdout.WriteByte((byte)((bytes.Length >> 0) & 0xFF));
            stdout.WriteByte((byte)((bytes.Length >> 8) & 0xFF));
            stdout.WriteByte((byte)((bytes.Length >> 16) & 0xFF));
            stdout.WriteByte((byte)((bytes.Length >> 24) & 0xFF));

            // Send the actual message last and then flush the stream to send it to Chrome
            stdout.Write(bytes, 0, bytes.Length);
            stdout.Flush();
            }
        }

        /// <summary>
        /// Encrypts the text with AES-CBC under a key fixed in the code and a new random IV, and
        /// returns the IV followed by the ciphertext, so a reader splits off the first 16 bytes to
        /// decrypt. The text is padded to whole 16-byte blocks: 1 to 15 bytes give 32 bytes in all,
        /// and 16 bytes give 48.
        /// </summary>
        public byte[] Aes_Encrypt(String plainText)
        {
            byte[] encrypted;

            string AESKey = "";
            AESKey += "YOUR_AES_KEY_16B";

            // The key must come to 16, 24 or 32 bytes, or assigning aes.Key throws.
            byte[] key = Encoding.Default.GetBytes(AESKey);

            byte[] iv;

            using (Aes aes = Aes.Create())
            {
                // Assign CryptoKey and a fresh random IV for every message
                aes.Key = key;
                // Because the IV changes for every message, the same bill value encrypts
                // differently each time.
                aes.GenerateIV();
                iv = aes.IV;
                aes.Mode = CipherMode.CBC;

                // Create an encryptor to perform the stream transform.
                ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                // Create the streams used for encryption.
                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            //Write all data to the stream.
                            swEncrypt.Write(plainText);
                        }
                        // Read only after the StreamWriter is disposed, because disposing it
                        // closes the crypto stream, which writes the final padded block.
                        encrypted = msEncrypt.ToArray();
                    }
                }
            }
            byte[] result = new byte[iv.Length + encrypted.Length];

            Array.Copy(iv, 0, result, 0, iv.Length);
            Array.Copy(encrypted, 0, result, iv.Length, encrypted.Length);
            // Return the encrypted bytes from the memory stream.
            return result;
        }

    }
#endregion
}
