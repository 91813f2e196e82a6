/*
 * Drives one escrow coin sorter over a ccTalk link from a Windows Forms window. It opens and
 * closes the connection, reads the device identity, the 16-slot coin table and the sort paths,
 * sends insert, sort, eject, stop, continue, cancel, restart and path commands, sets the anti-pin
 * and catapult modes, and polls status on a timer. The constructor copies the link settings and
 * PIN from a given device into its own sorter object. Device command handlers wrap their call in
 * EnableButtons(false) and EnableButtons(true), which also pauses the poll timer. SetStatus keeps
 * the inherited currstate and tells the main form when it changes. Closing the window only hides
 * it.
 */
using System;
using System.Windows.Forms;

using whCcTalkCommunication;
using CcTalkDevices;

namespace Betting.Terminal.MoneyReader
{
    public partial class EscrowSorterForm : CashDeviceForm
    {
        /// <summary>
        /// Main form; SetStatus calls its ShowDevicesStates only when the state actually changes.
        /// </summary>
        private FrmMain mfrm;
        /// <summary>
        /// Sorter connection owned by this form; after most calls its LastError decides between the
        /// Open and Failure states and is shown in the status bar.
        /// </summary>
        private whEscrowSorter CurrSorter;
        private USBSelConfig CurrConfig;
        private int SorterNo;

        /// <summary>
        /// Counts poll ticks; its parity blinks the poll indicator and it is reset to zero whenever
        /// polling starts or stops.
        /// </summary>
        private long pollcnt = 0;
        /// <summary>
        /// Records that the user switched polling on; EnableButtons(true) re-arms the timer only
        /// when this is set, so polling resumes after each command.
        /// </summary>
        private bool pollactive = false;
        /// <summary>
        /// One entry per coin slot, filled by GetCoinValues; slot i is shown beside the label i+1.
        /// </summary>
        private whCoinValue[] CoinValues = new whCoinValue[16];
        /// <summary>
        /// Sort path per coin slot: GetSorterPaths fills it on read, and btnPaths_Click overwrites
        /// it from the text boxes before sending it.
        /// </summary>
        private byte[] CoinPaths = new byte[16];
        /// <summary>
        /// These three arrays are filled in the constructor so that index i in each one refers to
        /// the same row, letting loops address the 16 rows by slot number.
        /// </summary>
        System.Windows.Forms.TextBox[] tbValues;
        System.Windows.Forms.TextBox[] tbCurrencies;
        System.Windows.Forms.TextBox[] tbPaths;
        private System.Windows.Forms.TextBox tbSerial;
        private System.Windows.Forms.Label label05;
        private System.Windows.Forms.TextBox tbProductCode;
        private System.Windows.Forms.Label label04;
        private System.Windows.Forms.TextBox tbVersion;
        private System.Windows.Forms.Label label03;
        private System.Windows.Forms.TextBox tbManufacturer;
        private System.Windows.Forms.Label label01;
        private System.Windows.Forms.StatusStrip ssSel;
        private System.Windows.Forms.ToolStripStatusLabel sbPollAct;
        private System.Windows.Forms.ToolStripStatusLabel sbStatus;
        private System.Windows.Forms.ToolStripStatusLabel sbLastError;
        private System.Windows.Forms.ToolStripStatusLabel sbLabel01;
        private System.Windows.Forms.ToolStripStatusLabel sbLastPoll;
        private System.Windows.Forms.Button btnPoll;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnOpenClose;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Timer tmrPoll;
        private System.Windows.Forms.TextBox tbPath07;
        private System.Windows.Forms.TextBox tbCurrency07;
        private System.Windows.Forms.Label label008;
        private System.Windows.Forms.TextBox tbValue07;
        private System.Windows.Forms.TextBox tbPath06;
        private System.Windows.Forms.TextBox tbCurrency06;
        private System.Windows.Forms.Label label007;
        private System.Windows.Forms.TextBox tbValue06;
        private System.Windows.Forms.TextBox tbPath05;
        private System.Windows.Forms.TextBox tbCurrency05;
        private System.Windows.Forms.Label label006;
        private System.Windows.Forms.TextBox tbValue05;
        private System.Windows.Forms.TextBox tbPath04;
        private System.Windows.Forms.TextBox tbCurrency04;
        private System.Windows.Forms.Label label005;
        private System.Windows.Forms.TextBox tbValue04;
        private System.Windows.Forms.TextBox tbPath03;
        private System.Windows.Forms.TextBox tbCurrency03;
        private System.Windows.Forms.Label label004;
        private System.Windows.Forms.TextBox tbValue03;
        private System.Windows.Forms.TextBox tbPath02;
        private System.Windows.Forms.TextBox tbCurrency02;
        private System.Windows.Forms.Label label003;
        private System.Windows.Forms.TextBox tbValue02;
        private System.Windows.Forms.TextBox tbPath01;
        private System.Windows.Forms.TextBox tbCurrency01;
        private System.Windows.Forms.Label label002;
        private System.Windows.Forms.TextBox tbValue01;
        private System.Windows.Forms.Label label023;
        private System.Windows.Forms.TextBox tbPath00;
        private System.Windows.Forms.Label label022;
        private System.Windows.Forms.TextBox tbCurrency00;
        private System.Windows.Forms.Label label021;
        private System.Windows.Forms.Label label001;
        private System.Windows.Forms.Label label020;
        private System.Windows.Forms.TextBox tbValue00;
        private System.Windows.Forms.TextBox tbPath15;
        private System.Windows.Forms.TextBox tbCurrency15;
        private System.Windows.Forms.Label label016;
        private System.Windows.Forms.TextBox tbValue15;
        private System.Windows.Forms.TextBox tbPath14;
        private System.Windows.Forms.TextBox tbCurrency14;
        private System.Windows.Forms.Label label015;
        private System.Windows.Forms.TextBox tbValue14;
        private System.Windows.Forms.TextBox tbPath13;
        private System.Windows.Forms.TextBox tbCurrency13;
        private System.Windows.Forms.Label label014;
        private System.Windows.Forms.TextBox tbValue13;
        private System.Windows.Forms.TextBox tbPath12;
        private System.Windows.Forms.TextBox tbCurrency12;
        private System.Windows.Forms.Label label013;
        private System.Windows.Forms.TextBox tbValue12;
        private System.Windows.Forms.TextBox tbPath11;
        private System.Windows.Forms.TextBox tbCurrency11;
        private System.Windows.Forms.Label label012;
        private System.Windows.Forms.TextBox tbValue11;
        private System.Windows.Forms.TextBox tbPath10;
        private System.Windows.Forms.TextBox tbCurrency10;
        private System.Windows.Forms.Label label011;
        private System.Windows.Forms.TextBox tbValue10;
        private System.Windows.Forms.TextBox tbPath09;
        private System.Windows.Forms.TextBox tbCurrency09;
        private System.Windows.Forms.Label label010;
        private System.Windows.Forms.TextBox tbValue09;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.TextBox tbPath08;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox tbCurrency08;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label009;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.TextBox tbValue08;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudInsertCoin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxInsertMode;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnSort;
        private System.Windows.Forms.Button btnEject;
        private System.Windows.Forms.NumericUpDown nudFlushPath;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPaths;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Button btnRestart;
        private System.Windows.Forms.CheckBox chkEjectEmpty;
        private System.Windows.Forms.TabControl tclEscrowSorter;
        private System.Windows.Forms.TabPage tpgSorter;
        private System.Windows.Forms.TabPage tpgExtended;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbxAntiPinSetting;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbAntiPinStatus;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbxCoinAcceleratorSetting;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbCoinAcceleratorStatus;
        private System.Windows.Forms.Button btnFireCatapult;

        /// <summary>
        /// InitializeComponent must run first, because the arrays below take references to the
        /// designer controls it creates. Port, address, checksum type, encryption mode and PIN are
        /// copied from lnkdev, so this sorter talks to the same device through its own object. The
        /// form starts in the Closed state.
        /// </summary>
        public EscrowSorterForm(whCcTalkComm lnkdev, USBSelConfig cconf, FrmMain mainfrm, int no)
        {
            InitializeComponent();
            CurrSorter = new whEscrowSorter();
            CurrSorter.Port = lnkdev.Port;
            CurrSorter.Address = lnkdev.Address;
            CurrSorter.ChecksumType = lnkdev.ChecksumType;
            CurrSorter.EncryptionMode = lnkdev.EncryptionMode;
            CurrSorter.InitPINCode(lnkdev.GetPINCode());
            CurrConfig = cconf;
            SorterNo = no;
            mfrm = mainfrm;
            currstate = CashDeviceStates.Closed;
            Category = whCcTalkCategory.dcEscrow;
            // tbValue00 sits beside label "1", so slot index 0 is coin 1 and index 15 is coin 16.
            this.tbValues = new System.Windows.Forms.TextBox[16];
            this.tbValues[0] = this.tbValue00;
            this.tbValues[1] = this.tbValue01;
            this.tbValues[2] = this.tbValue02;
            this.tbValues[3] = this.tbValue03;
            this.tbValues[4] = this.tbValue04;
            this.tbValues[5] = this.tbValue05;
            this.tbValues[6] = this.tbValue06;
            this.tbValues[7] = this.tbValue07;
            this.tbValues[8] = this.tbValue08;
            this.tbValues[9] = this.tbValue09;
            this.tbValues[10] = this.tbValue10;
            this.tbValues[11] = this.tbValue11;
            this.tbValues[12] = this.tbValue12;
            this.tbValues[13] = this.tbValue13;
            this.tbValues[14] = this.tbValue14;
            this.tbValues[15] = this.tbValue15;
            this.tbCurrencies = new System.Windows.Forms.TextBox[16];
            this.tbCurrencies[0] = this.tbCurrency00;
            this.tbCurrencies[1] = this.tbCurrency01;
            this.tbCurrencies[2] = this.tbCurrency02;
            this.tbCurrencies[3] = this.tbCurrency03;
            this.tbCurrencies[4] = this.tbCurrency04;
            this.tbCurrencies[5] = this.tbCurrency05;
            this.tbCurrencies[6] = this.tbCurrency06;
            this.tbCurrencies[7] = this.tbCurrency07;
            this.tbCurrencies[8] = this.tbCurrency08;
            this.tbCurrencies[9] = this.tbCurrency09;
            this.tbCurrencies[10] = this.tbCurrency10;
            this.tbCurrencies[11] = this.tbCurrency11;
            this.tbCurrencies[12] = this.tbCurrency12;
            this.tbCurrencies[13] = this.tbCurrency13;
            this.tbCurrencies[14] = this.tbCurrency14;
            this.tbCurrencies[15] = this.tbCurrency15;
            this.tbPaths = new System.Windows.Forms.TextBox[16];
            this.tbPaths[0] = this.tbPath00;
            this.tbPaths[1] = this.tbPath01;
            this.tbPaths[2] = this.tbPath02;
            this.tbPaths[3] = this.tbPath03;
            this.tbPaths[4] = this.tbPath04;
            this.tbPaths[5] = this.tbPath05;
            this.tbPaths[6] = this.tbPath06;
            this.tbPaths[7] = this.tbPath07;
            this.tbPaths[8] = this.tbPath08;
            this.tbPaths[9] = this.tbPath09;
            this.tbPaths[10] = this.tbPath10;
            this.tbPaths[11] = this.tbPath11;
            this.tbPaths[12] = this.tbPath12;
            this.tbPaths[13] = this.tbPath13;
            this.tbPaths[14] = this.tbPath14;
            this.tbPaths[15] = this.tbPath15;
        }

        /// <summary>
        /// Closes the link if the form is collected while the sorter is still open.
        /// </summary>
        ~EscrowSorterForm()
        {
            if (CurrSorter.IsOpen)
                CurrSorter.CloseComm();
        }

        /// <summary>
        /// Compares the old and new state so that repeated calls with the same state do not refresh
        /// the main form.
        /// </summary>
        private void SetStatus(CashDeviceStates newst)
        {
            CashDeviceStates oldst = currstate;
            currstate = newst;
            if (currstate != oldst)
                mfrm.ShowDevicesStates();
        }

        private void ShowSorterStatus()
        {
            if (CurrSorter.IsOpen) {
                sbStatus.Text = "Open";
                btnOpenClose.Text = "Close Sorter";
            } else {
                sbStatus.Text = "Closed";
                btnOpenClose.Text = "Open Sorter";
            }
            // Update repaints right away, so the new texts show while the calling handler goes on
            // with blocking device calls.
            this.Update();
        }

        private void ShowCommStatus()
        {
            // Shows the error from whichever sorter call ran last.
            sbLastError.Text = CurrSorter.LastError.ToString();
        }

        private void EscrowSorterForm_Load(object sender, EventArgs e)
        {
            // For example, sorter number 2 at address 3 gives "Escrow Sorter 2, Address 3". The
            // same text is passed to LoadWinPos here and to SaveWinPos on hide, so changing the
            // format changes which saved position is used.
            this.Text = "Escrow Sorter " + String.Format("{0:d}", SorterNo) + ", Address " + CurrSorter.Address.ToString();
            CurrConfig.LoadWinPos(this, this.Text, false);
            // Index 0 of the mode list is "Eject"; btnInsert_Click turns this index into a command
            // value.
            cbxInsertMode.SelectedIndex = 0;
            // With the sorter still closed, this enables only Hide and Open.
            EnableButtons(true);
            ShowSorterStatus();
            ClearDisplay();
        }

        private void EscrowSorterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is always cancelled, so the form object lives on. It is only hidden, after
            // saving its position, when Hide is enabled; during a command the close request is
            // ignored.
            e.Cancel = true;
            if (btnQuit.Enabled) {
                CurrConfig.SaveWinPos(this, this.Text);
                this.Visible = false;
            }
        }

        private void OpenClose()
        {
            // When closing, polling stops first so the timer does not poll a closed port. The
            // combo boxes go to -1, which their change handlers treat as sending nothing. The
            // final state comes from the LastError of CloseComm.
            if (CurrSorter.IsOpen) {
                StopPoll();
                CurrSorter.CloseComm();
                ClearDisplay();
                cbxAntiPinSetting.SelectedIndex = -1;
                cbxCoinAcceleratorSetting.SelectedIndex = -1;
                if (CurrSorter.LastError == whCcTalkErrors.ccNoError)
                    SetStatus(CashDeviceStates.Closed);
                else
                    SetStatus(CashDeviceStates.Failure);
            } else {
                CurrSorter.OpenComm();
                // Going from no selection to index 0 raises SelectedIndexChanged, so both handlers
                // send the Disable setting to the freshly opened device before it is reset.
                cbxAntiPinSetting.SelectedIndex = 0;
                cbxCoinAcceleratorSetting.SelectedIndex = 0;
                // The state is judged from the reset, because it is the last sorter call before
                // the LastError check.
                CurrSorter.ResetDevice(1000);
                if (CurrSorter.LastError == whCcTalkErrors.ccNoError)
                    SetStatus(CashDeviceStates.Open);
                else
                    SetStatus(CashDeviceStates.Failure);
            }
        }

        /// <summary>
        /// Turns off both the timer and the pollactive flag, so a later EnableButtons(true) does
        /// not restart polling. It also sets the device state from the current LastError.
        /// </summary>
        private void StopPoll()
        {
            tmrPoll.Enabled = false;
            pollactive = false;
            btnPoll.Text = "Start Poll";
            sbPollAct.BackColor = System.Drawing.SystemColors.Control;
            pollcnt = 0;
            if (CurrSorter.LastError == whCcTalkErrors.ccNoError)
                SetStatus(CashDeviceStates.Open);
            else
                SetStatus(CashDeviceStates.Failure);
        }

        /// <summary>
        /// Leaves the device state as it is; the first tick comes one timer interval later.
        /// </summary>
        private void StartPoll()
        {
            tmrPoll.Enabled = true;
            pollactive = true;
            btnPoll.Text = "Stop Poll";
            pollcnt = 0;
        }

        private void ClearDisplay()
        {
            tbManufacturer.Text = "";
            tbProductCode.Text = "";
            tbVersion.Text = "";
            tbSerial.Text = "";
            sbLastError.Text = "";
            sbLastPoll.Text = "";
            // Clears all 16 rows, including rows for empty slots.
            for (int i = 0; i < 16; i++) {
                tbValues[i].Text = "";
                tbCurrencies[i].Text = "";
                tbPaths[i].Text = "";
            }
        }

        private void ReadSorter()
        {
            // Clears first, so fields that are not filled below stay blank rather than showing old
            // data.
            ClearDisplay();
            tbManufacturer.Text = CurrSorter.Manufacturer;
            tbProductCode.Text = CurrSorter.ProductCode;
            tbVersion.Text = CurrSorter.SoftwareRevision;
            // The serial number is zero-padded to eight digits, so 1234 shows as "00001234".
            tbSerial.Text = String.Format("{0:d8}", CurrSorter.SerialNumber);
            CurrSorter.GetCoinValues(ref CoinValues);
            CurrSorter.GetSorterPaths(ref CoinPaths);
            for (int i = 0; i < 16; i++) {
                // A value of 0.0001 or less is treated as an unprogrammed slot and leaves its
                // value and ID blank.
                if (CoinValues[i].Value > 0.0001) {
                    // Builds the format from the slot's decimal count: Decimals 2 gives "{0:f2}",
                    // so 0.5 shows as "0.50".
                    String numstr = "{0:f" + CoinValues[i].Decimals + "}";
                    tbValues[i].Text = String.Format(numstr, CoinValues[i].Value);
                    tbCurrencies[i].Text = CoinValues[i].ID;
                } else {
                    tbValues[i].Text = "";
                    tbCurrencies[i].Text = "";
                }
                // A path is shown for every slot, including empty ones, so all 16 can be edited
                // and sent back.
                tbPaths[i].Text = CoinPaths[i].ToString();
            }
        }

        /// <summary>
        /// With false, every control including Hide and Open is disabled, the wait cursor shows and
        /// the poll timer stops. With true, Hide and Open come back, the device controls return
        /// only if the sorter is open, and the timer restarts only if polling was switched on.
        /// </summary>
        private void EnableButtons(bool status)
        {
            btnQuit.Enabled = status;
            btnOpenClose.Enabled = status;
            btnRead.Enabled = status && CurrSorter.IsOpen;
            btnPoll.Enabled = status && CurrSorter.IsOpen;
            if (status)
                Cursor.Current = Cursors.Arrow;
            else
                Cursor.Current = Cursors.WaitCursor;
            tmrPoll.Enabled = status && pollactive;
            btnInsert.Enabled = status && CurrSorter.IsOpen;
            btnSort.Enabled = status && CurrSorter.IsOpen;
            btnEject.Enabled = status && CurrSorter.IsOpen;
            btnRestart.Enabled = status && CurrSorter.IsOpen;
            btnPaths.Enabled = status && CurrSorter.IsOpen;
            btnStop.Enabled = status && CurrSorter.IsOpen;
            btnContinue.Enabled = status && CurrSorter.IsOpen;
            btnCancel.Enabled = status && CurrSorter.IsOpen;
            cbxAntiPinSetting.Enabled = status && CurrSorter.IsOpen;
            cbxCoinAcceleratorSetting.Enabled = status && CurrSorter.IsOpen;
            btnFireCatapult.Enabled = status && CurrSorter.IsOpen;
        }

        private void btnOpenClose_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            OpenClose();
            ShowSorterStatus();
            ShowCommStatus();
            EnableButtons(true);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            ReadSorter();
            ShowCommStatus();
            EnableButtons(true);
        }

        /// <summary>
        /// The button toggles polling based on pollactive rather than on the timer state, which
        /// EnableButtons(false) has just turned off.
        /// </summary>
        private void btnPoll_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            if (pollactive)
                StopPoll();
            else
                StartPoll();
            EnableButtons(true);
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // The designer limits this box to 1 through 16, so the byte cast cannot overflow.
            byte coin = (byte)nudInsertCoin.Value;
            // The list index is shifted by two to get the command value: "Eject" (0) becomes 2,
            // "Cashbox" (1) 3 and "Reject" (2) 4.
            whEscrowSorterCoinControl ecom = (whEscrowSorterCoinControl)(cbxInsertMode.SelectedIndex + 2);
            CurrSorter.InsertCoin(coin, ecom);
            EnableButtons(true);
        }

        private void btnEject_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // The designer limits the path box to 0 through 9, with 9 as the default; the checkbox
            // is passed as the second argument.
            byte path = (byte)nudFlushPath.Value;
            CurrSorter.EjectCoins(path, chkEjectEmpty.Checked);
            EnableButtons(true);
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            CurrSorter.SortCoins();
            EnableButtons(true);
        }

        private void btnRestart_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            CurrSorter.Restart();
            EnableButtons(true);
        }

        private void btnPaths_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // All 16 boxes are parsed before anything is sent. A blank, non-numeric or
            // out-of-range entry, such as "256", which overflows a byte, stops the whole update.
            // Entries parsed before the failing one stay in CoinPaths but are not sent.
            try {
            for (int i = 0; i < 16; i++) {
                CoinPaths[i] = Convert.ToByte(tbPaths[i].Text);
            }
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException) {
                // Nothing is sent; the window is given back as it was.
                EnableButtons(true);
                return;
            }
            // Reads the sorter back after sending, so the boxes show the paths the device reports
            // rather than what was typed.
            CurrSorter.SetSorterPaths(CoinPaths);
            ReadSorter();
            EnableButtons(true);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            CurrSorter.Stop();
            EnableButtons(true);
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            CurrSorter.Continue();
            EnableButtons(true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            CurrSorter.Cancel();
            EnableButtons(true);
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tmrPoll_Tick(object sender, EventArgs e)
        {
            // The timer is switched off during the poll and back on at the end, so the next
            // interval is counted from when this poll finishes.
            tmrPoll.Enabled = false;
            pollcnt++;
            whEscrowSorterStatusData status = new whEscrowSorterStatusData();
            // Even ticks colour the indicator green or red and odd ticks reset it, so at the 200
            // ms interval it blinks. The colour reflects the error left by the previous poll,
            // because it is set before PollSorter runs.
            if ((pollcnt % 2) == 0) {
                if (CurrSorter.LastError == whCcTalkErrors.ccNoError)
                    sbPollAct.BackColor = System.Drawing.Color.Green;
                else
                    sbPollAct.BackColor = System.Drawing.Color.Red;
            } else {
                sbPollAct.BackColor = System.Drawing.SystemColors.Control;
            }
            CurrSorter.PollSorter(ref status);
            // The general status is shown even after a failed poll. The anti-pin and catapult
            // fields stay blank unless the poll returned no error.
            sbLastPoll.Text = status.Status.ToString();
            tbAntiPinStatus.Text = "";
            tbCoinAcceleratorStatus.Text = "";
            if (CurrSorter.LastError == whCcTalkErrors.ccNoError) {
                tbAntiPinStatus.Text = status.AntiPinStatus.ToString();
                tbCoinAcceleratorStatus.Text = status.CoinAcceleratorStatus.ToString();
            }
            tmrPoll.Enabled = true;
        }

        private void cbxAntiPinSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableButtons(false);
            // The list in this window holds "Disabled" at 0 and "Open Automatically" at 1, which
            // map to DISABLE and OPENFIRST. An index of -1, set while closing, sends nothing.
            switch(cbxAntiPinSetting.SelectedIndex) {
                case -1: // not an option
                    break;
                case 0: // Disable
                case 3: // Disable
                    CurrSorter.SetupAntiPin(whAntiPinSetting.DISABLE);
                    break;
                case 1: // open at first attempt
                    CurrSorter.SetupAntiPin(whAntiPinSetting.OPENFIRST);
                    break;
                case 2: // open at second attempt
                    CurrSorter.SetupAntiPin(whAntiPinSetting.OPENSECOND);
                    break;
            }
            EnableButtons(true);
        }

        private void cbxCoinAcceleratorSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableButtons(false);
            // List items map in order to DISABLE, FIREAUTO and ENABLE; -1, set while closing,
            // sends nothing.
            switch (cbxCoinAcceleratorSetting.SelectedIndex) {
                case -1: // not an option
                    break;
                case 0: // Disable
                    CurrSorter.SetupCoinAccelerator (whCoinAcceleratorSetting.DISABLE);
                    break;
                case 1: // fire automatically
                    CurrSorter.SetupCoinAccelerator(whCoinAcceleratorSetting.FIREAUTO);
                    break;
                case 2: // enable for manual firing
                    CurrSorter.SetupCoinAccelerator (whCoinAcceleratorSetting.ENABLE);
                    break;
            }
            EnableButtons(true);
        }

        private void btnFireCatapult_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // Firing uses the same setup call with FIRECOIN and does not change the mode shown in
            // the combo box.
            CurrSorter.SetupCoinAccelerator(whCoinAcceleratorSetting.FIRECOIN);
            EnableButtons(true);
        }

    }
}
