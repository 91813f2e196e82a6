/*
 * Drives one ccTalk peripheral "dongle" through a WinForms window. The constructor copies link
 * settings into a private whPeripheralComm. The Open/Close, Read, Poll and action buttons then
 * call into that object between paired EnableButtons(false)/EnableButtons(true) calls. A WinForms
 * timer polls the device status, switches and dispenser and writes them into read-only fields.
 * Device state changes are reported to the main frame through SetStatus. The fields showing,
 * bttnsstate and perstat are shared between event handlers to suppress device writes during
 * programmatic control updates, to restore button states after a poll, and to gate the escrow
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using whCcTalkCommunication;
using CcTalkDevices;


namespace Betting.Terminal.MoneyReader
{
    public class PeripheralForm : CashDeviceForm
    {
        private FrmMain mfrm;										// app frame to update states
        /// <summary>
        /// Communication object owned by this form, created in the constructor and opened or closed
        /// only through OpenClose (and the finalizer).
        /// </summary>
        private whPeripheralComm CurrPeri;
        private USBSelConfig CurrConfig;

		/// <summary>
		/// Assigned only in ReadPeripheral; its SupportsIOControl flag gates the LED, switch and
		/// flash controls in EnableButtons and tmrPoll_Tick.
		/// </summary>
		private whDongleFeatures Features;
		private whDongleIOPortUsage IOPortUsage;
		/// <summary>
		/// Dongle number shown in the window title, which is also the key used to save and restore
		/// the window position.
		/// </summary>
		private int PerNo;

        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnOpenClose;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.StatusStrip ssPay;
        private System.Windows.Forms.Label label01;
        private System.Windows.Forms.ToolStripStatusLabel sbPollAct;
        private System.Windows.Forms.ToolStripStatusLabel sbStatus;
        private System.Windows.Forms.ToolStripStatusLabel sbLastError;
        private System.Windows.Forms.TextBox tbManufacturer;
        private System.Windows.Forms.Label label03;
        private System.Windows.Forms.TextBox tbVersion;
        private System.Windows.Forms.Label label04;
        private System.Windows.Forms.TextBox tbProductCode;
        private System.Windows.Forms.Label label05;
        private System.Windows.Forms.TextBox tbSerial;
        private System.Windows.Forms.ToolStripStatusLabel sbLabel01;
        private System.Windows.Forms.ToolStripStatusLabel sbLastPoll;
        private System.Windows.Forms.Timer tmrPoll;

		private System.Windows.Forms.Label label202;
		private System.Windows.Forms.NumericUpDown nudPollingRate;
		private System.Windows.Forms.Label label201;
		private System.Windows.Forms.Button btnPoll;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox tbEscrowSwitch;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbEscrowFlaps;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbAntiPinStatus;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tbAntiPinSetup;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnMotorReject;
		private System.Windows.Forms.Button btnCollectCoins;
		private System.Windows.Forms.Button btnReturnCoins;
		private System.Windows.Forms.NumericUpDown nudDuration;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.ComboBox cbxAntiPinSetting;
		private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbMotorRejectSwitch;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabControl tclVariants;
        private System.Windows.Forms.TabPage tpgCommon;
        private System.Windows.Forms.TabPage tpgCD1000;
		private System.Windows.Forms.TextBox tbFeatures;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.TabPage tpgDispenser;
        private System.Windows.Forms.TextBox tbDispenserType;
        private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button btnStopPayout;
		private System.Windows.Forms.Button btnPayOut;
		private System.Windows.Forms.NumericUpDown nudNumberOfCards;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox tbRemainingCards;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox tbPayoutStatus;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox tbxSwitch7;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox tbxSwitch6;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox tbxSwitch5;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox tbxSwitch4;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox tbxSwitch3;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox tbxSwitch2;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox tbxSwitch1;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox tbxSwitch0;
		private System.Windows.Forms.ComboBox cbxLedState7;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.NumericUpDown nudFlashOn7;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.ComboBox cbxLedState6;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.NumericUpDown nudFlashOn6;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.ComboBox cbxLedState5;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.NumericUpDown nudFlashOn5;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.ComboBox cbxLedState4;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.NumericUpDown nudFlashOn4;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.ComboBox cbxLedState3;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.NumericUpDown nudFlashOn3;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.ComboBox cbxLedState2;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.NumericUpDown nudFlashOn2;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.ComboBox cbxLedState1;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.NumericUpDown nudFlashOn1;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.ComboBox cbxLedState0;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.NumericUpDown nudFlashOn0;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox tbIoPortUsage;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.ComboBox cbxRelayState;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.NumericUpDown nudFlashOff7;
		private System.Windows.Forms.NumericUpDown nudFlashOff6;
		private System.Windows.Forms.NumericUpDown nudFlashOff5;
		private System.Windows.Forms.NumericUpDown nudFlashOff4;
		private System.Windows.Forms.NumericUpDown nudFlashOff3;
		private System.Windows.Forms.NumericUpDown nudFlashOff2;
		private System.Windows.Forms.NumericUpDown nudFlashOff1;
		private System.Windows.Forms.NumericUpDown nudFlashOff0;

        /// <summary>
        /// Filled in PeripheralForm_Load; slot i holds the control whose Tag is "i", so handlers
        /// can map a sender's Tag straight to its row.
        /// </summary>
        private System.Windows.Forms.TextBox[] tbSwitches = new System.Windows.Forms.TextBox[8];
		private System.Windows.Forms.ComboBox[] cbxLedStates = new System.Windows.Forms.ComboBox[8];
		private System.Windows.Forms.NumericUpDown[] nudFlashOns = new System.Windows.Forms.NumericUpDown[8];
		private System.Windows.Forms.NumericUpDown[] nudFlashOffs = new System.Windows.Forms.NumericUpDown[8];

		/// <summary>
		/// Tick counter reset by StartPoll/StopPoll; only its parity is used, to blink the poll
		/// indicator.
		/// </summary>
		private long pollcnt = 0;
		private bool accvalid = false;
		/// <summary>
		/// Last value passed to EnableButtons, so tmrPoll_Tick can re-apply the same enable state
		/// after refreshing perstat.
		/// </summary>
		private bool bttnsstate = false;
		/// <summary>
		/// While true, the LED, flash and relay handlers return without sending anything, so
		/// programmatic resets in ReadPeripheral do not reach the device.
		/// </summary>
		private bool showing = false;
        /// <summary>
        /// Latest polled status, filled by GetPeripheralState each tick; escrow button handlers
        /// also overwrite EscrowFlaps locally.
        /// </summary>
        private whPeripheralStatus perstat = new whPeripheralStatus(true);

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Copies port, address, checksum type, encryption mode and PIN from the given link device
        /// into a new peripheral object; the link is not opened here.
        /// </summary>
        public PeripheralForm(whCcTalkComm lnkdev, USBSelConfig cconf, FrmMain mainfrm, int no)
        {
	        InitializeComponent();
            CurrPeri = new whPeripheralComm();
            CurrPeri.Port = lnkdev.Port;
            CurrPeri.Address = lnkdev.Address;
            CurrPeri.ChecksumType = lnkdev.ChecksumType;
            CurrPeri.EncryptionMode = lnkdev.EncryptionMode;
            CurrPeri.InitPINCode(lnkdev.GetPINCode());
            CurrConfig = cconf;
            PerNo = no;
	        mfrm = mainfrm;

	        Category = whCcTalkCategory.dcPeripheral;
        }

        /// <summary>
        /// Closes the link if it is still open when the form object is finalized.
        /// </summary>
        ~PeripheralForm()
        {
					if(CurrPeri.IsOpen) CurrPeri.CloseComm();
        }

		/// <summary>
		/// The main frame is told to refresh only on an actual change, so repeated calls with the
		/// same state (e.g. every failing poll tick) cost nothing there.
		/// </summary>
		void SetStatus( CashDeviceStates newst )
		{
				CashDeviceStates old = currstate;
				currstate = newst;
				if(currstate != old) mfrm.ShowDevicesStates();
		}

		void ClearPollDisplay()
		{
			tbAntiPinStatus.Text = "";
			tbAntiPinSetup.Text = "";
			tbEscrowFlaps.Text = "";
			tbEscrowSwitch.Text = "";
			tbMotorRejectSwitch.Text = "";
		}

        void ShowPayStatus()
        {
            if (CurrPeri.IsOpen)
            {
                sbStatus.Text = "Open";
                btnOpenClose.Text = "Close Dongle";
            }
            else
            {
                sbStatus.Text = "Closed";
                btnOpenClose.Text = "Open Dongle";
            }
        }

        void ShowCommStatus()
        {
            sbLastError.Text = CurrPeri.LastError.ToString();
        }

        /// <summary>
        /// Toggles the link based on IsOpen; the resulting state comes from LastError after the
        /// last device call in each branch.
        /// </summary>
        void OpenClose()
        {
			tclVariants.SelectedTab = tpgCommon;
            if (CurrPeri.IsOpen)	// close dongle
            {
				// Polling must stop before the link closes, otherwise the next tick would query a
				// closed port; StopPoll sets a status which the CloseComm result below then
				// overrides.
				StopPoll();
				ClearDisplay();
				ClearPollDisplay();
				cbxAntiPinSetting.SelectedIndex = -1;
				CurrPeri.CloseComm();

	            if (CurrPeri.LastError == whCcTalkErrors.ccNoError)
	            {
		           SetStatus( CashDeviceStates.Closed );
	            }
	            else
	            {
		           SetStatus( CashDeviceStates.Failure );
				cbxAntiPinSetting.SelectedIndex = -1;
	            }
            }
            else		// open the dongle
            {
				CurrPeri.OpenComm();
				// A failed open or a failed reset both leave LastError set, so either one yields
				// Failure.
				CurrPeri.ResetDevice(100);
	            if (CurrPeri.LastError == whCcTalkErrors.ccNoError)
	            {
		           // Setting index 0 fires cbxAntiPinSetting_SelectedIndexChanged, which sends
		           // pinClosedAuto, so a freshly opened dongle starts with anti-pin "Disabled".
		           cbxAntiPinSetting.SelectedIndex = 0;
		           SetStatus( CashDeviceStates.Open );
	            }
	            else
	            {
		           SetStatus( CashDeviceStates.Failure );
	            }
            }
        }

        /// <summary>
        /// Besides stopping the timer, this re-derives the device state from the last error: Open
        /// if the last exchange succeeded, otherwise Failure.
        /// </summary>
        void StopPoll()
        {
			tmrPoll.Enabled = false;
			btnPoll.Text ="Start Poll";
			sbPollAct.BackColor = System.Drawing.SystemColors.Control;
			pollcnt = 0;
			if( CurrPeri.LastError == whCcTalkErrors.ccNoError)
				SetStatus(CashDeviceStates.Open);
			else SetStatus( CashDeviceStates.Failure );
			ClearPollDisplay();
        }

        /// <summary>
        /// The first tick arrives one timer Interval later, since tmrPoll_Tick does the actual
        /// query.
        /// </summary>
        void StartPoll()
        {
			tmrPoll.Enabled = true;
			btnPoll.Text ="Stop Poll";
			SetStatus( CashDeviceStates.Polling );
			pollcnt = 0;
        }

        /// <summary>
        /// Index -1 on the LED combos is ignored by their handler, so clearing here sends nothing
        /// to the device.
        /// </summary>
        void ClearDisplay ()
        {
            tbManufacturer.Text = "";
            tbProductCode.Text = "";
            tbVersion.Text = "";
            tbSerial.Text  = "";
            tbFeatures.Text = "";

            sbLastError.Text = "";
            sbLastPoll.Text = "";
			tbIoPortUsage.Text = "";
			tbDispenserType.Text = "";
			accvalid = false;
			for(int i=0; i<8; i++)
			{
				tbSwitches[i].Text = "";
				cbxLedStates[i].SelectedIndex = -1;
			}

            // Forces an immediate repaint so the blanked fields show before the blocking device
            // reads that usually follow.
            Update();
        }

        /// <summary>
        /// Each property read is a device query; the error checked at the end reflects the state
        /// after all of them.
        /// </summary>
        void ReadPeripheral()
        {
			// Set before ClearDisplay and the combo resets so their SelectedIndexChanged handlers
			// skip device writes; cleared at the end.
			showing = true;
	        ClearDisplay();
            tbManufacturer.Text = CurrPeri.Manufacturer;
            tbProductCode.Text = CurrPeri.ProductCode;
            tbVersion.Text = CurrPeri.SoftwareRevision;
            // Zero-pads to eight digits, e.g. serial 1234 becomes "00001234".
            tbSerial.Text = string.Format("{0:d8}", CurrPeri.SerialNumber);
			Features = CurrPeri.Features;
			IOPortUsage = CurrPeri.IOPortUsage;
			tbFeatures.Text = Features.ToString();
			tbDispenserType.Text = CurrPeri.DispenserType.ToString();
			tbIoPortUsage.Text = IOPortUsage.ToString();

			ShowCommStatus();
			// Records whether the whole read finished without a communication error.
			accvalid = (CurrPeri.LastError == whCcTalkErrors.ccNoError);

			// With I/O support, every LED is shown as Off and explicitly switched off on the
			// device, so display and hardware agree after a read.
			if((Features & whDongleFeatures.SupportsIOControl) == whDongleFeatures.SupportsIOControl )
				for(int i=0; i<8; i++)
				{
					cbxLedStates[i].SelectedIndex = 0;
					CurrPeri.SetLEDState(i,whLEDStatus.StateOff,0);
				}

			// Only updates the display: the relay handler returns early while showing is true.
			cbxRelayState.SelectedIndex = 0;
			showing = false;
        }

        /// <summary>
        /// false disables everything and shows a wait cursor during a blocking call; true enables
        /// each control only when the link state, polling state and device features allow it.
        /// </summary>
        void EnableButtons(bool status)
        {
			btnQuit.Enabled = status;
            btnOpenClose.Enabled = status;
			// Reading is blocked while polling so the two never issue device requests in between
			// each other.
			btnRead.Enabled = status && CurrPeri.IsOpen && (!tmrPoll.Enabled);
			btnPoll.Enabled = status && CurrPeri.IsOpen;
			btnMotorReject.Enabled =  status && CurrPeri.IsOpen;
			// Collect/Return require an active poll reporting idle flaps; after a click,
			// perstat.EscrowFlaps is set to the requested state, keeping these disabled until a
			// later poll reports idle again.
			btnCollectCoins.Enabled = status && CurrPeri.IsOpen && (tmrPoll.Enabled && perstat.EscrowFlaps == whEscrowState.EscrowIdle);
			btnReturnCoins.Enabled = status && CurrPeri.IsOpen && (tmrPoll.Enabled && perstat.EscrowFlaps == whEscrowState.EscrowIdle);
			cbxAntiPinSetting.Enabled = status;
			btnPayOut.Enabled = status && CurrPeri.IsOpen && CurrPeri.DispenserSupported;
			btnStopPayout.Enabled = status && CurrPeri.IsOpen && CurrPeri.DispenserSupported;
			nudNumberOfCards.Enabled = status && CurrPeri.DispenserSupported;

			for(int i=0; i<8; i++)
			{
				// LED and flash controls stay disabled until a read has stored a feature set that
				// includes SupportsIOControl.
				cbxLedStates[i].Enabled = status && (Features & whDongleFeatures.SupportsIOControl) == whDongleFeatures.SupportsIOControl;
				nudFlashOns[i].Enabled = status && (Features & whDongleFeatures.SupportsIOControl) == whDongleFeatures.SupportsIOControl;
				nudFlashOffs[i].Enabled = status && (Features & whDongleFeatures.SupportsIOControl) == whDongleFeatures.SupportsIOControl;
			}
        	
        	if(status) Cursor.Current = Cursors.Arrow;
        	else Cursor.Current = Cursors.WaitCursor;

			// Remembered so the poll tick can restore exactly this state.
			bttnsstate = status;
        }

		/// <summary>
		/// The spinner range is 50–10000 ms in steps of 50, so the timer interval never drops to
		/// zero.
		/// </summary>
		private void nudPollingRate_ValueChanged(object sender, System.EventArgs e)
		{
		        tmrPoll.Interval = (int)nudPollingRate.Value;
		}

        /// <summary>
        /// Runs once before first display: sets the title, restores the saved position, builds the
        /// control arrays and sets the initial button states.
        /// </summary>
        private void PeripheralForm_Load(object sender, System.EventArgs e)
        {
						// Title becomes e.g. "Dongle 2, Address 40"; it must be set before
						// LoadWinPos because it is used as the position key.
						Text = "Dongle " + string.Format("{0:d}",PerNo) + ", Address " + CurrPeri.Address.ToString();
	          CurrConfig.LoadWinPos(this, Text, false);

            // The arrays must be filled before EnableButtons and ClearDisplay below, which loop
            // over them.
            tbSwitches[0] = tbxSwitch0;
            tbSwitches[1] = tbxSwitch1;
            tbSwitches[2] = tbxSwitch2;
            tbSwitches[3] = tbxSwitch3;
            tbSwitches[4] = tbxSwitch4;
            tbSwitches[5] = tbxSwitch5;
            tbSwitches[6] = tbxSwitch6;
            tbSwitches[7] = tbxSwitch7;

            cbxLedStates[0] = cbxLedState0;
            cbxLedStates[1] = cbxLedState1;
            cbxLedStates[2] = cbxLedState2;	
            cbxLedStates[3] = cbxLedState3;
            cbxLedStates[4] = cbxLedState4;
            cbxLedStates[5] = cbxLedState5;	
            cbxLedStates[6] = cbxLedState6;
            cbxLedStates[7] = cbxLedState7;

            nudFlashOns[0] = nudFlashOn0;
            nudFlashOns[1] = nudFlashOn1;
            nudFlashOns[2] = nudFlashOn2;	
            nudFlashOns[3] = nudFlashOn3;
            nudFlashOns[4] = nudFlashOn4;
            nudFlashOns[5] = nudFlashOn5;	
            nudFlashOns[6] = nudFlashOn6;
            nudFlashOns[7] = nudFlashOn7;

            nudFlashOffs[0] = nudFlashOff0;
            nudFlashOffs[1] = nudFlashOff1;
            nudFlashOffs[2] = nudFlashOff2;	
            nudFlashOffs[3] = nudFlashOff3;
            nudFlashOffs[4] = nudFlashOff4;
            nudFlashOffs[5] = nudFlashOff5;	
            nudFlashOffs[6] = nudFlashOff6;
            nudFlashOffs[7] = nudFlashOff7;

			// Copies the designer interval (200 ms) into the spinner; its ValueChanged then writes
			// the same value back to the timer.
			nudPollingRate.Value = tmrPoll.Interval;
            EnableButtons(true);
            ShowPayStatus();
            ClearDisplay();
			tclVariants.SelectedTab = tpgCommon;
		}

        /// <summary>
        /// The form is never really closed: closing is always cancelled and the window is hidden
        /// instead, so it can be shown again with its link and state intact.
        /// </summary>
        private void PeripheralForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
					// Hiding happens only while btnQuit is enabled, so a close request during a
					// blocking operation (buttons disabled) is ignored.
					e.Cancel = true;
					if(btnQuit.Enabled)
	            {
								CurrConfig.SaveWinPos(this, Text);
								Visible = false;
							}
        }

        private void PeripheralForm_VisibleChanged(object sender, System.EventArgs e)
        {
        }


	  private void btnQuit_Click(object sender, System.EventArgs e)
          {
                Close();
          }

		private void btnOpenClose_Click(object sender, System.EventArgs e)
		{
			// Same pattern as the other action handlers: disable controls, make the device call,
			// refresh the status bar, then re-enable with the new link state.
			EnableButtons(false);
			OpenClose();
	        ShowPayStatus();
	        ShowCommStatus();
			EnableButtons(true);
		}


		private void btnRead_Click(object sender, System.EventArgs e)
		{
			EnableButtons(false);
			ReadPeripheral();
	        ShowCommStatus();
			EnableButtons(true);
		}

		private void btnPoll_Click(object sender, System.EventArgs e)
		{
			EnableButtons(false);
			if(tmrPoll.Enabled) StopPoll();
			else StartPoll();
			EnableButtons(true);
	    }

		/// <summary>
		/// One polling cycle: peripheral status, anti-pin automation, error reporting, switches,
		/// dispenser, then re-arm the timer.
		/// </summary>
		private void tmrPoll_Tick(object sender, System.EventArgs e)
		{
			// The timer is paused while the exchange runs and restarted at the end, so the next
			// tick comes one Interval after this one finishes and ticks do not pile up behind a
			// slow device.
			tmrPoll.Enabled = false;
		    pollcnt++;
		    
		    CurrPeri.GetPeripheralState( ref perstat);
				tbAntiPinStatus.Text = perstat.AntiPinStatus.ToString();
				tbAntiPinSetup.Text = perstat.AntiPinSetup.ToString();
				tbEscrowFlaps.Text = perstat.EscrowFlaps.ToString();
				tbEscrowSwitch.Text = perstat.EscrowSwitch? "Closed" : "Open";
				tbMotorRejectSwitch.Text = perstat.MotorRejectSwitch? "Closed" : "Open";

		    
		    // Even ticks show green (no error) or red, odd ticks the neutral color, so the
		    // indicator blinks; e.g. tick 1 neutral, tick 2 green.
		    if((pollcnt % 2) == 0)
		    {
			    	if(CurrPeri.LastError == whCcTalkErrors.ccNoError) sbPollAct.BackColor = System.Drawing.Color.Green;
			    	else sbPollAct.BackColor = System.Drawing.Color.Red;
			    }
					else
					{
						sbPollAct.BackColor = System.Drawing.SystemColors.Control;
					}

					// Index 3 ("Handled by Application") makes the form drive the anti-pin each
					// tick: pinOpenAuto while a pin is detected, otherwise pinClosedAuto.
					if( cbxAntiPinSetting.SelectedIndex == 3)
					{
						if((perstat.AntiPinStatus & whAntiPinStatus.antiPinDetected) != 0)
							CurrPeri.SetupAntiPin(whAntiPinSetting.pinOpenAuto);
						else
							CurrPeri.SetupAntiPin(whAntiPinSetting.pinClosedAuto);
					}

		    // The status bar and the state are updated when this tick's exchange reported an
		    // error, or when it succeeded after a failure.
		    if(CurrPeri.LastError != whCcTalkErrors.ccNoError || currstate == CashDeviceStates.Failure)
		    {
		        ShowCommStatus();
				    if(CurrPeri.LastError == whCcTalkErrors.ccNoError) SetStatus(CashDeviceStates.Polling);
					  else SetStatus( CashDeviceStates.Failure );
	    	}

			// The bool array returned by GetSwitches is read at indices 0–7 only when the call
			// reports no error; otherwise the switch fields are blanked.
			if((Features & whDongleFeatures.SupportsIOControl) == whDongleFeatures.SupportsIOControl )
			{
				bool [] sw = new bool[0];
				if(CurrPeri.GetSwitches(ref sw)== whCcTalkErrors.ccNoError)
				{
					for(int i=0; i<8; i++)
					{
						if(sw[i])	tbSwitches[i].Text = "On";
						else		tbSwitches[i].Text = "Off";
					}	
				}
				else
				{
					for(int i=0; i<8; i++) tbSwitches[i].Text = "";
				}
			}
			
            // A fresh status object each tick; it is queried and shown only when the dispenser is
            // supported, so the dispenser fields keep their old text otherwise.
            whDispenserStatus dispstat = new whDispenserStatus(true);
			if(CurrPeri.DispenserSupported)
			{
				CurrPeri.GetDispenserState(ref dispstat);
				tbPayoutStatus.Text = dispstat.Flags.ToString();
				tbRemainingCards.Text = dispstat.Remaining.ToString();
			}

			tmrPoll.Enabled = true;
		    // Re-applies the saved enable state so the escrow buttons follow the
		    // perstat.EscrowFlaps value just polled.
		    EnableButtons(bttnsstate);
		}

		private void btnMotorReject_Click(object sender, System.EventArgs e)
		{
			EnableButtons(false);
			CurrPeri.StartMotorReject();
			EnableButtons(true);
		}

		private void btnCollectCoins_Click(object sender, System.EventArgs e)
		{
			EnableButtons(false);
			// The duration spinner (1–60, labelled seconds) is multiplied by 10 before sending,
			// e.g. 5 becomes 50.
			CurrPeri.SetupEscrow(whEscrowState.EscrowCollect, (int)nudDuration.Value * 10);
			// Marks the flaps busy locally so EnableButtons disables Collect/Return at once,
			// before the next poll confirms the device state.
			perstat.EscrowFlaps = whEscrowState.EscrowCollect;
			EnableButtons(true);
		}

		private void btnReturnCoins_Click(object sender, System.EventArgs e)
		{
			EnableButtons(false);
			CurrPeri.SetupEscrow(whEscrowState.EscrowReturn, (int)nudDuration.Value * 10);
			perstat.EscrowFlaps = whEscrowState.EscrowReturn;
			EnableButtons(true);
		}

		private void btnPayOut_Click(object sender, System.EventArgs e)
		{
			EnableButtons(false);
			// Sends the spinner count, which the designer limits to 1–255.
			CurrPeri.PayoutCards((int)nudNumberOfCards.Value);
			EnableButtons(true);
		}

		private void btnStopPayout_Click(object sender, System.EventArgs e)
		{
			EnableButtons(false);
			CurrPeri.StopPayout();
			EnableButtons(true);
		}

		/// <summary>
		/// Combo index maps to a device setting; index 3 sends pinClosedAuto here and is then
		/// adjusted per tick by tmrPoll_Tick.
		/// </summary>
		private void cbxAntiPinSetting_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EnableButtons(false);
			switch(cbxAntiPinSetting.SelectedIndex)
			{
				// -1 comes from the code clearing the selection (close or failure) and sends
				// nothing.
				case -1:	break;
				case 0:
				case 3:		CurrPeri.SetupAntiPin( whAntiPinSetting.pinClosedAuto);
							break;
				case 1:		CurrPeri.SetupAntiPin( whAntiPinSetting.pinOpenAuto);
							break;
				case 2:		CurrPeri.SetupAntiPin( whAntiPinSetting.pinOpen);
							break;
			}
			EnableButtons(true);
		}

		/// <summary>
		/// Shared by all eight LED combos; the sender's Tag selects the LED.
		/// </summary>
		private void cbxLedState0_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Skips programmatic changes in ReadPeripheral and the -1 resets from ClearDisplay.
			if(showing || ((ComboBox)sender).SelectedIndex < 0) return;
			int flashon = 0, flashoff = 0;
			EnableButtons(false);
			// Tag holds "0".."7" as set in InitializeComponent, matching the array slot filled in
			// Load.
			int indx = Int16.Parse(((ComboBox)sender).Tag.ToString());
			// The cast relies on the item order "Off", "On", "Flash" matching the numeric values
			// of whLEDStatus.
			whLEDStatus newstate = (whLEDStatus)(cbxLedStates[indx].SelectedIndex);
			if(indx < nudFlashOns.Length)  flashon = (int)nudFlashOns[indx].Value;
			if(indx < nudFlashOffs.Length) flashoff = (int)nudFlashOffs[indx].Value;

			CurrPeri.SetLEDState(indx, newstate, flashon, flashoff);
			EnableButtons(true);
		}

		/// <summary>
		/// Shared by all sixteen flash on/off spinners; the Tag picks the LED.
		/// </summary>
		private void nudFlashPeriod0_ValueChanged(object sender, System.EventArgs e)
		{
			if(showing) return;
			int indx = Int16.Parse(((NumericUpDown)sender).Tag.ToString());
			whLEDStatus newstate = (whLEDStatus)(cbxLedStates[indx].SelectedIndex);

			// A period change is sent only if that LED is currently set to flash; otherwise the
			// new value is used the next time the LED's combo changes.
			if(newstate == whLEDStatus.StateFlashOn)
			{
				EnableButtons(false);
				int flashon = 0, flashoff = 0;
				if(indx < nudFlashOns.Length)  flashon = (int)nudFlashOns[indx].Value;
				if(indx < nudFlashOffs.Length) flashoff = (int)nudFlashOffs[indx].Value;
				CurrPeri.SetLEDState(indx, newstate, flashon, flashoff);
				EnableButtons(true);
			}
		}

		/// <summary>
		/// Combo index 0/1 is cast to whRelayStatus and always sent for relay 0.
		/// </summary>
		private void cbxRelayState_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(showing) return;
			EnableButtons(false);
			whRelayStatus newstate = (whRelayStatus)(cbxRelayState.SelectedIndex);

			CurrPeri.SetRelayState(0, newstate);
			EnableButtons(true);
	}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; each LED combo and flash spinner gets a Tag "0".."7", which the
        /// handlers parse, and the flash spinners range 25–6250 ms, step 50, default 1000.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeripheralForm));
            this.btnRead = new System.Windows.Forms.Button();
            this.btnOpenClose = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.ssPay = new System.Windows.Forms.StatusStrip();
            this.sbPollAct = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbLastError = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbLabel01 = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbLastPoll = new System.Windows.Forms.ToolStripStatusLabel();
            this.tbSerial = new System.Windows.Forms.TextBox();
            this.label05 = new System.Windows.Forms.Label();
            this.tbProductCode = new System.Windows.Forms.TextBox();
            this.label04 = new System.Windows.Forms.Label();
            this.tbVersion = new System.Windows.Forms.TextBox();
            this.label03 = new System.Windows.Forms.Label();
            this.tbManufacturer = new System.Windows.Forms.TextBox();
            this.label01 = new System.Windows.Forms.Label();
            this.tmrPoll = new System.Windows.Forms.Timer(this.components);
            this.label202 = new System.Windows.Forms.Label();
            this.nudPollingRate = new System.Windows.Forms.NumericUpDown();
            this.label201 = new System.Windows.Forms.Label();
            this.btnPoll = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbEscrowSwitch = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbEscrowFlaps = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbAntiPinStatus = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbAntiPinSetup = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnMotorReject = new System.Windows.Forms.Button();
            this.btnCollectCoins = new System.Windows.Forms.Button();
            this.btnReturnCoins = new System.Windows.Forms.Button();
            this.nudDuration = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbxAntiPinSetting = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbMotorRejectSwitch = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tclVariants = new System.Windows.Forms.TabControl();
            this.tpgCommon = new System.Windows.Forms.TabPage();
            this.tpgCD1000 = new System.Windows.Forms.TabPage();
            this.label49 = new System.Windows.Forms.Label();
            this.nudFlashOff7 = new System.Windows.Forms.NumericUpDown();
            this.nudFlashOff6 = new System.Windows.Forms.NumericUpDown();
            this.nudFlashOff5 = new System.Windows.Forms.NumericUpDown();
            this.nudFlashOff4 = new System.Windows.Forms.NumericUpDown();
            this.nudFlashOff3 = new System.Windows.Forms.NumericUpDown();
            this.nudFlashOff2 = new System.Windows.Forms.NumericUpDown();
            this.nudFlashOff1 = new System.Windows.Forms.NumericUpDown();
            this.nudFlashOff0 = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.cbxRelayState = new System.Windows.Forms.ComboBox();
            this.cbxLedState7 = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.nudFlashOn7 = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.cbxLedState6 = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.nudFlashOn6 = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.cbxLedState5 = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.nudFlashOn5 = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.cbxLedState4 = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.nudFlashOn4 = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.cbxLedState3 = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.nudFlashOn3 = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.cbxLedState2 = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.nudFlashOn2 = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.cbxLedState1 = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.nudFlashOn1 = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.cbxLedState0 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.nudFlashOn0 = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tbxSwitch7 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tbxSwitch6 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tbxSwitch5 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tbxSwitch4 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tbxSwitch3 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbxSwitch2 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbxSwitch1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbxSwitch0 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tpgDispenser = new System.Windows.Forms.TabPage();
            this.tbDispenserType = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnStopPayout = new System.Windows.Forms.Button();
            this.btnPayOut = new System.Windows.Forms.Button();
            this.nudNumberOfCards = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tbRemainingCards = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbPayoutStatus = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbFeatures = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbIoPortUsage = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.ssPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPollingRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDuration)).BeginInit();
            this.tclVariants.SuspendLayout();
            this.tpgCommon.SuspendLayout();
            this.tpgCD1000.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOff7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOff6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOff5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOff4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOff3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOff2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOff1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOff0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOn7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOn6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOn0)).BeginInit();
            this.tpgDispenser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfCards)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRead
            // 
            this.btnRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRead.Location = new System.Drawing.Point(133, 603);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(132, 29);
            this.btnRead.TabIndex = 20;
            this.btnRead.Text = "Read Dongle";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnOpenClose
            // 
            this.btnOpenClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOpenClose.Location = new System.Drawing.Point(1, 603);
            this.btnOpenClose.Name = "btnOpenClose";
            this.btnOpenClose.Size = new System.Drawing.Size(132, 29);
            this.btnOpenClose.TabIndex = 19;
            this.btnOpenClose.Text = "Open Dongle";
            this.btnOpenClose.Click += new System.EventHandler(this.btnOpenClose_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit.Location = new System.Drawing.Point(397, 603);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(132, 29);
            this.btnQuit.TabIndex = 17;
            this.btnQuit.Text = "Hide";
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // ssPay
            // 
            this.ssPay.AutoSize = false;
            this.ssPay.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbPollAct,
            this.sbStatus,
            this.sbLastError,
            this.sbLabel01,
            this.sbLastPoll});
            this.ssPay.Location = new System.Drawing.Point(0, 633);
            this.ssPay.Name = "ssPay";
            this.ssPay.Size = new System.Drawing.Size(529, 30);
            this.ssPay.SizingGrip = false;
            this.ssPay.TabIndex = 18;
            // 
            // sbPollAct
            // 
            this.sbPollAct.AutoSize = false;
            this.sbPollAct.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.sbPollAct.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.sbPollAct.Margin = new System.Windows.Forms.Padding(2, 4, 2, 3);
            this.sbPollAct.Name = "sbPollAct";
            this.sbPollAct.Size = new System.Drawing.Size(25, 23);
            // 
            // sbStatus
            // 
            this.sbStatus.AutoSize = false;
            this.sbStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.sbStatus.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.sbStatus.Name = "sbStatus";
            this.sbStatus.Size = new System.Drawing.Size(70, 25);
            // 
            // sbLastError
            // 
            this.sbLastError.AutoSize = false;
            this.sbLastError.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.sbLastError.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.sbLastError.Name = "sbLastError";
            this.sbLastError.Size = new System.Drawing.Size(120, 25);
            // 
            // sbLabel01
            // 
            this.sbLabel01.AutoSize = false;
            this.sbLabel01.Name = "sbLabel01";
            this.sbLabel01.Size = new System.Drawing.Size(75, 25);
            this.sbLabel01.Text = "Last Poll: ";
            this.sbLabel01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sbLastPoll
            // 
            this.sbLastPoll.AutoSize = false;
            this.sbLastPoll.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.sbLastPoll.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.sbLastPoll.Name = "sbLastPoll";
            this.sbLastPoll.Size = new System.Drawing.Size(200, 25);
            // 
            // tbSerial
            // 
            this.tbSerial.Location = new System.Drawing.Point(367, 18);
            this.tbSerial.Name = "tbSerial";
            this.tbSerial.ReadOnly = true;
            this.tbSerial.Size = new System.Drawing.Size(129, 20);
            this.tbSerial.TabIndex = 29;
            this.tbSerial.TabStop = false;
            // 
            // label05
            // 
            this.label05.Location = new System.Drawing.Point(262, 21);
            this.label05.Name = "label05";
            this.label05.Size = new System.Drawing.Size(100, 22);
            this.label05.TabIndex = 28;
            this.label05.Text = "Serial No.";
            // 
            // tbProductCode
            // 
            this.tbProductCode.Location = new System.Drawing.Point(367, 46);
            this.tbProductCode.Name = "tbProductCode";
            this.tbProductCode.ReadOnly = true;
            this.tbProductCode.Size = new System.Drawing.Size(129, 20);
            this.tbProductCode.TabIndex = 27;
            this.tbProductCode.TabStop = false;
            // 
            // label04
            // 
            this.label04.Location = new System.Drawing.Point(261, 49);
            this.label04.Name = "label04";
            this.label04.Size = new System.Drawing.Size(100, 22);
            this.label04.TabIndex = 26;
            this.label04.Text = "Product Code";
            // 
            // tbVersion
            // 
            this.tbVersion.Location = new System.Drawing.Point(116, 46);
            this.tbVersion.Name = "tbVersion";
            this.tbVersion.ReadOnly = true;
            this.tbVersion.Size = new System.Drawing.Size(129, 20);
            this.tbVersion.TabIndex = 25;
            this.tbVersion.TabStop = false;
            // 
            // label03
            // 
            this.label03.Location = new System.Drawing.Point(23, 49);
            this.label03.Name = "label03";
            this.label03.Size = new System.Drawing.Size(100, 22);
            this.label03.TabIndex = 24;
            this.label03.Text = "Version";
            // 
            // tbManufacturer
            // 
            this.tbManufacturer.Location = new System.Drawing.Point(116, 18);
            this.tbManufacturer.Name = "tbManufacturer";
            this.tbManufacturer.ReadOnly = true;
            this.tbManufacturer.Size = new System.Drawing.Size(129, 20);
            this.tbManufacturer.TabIndex = 23;
            this.tbManufacturer.TabStop = false;
            // 
            // label01
            // 
            this.label01.Location = new System.Drawing.Point(23, 21);
            this.label01.Name = "label01";
            this.label01.Size = new System.Drawing.Size(100, 22);
            this.label01.TabIndex = 22;
            this.label01.Text = "Manufacturer";
            // 
            // tmrPoll
            // 
            this.tmrPoll.Interval = 200;
            this.tmrPoll.Tick += new System.EventHandler(this.tmrPoll_Tick);
            // 
            // label202
            // 
            this.label202.Location = new System.Drawing.Point(242, 295);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(31, 23);
            this.label202.TabIndex = 182;
            this.label202.Text = "ms";
            this.label202.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudPollingRate
            // 
            this.nudPollingRate.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudPollingRate.Location = new System.Drawing.Point(173, 296);
            this.nudPollingRate.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudPollingRate.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudPollingRate.Name = "nudPollingRate";
            this.nudPollingRate.Size = new System.Drawing.Size(69, 20);
            this.nudPollingRate.TabIndex = 180;
            this.nudPollingRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPollingRate.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudPollingRate.ValueChanged += new System.EventHandler(this.nudPollingRate_ValueChanged);
            // 
            // label201
            // 
            this.label201.Location = new System.Drawing.Point(31, 295);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(135, 23);
            this.label201.TabIndex = 181;
            this.label201.Text = "Polling Rate:";
            this.label201.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPoll
            // 
            this.btnPoll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPoll.Location = new System.Drawing.Point(265, 603);
            this.btnPoll.Name = "btnPoll";
            this.btnPoll.Size = new System.Drawing.Size(132, 29);
            this.btnPoll.TabIndex = 21;
            this.btnPoll.Text = "Start Polling";
            this.btnPoll.Click += new System.EventHandler(this.btnPoll_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 264);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 198;
            this.label5.Text = "Polled Status";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(9, 265);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(505, 8);
            this.groupBox1.TabIndex = 197;
            this.groupBox1.TabStop = false;
            // 
            // tbEscrowSwitch
            // 
            this.tbEscrowSwitch.Location = new System.Drawing.Point(432, 363);
            this.tbEscrowSwitch.Name = "tbEscrowSwitch";
            this.tbEscrowSwitch.ReadOnly = true;
            this.tbEscrowSwitch.Size = new System.Drawing.Size(61, 20);
            this.tbEscrowSwitch.TabIndex = 196;
            this.tbEscrowSwitch.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(296, 366);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 22);
            this.label2.TabIndex = 195;
            this.label2.Text = "Escrow Switch";
            // 
            // tbEscrowFlaps
            // 
            this.tbEscrowFlaps.Location = new System.Drawing.Point(173, 391);
            this.tbEscrowFlaps.Name = "tbEscrowFlaps";
            this.tbEscrowFlaps.ReadOnly = true;
            this.tbEscrowFlaps.Size = new System.Drawing.Size(100, 20);
            this.tbEscrowFlaps.TabIndex = 194;
            this.tbEscrowFlaps.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(31, 394);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 22);
            this.label1.TabIndex = 193;
            this.label1.Text = "Escrow Flaps";
            // 
            // tbAntiPinStatus
            // 
            this.tbAntiPinStatus.Location = new System.Drawing.Point(173, 335);
            this.tbAntiPinStatus.Name = "tbAntiPinStatus";
            this.tbAntiPinStatus.ReadOnly = true;
            this.tbAntiPinStatus.Size = new System.Drawing.Size(232, 20);
            this.tbAntiPinStatus.TabIndex = 200;
            this.tbAntiPinStatus.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(31, 338);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 22);
            this.label4.TabIndex = 199;
            this.label4.Text = "Anti Pin Status";
            // 
            // tbAntiPinSetup
            // 
            this.tbAntiPinSetup.Location = new System.Drawing.Point(173, 363);
            this.tbAntiPinSetup.Name = "tbAntiPinSetup";
            this.tbAntiPinSetup.ReadOnly = true;
            this.tbAntiPinSetup.Size = new System.Drawing.Size(100, 20);
            this.tbAntiPinSetup.TabIndex = 202;
            this.tbAntiPinSetup.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(31, 366);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 22);
            this.label3.TabIndex = 201;
            this.label3.Text = "Anti Pin Setup";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 204;
            this.label6.Text = "Motor Reject";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(9, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(505, 2);
            this.groupBox2.TabIndex = 203;
            this.groupBox2.TabStop = false;
            // 
            // btnMotorReject
            // 
            this.btnMotorReject.Location = new System.Drawing.Point(34, 55);
            this.btnMotorReject.Name = "btnMotorReject";
            this.btnMotorReject.Size = new System.Drawing.Size(132, 29);
            this.btnMotorReject.TabIndex = 205;
            this.btnMotorReject.Text = "Start Cycle";
            this.btnMotorReject.Click += new System.EventHandler(this.btnMotorReject_Click);
            // 
            // btnCollectCoins
            // 
            this.btnCollectCoins.Location = new System.Drawing.Point(34, 140);
            this.btnCollectCoins.Name = "btnCollectCoins";
            this.btnCollectCoins.Size = new System.Drawing.Size(132, 29);
            this.btnCollectCoins.TabIndex = 206;
            this.btnCollectCoins.Text = "Collect Coins";
            this.btnCollectCoins.Click += new System.EventHandler(this.btnCollectCoins_Click);
            // 
            // btnReturnCoins
            // 
            this.btnReturnCoins.Location = new System.Drawing.Point(172, 140);
            this.btnReturnCoins.Name = "btnReturnCoins";
            this.btnReturnCoins.Size = new System.Drawing.Size(132, 29);
            this.btnReturnCoins.TabIndex = 207;
            this.btnReturnCoins.Text = "Return Coins";
            this.btnReturnCoins.Click += new System.EventHandler(this.btnReturnCoins_Click);
            // 
            // nudDuration
            // 
            this.nudDuration.Location = new System.Drawing.Point(404, 144);
            this.nudDuration.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudDuration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDuration.Name = "nudDuration";
            this.nudDuration.Size = new System.Drawing.Size(62, 20);
            this.nudDuration.TabIndex = 208;
            this.nudDuration.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 210;
            this.label7.Text = "Escrow";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(9, 110);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(505, 2);
            this.groupBox3.TabIndex = 209;
            this.groupBox3.TabStop = false;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(327, 146);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 22);
            this.label8.TabIndex = 211;
            this.label8.Text = "Duration:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(472, 146);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 22);
            this.label9.TabIndex = 212;
            this.label9.Text = "s";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 189);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 212;
            this.label10.Text = "Anti Pin System";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(9, 197);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(505, 2);
            this.groupBox4.TabIndex = 211;
            this.groupBox4.TabStop = false;
            // 
            // cbxAntiPinSetting
            // 
            this.cbxAntiPinSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAntiPinSetting.FormattingEnabled = true;
            this.cbxAntiPinSetting.Items.AddRange(new object[] {
            "Disabled",
            "Open Automatically",
            "Always Open",
            "Handled by Application"});
            this.cbxAntiPinSetting.Location = new System.Drawing.Point(173, 212);
            this.cbxAntiPinSetting.Name = "cbxAntiPinSetting";
            this.cbxAntiPinSetting.Size = new System.Drawing.Size(232, 21);
            this.cbxAntiPinSetting.TabIndex = 213;
            this.cbxAntiPinSetting.SelectedIndexChanged += new System.EventHandler(this.cbxAntiPinSetting_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(31, 215);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(136, 22);
            this.label11.TabIndex = 214;
            this.label11.Text = "Status Setting";
            // 
            // tbMotorRejectSwitch
            // 
            this.tbMotorRejectSwitch.AcceptsTab = true;
            this.tbMotorRejectSwitch.Location = new System.Drawing.Point(432, 391);
            this.tbMotorRejectSwitch.Name = "tbMotorRejectSwitch";
            this.tbMotorRejectSwitch.ReadOnly = true;
            this.tbMotorRejectSwitch.Size = new System.Drawing.Size(61, 20);
            this.tbMotorRejectSwitch.TabIndex = 216;
            this.tbMotorRejectSwitch.TabStop = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(296, 394);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(136, 22);
            this.label12.TabIndex = 215;
            this.label12.Text = "Motor Reject Switch";
            // 
            // tclVariants
            // 
            this.tclVariants.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tclVariants.Controls.Add(this.tpgCommon);
            this.tclVariants.Controls.Add(this.tpgCD1000);
            this.tclVariants.Controls.Add(this.tpgDispenser);
            this.tclVariants.Location = new System.Drawing.Point(1, 142);
            this.tclVariants.Name = "tclVariants";
            this.tclVariants.SelectedIndex = 0;
            this.tclVariants.Size = new System.Drawing.Size(528, 459);
            this.tclVariants.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tclVariants.TabIndex = 217;
            // 
            // tpgCommon
            // 
            this.tpgCommon.Controls.Add(this.label5);
            this.tpgCommon.Controls.Add(this.label6);
            this.tpgCommon.Controls.Add(this.groupBox2);
            this.tpgCommon.Controls.Add(this.tbMotorRejectSwitch);
            this.tpgCommon.Controls.Add(this.label8);
            this.tpgCommon.Controls.Add(this.label12);
            this.tpgCommon.Controls.Add(this.label201);
            this.tpgCommon.Controls.Add(this.label11);
            this.tpgCommon.Controls.Add(this.nudPollingRate);
            this.tpgCommon.Controls.Add(this.cbxAntiPinSetting);
            this.tpgCommon.Controls.Add(this.label202);
            this.tpgCommon.Controls.Add(this.label10);
            this.tpgCommon.Controls.Add(this.label1);
            this.tpgCommon.Controls.Add(this.label9);
            this.tpgCommon.Controls.Add(this.tbEscrowFlaps);
            this.tpgCommon.Controls.Add(this.groupBox4);
            this.tpgCommon.Controls.Add(this.label2);
            this.tpgCommon.Controls.Add(this.label7);
            this.tpgCommon.Controls.Add(this.tbEscrowSwitch);
            this.tpgCommon.Controls.Add(this.groupBox3);
            this.tpgCommon.Controls.Add(this.groupBox1);
            this.tpgCommon.Controls.Add(this.nudDuration);
            this.tpgCommon.Controls.Add(this.btnReturnCoins);
            this.tpgCommon.Controls.Add(this.label4);
            this.tpgCommon.Controls.Add(this.btnCollectCoins);
            this.tpgCommon.Controls.Add(this.tbAntiPinStatus);
            this.tpgCommon.Controls.Add(this.btnMotorReject);
            this.tpgCommon.Controls.Add(this.label3);
            this.tpgCommon.Controls.Add(this.tbAntiPinSetup);
            this.tpgCommon.Location = new System.Drawing.Point(4, 22);
            this.tpgCommon.Name = "tpgCommon";
            this.tpgCommon.Padding = new System.Windows.Forms.Padding(3);
            this.tpgCommon.Size = new System.Drawing.Size(520, 433);
            this.tpgCommon.TabIndex = 0;
            this.tpgCommon.Text = "Common";
            this.tpgCommon.UseVisualStyleBackColor = true;
            // 
            // tpgCD1000
            // 
            this.tpgCD1000.Controls.Add(this.label49);
            this.tpgCD1000.Controls.Add(this.nudFlashOff7);
            this.tpgCD1000.Controls.Add(this.nudFlashOff6);
            this.tpgCD1000.Controls.Add(this.nudFlashOff5);
            this.tpgCD1000.Controls.Add(this.nudFlashOff4);
            this.tpgCD1000.Controls.Add(this.nudFlashOff3);
            this.tpgCD1000.Controls.Add(this.nudFlashOff2);
            this.tpgCD1000.Controls.Add(this.nudFlashOff1);
            this.tpgCD1000.Controls.Add(this.nudFlashOff0);
            this.tpgCD1000.Controls.Add(this.label48);
            this.tpgCD1000.Controls.Add(this.cbxRelayState);
            this.tpgCD1000.Controls.Add(this.cbxLedState7);
            this.tpgCD1000.Controls.Add(this.label39);
            this.tpgCD1000.Controls.Add(this.nudFlashOn7);
            this.tpgCD1000.Controls.Add(this.label40);
            this.tpgCD1000.Controls.Add(this.cbxLedState6);
            this.tpgCD1000.Controls.Add(this.label41);
            this.tpgCD1000.Controls.Add(this.nudFlashOn6);
            this.tpgCD1000.Controls.Add(this.label42);
            this.tpgCD1000.Controls.Add(this.cbxLedState5);
            this.tpgCD1000.Controls.Add(this.label43);
            this.tpgCD1000.Controls.Add(this.nudFlashOn5);
            this.tpgCD1000.Controls.Add(this.label44);
            this.tpgCD1000.Controls.Add(this.cbxLedState4);
            this.tpgCD1000.Controls.Add(this.label45);
            this.tpgCD1000.Controls.Add(this.nudFlashOn4);
            this.tpgCD1000.Controls.Add(this.label46);
            this.tpgCD1000.Controls.Add(this.cbxLedState3);
            this.tpgCD1000.Controls.Add(this.label37);
            this.tpgCD1000.Controls.Add(this.nudFlashOn3);
            this.tpgCD1000.Controls.Add(this.label38);
            this.tpgCD1000.Controls.Add(this.cbxLedState2);
            this.tpgCD1000.Controls.Add(this.label34);
            this.tpgCD1000.Controls.Add(this.nudFlashOn2);
            this.tpgCD1000.Controls.Add(this.label35);
            this.tpgCD1000.Controls.Add(this.cbxLedState1);
            this.tpgCD1000.Controls.Add(this.label32);
            this.tpgCD1000.Controls.Add(this.nudFlashOn1);
            this.tpgCD1000.Controls.Add(this.label33);
            this.tpgCD1000.Controls.Add(this.cbxLedState0);
            this.tpgCD1000.Controls.Add(this.label31);
            this.tpgCD1000.Controls.Add(this.label30);
            this.tpgCD1000.Controls.Add(this.label29);
            this.tpgCD1000.Controls.Add(this.nudFlashOn0);
            this.tpgCD1000.Controls.Add(this.label28);
            this.tpgCD1000.Controls.Add(this.label24);
            this.tpgCD1000.Controls.Add(this.tbxSwitch7);
            this.tpgCD1000.Controls.Add(this.label25);
            this.tpgCD1000.Controls.Add(this.tbxSwitch6);
            this.tpgCD1000.Controls.Add(this.label26);
            this.tpgCD1000.Controls.Add(this.tbxSwitch5);
            this.tpgCD1000.Controls.Add(this.label27);
            this.tpgCD1000.Controls.Add(this.tbxSwitch4);
            this.tpgCD1000.Controls.Add(this.label23);
            this.tpgCD1000.Controls.Add(this.tbxSwitch3);
            this.tpgCD1000.Controls.Add(this.label22);
            this.tpgCD1000.Controls.Add(this.tbxSwitch2);
            this.tpgCD1000.Controls.Add(this.label21);
            this.tpgCD1000.Controls.Add(this.tbxSwitch1);
            this.tpgCD1000.Controls.Add(this.label20);
            this.tpgCD1000.Controls.Add(this.tbxSwitch0);
            this.tpgCD1000.Controls.Add(this.label36);
            this.tpgCD1000.Controls.Add(this.groupBox7);
            this.tpgCD1000.Controls.Add(this.label19);
            this.tpgCD1000.Controls.Add(this.groupBox6);
            this.tpgCD1000.Location = new System.Drawing.Point(4, 22);
            this.tpgCD1000.Name = "tpgCD1000";
            this.tpgCD1000.Padding = new System.Windows.Forms.Padding(3);
            this.tpgCD1000.Size = new System.Drawing.Size(520, 433);
            this.tpgCD1000.TabIndex = 1;
            this.tpgCD1000.Text = "Extended";
            this.tpgCD1000.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(202, 145);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(60, 23);
            this.label49.TabIndex = 315;
            this.label49.Text = "Off";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudFlashOff7
            // 
            this.nudFlashOff7.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFlashOff7.Location = new System.Drawing.Point(202, 377);
            this.nudFlashOff7.Maximum = new decimal(new int[] {
            6250,
            0,
            0,
            0});
            this.nudFlashOff7.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFlashOff7.Name = "nudFlashOff7";
            this.nudFlashOff7.Size = new System.Drawing.Size(60, 20);
            this.nudFlashOff7.TabIndex = 314;
            this.nudFlashOff7.Tag = "7";
            this.nudFlashOff7.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlashOff7.ValueChanged += new System.EventHandler(this.nudFlashPeriod0_ValueChanged);
            // 
            // nudFlashOff6
            // 
            this.nudFlashOff6.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFlashOff6.Location = new System.Drawing.Point(202, 349);
            this.nudFlashOff6.Maximum = new decimal(new int[] {
            6250,
            0,
            0,
            0});
            this.nudFlashOff6.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFlashOff6.Name = "nudFlashOff6";
            this.nudFlashOff6.Size = new System.Drawing.Size(60, 20);
            this.nudFlashOff6.TabIndex = 313;
            this.nudFlashOff6.Tag = "6";
            this.nudFlashOff6.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlashOff6.ValueChanged += new System.EventHandler(this.nudFlashPeriod0_ValueChanged);
            // 
            // nudFlashOff5
            // 
            this.nudFlashOff5.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFlashOff5.Location = new System.Drawing.Point(202, 321);
            this.nudFlashOff5.Maximum = new decimal(new int[] {
            6250,
            0,
            0,
            0});
            this.nudFlashOff5.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFlashOff5.Name = "nudFlashOff5";
            this.nudFlashOff5.Size = new System.Drawing.Size(60, 20);
            this.nudFlashOff5.TabIndex = 312;
            this.nudFlashOff5.Tag = "5";
            this.nudFlashOff5.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlashOff5.ValueChanged += new System.EventHandler(this.nudFlashPeriod0_ValueChanged);
            // 
            // nudFlashOff4
            // 
            this.nudFlashOff4.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFlashOff4.Location = new System.Drawing.Point(202, 293);
            this.nudFlashOff4.Maximum = new decimal(new int[] {
            6250,
            0,
            0,
            0});
            this.nudFlashOff4.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFlashOff4.Name = "nudFlashOff4";
            this.nudFlashOff4.Size = new System.Drawing.Size(60, 20);
            this.nudFlashOff4.TabIndex = 311;
            this.nudFlashOff4.Tag = "4";
            this.nudFlashOff4.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlashOff4.ValueChanged += new System.EventHandler(this.nudFlashPeriod0_ValueChanged);
            // 
            // nudFlashOff3
            // 
            this.nudFlashOff3.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFlashOff3.Location = new System.Drawing.Point(202, 265);
            this.nudFlashOff3.Maximum = new decimal(new int[] {
            6250,
            0,
            0,
            0});
            this.nudFlashOff3.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFlashOff3.Name = "nudFlashOff3";
            this.nudFlashOff3.Size = new System.Drawing.Size(60, 20);
            this.nudFlashOff3.TabIndex = 310;
            this.nudFlashOff3.Tag = "3";
            this.nudFlashOff3.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlashOff3.ValueChanged += new System.EventHandler(this.nudFlashPeriod0_ValueChanged);
            // 
            // nudFlashOff2
            // 
            this.nudFlashOff2.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFlashOff2.Location = new System.Drawing.Point(202, 237);
            this.nudFlashOff2.Maximum = new decimal(new int[] {
            6250,
            0,
            0,
            0});
            this.nudFlashOff2.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFlashOff2.Name = "nudFlashOff2";
            this.nudFlashOff2.Size = new System.Drawing.Size(60, 20);
            this.nudFlashOff2.TabIndex = 309;
            this.nudFlashOff2.Tag = "2";
            this.nudFlashOff2.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlashOff2.ValueChanged += new System.EventHandler(this.nudFlashPeriod0_ValueChanged);
            // 
            // nudFlashOff1
            // 
            this.nudFlashOff1.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFlashOff1.Location = new System.Drawing.Point(202, 209);
            this.nudFlashOff1.Maximum = new decimal(new int[] {
            6250,
            0,
            0,
            0});
            this.nudFlashOff1.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFlashOff1.Name = "nudFlashOff1";
            this.nudFlashOff1.Size = new System.Drawing.Size(60, 20);
            this.nudFlashOff1.TabIndex = 308;
            this.nudFlashOff1.Tag = "1";
            this.nudFlashOff1.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlashOff1.ValueChanged += new System.EventHandler(this.nudFlashPeriod0_ValueChanged);
            // 
            // nudFlashOff0
            // 
            this.nudFlashOff0.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFlashOff0.Location = new System.Drawing.Point(202, 181);
            this.nudFlashOff0.Maximum = new decimal(new int[] {
            6250,
            0,
            0,
            0});
            this.nudFlashOff0.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFlashOff0.Name = "nudFlashOff0";
            this.nudFlashOff0.Size = new System.Drawing.Size(60, 20);
            this.nudFlashOff0.TabIndex = 307;
            this.nudFlashOff0.Tag = "0";
            this.nudFlashOff0.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlashOff0.ValueChanged += new System.EventHandler(this.nudFlashPeriod0_ValueChanged);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(326, 184);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(89, 17);
            this.label48.TabIndex = 306;
            this.label48.Text = "Relay:";
            // 
            // cbxRelayState
            // 
            this.cbxRelayState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRelayState.FormattingEnabled = true;
            this.cbxRelayState.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.cbxRelayState.Location = new System.Drawing.Point(421, 181);
            this.cbxRelayState.Name = "cbxRelayState";
            this.cbxRelayState.Size = new System.Drawing.Size(69, 21);
            this.cbxRelayState.TabIndex = 305;
            this.cbxRelayState.Tag = "8";
            this.cbxRelayState.SelectedIndexChanged += new System.EventHandler(this.cbxRelayState_SelectedIndexChanged);
            // 
            // cbxLedState7
            // 
            this.cbxLedState7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLedState7.FormattingEnabled = true;
            this.cbxLedState7.Items.AddRange(new object[] {
            "Off",
            "On",
            "Flash"});
            this.cbxLedState7.Location = new System.Drawing.Point(59, 376);
            this.cbxLedState7.Name = "cbxLedState7";
            this.cbxLedState7.Size = new System.Drawing.Size(69, 21);
            this.cbxLedState7.TabIndex = 301;
            this.cbxLedState7.Tag = "7";
            this.cbxLedState7.SelectedIndexChanged += new System.EventHandler(this.cbxLedState0_SelectedIndexChanged);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(268, 374);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(31, 23);
            this.label39.TabIndex = 304;
            this.label39.Text = "ms";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudFlashOn7
            // 
            this.nudFlashOn7.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFlashOn7.Location = new System.Drawing.Point(136, 378);
            this.nudFlashOn7.Maximum = new decimal(new int[] {
            6250,
            0,
            0,
            0});
            this.nudFlashOn7.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFlashOn7.Name = "nudFlashOn7";
            this.nudFlashOn7.Size = new System.Drawing.Size(60, 20);
            this.nudFlashOn7.TabIndex = 303;
            this.nudFlashOn7.Tag = "7";
            this.nudFlashOn7.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlashOn7.ValueChanged += new System.EventHandler(this.nudFlashPeriod0_ValueChanged);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(19, 377);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(38, 23);
            this.label40.TabIndex = 302;
            this.label40.Text = "8";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxLedState6
            // 
            this.cbxLedState6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLedState6.FormattingEnabled = true;
            this.cbxLedState6.Items.AddRange(new object[] {
            "Off",
            "On",
            "Flash"});
            this.cbxLedState6.Location = new System.Drawing.Point(59, 348);
            this.cbxLedState6.Name = "cbxLedState6";
            this.cbxLedState6.Size = new System.Drawing.Size(69, 21);
            this.cbxLedState6.TabIndex = 297;
            this.cbxLedState6.Tag = "6";
            this.cbxLedState6.SelectedIndexChanged += new System.EventHandler(this.cbxLedState0_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(268, 346);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(31, 23);
            this.label41.TabIndex = 300;
            this.label41.Text = "ms";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudFlashOn6
            // 
            this.nudFlashOn6.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFlashOn6.Location = new System.Drawing.Point(136, 350);
            this.nudFlashOn6.Maximum = new decimal(new int[] {
            6250,
            0,
            0,
            0});
            this.nudFlashOn6.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFlashOn6.Name = "nudFlashOn6";
            this.nudFlashOn6.Size = new System.Drawing.Size(60, 20);
            this.nudFlashOn6.TabIndex = 299;
            this.nudFlashOn6.Tag = "6";
            this.nudFlashOn6.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlashOn6.ValueChanged += new System.EventHandler(this.nudFlashPeriod0_ValueChanged);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(19, 349);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(38, 23);
            this.label42.TabIndex = 298;
            this.label42.Text = "7";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxLedState5
            // 
            this.cbxLedState5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLedState5.FormattingEnabled = true;
            this.cbxLedState5.Items.AddRange(new object[] {
            "Off",
            "On",
            "Flash"});
            this.cbxLedState5.Location = new System.Drawing.Point(59, 320);
            this.cbxLedState5.Name = "cbxLedState5";
            this.cbxLedState5.Size = new System.Drawing.Size(69, 21);
            this.cbxLedState5.TabIndex = 293;
            this.cbxLedState5.Tag = "5";
            this.cbxLedState5.SelectedIndexChanged += new System.EventHandler(this.cbxLedState0_SelectedIndexChanged);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(268, 318);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(31, 23);
            this.label43.TabIndex = 296;
            this.label43.Text = "ms";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudFlashOn5
            // 
            this.nudFlashOn5.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFlashOn5.Location = new System.Drawing.Point(136, 322);
            this.nudFlashOn5.Maximum = new decimal(new int[] {
            6250,
            0,
            0,
            0});
            this.nudFlashOn5.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFlashOn5.Name = "nudFlashOn5";
            this.nudFlashOn5.Size = new System.Drawing.Size(60, 20);
            this.nudFlashOn5.TabIndex = 295;
            this.nudFlashOn5.Tag = "5";
            this.nudFlashOn5.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlashOn5.ValueChanged += new System.EventHandler(this.nudFlashPeriod0_ValueChanged);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(19, 321);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(38, 23);
            this.label44.TabIndex = 294;
            this.label44.Text = "6";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxLedState4
            // 
            this.cbxLedState4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLedState4.FormattingEnabled = true;
            this.cbxLedState4.Items.AddRange(new object[] {
            "Off",
            "On",
            "Flash"});
            this.cbxLedState4.Location = new System.Drawing.Point(59, 292);
            this.cbxLedState4.Name = "cbxLedState4";
            this.cbxLedState4.Size = new System.Drawing.Size(69, 21);
            this.cbxLedState4.TabIndex = 289;
            this.cbxLedState4.Tag = "4";
            this.cbxLedState4.SelectedIndexChanged += new System.EventHandler(this.cbxLedState0_SelectedIndexChanged);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(268, 290);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(31, 23);
            this.label45.TabIndex = 292;
            this.label45.Text = "ms";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudFlashOn4
            // 
            this.nudFlashOn4.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFlashOn4.Location = new System.Drawing.Point(136, 294);
            this.nudFlashOn4.Maximum = new decimal(new int[] {
            6250,
            0,
            0,
            0});
            this.nudFlashOn4.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFlashOn4.Name = "nudFlashOn4";
            this.nudFlashOn4.Size = new System.Drawing.Size(60, 20);
            this.nudFlashOn4.TabIndex = 291;
            this.nudFlashOn4.Tag = "4";
            this.nudFlashOn4.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlashOn4.ValueChanged += new System.EventHandler(this.nudFlashPeriod0_ValueChanged);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(19, 293);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(38, 23);
            this.label46.TabIndex = 290;
            this.label46.Text = "5";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxLedState3
            // 
            this.cbxLedState3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLedState3.FormattingEnabled = true;
            this.cbxLedState3.Items.AddRange(new object[] {
            "Off",
            "On",
            "Flash"});
            this.cbxLedState3.Location = new System.Drawing.Point(59, 264);
            this.cbxLedState3.Name = "cbxLedState3";
            this.cbxLedState3.Size = new System.Drawing.Size(69, 21);
            this.cbxLedState3.TabIndex = 285;
            this.cbxLedState3.Tag = "3";
            this.cbxLedState3.SelectedIndexChanged += new System.EventHandler(this.cbxLedState0_SelectedIndexChanged);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(268, 262);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(31, 23);
            this.label37.TabIndex = 288;
            this.label37.Text = "ms";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudFlashOn3
            // 
            this.nudFlashOn3.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFlashOn3.Location = new System.Drawing.Point(136, 266);
            this.nudFlashOn3.Maximum = new decimal(new int[] {
            6250,
            0,
            0,
            0});
            this.nudFlashOn3.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFlashOn3.Name = "nudFlashOn3";
            this.nudFlashOn3.Size = new System.Drawing.Size(60, 20);
            this.nudFlashOn3.TabIndex = 287;
            this.nudFlashOn3.Tag = "3";
            this.nudFlashOn3.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlashOn3.ValueChanged += new System.EventHandler(this.nudFlashPeriod0_ValueChanged);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(19, 265);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(38, 23);
            this.label38.TabIndex = 286;
            this.label38.Text = "4";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxLedState2
            // 
            this.cbxLedState2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLedState2.FormattingEnabled = true;
            this.cbxLedState2.Items.AddRange(new object[] {
            "Off",
            "On",
            "Flash"});
            this.cbxLedState2.Location = new System.Drawing.Point(59, 236);
            this.cbxLedState2.Name = "cbxLedState2";
            this.cbxLedState2.Size = new System.Drawing.Size(69, 21);
            this.cbxLedState2.TabIndex = 281;
            this.cbxLedState2.Tag = "2";
            this.cbxLedState2.SelectedIndexChanged += new System.EventHandler(this.cbxLedState0_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(268, 234);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(31, 23);
            this.label34.TabIndex = 284;
            this.label34.Text = "ms";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudFlashOn2
            // 
            this.nudFlashOn2.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFlashOn2.Location = new System.Drawing.Point(136, 238);
            this.nudFlashOn2.Maximum = new decimal(new int[] {
            6250,
            0,
            0,
            0});
            this.nudFlashOn2.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFlashOn2.Name = "nudFlashOn2";
            this.nudFlashOn2.Size = new System.Drawing.Size(60, 20);
            this.nudFlashOn2.TabIndex = 283;
            this.nudFlashOn2.Tag = "2";
            this.nudFlashOn2.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlashOn2.ValueChanged += new System.EventHandler(this.nudFlashPeriod0_ValueChanged);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(19, 237);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(38, 23);
            this.label35.TabIndex = 282;
            this.label35.Text = "3";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxLedState1
            // 
            this.cbxLedState1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLedState1.FormattingEnabled = true;
            this.cbxLedState1.Items.AddRange(new object[] {
            "Off",
            "On",
            "Flash"});
            this.cbxLedState1.Location = new System.Drawing.Point(59, 208);
            this.cbxLedState1.Name = "cbxLedState1";
            this.cbxLedState1.Size = new System.Drawing.Size(69, 21);
            this.cbxLedState1.TabIndex = 277;
            this.cbxLedState1.Tag = "1";
            this.cbxLedState1.SelectedIndexChanged += new System.EventHandler(this.cbxLedState0_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(268, 206);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(31, 23);
            this.label32.TabIndex = 280;
            this.label32.Text = "ms";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudFlashOn1
            // 
            this.nudFlashOn1.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFlashOn1.Location = new System.Drawing.Point(136, 210);
            this.nudFlashOn1.Maximum = new decimal(new int[] {
            6250,
            0,
            0,
            0});
            this.nudFlashOn1.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFlashOn1.Name = "nudFlashOn1";
            this.nudFlashOn1.Size = new System.Drawing.Size(60, 20);
            this.nudFlashOn1.TabIndex = 279;
            this.nudFlashOn1.Tag = "1";
            this.nudFlashOn1.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlashOn1.ValueChanged += new System.EventHandler(this.nudFlashPeriod0_ValueChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(19, 209);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(38, 23);
            this.label33.TabIndex = 278;
            this.label33.Text = "2";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxLedState0
            // 
            this.cbxLedState0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLedState0.FormattingEnabled = true;
            this.cbxLedState0.Items.AddRange(new object[] {
            "Off",
            "On",
            "Flash"});
            this.cbxLedState0.Location = new System.Drawing.Point(59, 180);
            this.cbxLedState0.Name = "cbxLedState0";
            this.cbxLedState0.Size = new System.Drawing.Size(69, 21);
            this.cbxLedState0.TabIndex = 271;
            this.cbxLedState0.Tag = "0";
            this.cbxLedState0.SelectedIndexChanged += new System.EventHandler(this.cbxLedState0_SelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(58, 145);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(70, 23);
            this.label31.TabIndex = 276;
            this.label31.Text = "State";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(136, 145);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(60, 23);
            this.label30.TabIndex = 275;
            this.label30.Text = "On";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(268, 178);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(31, 23);
            this.label29.TabIndex = 274;
            this.label29.Text = "ms";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudFlashOn0
            // 
            this.nudFlashOn0.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFlashOn0.Location = new System.Drawing.Point(136, 182);
            this.nudFlashOn0.Maximum = new decimal(new int[] {
            6250,
            0,
            0,
            0});
            this.nudFlashOn0.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFlashOn0.Name = "nudFlashOn0";
            this.nudFlashOn0.Size = new System.Drawing.Size(60, 20);
            this.nudFlashOn0.TabIndex = 273;
            this.nudFlashOn0.Tag = "0";
            this.nudFlashOn0.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlashOn0.ValueChanged += new System.EventHandler(this.nudFlashPeriod0_ValueChanged);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(19, 181);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(38, 23);
            this.label28.TabIndex = 272;
            this.label28.Text = "1";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(367, 42);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(38, 23);
            this.label24.TabIndex = 270;
            this.label24.Text = "8";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxSwitch7
            // 
            this.tbxSwitch7.Location = new System.Drawing.Point(367, 68);
            this.tbxSwitch7.Name = "tbxSwitch7";
            this.tbxSwitch7.ReadOnly = true;
            this.tbxSwitch7.Size = new System.Drawing.Size(38, 20);
            this.tbxSwitch7.TabIndex = 269;
            this.tbxSwitch7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(323, 42);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(38, 23);
            this.label25.TabIndex = 268;
            this.label25.Text = "7";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxSwitch6
            // 
            this.tbxSwitch6.Location = new System.Drawing.Point(323, 68);
            this.tbxSwitch6.Name = "tbxSwitch6";
            this.tbxSwitch6.ReadOnly = true;
            this.tbxSwitch6.Size = new System.Drawing.Size(38, 20);
            this.tbxSwitch6.TabIndex = 267;
            this.tbxSwitch6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(279, 42);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(38, 23);
            this.label26.TabIndex = 266;
            this.label26.Text = "6";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxSwitch5
            // 
            this.tbxSwitch5.Location = new System.Drawing.Point(279, 68);
            this.tbxSwitch5.Name = "tbxSwitch5";
            this.tbxSwitch5.ReadOnly = true;
            this.tbxSwitch5.Size = new System.Drawing.Size(38, 20);
            this.tbxSwitch5.TabIndex = 265;
            this.tbxSwitch5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(235, 42);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 23);
            this.label27.TabIndex = 264;
            this.label27.Text = "5";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxSwitch4
            // 
            this.tbxSwitch4.Location = new System.Drawing.Point(235, 68);
            this.tbxSwitch4.Name = "tbxSwitch4";
            this.tbxSwitch4.ReadOnly = true;
            this.tbxSwitch4.Size = new System.Drawing.Size(38, 20);
            this.tbxSwitch4.TabIndex = 263;
            this.tbxSwitch4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(191, 42);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(38, 23);
            this.label23.TabIndex = 262;
            this.label23.Text = "4";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxSwitch3
            // 
            this.tbxSwitch3.Location = new System.Drawing.Point(191, 68);
            this.tbxSwitch3.Name = "tbxSwitch3";
            this.tbxSwitch3.ReadOnly = true;
            this.tbxSwitch3.Size = new System.Drawing.Size(38, 20);
            this.tbxSwitch3.TabIndex = 261;
            this.tbxSwitch3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(147, 42);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(38, 23);
            this.label22.TabIndex = 260;
            this.label22.Text = "3";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxSwitch2
            // 
            this.tbxSwitch2.Location = new System.Drawing.Point(147, 68);
            this.tbxSwitch2.Name = "tbxSwitch2";
            this.tbxSwitch2.ReadOnly = true;
            this.tbxSwitch2.Size = new System.Drawing.Size(38, 20);
            this.tbxSwitch2.TabIndex = 259;
            this.tbxSwitch2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(103, 42);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(38, 23);
            this.label21.TabIndex = 258;
            this.label21.Text = "2";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxSwitch1
            // 
            this.tbxSwitch1.Location = new System.Drawing.Point(103, 68);
            this.tbxSwitch1.Name = "tbxSwitch1";
            this.tbxSwitch1.ReadOnly = true;
            this.tbxSwitch1.Size = new System.Drawing.Size(38, 20);
            this.tbxSwitch1.TabIndex = 257;
            this.tbxSwitch1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(59, 42);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 23);
            this.label20.TabIndex = 256;
            this.label20.Text = "1";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxSwitch0
            // 
            this.tbxSwitch0.Location = new System.Drawing.Point(59, 68);
            this.tbxSwitch0.Name = "tbxSwitch0";
            this.tbxSwitch0.ReadOnly = true;
            this.tbxSwitch0.Size = new System.Drawing.Size(38, 20);
            this.tbxSwitch0.TabIndex = 255;
            this.tbxSwitch0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(20, 119);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(89, 13);
            this.label36.TabIndex = 254;
            this.label36.Text = "Lamps and Relay";
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(9, 127);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(505, 2);
            this.groupBox7.TabIndex = 253;
            this.groupBox7.TabStop = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(20, 14);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(50, 13);
            this.label19.TabIndex = 236;
            this.label19.Text = "Switches";
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(9, 22);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(505, 2);
            this.groupBox6.TabIndex = 235;
            this.groupBox6.TabStop = false;
            // 
            // tpgDispenser
            // 
            this.tpgDispenser.Controls.Add(this.tbDispenserType);
            this.tpgDispenser.Controls.Add(this.label17);
            this.tpgDispenser.Controls.Add(this.btnStopPayout);
            this.tpgDispenser.Controls.Add(this.btnPayOut);
            this.tpgDispenser.Controls.Add(this.nudNumberOfCards);
            this.tpgDispenser.Controls.Add(this.label13);
            this.tpgDispenser.Controls.Add(this.label14);
            this.tpgDispenser.Controls.Add(this.groupBox5);
            this.tpgDispenser.Controls.Add(this.tbRemainingCards);
            this.tpgDispenser.Controls.Add(this.label15);
            this.tpgDispenser.Controls.Add(this.tbPayoutStatus);
            this.tpgDispenser.Controls.Add(this.label16);
            this.tpgDispenser.Location = new System.Drawing.Point(4, 22);
            this.tpgDispenser.Name = "tpgDispenser";
            this.tpgDispenser.Size = new System.Drawing.Size(520, 433);
            this.tpgDispenser.TabIndex = 2;
            this.tpgDispenser.Text = "Dispenser";
            this.tpgDispenser.UseVisualStyleBackColor = true;
            // 
            // tbDispenserType
            // 
            this.tbDispenserType.Location = new System.Drawing.Point(160, 38);
            this.tbDispenserType.Name = "tbDispenserType";
            this.tbDispenserType.ReadOnly = true;
            this.tbDispenserType.Size = new System.Drawing.Size(80, 20);
            this.tbDispenserType.TabIndex = 245;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(18, 41);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(136, 22);
            this.label17.TabIndex = 244;
            this.label17.Text = "Current Type:";
            // 
            // btnStopPayout
            // 
            this.btnStopPayout.Location = new System.Drawing.Point(260, 130);
            this.btnStopPayout.Name = "btnStopPayout";
            this.btnStopPayout.Size = new System.Drawing.Size(132, 29);
            this.btnStopPayout.TabIndex = 243;
            this.btnStopPayout.Text = "Stop Payout";
            this.btnStopPayout.Click += new System.EventHandler(this.btnStopPayout_Click);
            // 
            // btnPayOut
            // 
            this.btnPayOut.Location = new System.Drawing.Point(260, 79);
            this.btnPayOut.Name = "btnPayOut";
            this.btnPayOut.Size = new System.Drawing.Size(132, 29);
            this.btnPayOut.TabIndex = 242;
            this.btnPayOut.Text = "Pay out";
            this.btnPayOut.Click += new System.EventHandler(this.btnPayOut_Click);
            // 
            // nudNumberOfCards
            // 
            this.nudNumberOfCards.Enabled = false;
            this.nudNumberOfCards.Location = new System.Drawing.Point(160, 83);
            this.nudNumberOfCards.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNumberOfCards.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNumberOfCards.Name = "nudNumberOfCards";
            this.nudNumberOfCards.Size = new System.Drawing.Size(80, 20);
            this.nudNumberOfCards.TabIndex = 241;
            this.nudNumberOfCards.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNumberOfCards.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(18, 85);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(136, 22);
            this.label13.TabIndex = 240;
            this.label13.Text = "Number of cards:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 187);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 13);
            this.label14.TabIndex = 239;
            this.label14.Text = "Polled Status";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(7, 188);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(505, 8);
            this.groupBox5.TabIndex = 238;
            this.groupBox5.TabStop = false;
            // 
            // tbRemainingCards
            // 
            this.tbRemainingCards.Location = new System.Drawing.Point(160, 254);
            this.tbRemainingCards.Name = "tbRemainingCards";
            this.tbRemainingCards.ReadOnly = true;
            this.tbRemainingCards.Size = new System.Drawing.Size(80, 20);
            this.tbRemainingCards.TabIndex = 237;
            this.tbRemainingCards.TabStop = false;
            this.tbRemainingCards.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(18, 254);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(136, 22);
            this.label15.TabIndex = 236;
            this.label15.Text = "Remaining cards";
            // 
            // tbPayoutStatus
            // 
            this.tbPayoutStatus.Location = new System.Drawing.Point(160, 226);
            this.tbPayoutStatus.Name = "tbPayoutStatus";
            this.tbPayoutStatus.ReadOnly = true;
            this.tbPayoutStatus.Size = new System.Drawing.Size(297, 20);
            this.tbPayoutStatus.TabIndex = 235;
            this.tbPayoutStatus.TabStop = false;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(18, 226);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(136, 22);
            this.label16.TabIndex = 234;
            this.label16.Text = "Status";
            // 
            // tbFeatures
            // 
            this.tbFeatures.Location = new System.Drawing.Point(116, 102);
            this.tbFeatures.Name = "tbFeatures";
            this.tbFeatures.ReadOnly = true;
            this.tbFeatures.Size = new System.Drawing.Size(379, 20);
            this.tbFeatures.TabIndex = 219;
            this.tbFeatures.TabStop = false;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(24, 105);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 22);
            this.label18.TabIndex = 218;
            this.label18.Text = "Features";
            // 
            // tbIoPortUsage
            // 
            this.tbIoPortUsage.Location = new System.Drawing.Point(116, 74);
            this.tbIoPortUsage.Name = "tbIoPortUsage";
            this.tbIoPortUsage.ReadOnly = true;
            this.tbIoPortUsage.Size = new System.Drawing.Size(129, 20);
            this.tbIoPortUsage.TabIndex = 221;
            this.tbIoPortUsage.TabStop = false;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(23, 77);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(100, 22);
            this.label47.TabIndex = 220;
            this.label47.Text = "IO Port";
            // 
            // PeripheralForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(529, 663);
            this.Controls.Add(this.tbIoPortUsage);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.tbFeatures);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.tclVariants);
            this.Controls.Add(this.tbSerial);
            this.Controls.Add(this.label05);
            this.Controls.Add(this.tbProductCode);
            this.Controls.Add(this.label04);
            this.Controls.Add(this.tbVersion);
            this.Controls.Add(this.label03);
            this.Controls.Add(this.tbManufacturer);
            this.Controls.Add(this.label01);
            this.Controls.Add(this.btnPoll);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnOpenClose);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.ssPay);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PeripheralForm";
            this.Text = "Dongle (Periperal Device)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PeripheralForm_FormClosing);
            this.Load += new System.EventHandler(this.PeripheralForm_Load);
            this.VisibleChanged += new System.EventHandler(this.PeripheralForm_VisibleChanged);
            this.ssPay.ResumeLayout(false);
            this.ssPay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPollingRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDuration)).EndInit();
            this.tclVariants.ResumeLayout(false);
            this.tpgCommon.ResumeLayout(false);
            this.tpgCommon.PerformLayout();
            this.tpgCD1000.ResumeLayout(false);
            this.tpgCD1000.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOff7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOff6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOff5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOff4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOff3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOff2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOff1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOff0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOn7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOn6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashOn0)).EndInit();
            this.tpgDispenser.ResumeLayout(false);
            this.tpgDispenser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfCards)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
   	}
}
