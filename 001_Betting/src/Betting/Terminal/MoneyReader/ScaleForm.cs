/*
 * Drives one coin scale on a ccTalk link: a form opens or closes the device, reads its identity
 * and coin table, and polls it on a timer. The constructor copies the link settings into its own
 * scale object and builds 16-entry arrays that map coin slot indexes 0 to 15 onto the display
 * boxes. Each button handler brackets its device work with EnableButtons(false) and
 * EnableButtons(true), so no second command starts while one is running. State changes go to the
 * main form through SetStatus, and Open or Failure always depends on the scale's LastError after
 * the last call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using CcTalkDevices;

namespace Betting.Terminal.MoneyReader
{
    public partial class ScaleForm : CashDeviceForm
    {
        FrmMain mfrm;
        whCcTalkCommunication.whCoinScaleComm CurrScale;
        USBSelConfig CurrConfig;
        long pollcnt = 0;
        bool accvalid = false;
        bool bttnsstate = false;
        int SclNo;

        public ScaleForm(whCcTalkCommunication.whCcTalkComm lnkdev, USBSelConfig cconf, FrmMain mainfrm, int no)
        {
            InitializeComponent();
            // A separate scale object receives the port, address, checksum, encryption and PIN
            // settings of the passed link, so later calls use the same channel without sharing the
            // passed object.
            CurrScale = new whCcTalkCommunication.whCoinScaleComm();
            CurrScale.Port = lnkdev.Port;
            CurrScale.Address = lnkdev.Address;
            CurrScale.ChecksumType = lnkdev.ChecksumType;
            CurrScale.EncryptionMode = lnkdev.EncryptionMode;
            CurrScale.InitPINCode(lnkdev.GetPINCode());
            CurrConfig = cconf;
            SclNo = no;

            mfrm = mainfrm;
            Category = whCcTalkCommunication.whCcTalkCategory.dcScale;
            // Index i of each array is coin slot i+1, matching the "1" to "16" labels, and
            // ReadScale and ClearDisplay loop over exactly 16 entries.
            tbValues = new TextBox[16]; 
            tbValues[0] = tbValue00; 
            tbValues[1] = tbValue01; tbValues[2] = tbValue02; tbValues[3] = tbValue03; 
            tbValues[4] = tbValue04; tbValues[5] = tbValue05; tbValues[6] = tbValue06; tbValues[7] = tbValue07;
            tbValues[8] = tbValue08; tbValues[9] = tbValue09; tbValues[10] = tbValue10; tbValues[11] = tbValue11;
            tbValues[12] = tbValue12; tbValues[13] = tbValue13; tbValues[14] = tbValue14; tbValues[15] = tbValue15; 

            tbCurrencies =  new TextBox[16];
            tbCurrencies[0] = tbCurrency00; 
            tbCurrencies[1] = tbCurrency01; tbCurrencies[2] = tbCurrency02; tbCurrencies[3] = tbCurrency03; 
            tbCurrencies[4] = tbCurrency04; tbCurrencies[5] = tbCurrency05; tbCurrencies[6] = tbCurrency06; tbCurrencies[7] = tbCurrency07;
            tbCurrencies[8] = tbCurrency08; tbCurrencies[9] = tbCurrency09; tbCurrencies[10] = tbCurrency10; tbCurrencies[11] = tbCurrency11;
            tbCurrencies[12] = tbCurrency12; tbCurrencies[13] = tbCurrency13; tbCurrencies[14] = tbCurrency14; tbCurrencies[15] = tbCurrency15;
            Labels = new Label[16];
            Labels[0] = label001; 
            Labels[1] = label002; Labels[2] = label003; Labels[3] = label004; 
			Labels[4] = label005; Labels[5] = label006; Labels[6] = label007; Labels[7] = label008;
            Labels[8] = label009; Labels[9] = label010; Labels[10] = label011; Labels[11] = label012;
			Labels[12] = label013; Labels[13] = label014; Labels[14] = label015; Labels[15] = label016;

        }

        ~ScaleForm()
        {
            // If the port is still open when the form is collected, it is closed here.
            if (CurrScale.IsOpen) CurrScale.CloseComm();
        }

        private void SetStatus(CashDeviceStates newst)
        {
            CashDeviceStates oldst = currstate;
            currstate = newst;
            // The main form is told only on a real change, so repeated calls with the same state,
            // for example on every poll tick, trigger no refresh.
            if (currstate != oldst) {
                mfrm.ShowDevicesStates();            
            }
        }

        private void ClearPollDisplay()
        {

        }

        private void ShowPayStatus()
        {
            if (CurrScale.IsOpen) 
            {
                sbStatus.Text = "Open"; btnOpenClose.Text = "Close Scale";
            }
            else { sbStatus.Text = "Closed"; btnOpenClose.Text = "Open Scale"; }
        }

        private void ShowCommStatus()
        {
            sbLastError.Text = CurrScale.LastError.ToString();
        }

        private void OpenClose()
        {
            if (CurrScale.IsOpen)
            {
                // Polling stops before the port closes, so no timer tick reaches a closed device.
                StopPoll();
                CurrScale.CloseComm();
                ClearDisplay();
                ClearPollDisplay();
			    if (CurrScale.LastError == whCcTalkCommunication.whCcTalkErrors.ccNoError) SetStatus(CashDeviceStates.Closed);
			    else SetStatus(CashDeviceStates.Failure);
            }
            else
            {
			    CurrScale.OpenComm();
			    // The device is reset right after opening, and the state is taken from LastError
			    // after that reset, so a failed reset also reports Failure.
			    CurrScale.ResetDevice(100);
                if (CurrScale.LastError == whCcTalkCommunication.whCcTalkErrors.ccNoError)
                    SetStatus(CashDeviceStates.Open);
			    else SetStatus(CashDeviceStates.Failure);
            }
        }

        private void StopPoll()
        {
            tmrPoll.Enabled = false;
            btnPoll.Text = "Start Poll"; sbPollAct.BackColor = System.Drawing.SystemColors.Control;
            pollcnt = 0;
            // StopPoll sets Open or Failure from the last error even when OpenClose is about to
            // close the port. OpenClose then overwrites the state with Closed or Failure.
            if (CurrScale.LastError == whCcTalkCommunication.whCcTalkErrors.ccNoError)
                SetStatus(CashDeviceStates.Open);
			else SetStatus(CashDeviceStates.Failure);
            ClearPollDisplay();
        }

        private void StartPoll()
        {
            tmrPoll.Enabled = true;
            btnPoll.Text = "Stop Poll";
            SetStatus(CashDeviceStates.Polling);
            pollcnt = 0;
        }

        TextBox[] tbValues, tbCurrencies;
        Label[] Labels;

        private void ClearDisplay()
        {
            tbManufacturer.Text = ""; tbProductCode.Text = ""; tbVersion.Text = ""; tbSerial.Text = "";
            tbCoinCount.Text = "";
            tbWeight.Text = "";
            sbLastError.Text = ""; sbLastPoll.Text = "";
            accvalid = false;
            for (int i = 0; i < 16; i++)
            {
                tbValues[i].Text = "";
                tbCurrencies[i].Text = "";
            }
            this.Update();
        }

        private void ReadScale()
        {
            // Both values are filled by GetCoinValues. thid stays -1 unless the device reports a
            // slot, so no label is bracketed in that case.
            whCcTalkCommunication.whCoinValue[] vlarr = new whCcTalkCommunication.whCoinValue[16];
            int thid = -1;
            ClearDisplay();
            tbManufacturer.Text = CurrScale.Manufacturer;
            tbProductCode.Text = CurrScale.ProductCode;
            tbVersion.Text = CurrScale.SoftwareRevision;
            // The serial number is zero-padded to eight digits, so 1234 shows as "00001234".
            tbSerial.Text = String.Format("{0:d8}", CurrScale.SerialNumber);
            CurrScale.GetCoinValues(ref vlarr, ref thid);
            for (int i = 0; i < 16; i++)
            {
                // Slots with a value no greater than 0.0001 count as empty and stay blank from
                // ClearDisplay. Their labels are not rewritten.
                if (vlarr[i].Value > 0.0001)
                {
                    tbValues[i].Text = String.Format("{0:f2}", vlarr[i].Value);
                    tbCurrencies[i].Text = vlarr[i].ID;
                    if (i == thid)
                    {
                        // The reported slot is shown in brackets. For example, thid = 2 turns the
                        // third label into "[ 3 ]".
                        Labels[i].Text = "[ " + (i+1).ToString() + " ]";
                    }
					else
					{
                        Labels[i].Text = (i+1).ToString();	
					}
                }
            }
            ShowCommStatus();
            // The result counts as valid only if the last device call in this method, the
            // coin-table read, ended without error.
            accvalid = (CurrScale.LastError == whCcTalkCommunication.whCcTalkErrors.ccNoError);
        }
        
        private void EnableButtons(bool status)
        {
            btnQuit.Enabled = status;
            btnOpenClose.Enabled = (status);
            // Reading is blocked while polling so its calls do not mix with the timer's calls.
            // Poll and tare need an open port.
            btnRead.Enabled = (status && CurrScale.IsOpen && !tmrPoll.Enabled);
            btnPoll.Enabled = (status && CurrScale.IsOpen);
            btnSetTara.Enabled = (status && CurrScale.IsOpen);
            if (status) Cursor.Current = Cursors.Arrow;
            else Cursor.Current = Cursors.WaitCursor;
            // The last requested state is kept so that the timer tick can apply it again after
            // toggling the timer.
            bttnsstate = status;
        }

        private void ScaleForm_Load(object sender, EventArgs e)
        {
            // The title, for example "Scale 2, Address 3", is also the key for the saved window
            // position. SaveWinPos in FormClosing uses the same key.
            this.Text = "Scale " + string.Format("{0:d}", SclNo) + ", Address " + CurrScale.Address.ToString();
            CurrConfig.LoadWinPos(this, this.Text, false);
            EnableButtons(true);
            ShowPayStatus();
            ClearDisplay();
        }

        private void ScaleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is always cancelled, so the form is only hidden and keeps its device object.
            // The form is not hidden while buttons are disabled during an operation.
            e.Cancel = true;
            if (btnQuit.Enabled) {
                CurrConfig.SaveWinPos(this, this.Text);
                Visible = false;
            }
        }

        private void ScaleForm_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which hides the form instead of closing it.
            Close();
        }

        private void btnOpenClose_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            OpenClose();
            ShowPayStatus(); ShowCommStatus();
            EnableButtons(true);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            ReadScale(); ShowCommStatus();
            EnableButtons(true);
        }

        private void btnPoll_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            if (tmrPoll.Enabled) StopPoll(); else StartPoll();
            EnableButtons(true);
        }

        private void tmrPoll_Tick(object sender, EventArgs e)
        {
            int pc = 0;
            int tr = 0;
            whCcTalkCommunication.whCcTalkErrors pcerr = whCcTalkCommunication.whCcTalkErrors.CcTalkRComm; ;
            whCcTalkCommunication.whCcTalkErrors ter = whCcTalkCommunication.whCcTalkErrors.CcTalkRComm; ;
            // The timer is paused during the tick so a slow device call does not let ticks pile
            // up. It is re-enabled at the end of the tick.
            tmrPoll.Enabled = false;
			pollcnt++;
			// Ticks alternate between the two readings. Odd counts read the weight and even counts
			// read the coin count of the chosen coin. With the 200 ms interval, each reading
			// refreshes about every 400 ms.
			if (pollcnt % 2 == 0) {	
                // The spinner's range of 1 to 16 maps to device coin indexes 0 to 15.
                pcerr = CurrScale.GetCoinCount((int)nudActiveCoin.Value - 1, ref pc);
			    if (pcerr == whCcTalkCommunication.whCcTalkErrors.ccNoError) tbCoinCount.Text = pc.ToString();
                else tbCoinCount.Text = "????";
			}
			else {
                ter = CurrScale.GetWeight(ref tr);
                if (ter == whCcTalkCommunication.whCcTalkErrors.ccNoError) tbWeight.Text = tr.ToString();
                else tbWeight.Text = "????";	
			}
		    // The activity indicator turns green or red on even ticks and resets on odd ticks, so
		    // it blinks while polling runs.
		    if (pollcnt % 2 == 0) {	
			    if (CurrScale.LastError == whCcTalkCommunication.whCcTalkErrors.ccNoError) sbPollAct.BackColor = Color.Green;
  			    else sbPollAct.BackColor = Color.Red;
		    }
		    else {
			    sbPollAct.BackColor = System.Drawing.SystemColors.Control;
            }
            // After a failed call, the error text is shown and the state moves to Failure.
            // Successful ticks leave the state unchanged.
            if (CurrScale.LastError != whCcTalkCommunication.whCcTalkErrors.ccNoError)
            {
				ShowCommStatus();
				if (CurrScale.LastError == whCcTalkCommunication.whCcTalkErrors.ccNoError) SetStatus(CashDeviceStates.Polling);
				else SetStatus(CashDeviceStates.Failure);
			}
            tmrPoll.Enabled = true;
            // Reapplies the stored button state, because the Read button depends on whether the
            // timer is enabled.
            EnableButtons(bttnsstate);
        }

        private void btnSetTara_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // Buttons stay disabled until the tare command returns. Its error is not shown here.
            CurrScale.SetTara();
            EnableButtons(true);
        }
    }
}
