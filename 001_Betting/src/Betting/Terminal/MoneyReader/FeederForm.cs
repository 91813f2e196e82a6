/*
 * Drives one ccTalk coin feeder from a form, through a whCoinFeederComm that reuses the port,
 * address, checksum type, encryption mode and PIN of a linked device. Buttons open or close the
 * link, read identity data, start or stop timer polling, and send single commands such as eject,
 * forced move, cap control, solenoid and motor reject; most of these run between
 * EnableButtons(false) and EnableButtons(true). State changes go through SetStatus, which tells
 * the main form only when the state really changes. When synchronising, ejection is paced by the
 * coin acceptor: NextSelectorCoin ejects one coin for each coin it reports, up to the count left
 * in remaining. Closing the window only hides it.
 */
using System;
using System.Windows.Forms;
using whCcTalkCommunication;
using CcTalkDevices;

namespace Betting.Terminal.MoneyReader {
    public partial class FeederForm : CashDeviceForm {
        /// <summary>
        /// Main form; SetStatus calls its ShowDevicesStates to refresh the device overview.
        /// </summary>
        CcTalkDevices.FrmMain mfrm;
        whCcTalkCommunication.whCoinFeederComm CurrFeeder;
        CcTalkDevices.USBSelConfig CurrConfig;
        int FdrNo;				// index of feeder number in it's collection

        /// <summary>
        /// Read only by EnableButtons, where it decides whether chkSynchronise can be used; unlike
        /// the device buttons, it does not depend on the link being open.
        /// </summary>
        public bool CanSynchronise = true;

        /// <summary>
        /// Copies the link settings from lnkdev so that the feeder talks on the same port, address
        /// and checksum type as that device; no is only used in the window title.
        /// </summary>
        public FeederForm( whCcTalkCommunication.whCcTalkComm lnkdev, CcTalkDevices.USBSelConfig cconf, CcTalkDevices.FrmMain mainfrm, int no ) {
            InitializeComponent();
            CurrFeeder = new whCcTalkCommunication.whCoinFeederComm();
            CurrFeeder.Port = lnkdev.Port;
            CurrFeeder.Address = lnkdev.Address;
            CurrFeeder.ChecksumType = lnkdev.ChecksumType;
            CurrFeeder.EncryptionMode = lnkdev.EncryptionMode;
            CurrFeeder.InitPINCode( lnkdev.GetPINCode() );	// same security options as host
            CurrConfig = cconf;
            FdrNo = no;
            mfrm = mainfrm;
            Category = whCcTalkCategory.dcFeeder;
        }

        /// <summary>
        /// Closes the link if the form is collected while the feeder is still open.
        /// </summary>
        ~FeederForm() {
            if (CurrFeeder.IsOpen)
                CurrFeeder.CloseComm();
        }

        /// <summary>
        /// Receives selector poll results. When called off the UI thread, it re-posts itself with
        /// BeginInvoke and returns at once. On the UI thread, each inserted coin ejects one coin
        /// while the feeder is open and synchronising: always when ejectall is set, otherwise only
        /// while remaining &gt; 0. Example: an eject of 3 leaves remaining = 2, so the next two
        /// inserted coins each eject one and a third ejects nothing.
        /// </summary>
        public bool NextSelectorCoin(whSelPollResponse resp) {
            if (this.InvokeRequired) {
                this.BeginInvoke(new CcTalkDevices.whCoinNotification(NextSelectorCoin), new object[] { resp });
            } else {
                if (resp.CoinInserted) {
                    if (CurrFeeder.IsOpen && synchronise) {
                        if (ejectall) {
                            CurrFeeder.EjectCoins(1);
                        } else if (remaining > 0) {
                            CurrFeeder.EjectCoins(1);
                            remaining--;
                        }
                    }
                }
            }

            // True is returned in both paths, including the re-posted one before any eject has
            // happened.
            return true;
        }

        /// <summary>
        /// pollcnt drives the blinking poll indicator, remaining counts coins still to eject in
        /// synchronised mode, and bttnsstate keeps the last EnableButtons value so that a poll tick
        /// can restore it.
        /// </summary>
        long pollcnt = 0;
        int remaining = 0;
        bool accvalid = false;
        bool bttnsstate = false;
        bool showing = false;
        bool synchronise = false;
        bool ejectall = false;

        /// <summary>
        /// Stores the new state and notifies the main form only on a real change, so repeated
        /// Polling results from each tick cause no refresh.
        /// </summary>
        void SetStatus(CashDeviceStates newst) {
            CashDeviceStates oldst = currstate;
            currstate = newst;
            if (currstate != oldst)
                mfrm.ShowDevicesStates();
        }

        void ClearPollDisplay() {
        }

        void ShowPayStatus() {
            if (CurrFeeder.IsOpen) {
                sbStatus.Text = "Open";
                btnOpenClose.Text = "Close Feeder";
            } else {
                sbStatus.Text = "Closed";
                btnOpenClose.Text = "Open Feeder";
            }
        }

        void ShowCommStatus() {
            sbLastError.Text = CurrFeeder.LastError.ToString();
        }

        /// <summary>
        /// When closing, polling is stopped first so that no tick polls a closed link; the error
        /// left by CloseComm chooses Closed or Failure. When opening, the error left after
        /// ResetDevice chooses Open or Failure.
        /// </summary>
        void OpenClose() {
            if (CurrFeeder.IsOpen) {
                StopPoll();
                CurrFeeder.CloseComm();
                ClearDisplay();
                ClearPollDisplay();
				if (CurrFeeder.LastError == whCcTalkErrors.ccNoError)
	                SetStatus(CashDeviceStates.Closed);
				else
	                SetStatus(CashDeviceStates.Failure);
            } else {
                CurrFeeder.OpenComm();
				CurrFeeder.ResetDevice(100);
				if (CurrFeeder.LastError == whCcTalkErrors.ccNoError)
					SetStatus(CashDeviceStates.Open);
				else
	                SetStatus(CashDeviceStates.Failure);
            }
        }

        /// <summary>
        /// Also resets pollcnt and the indicator colour; the state falls back to Open or Failure
        /// depending on the last communication error.
        /// </summary>
        void StopPoll() {
            tmrPoll.Enabled = false;
            btnPoll.Text = "Start Poll";
            sbPollAct.BackColor = System.Drawing.SystemColors.Control;
            pollcnt = 0;
			if (CurrFeeder.LastError == whCcTalkErrors.ccNoError)
	            SetStatus(CashDeviceStates.Open);
			else
	            SetStatus(CashDeviceStates.Failure);
            ClearPollDisplay();
        }

        void StartPoll() {
            tmrPoll.Enabled = true;
            btnPoll.Text = "Stop Poll";
            SetStatus(CashDeviceStates.Polling);
            pollcnt = 0;
        }

        /// <summary>
        /// Update repaints at once, so the emptied fields show before the device calls that follow
        /// in ReadFeeder.
        /// </summary>
        void ClearDisplay() {
            tbManufacturer.Text = "";
            tbProductCode.Text = "";
            tbVersion.Text = "";
            tbSerial.Text = "";

            sbLastError.Text = "";
            sbLastPoll.Text = "";

            tbFeederStatus.Text = "";
            tbFeederStatusFlags.Text = "";
            tbFeederErrorFlags.Text = "";
            tbCapStatus.Text = "";

            accvalid = false;

            Update();
        }

        /// <summary>
        /// Each property read asks the device, and the error check at the end reflects the last of
        /// these reads, which is the one that sets accvalid.
        /// </summary>
        void ReadFeeder() {
            whCoinValue[] coins = new whCoinValue[16];
            ClearDisplay();

            // While showing is true, setting chkInhibit does not write MasterInhibit back to the
            // device in chkInhibit_CheckedChanged.
            showing = true;

            tbManufacturer.Text = CurrFeeder.Manufacturer;
            tbProductCode.Text = CurrFeeder.ProductCode;
            tbVersion.Text = CurrFeeder.SoftwareRevision;
            // Zero-pads to eight digits, e.g. 1234 becomes "00001234".
            tbSerial.Text = string.Format("{0:d8}", CurrFeeder.SerialNumber);
            chkInhibit.Checked = CurrFeeder.MasterInhibit;

            showing = false;

            ShowCommStatus();
            accvalid = (CurrFeeder.LastError == whCcTalkErrors.ccNoError);
        }

        /// <summary>
        /// Device command controls need both status and an open link; the cap command list needs
        /// only status. The wait cursor shows that a blocking call is in progress.
        /// </summary>
        void EnableButtons(bool status) {
            btnQuit.Enabled = status;
            btnOpenClose.Enabled = status;

            btnRead.Enabled = (status && CurrFeeder.IsOpen);
            btnPoll.Enabled = (status && CurrFeeder.IsOpen);

            btnEjectCoins.Enabled = (status && CurrFeeder.IsOpen);
            btnForwardMove.Enabled = (status && CurrFeeder.IsOpen);
            btnCapControl.Enabled = (status && CurrFeeder.IsOpen);
            btnMotorReject.Enabled = (status && CurrFeeder.IsOpen);
            btnSolenoidOn.Enabled = (status && CurrFeeder.IsOpen);
            chkInhibit.Enabled = (status && CurrFeeder.IsOpen);
            chkSynchronise.Enabled = (status && CanSynchronise);

            cbxCapCommand.Enabled = status;

			btnForwardMove.Enabled = (status && CurrFeeder.IsOpen);
			btnReverseMove.Enabled = (status && CurrFeeder.IsOpen);
			btnSolenoidOn.Enabled = (status && CurrFeeder.IsOpen);
            btnSolenoidOff.Enabled = (status && CurrFeeder.IsOpen);
            nudNumberOfCoins.Enabled = (status && CurrFeeder.IsOpen);

            if (status)
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            else
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            bttnsstate = status;
        }

        /// <summary>
        /// The title "Feeder N, Address A" is also the key passed to LoadWinPos here and to
        /// SaveWinPos when hiding.
        /// </summary>
        private void FeederForm_Load(object sender, EventArgs e) {
            this.Text = "Feeder " + string.Format("{0:d}", FdrNo) + ", Address " + CurrFeeder.Address.ToString();
            CurrConfig.LoadWinPos(this, this.Text, false);

            // Selects the first cap command so that btnCapControl always has one to send.
            cbxCapCommand.SelectedIndex = 0;

            EnableButtons(true);

            ShowPayStatus();
            ClearDisplay();
        }

        /// <summary>
        /// Closing is always cancelled. The position is saved and the form hidden only when btnQuit
        /// is enabled, so a close request during a running command is ignored.
        /// </summary>
        private void FeederForm_FormClosing(object sender, FormClosingEventArgs e) {
            e.Cancel = true;        // never close, just hide
            if (btnQuit.Enabled) {
                CurrConfig.SaveWinPos(this, this.Text);
                this.Visible = false;		// hide
            }
        }

        private void FeederForm_VisibleChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Goes through FeederForm_FormClosing, so the form is hidden, not closed.
        /// </summary>
        private void btnQuit_Click(object sender, EventArgs e) {
            Close();
        }

        private void btnOpenClose_Click(object sender, EventArgs e) {
            EnableButtons(false);
            OpenClose();
            ShowPayStatus();
            ShowCommStatus();
            EnableButtons(true);
        }

        private void btnRead_Click(object sender, EventArgs e) {
            EnableButtons(false);
            ReadFeeder();
            ShowCommStatus();
            EnableButtons(true);
        }

        private void btnPoll_Click(object sender, EventArgs e) {
            EnableButtons(false);
            if (tmrPoll.Enabled)
                StopPoll();
            else
                StartPoll();
            EnableButtons(true);
        }

        /// <summary>
        /// The timer is stopped while PollFeeder runs so that ticks cannot re-enter, and restarted
        /// afterwards. The indicator blinks: odd ticks show the control colour, even ticks green or
        /// red, based on the error left by the previous call. Example: tick 1 is grey, tick 2 is
        /// green if the last call succeeded.
        /// </summary>
        private void tmrPoll_Tick(object sender, EventArgs e) {
            whCoinFeederPollStatus status = new whCoinFeederPollStatus();

            tmrPoll.Enabled = false;
            pollcnt++;
            if ((pollcnt % 2) == 0) {
                if (CurrFeeder.LastError == whCcTalkErrors.ccNoError)
                    sbPollAct.BackColor = System.Drawing.Color.Green;
                else
                    sbPollAct.BackColor = System.Drawing.Color.Red;
            }
            else {
                sbPollAct.BackColor = System.Drawing.SystemColors.Control;
            }

            CurrFeeder.PollFeeder( ref status);
            ShowCommStatus();

            // On an error the status boxes keep their previous values and only the state changes
            // to Failure.
            if (CurrFeeder.LastError != whCcTalkErrors.ccNoError)
                SetStatus(CashDeviceStates.Failure);
            else {
                tbFeederStatus.Text = status.Status.ToString();
                tbFeederStatusFlags.Text = status.StatusFlags.ToString();
                tbFeederErrorFlags.Text = status.ErrorFlags.ToString();
                tbCapStatus.Text = status.CapStatus.ToString();

                SetStatus(CashDeviceStates.Polling);
            }

            tmrPoll.Enabled = true;

            EnableButtons(bttnsstate);
        }

        private void btnMotorReject_Click(object sender, EventArgs e) {
            EnableButtons(false);

            CurrFeeder.StartMotorReject();

            EnableButtons(true);
        }

        /// <summary>
        /// Combo box indexes 0 to 4 map in list order to Open, Close, Clean, FindPosition and
        /// Reset; any other index sends nothing.
        /// </summary>
        private void btnCapControl_Click(object sender, EventArgs e) {
            EnableButtons(false);

            whCapStatus status = new whCapStatus();

            switch (cbxCapCommand.SelectedIndex) {
                case 0:
                    CurrFeeder.CapControl(whCapCommand.Open, ref status);
                    break;

                case 1:
                    CurrFeeder.CapControl(whCapCommand.Close, ref status);
                    break;

                case 2:
                    CurrFeeder.CapControl(whCapCommand.Clean, ref status);
                    break;

                case 3:
                    CurrFeeder.CapControl(whCapCommand.FindPosition, ref status);
                    break;

                case 4:
                    CurrFeeder.CapControl(whCapCommand.Reset, ref status);
                    break;
            }

            EnableButtons(true);
        }


        private void btnSolenoidOn_Click(object sender, EventArgs e) {
            EnableButtons(false);
            CurrFeeder.SetSolenoid( whSolenoidSetting.On);
            EnableButtons(true);
        }

        private void btnSolenoidOff_Click(object sender, EventArgs e) {
            EnableButtons(false);
            CurrFeeder.SetSolenoid( whSolenoidSetting.Off);
            EnableButtons(true);
        }

        private void btnForwardMove_Click(object sender, EventArgs e) {
            EnableButtons(false);
            CurrFeeder.ForcedMove( whCoinFeederMove.Forward);
            EnableButtons(true);
        }

        private void btnReverseMove_Click(object sender, EventArgs e) {
            EnableButtons(false);
            CurrFeeder.ForcedMove( whCoinFeederMove.Reverse);
            EnableButtons(true);
        }

        /// <summary>
        /// MasterInhibit is cleared first so that the feeder accepts the eject. When synchronising,
        /// one coin is ejected now and the rest wait for acceptor coins, e.g. 5 gives remaining =
        /// 4; otherwise all coins are requested in one call.
        /// </summary>
        private void btnEjectCoins_Click(object sender, EventArgs e) {
            EnableButtons(false);
            CurrFeeder.MasterInhibit = false;	// make sure it's enabled
            ejectall = false;
            if (synchronise) {
                CurrFeeder.EjectCoins(1);
                remaining = (int)(nudNumberOfCoins.Value - 1);
            } else {
                CurrFeeder.EjectCoins((int)nudNumberOfCoins.Value);
            }
            EnableButtons(true);
        }

        /// <summary>
        /// Skips the write while ReadFeeder is filling in the checkbox from the device.
        /// </summary>
        private void chkInhibit_CheckedChanged(object sender, EventArgs e) {
            if (!showing)
                CurrFeeder.MasterInhibit = chkInhibit.Checked;
        }

        /// <summary>
        /// Only changes how later ejects are paced; a count already stored in remaining is kept.
        /// </summary>
        private void chkSynchronise_CheckedChanged(object sender, EventArgs e) {
            synchronise = chkSynchronise.Checked;
        }
    }
}
