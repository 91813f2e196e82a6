/*
 * Windows Forms panel that drives one ccTalk cashless payment device: it opens and resets the
 * link, reads identification and currency data, runs a timer-driven poll loop and sends setup,
 * reader-state, vend and clock commands. Every button handler wraps its device call between
 * EnableButtons(false) and EnableButtons(true), which greys the controls, shows a wait cursor and
 * pauses the poll timer while the command runs. tmrPoll_Tick polls once per tick and turns each
 * poll event into display updates or a reply to the device. It also stores the vend amount that
 * btnVendSuccess_Click later adds to the main form's credit totals. The form shares state with
 * FrmMain: it reports state changes through ShowDevicesStates, adds the device currency to
 * GlobalCredits when read, and hides instead of closing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using CcTalkDevices;
using whCcTalkCommunication;

namespace Betting.Terminal.MoneyReader
{
    /// <summary>
    /// Form to control the a cashless payment device
    /// </summary>
    public class CashlessForm : CashDeviceForm
    {
        /// <summary>
        /// Main form that receives state-change notices and owns the shared GlobalCredits table and
        /// SelCreditCount.
        /// </summary>
        private FrmMain mfrm;
        /// <summary>
        /// Communication object created in the constructor with the link settings of the device
        /// passed in; all device calls in this form go through it, and LastError is read after each
        /// call to pick the outcome.
        /// </summary>
        private whCashlessComm CurrCashless;
        /// <summary>
        /// Configuration used to load and save the window position, keyed by the window title.
        /// </summary>
        private USBSelConfig CurrConfig;
        /// <summary>
        /// Device number shown in the window title.
        /// </summary>
        private int PerNo;
        /// <summary>
        /// Tick counter for the poll indicator; reset to 0 whenever polling starts or stops, and
        /// its parity picks the indicator colour.
        /// </summary>
        private long pollcnt = 0;
        /// <summary>
        /// Last value passed to EnableButtons, so the end of each poll tick can reapply the same
        /// button state.
        /// </summary>
        private bool bttnsstate = false;
        /// <summary>
        /// Format string for money amounts; starts with no decimals and is rebuilt by ReadCashless
        /// from the device's decimal count.
        /// </summary>
        private string fstr = "{0:f0}";
        /// <summary>
        /// Amount from the last Vend poll event, held until a vend outcome button is pressed and
        /// then reset to 0.
        /// </summary>
        private double vendamount = 0;
        /// <summary>
        /// True only while tmrPoll_Tick runs; EnableButtons waits on it before stopping the poll
        /// timer.
        /// </summary>
        private bool timeractive = false;
        /// <summary>
        /// True while polling is switched on by the user, even when tmrPoll is paused for a
        /// command; EnableButtons uses it to decide whether to restart the timer.
        /// </summary>
        private bool timerenabled = false;
		
        /// <summary>
        /// Read-only identification fields filled by ReadCashless and blanked by ClearDisplay.
        /// </summary>
        protected System.Windows.Forms.TextBox tbSerial;
        protected System.Windows.Forms.Label label05;
        protected System.Windows.Forms.TextBox tbProductCode;
        protected System.Windows.Forms.Label label04;
        protected System.Windows.Forms.TextBox tbVersion;
        protected System.Windows.Forms.Label label03;
		protected System.Windows.Forms.TextBox tbManufacturer;
        protected System.Windows.Forms.Label label01;
        protected System.Windows.Forms.Button btnPoll;
        protected System.Windows.Forms.Button btnRead;
        protected System.Windows.Forms.Button btnOpenClose;
        protected System.Windows.Forms.Button btnQuit;
		
        protected System.Windows.Forms.TextBox tbOptions;
        protected System.Windows.Forms.Label label1;
        private System.Windows.Forms.StatusStrip ssPay;
        private System.Windows.Forms.ToolStripStatusLabel sbPollAct;
        private System.Windows.Forms.ToolStripStatusLabel sbStatus;
        private System.Windows.Forms.ToolStripStatusLabel sbLastError;
        private System.Windows.Forms.ToolStripStatusLabel sbLabel01;
        private System.Windows.Forms.ToolStripStatusLabel sbLastPoll;
        private System.Windows.Forms.Timer tmrPoll;
        protected System.Windows.Forms.TextBox tbCurrency;
        protected System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer tmrDisplay;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel sbDevStatus;
        private System.Windows.Forms.ToolStripStatusLabel sbLabel02;
        private System.Windows.Forms.ToolStripStatusLabel sbError;
        protected System.Windows.Forms.Button btnCancelReader;
        protected System.Windows.Forms.Button btnDisableReader;
        protected System.Windows.Forms.Button btnEnableReader;
        protected System.Windows.Forms.Button btnSetDateTime;
        protected System.Windows.Forms.TextBox tbDecimals;
        protected System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripStatusLabel sbLabel04;
        protected System.Windows.Forms.TextBox tbFeatures;
        protected System.Windows.Forms.Label label7;
        /// <summary>
        /// Holds the Vend page for payment session controls and the Received File page for file
        /// transport data.
        /// </summary>
        private System.Windows.Forms.TabControl tclCashless;
        private System.Windows.Forms.TabPage tpgVend;
        protected System.Windows.Forms.Button btnSessionComplete;
        protected System.Windows.Forms.Button btnVendCancel;
        protected System.Windows.Forms.Button btnVendFailure;
        protected System.Windows.Forms.Button btnVendSuccess;
        protected System.Windows.Forms.TextBox tbVendAmount;
        protected System.Windows.Forms.Label label10;
        protected System.Windows.Forms.TextBox tbAvailFund;
        protected System.Windows.Forms.Label label9;
        protected System.Windows.Forms.Button btnVendRequest;
        protected System.Windows.Forms.TextBox tbPrice;
        protected System.Windows.Forms.Label label8;
        protected System.Windows.Forms.Button btnSetup;
        protected System.Windows.Forms.TextBox tbMaxPrice;
        protected System.Windows.Forms.Label label6;
        protected System.Windows.Forms.TextBox tbMinPrice;
        protected System.Windows.Forms.Label label5;
        protected System.Windows.Forms.TextBox tbDisplay;
        protected System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tpgFTL;
        protected System.Windows.Forms.TextBox tbFileID;
        protected System.Windows.Forms.Label label11;
        /// <summary>
        /// Hex dump of a received file, eight bytes per row after a zero-width first column.
        /// </summary>
        private System.Windows.Forms.ListView lvwFileData;
        protected System.Windows.Forms.Label label13;
        protected System.Windows.Forms.TextBox tbMaxBlocks;
        protected System.Windows.Forms.Label label12;
        protected System.Windows.Forms.TextBox tbComplete;
        protected System.Windows.Forms.Label label14;
        protected System.Windows.Forms.TextBox tbFileLength;
        protected System.Windows.Forms.Label label15;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.RichTextBox tbFileText;
        protected System.Windows.Forms.Label label16;
        protected System.Windows.Forms.Button btnEnableFTL;
        protected System.Windows.Forms.TextBox tbMediaID;
        protected System.Windows.Forms.Label label17;
        /// <summary>
        /// The required Designer variable
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Construction/destruction
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="lnkdev">The cashless device</param>
        /// <param name="cconf">The USB device configuration file</param>
        /// <param name="mainfrm">The main form</param>
        /// <param name="no">The cashless device number</param>
        public CashlessForm(whCcTalkComm lnkdev, USBSelConfig cconf, FrmMain mainfrm, int no)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // A separate communication object is built from the given device's port, address,
            // checksum type, encryption mode and PIN, so this form talks over the same link
            // settings without keeping lnkdev itself.
            CurrCashless = new whCashlessComm();
            CurrCashless.Port = lnkdev.Port;
            CurrCashless.Address = lnkdev.Address;
            CurrCashless.ChecksumType = lnkdev.ChecksumType;
            CurrCashless.EncryptionMode = lnkdev.EncryptionMode;
            CurrCashless.InitPINCode(lnkdev.GetPINCode());
            CurrConfig = cconf;
            PerNo = no;
            mfrm = mainfrm;
            // Category is declared by the base form and marks this form as handling a cashless
            // device.
            Category = whCcTalkCategory.dcCashless;
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CashlessForm()
        {
            //
            // Close the comm link
            //
            if (CurrCashless.IsOpen)
                CurrCashless.CloseComm();
        }
        #endregion

        #region Event Handling
        /// <summary>
        /// Set the device status
        /// </summary>
        /// <param name="newst">The new device status</param>
        private void SetStatus(CashDeviceStates newst)
        {
            // Only a real change of state refreshes the main form; setting Open twice in a row
            // calls ShowDevicesStates once.
            CashDeviceStates oldst = currstate;

            currstate = newst;
            if (currstate != oldst) mfrm.ShowDevicesStates();
        }

        /// <summary>
        /// Clear the poll display
        /// </summary>
        private void ClearPollDisplay()
        {
        }

        /// <summary>
        /// Shows the received file's ID in hex, block count, length and completion flag; only a
        /// complete file is dumped. The dump uses (Length + 7) / 8 rows: for a length of 10 that
        /// gives 2 rows, the second holding bytes 8 and 9 and six empty cells. Each byte is also
        /// appended as a character to the text box.
        /// </summary>
        private void ShowFileStatus()
        {
            ListViewItem lvi;
            string[] litems;
            int i;
            int j;

            // File ID is shown as two hex digits; block count and length as plain decimals.
            tbFileID.Text = String.Format("{0:X02}", CurrCashless.ReceivedFile.Info.FileID);
            tbMaxBlocks.Text = String.Format("{0:d01}", CurrCashless.ReceivedFile.Info.MaxBlocks);
            tbFileLength.Text = String.Format("{0:d01}", CurrCashless.ReceivedFile.Length);
            tbComplete.Text = (CurrCashless.ReceivedFile.Complete) ? "Yes" : "No";
            if (CurrCashless.ReceivedFile.Complete)
            {
                tbFileText.Text = "";
                for (i = 0; i < (CurrCashless.ReceivedFile.Length + 7) / 8; i++)
                {
                    // Cell 0 is left empty for the zero-width first column, and cells 1 to 8 hold
                    // the eight bytes of this row.
                    litems = new String[10];
                    litems[0] = "";
                    for (j = 0; j < 8; j++)
                    {
                        // Stops at the file length so the last row gets empty cells instead of
                        // reading past the data.
                        if ((i * 8) + j < CurrCashless.ReceivedFile.Length)
                        {
                            litems[j + 1] = String.Format("{0:X02}", CurrCashless.ReceivedFile.Data[(i * 8) + j]);
                            // Each byte is cast straight to a char, so non-printable bytes appear
                            // as control characters in the text view.
                            tbFileText.Text += ((char)(CurrCashless.ReceivedFile.Data[(i * 8) + j])).ToString();
                        }
                        else
                        {
                            litems[j + 1] = "";
                        }
                    }
                    lvi = new ListViewItem(litems);
                    lvwFileData.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Clear the file status display
        /// </summary>
        private void ClearFileStatus()
        {
            // Blanks the Received File page; used when the link is closed.
            tbFileID.Text = "";
            tbMaxBlocks.Text = "";
            tbFileLength.Text = "";
            tbComplete.Text = "";
            tbFileText.Text = "";
            lvwFileData.Items.Clear();
        }

        /// <summary>
        /// Show the communication errors
        /// </summary>
        private void ShowCommStatus()
        {
            // Shows the error code of the most recent device call, so it must run after the call
            // whose result should be displayed.
            sbLastError.Text = CurrCashless.LastError.ToString();
        }

        /// <summary>
        /// Show the cashless status
        /// </summary>
        private void ShowCashlessStatus()
        {
            // Sets the status text and the open/close button caption from the link's IsOpen flag.
            if (CurrCashless.IsOpen)
            {
                sbStatus.Text = "Open";
                btnOpenClose.Text = "Close Cashless";
            }
            else
            {
                sbStatus.Text = "Closed";
                btnOpenClose.Text = "Open Cashless";
            }
        }

        /// <summary>
        /// Open or close the cashless
        /// </summary>
        private void OpenClose()
        {
            // Closing stops polling first, so the timer no longer calls the device on a link that
            // is going away.
            if (CurrCashless.IsOpen)
            {
                //
                // Close the comm link
                //
                StopPoll();
                CurrCashless.CloseComm();
                ClearDisplay();
                ClearPollDisplay();
                ClearFileStatus();
                // After closing, CloseComm's error result decides between Closed and Failure,
                // overriding the state StopPoll just set.
                if (CurrCashless.LastError == whCcTalkErrors.ccNoError)
                {
                    SetStatus(CashDeviceStates.Closed);
                }
                else
                {
                    SetStatus(CashDeviceStates.Failure);
                }
            }
            else
            {
                //
                // Open the comm link
                //
                CurrCashless.OpenComm();
                //
                //  Reset the device
                //
                CurrCashless.ResetDevice(100);
                // The state after opening comes from the reset, the last call made, so an open
                // that succeeds followed by a failed reset still reports Failure.
                if (CurrCashless.LastError == whCcTalkErrors.ccNoError)
                {
                    SetStatus(CashDeviceStates.Open);
                }
                else
                {
                    SetStatus(CashDeviceStates.Failure);
                }
            }
        }

        /// <summary>
        /// Stop the continuous poll
        /// </summary>
        private void StopPoll()
        {
            //
            // Stop the poll process
            //
            tmrPoll.Enabled = false;
            // Clears the user's polling flag too, so EnableButtons(true) does not restart the
            // timer afterwards.
            timerenabled = false;
            btnPoll.Text = "Start Poll";
            // Resets the indicator colour so it does not stay green or red after polling stops.
            sbPollAct.BackColor = SystemColors.Control;
            pollcnt = 0;
            // Falls back to Open or Failure according to the last device call.
            if (CurrCashless.LastError == whCcTalkErrors.ccNoError)
                SetStatus(CashDeviceStates.Open);
            else
                SetStatus(CashDeviceStates.Failure);
            ClearPollDisplay();
        }

        /// <summary>
        /// Start the continuous poll
        /// </summary>
        private void StartPoll()
        {
            //
            // Start the poll process
            //
            tmrPoll.Enabled = true;
            // Sets the polling flag that EnableButtons uses to restart the timer after each
            // command.
            timerenabled = true;
            btnPoll.Text = "Stop Poll";
            SetStatus(CashDeviceStates.Polling);
            pollcnt = 0;
        }

        /// <summary>
        /// Clear the display
        /// </summary>
        private void ClearDisplay()
        {
            // Blanks the identification fields, the poll status labels and the vend fields; Update
            // repaints at once because the caller may block on device calls next.
            tbManufacturer.Text = "";
            tbProductCode.Text = "";
            tbVersion.Text = "";
            tbSerial.Text = "";
            tbOptions.Text = "";
            tbCurrency.Text = "";
            tbDecimals.Text = "";
            tbDisplay.Text = "";
            sbLastPoll.Text = "";
            sbError.Text = "";
            tbAvailFund.Text = "";
            tbMediaID.Text = "";
            tbVendAmount.Text = "";
            this.Update();
        }

        /// <summary>
        /// Read the cashless payment device
        /// </summary>
        private void ReadCashless()
        {
            //
            // Clear display
            //
            ClearDisplay();

            //
            // Read the acceptor parameters
            //
            tbManufacturer.Text = CurrCashless.Manufacturer;
            // Each value is taken from the communication object's properties in order; the serial
            // number is padded to eight digits, e.g. 1234 becomes 00001234.
            tbProductCode.Text = CurrCashless.ProductCode;
            tbVersion.Text = CurrCashless.SoftwareRevision;
            tbSerial.Text = String.Format("{0:d8}", CurrCashless.SerialNumber);
            tbOptions.Text = CurrCashless.Options.ToString();
            tbFeatures.Text = CurrCashless.Features.ToString();
            tbCurrency.Text = CurrCashless.Currency;
            tbDecimals.Text = CurrCashless.Decimals.ToString();
            // Rebuilds the money format from the device's decimal count: with 2 decimals fstr
            // becomes {0:f2}, so an amount of 12.5 is shown as 12.50.
            fstr = "{0:f" + CurrCashless.Decimals.ToString() + "}";
            //
            // Add currency if not found
            //
            bool curfound = false;
            // Looks for the device currency among the first SelCreditCount entries of the main
            // form's credit table.
            for (int i = 0; i < mfrm.SelCreditCount; i++)
            {
                if (mfrm.GlobalCredits[i].ID == CurrCashless.Currency)
                {
                    curfound = true;
                    break;
                }
            }
            if (!curfound)
            {
                // An unknown currency is added as a new entry with a zero total: with one entry
                // EUR and a device reporting USD, SelCreditCount goes from 1 to 2 and entry 1
                // becomes USD with total 0.
                mfrm.SelCreditCount++;
                mfrm.GlobalCredits[mfrm.SelCreditCount - 1].ID = CurrCashless.Currency;
                mfrm.GlobalCredits[mfrm.SelCreditCount - 1].Total = 0;
            }
            //
            // Show status
            //
            ShowCommStatus();
        }

        /// <summary>
        /// Enable/disable the buttons depending on communication state
        /// </summary>
        /// <param name="status">Enable or disable</param>
        private void EnableButtons(bool status)
        {
            // With status false every control below is disabled; with true, link-dependent buttons
            // need an open link, btnRead also needs polling to be paused, and the setup and vend
            // buttons need the poll timer running.
            btnQuit.Enabled = status;
            btnOpenClose.Enabled = status;
            btnRead.Enabled = (status && CurrCashless.IsOpen && !tmrPoll.Enabled);
            btnPoll.Enabled = (status && CurrCashless.IsOpen);
            btnEnableReader.Enabled = (status && CurrCashless.IsOpen);
            btnDisableReader.Enabled = (status && CurrCashless.IsOpen);
            btnCancelReader.Enabled = (status && CurrCashless.IsOpen);
            // These checks read tmrPoll.Enabled before the block below restarts it, so after a
            // command made during polling the poll-only buttons stay off until the next tick's
            // EnableButtons call turns them back on.
            btnSetup.Enabled = (status && CurrCashless.IsOpen && tmrPoll.Enabled);
            btnVendRequest.Enabled = (status && CurrCashless.IsOpen && tmrPoll.Enabled);
            btnVendCancel.Enabled = (status && CurrCashless.IsOpen && tmrPoll.Enabled);
            btnVendFailure.Enabled = (status && CurrCashless.IsOpen && tmrPoll.Enabled);
            btnVendSuccess.Enabled = (status && CurrCashless.IsOpen && tmrPoll.Enabled);
            btnSessionComplete.Enabled = (status && CurrCashless.IsOpen && tmrPoll.Enabled);
            // File transport can be enabled only when the device's Features flags include
            // FileTransport.
            btnEnableFTL.Enabled = (status && CurrCashless.IsOpen && ((CurrCashless.Features & whCashlessFeatures.FileTransport) == whCashlessFeatures.FileTransport));
            btnSetDateTime.Enabled = (status && CurrCashless.IsOpen);
            if (status) Cursor.Current = Cursors.Arrow;
            else Cursor.Current = Cursors.WaitCursor;
            // Stored so tmrPoll_Tick can reapply the current button state when it finishes.
            bttnsstate = status;
            // Only touches the poll timer when the user has polling on; a paused timer resumes on
            // true, and on false the code waits for any active tick to finish before stopping the
            // timer.
            if (timerenabled)
            {
                if (status)
                {
                    tmrPoll.Enabled = true;
                }
                else
                {
                    while (timeractive) Application.DoEvents();
                    tmrPoll.Enabled = false;
                }
            }
        }
        #endregion // Event handling

        #region event procedures
        /// <summary>
        /// Sets the title from the device number and address, e.g. device 2 at address 40 gives
        /// "Cashless Payment Device 2, Address 40"; the same title string is passed to LoadWinPos
        /// here and to SaveWinPos on closing.
        /// </summary>
        private void CashlessForm_Load(object sender, EventArgs e)
        {
            //
            // Init the display
            // Set the window title first
            //
            this.Text = "Cashless Payment Device " + String.Format("{0:d}", PerNo) + ", Address " + CurrCashless.Address.ToString();
            // Restores the stored window position, then shows the link status, enables the buttons
            // and clears the fields.
            CurrConfig.LoadWinPos(this, this.Text, false);
            ShowCashlessStatus();
            EnableButtons(true);
            ClearDisplay();
        }

        /// <summary>
        /// Closing is always cancelled, so the form object stays alive and the device link remains
        /// as it was.
        /// </summary>
        private void CashlessForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            // The form hides only when btnQuit is enabled, meaning no command is running;
            // otherwise the close request is ignored.
            if (btnQuit.Enabled)
            {
                //
                // Hide the form
                //
                CurrConfig.SaveWinPos(this, this.Text);
                this.Visible = false;
            }
        }

        private void CashlessForm_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, which hides the form rather than closing it.
            this.Close();
        }

        private void btnOpenClose_Click(object sender, EventArgs e)
        {
            // Opens or closes the link, then updates the status text and last error before the
            // buttons are enabled again for the new link state.
            EnableButtons(false);
            OpenClose();
            ShowCashlessStatus();
            ShowCommStatus();
            EnableButtons(true);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // Reads the device data while the controls are disabled.
            EnableButtons(false);
            ReadCashless();
            ShowCommStatus();
            EnableButtons(true);
        }

        private void btnPoll_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // Toggles polling based on the user's polling flag, not on the timer, which
            // EnableButtons(false) has just paused.
            if (timerenabled) StopPoll();
            else StartPoll();
            EnableButtons(true);
        }

        private void btnEnableReader_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // Sends Enable to the reader; the result is shown on the next poll tick's error
            // display.
            CurrCashless.SetState(whCashlessState.Enable);
            EnableButtons(true);
        }

        private void btnDisable_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // Sends Disable to the reader.
            CurrCashless.SetState(whCashlessState.Disable);
            EnableButtons(true);
        }

        private void btnCancelReader_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // Sends Cancel to the reader.
            CurrCashless.SetState(whCashlessState.Cancel);
            EnableButtons(true);
        }

        private void btnSetDateTime_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // Sends the local computer time to the device.
            CurrCashless.SetDateTime(DateTime.Now);
            EnableButtons(true);
        }

        private void btnSetup_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            try
            {
                // Both limits are parsed with the current culture; if either text does not parse,
                // the exception skips SetupCashless and the handler goes straight on to
                // re-enabling the buttons.
                double maxp = double.Parse(tbMaxPrice.Text);
                double minp = double.Parse(tbMinPrice.Text);
                CurrCashless.SetupCashless(minp, maxp);
            }
            catch
            {
            }
            EnableButtons(true);
        }

        private void btnVendRequest_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            try
            {
                double price = double.Parse(tbPrice.Text);
                // Sends the parsed price with -1 as the second argument and clears the last vend
                // amount; a price that does not parse skips both.
                CurrCashless.VendRequest(price, -1);
                tbVendAmount.Text = "";
            }
            catch
            {
            }
            EnableButtons(true);
        }

        private void btnVendFailure_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // Reports a failed vend and drops the pending vend amount without changing the credit
            // totals.
            CurrCashless.SetVendState(whVendState.Failure);
            vendamount = 0;
            tbVendAmount.Text = "";
            EnableButtons(true);
        }

        private void btnVendSuccess_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            CurrCashless.SetVendState(whVendState.Success);
            // The pending amount is credited only if the device accepted the Success report.
            if (CurrCashless.LastError == whCcTalkErrors.ccNoError)
            {
                for (int i = 0; i < mfrm.SelCreditCount; i++)
                {
                    // Adds the amount to every credit entry whose ID matches the device currency:
                    // a pending 2.50 on a EUR total of 10.00 gives 12.50, then the main form
                    // redraws its credits.
                    if (mfrm.GlobalCredits[i].ID == CurrCashless.Currency)
                    {
                        mfrm.GlobalCredits[i].Total += vendamount;
                        mfrm.ShowCredits();
                    }
                }
            }
            // The pending amount is cleared whether or not the report succeeded, so it cannot be
            // credited twice.
            vendamount = 0;
            tbVendAmount.Text = "";
            EnableButtons(true);
        }

        private void btnVendCancel_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // Reports a cancelled vend and drops the pending amount.
            CurrCashless.SetVendState(whVendState.Cancel);
            vendamount = 0;
            tbVendAmount.Text = "";
            EnableButtons(true);
        }

        private void btnSessionComplete_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // Ends the session; the pending vend amount and fields are left as they are.
            CurrCashless.SetVendState(whVendState.SessionComplete);
            EnableButtons(true);
        }

        private void btnEnableFTL_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // Asks the device to switch on its file transport feature.
            CurrCashless.EnableFeatures(whCashlessFeatures.FileTransport);
            EnableButtons(true);
        }

        /// <summary>
        /// Runs one poll of the device per tick; the designer sets a 200 ms interval.
        /// </summary>
        private void tmrPoll_Tick(object sender, EventArgs e)
        {
            // Marks the tick active and stops the timer at once, so no further tick is raised
            // while this poll is running.
            timeractive = true;
            tmrPoll.Enabled = false;
            //
            // Poll active indicator
            //
            pollcnt++;
            //
            // Poll the acceptor
            //
            whCashlessPollResponse ppoll = new whCashlessPollResponse();
            // The response object is filled by the poll call; its fields are used only when
            // LastError reports no error.
            CurrCashless.PollCashless(ref ppoll);
            if (CurrCashless.LastError == whCcTalkErrors.ccNoError)
            {
                // A status cast from 255 skips the event labels and the switch, but the device
                // status below is still updated.
                if (ppoll.Status != (whCashlessPollEvent)255)
                {
                    sbLastPoll.Text = ppoll.Status.ToString();
                    sbError.Text = ppoll.Error.ToString();
                    switch (ppoll.Status)
                    {
                        case whCashlessPollEvent.Display: //Display Request
                            // Shows the requested text and starts tmrDisplay as a one-shot timer
                            // lasting the requested duration; the duration must be at least 1
                            // because Timer.Interval rejects smaller values.
                            tbDisplay.Lines = ppoll.Display.Data;
                            tmrDisplay.Interval = ppoll.Display.Duration;
                            tmrDisplay.Enabled = true;
                            break;

                        case whCashlessPollEvent.VendApproved: //Vend Approved
                            // Shows the available funds in the device's decimal format and the
                            // media ID padded to ten digits.
                            tbAvailFund.Text = String.Format(fstr, ppoll.Amount);
                            tbMediaID.Text = String.Format("{0:d10}", ppoll.MediaID);
                            tbVendAmount.Text = "";
                            break;

                        case whCashlessPollEvent.VendDenied: //Vend Denied
                        // A denied vend and an idle session cancel both blank the funds, media ID
                        // and vend amount.
                        case whCashlessPollEvent.SessionCancel: //Idle Session Cancel Request
                            tbAvailFund.Text = "";
                            tbMediaID.Text = "";
                            tbVendAmount.Text = "";
                            break;

                        case whCashlessPollEvent.SessionEnd: //Session End
                            // Session end blanks funds and media ID but keeps the vend amount
                            // field.
                            tbAvailFund.Text = "";
                            tbMediaID.Text = "";
                            break;

                        case whCashlessPollEvent.Vend: //Vend Amount Request
                            tbVendAmount.Text = String.Format(fstr, ppoll.Amount);
                            // Stores the amount that btnVendSuccess_Click credits later; a new
                            // Vend event replaces any amount still pending.
                            vendamount = ppoll.Amount;
                            break;

                        case whCashlessPollEvent.DateTime: //Send Date/Time Request
                            // Answers the device's time request with the local computer time in
                            // the same tick.
                            CurrCashless.SetDateTime(DateTime.Now);
                            break;

                        case whCashlessPollEvent.ClearDisplay:
                            break;

                        case whCashlessPollEvent.FileClear:
                            // Clears the hex and text views before redrawing the file status for
                            // the cleared file.
                            lvwFileData.Items.Clear();
                            tbFileText.Text = "";
                            ShowFileStatus();
                            break;

                        case whCashlessPollEvent.FileText:
                            // Redraws the file status; rows are added to the hex list without
                            // clearing it first.
                            ShowFileStatus();
                            break;

                        case whCashlessPollEvent.OutOfSequence:
                        // These events change no display.
                        case whCashlessPollEvent.FileInfo:
                        case whCashlessPollEvent.FileData:
                            break;
                    }
                }
                // The device status label is refreshed after every poll that had no communication
                // error.
                sbDevStatus.Text = CurrCashless.Status.ToString();
            }
            else
            {
                // A failed poll blanks the last event label; the error itself appears through
                // ShowCommStatus below.
                sbLastPoll.Text = "";
            }
            // Lights the indicator on even ticks only, green on success and red on error, so it
            // flashes: with 200 ms ticks it is lit for 200 ms out of every 400 ms.
            if ((pollcnt % 2) == 0)
            {
                if (CurrCashless.LastError == whCcTalkErrors.ccNoError)
                    sbPollAct.BackColor = Color.Green;
                else
                    sbPollAct.BackColor = Color.Red;
            }
            else
            {
                sbPollAct.BackColor = SystemColors.Control;
            }
            ShowCommStatus();
            // Restarts the timer before clearing the active flag, then reapplies the stored button
            // state; with the timer running again, the poll-only buttons come back on.
            tmrPoll.Enabled = true;
            timeractive = false;
            EnableButtons(bttnsstate);
        }

        private void tmrDisplay_Tick(object sender, EventArgs e)
        {
            // Blanks both display lines and stops itself, so each display request clears once
            // after its duration.
            tbDisplay.Lines = new String[] { "", "" };
            tmrDisplay.Enabled = false;
        }
        #endregion
		
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer components, which include both timers; the device link is
            // closed by OpenClose or by the finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashlessForm));
            this.tbSerial = new System.Windows.Forms.TextBox();
            this.label05 = new System.Windows.Forms.Label();
            this.tbProductCode = new System.Windows.Forms.TextBox();
            this.label04 = new System.Windows.Forms.Label();
            this.tbVersion = new System.Windows.Forms.TextBox();
            this.label03 = new System.Windows.Forms.Label();
            this.tbManufacturer = new System.Windows.Forms.TextBox();
            this.label01 = new System.Windows.Forms.Label();
            this.btnPoll = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnOpenClose = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.tbOptions = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ssPay = new System.Windows.Forms.StatusStrip();
            this.sbPollAct = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbLastError = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbLabel01 = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbLastPoll = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmrPoll = new System.Windows.Forms.Timer(this.components);
            this.tbCurrency = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tmrDisplay = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.sbLabel04 = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbDevStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbLabel02 = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbError = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnCancelReader = new System.Windows.Forms.Button();
            this.btnDisableReader = new System.Windows.Forms.Button();
            this.btnEnableReader = new System.Windows.Forms.Button();
            this.btnSetDateTime = new System.Windows.Forms.Button();
            this.tbDecimals = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbFeatures = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tclCashless = new System.Windows.Forms.TabControl();
            this.tpgVend = new System.Windows.Forms.TabPage();
            this.btnEnableFTL = new System.Windows.Forms.Button();
            this.btnSessionComplete = new System.Windows.Forms.Button();
            this.btnVendCancel = new System.Windows.Forms.Button();
            this.btnVendFailure = new System.Windows.Forms.Button();
            this.btnVendSuccess = new System.Windows.Forms.Button();
            this.tbVendAmount = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbAvailFund = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnVendRequest = new System.Windows.Forms.Button();
            this.tbPrice = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnSetup = new System.Windows.Forms.Button();
            this.tbMaxPrice = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbMinPrice = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbDisplay = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tpgFTL = new System.Windows.Forms.TabPage();
            this.tbFileText = new System.Windows.Forms.RichTextBox();
            this.tbComplete = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbFileLength = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lvwFileData = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.label13 = new System.Windows.Forms.Label();
            this.tbMaxBlocks = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbFileID = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tbMediaID = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.ssPay.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tclCashless.SuspendLayout();
            this.tpgVend.SuspendLayout();
            this.tpgFTL.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbSerial
            // 
            this.tbSerial.Location = new System.Drawing.Point(367, 19);
            this.tbSerial.Name = "tbSerial";
            this.tbSerial.ReadOnly = true;
            this.tbSerial.Size = new System.Drawing.Size(129, 20);
            this.tbSerial.TabIndex = 234;
            this.tbSerial.TabStop = false;
            // 
            // label05
            // 
            this.label05.Location = new System.Drawing.Point(262, 19);
            this.label05.Name = "label05";
            this.label05.Size = new System.Drawing.Size(100, 22);
            this.label05.TabIndex = 233;
            this.label05.Text = "Serial No.";
            // 
            // tbProductCode
            // 
            this.tbProductCode.Location = new System.Drawing.Point(367, 47);
            this.tbProductCode.Name = "tbProductCode";
            this.tbProductCode.ReadOnly = true;
            this.tbProductCode.Size = new System.Drawing.Size(129, 20);
            this.tbProductCode.TabIndex = 232;
            this.tbProductCode.TabStop = false;
            // 
            // label04
            // 
            this.label04.Location = new System.Drawing.Point(262, 47);
            this.label04.Name = "label04";
            this.label04.Size = new System.Drawing.Size(100, 22);
            this.label04.TabIndex = 231;
            this.label04.Text = "Product Code";
            // 
            // tbVersion
            // 
            this.tbVersion.Location = new System.Drawing.Point(116, 47);
            this.tbVersion.Name = "tbVersion";
            this.tbVersion.ReadOnly = true;
            this.tbVersion.Size = new System.Drawing.Size(129, 20);
            this.tbVersion.TabIndex = 230;
            this.tbVersion.TabStop = false;
            // 
            // label03
            // 
            this.label03.Location = new System.Drawing.Point(23, 47);
            this.label03.Name = "label03";
            this.label03.Size = new System.Drawing.Size(100, 22);
            this.label03.TabIndex = 229;
            this.label03.Text = "Version";
            // 
            // tbManufacturer
            // 
            this.tbManufacturer.Location = new System.Drawing.Point(116, 19);
            this.tbManufacturer.Name = "tbManufacturer";
            this.tbManufacturer.ReadOnly = true;
            this.tbManufacturer.Size = new System.Drawing.Size(129, 20);
            this.tbManufacturer.TabIndex = 228;
            this.tbManufacturer.TabStop = false;
            // 
            // label01
            // 
            this.label01.Location = new System.Drawing.Point(23, 19);
            this.label01.Name = "label01";
            this.label01.Size = new System.Drawing.Size(100, 22);
            this.label01.TabIndex = 227;
            this.label01.Text = "Manufacturer";
            // 
            // btnPoll
            // 
            this.btnPoll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.btnPoll.Location = new System.Drawing.Point(265, 599);
            this.btnPoll.Name = "btnPoll";
            this.btnPoll.Size = new System.Drawing.Size(132, 29);
            this.btnPoll.TabIndex = 2;
            this.btnPoll.Text = "Start Polling";
            this.btnPoll.Click += new System.EventHandler(this.btnPoll_Click);
            // 
            // btnRead
            // 
            this.btnRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.btnRead.Location = new System.Drawing.Point(133, 599);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(132, 29);
            this.btnRead.TabIndex = 1;
            this.btnRead.Text = "Read Cashless";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnOpenClose
            // 
            this.btnOpenClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.btnOpenClose.Location = new System.Drawing.Point(1, 599);
            this.btnOpenClose.Name = "btnOpenClose";
            this.btnOpenClose.Size = new System.Drawing.Size(132, 29);
            this.btnOpenClose.TabIndex = 0;
            this.btnOpenClose.Text = "Open Cashless";
            this.btnOpenClose.Click += new System.EventHandler(this.btnOpenClose_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit.Location = new System.Drawing.Point(397, 599);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(132, 29);
            this.btnQuit.TabIndex = 7;
            this.btnQuit.Text = "Hide";
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // tbOptions
            // 
            this.tbOptions.Location = new System.Drawing.Point(116, 75);
            this.tbOptions.Name = "tbOptions";
            this.tbOptions.ReadOnly = true;
            this.tbOptions.Size = new System.Drawing.Size(380, 20);
            this.tbOptions.TabIndex = 237;
            this.tbOptions.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(23, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.TabIndex = 236;
            this.label1.Text = "Options";
            // 
            // ssPay
            // 
            this.ssPay.AutoSize = false;
            this.ssPay.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {            this.sbPollAct,            this.sbStatus,            this.sbLastError,            this.sbLabel01,            this.sbLastPoll});
            this.ssPay.Location = new System.Drawing.Point(0, 659);
            this.ssPay.Name = "ssPay";
            this.ssPay.Size = new System.Drawing.Size(529, 30);
            this.ssPay.SizingGrip = false;
            this.ssPay.TabIndex = 238;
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
            this.sbLastError.Size = new System.Drawing.Size(160, 25);
            // 
            // sbLabel01
            // 
            this.sbLabel01.AutoSize = false;
            this.sbLabel01.Name = "sbLabel01";
            this.sbLabel01.Size = new System.Drawing.Size(75, 25);
            this.sbLabel01.Text = "Last Poll";
            this.sbLabel01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sbLastPoll
            // 
            this.sbLastPoll.AutoSize = false;
            this.sbLastPoll.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.sbLastPoll.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.sbLastPoll.Name = "sbLastPoll";
            this.sbLastPoll.Size = new System.Drawing.Size(160, 25);
            // 
            // tmrPoll
            // 
            this.tmrPoll.Interval = 200;
            this.tmrPoll.Tick += new System.EventHandler(this.tmrPoll_Tick);
            // 
            // tbCurrency
            // 
            this.tbCurrency.Location = new System.Drawing.Point(116, 131);
            this.tbCurrency.Name = "tbCurrency";
            this.tbCurrency.ReadOnly = true;
            this.tbCurrency.Size = new System.Drawing.Size(129, 20);
            this.tbCurrency.TabIndex = 240;
            this.tbCurrency.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(23, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 22);
            this.label2.TabIndex = 239;
            this.label2.Text = "Currency";
            // 
            // tmrDisplay
            // 
            this.tmrDisplay.Tick += new System.EventHandler(this.tmrDisplay_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {            this.sbLabel04,            this.sbDevStatus,            this.sbLabel02,            this.sbError});
            this.statusStrip1.Location = new System.Drawing.Point(0, 629);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(529, 30);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 243;
            // 
            // sbLabel04
            // 
            this.sbLabel04.AutoSize = false;
            this.sbLabel04.Name = "sbLabel04";
            this.sbLabel04.Size = new System.Drawing.Size(99, 25);
            this.sbLabel04.Text = "Status";
            this.sbLabel04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sbDevStatus
            // 
            this.sbDevStatus.AutoSize = false;
            this.sbDevStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.sbDevStatus.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.sbDevStatus.Name = "sbDevStatus";
            this.sbDevStatus.Size = new System.Drawing.Size(160, 25);
            // 
            // sbLabel02
            // 
            this.sbLabel02.AutoSize = false;
            this.sbLabel02.Name = "sbLabel02";
            this.sbLabel02.Size = new System.Drawing.Size(75, 25);
            this.sbLabel02.Text = "Error";
            this.sbLabel02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sbError
            // 
            this.sbError.AutoSize = false;
            this.sbError.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.sbError.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.sbError.Name = "sbError";
            this.sbError.Size = new System.Drawing.Size(160, 25);
            // 
            // btnCancelReader
            // 
            this.btnCancelReader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.btnCancelReader.Location = new System.Drawing.Point(265, 569);
            this.btnCancelReader.Name = "btnCancelReader";
            this.btnCancelReader.Size = new System.Drawing.Size(132, 29);
            this.btnCancelReader.TabIndex = 5;
            this.btnCancelReader.Text = "Cancel Reader";
            this.btnCancelReader.Click += new System.EventHandler(this.btnCancelReader_Click);
            // 
            // btnDisableReader
            // 
            this.btnDisableReader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.btnDisableReader.Location = new System.Drawing.Point(133, 569);
            this.btnDisableReader.Name = "btnDisableReader";
            this.btnDisableReader.Size = new System.Drawing.Size(132, 29);
            this.btnDisableReader.TabIndex = 4;
            this.btnDisableReader.Text = "Disable Reader";
            this.btnDisableReader.Click += new System.EventHandler(this.btnDisable_Click);
            // 
            // btnEnableReader
            // 
            this.btnEnableReader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.btnEnableReader.Location = new System.Drawing.Point(1, 569);
            this.btnEnableReader.Name = "btnEnableReader";
            this.btnEnableReader.Size = new System.Drawing.Size(132, 29);
            this.btnEnableReader.TabIndex = 3;
            this.btnEnableReader.Text = "Enable Reader";
            this.btnEnableReader.Click += new System.EventHandler(this.btnEnableReader_Click);
            // 
            // btnSetDateTime
            // 
            this.btnSetDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.btnSetDateTime.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSetDateTime.Enabled = false;
            this.btnSetDateTime.Location = new System.Drawing.Point(397, 569);
            this.btnSetDateTime.Name = "btnSetDateTime";
            this.btnSetDateTime.Size = new System.Drawing.Size(132, 29);
            this.btnSetDateTime.TabIndex = 6;
            this.btnSetDateTime.Text = "Set Clock";
            this.btnSetDateTime.Click += new System.EventHandler(this.btnSetDateTime_Click);
            // 
            // tbDecimals
            // 
            this.tbDecimals.Location = new System.Drawing.Point(367, 131);
            this.tbDecimals.Name = "tbDecimals";
            this.tbDecimals.ReadOnly = true;
            this.tbDecimals.Size = new System.Drawing.Size(129, 20);
            this.tbDecimals.TabIndex = 245;
            this.tbDecimals.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(262, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 22);
            this.label4.TabIndex = 244;
            this.label4.Text = "Decimals";
            // 
            // tbFeatures
            // 
            this.tbFeatures.Location = new System.Drawing.Point(116, 103);
            this.tbFeatures.Name = "tbFeatures";
            this.tbFeatures.ReadOnly = true;
            this.tbFeatures.Size = new System.Drawing.Size(380, 20);
            this.tbFeatures.TabIndex = 268;
            this.tbFeatures.TabStop = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(23, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 22);
            this.label7.TabIndex = 267;
            this.label7.Text = "Features";
            // 
            // tclCashless
            // 
            this.tclCashless.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom))); 
            this.tclCashless.Controls.Add(this.tpgVend);
            this.tclCashless.Controls.Add(this.tpgFTL);
            this.tclCashless.Location = new System.Drawing.Point(2, 174);
            this.tclCashless.Name = "tclCashless";
            this.tclCashless.SelectedIndex = 0;
            this.tclCashless.Size = new System.Drawing.Size(528, 394);
            this.tclCashless.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tclCashless.TabIndex = 269;
            // 
            // tpgVend
            // 
            this.tpgVend.Controls.Add(this.tbMediaID);
            this.tpgVend.Controls.Add(this.label17);
            this.tpgVend.Controls.Add(this.btnEnableFTL);
            this.tpgVend.Controls.Add(this.btnSessionComplete);
            this.tpgVend.Controls.Add(this.btnVendCancel);
            this.tpgVend.Controls.Add(this.btnVendFailure);
            this.tpgVend.Controls.Add(this.btnVendSuccess);
            this.tpgVend.Controls.Add(this.tbVendAmount);
            this.tpgVend.Controls.Add(this.label10);
            this.tpgVend.Controls.Add(this.tbAvailFund);
            this.tpgVend.Controls.Add(this.label9);
            this.tpgVend.Controls.Add(this.btnVendRequest);
            this.tpgVend.Controls.Add(this.tbPrice);
            this.tpgVend.Controls.Add(this.label8);
            this.tpgVend.Controls.Add(this.btnSetup);
            this.tpgVend.Controls.Add(this.tbMaxPrice);
            this.tpgVend.Controls.Add(this.label6);
            this.tpgVend.Controls.Add(this.tbMinPrice);
            this.tpgVend.Controls.Add(this.label5);
            this.tpgVend.Controls.Add(this.tbDisplay);
            this.tpgVend.Controls.Add(this.label3);
            this.tpgVend.Location = new System.Drawing.Point(4, 22);
            this.tpgVend.Name = "tpgVend";
            this.tpgVend.Padding = new System.Windows.Forms.Padding(3);
            this.tpgVend.Size = new System.Drawing.Size(520, 368);
            this.tpgVend.TabIndex = 0;
            this.tpgVend.Text = "Vend";
            this.tpgVend.UseVisualStyleBackColor = true;
            // 
            // btnEnableFTL
            // 
            this.btnEnableFTL.Location = new System.Drawing.Point(375, 116);
            this.btnEnableFTL.Name = "btnEnableFTL";
            this.btnEnableFTL.Size = new System.Drawing.Size(132, 29);
            this.btnEnableFTL.TabIndex = 285;
            this.btnEnableFTL.Text = "Enable FTL";
            this.btnEnableFTL.Click += new System.EventHandler(this.btnEnableFTL_Click);
            // 
            // btnSessionComplete
            // 
            this.btnSessionComplete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.btnSessionComplete.Location = new System.Drawing.Point(237, 322);
            this.btnSessionComplete.Name = "btnSessionComplete";
            this.btnSessionComplete.Size = new System.Drawing.Size(132, 29);
            this.btnSessionComplete.TabIndex = 284;
            this.btnSessionComplete.Text = "Session Complete";
            this.btnSessionComplete.Click += new System.EventHandler(this.btnSessionComplete_Click);
            // 
            // btnVendCancel
            // 
            this.btnVendCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.btnVendCancel.Location = new System.Drawing.Point(375, 273);
            this.btnVendCancel.Name = "btnVendCancel";
            this.btnVendCancel.Size = new System.Drawing.Size(132, 29);
            this.btnVendCancel.TabIndex = 283;
            this.btnVendCancel.Text = "Vend Cancel";
            this.btnVendCancel.Click += new System.EventHandler(this.btnVendCancel_Click);
            // 
            // btnVendFailure
            // 
            this.btnVendFailure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.btnVendFailure.Location = new System.Drawing.Point(99, 273);
            this.btnVendFailure.Name = "btnVendFailure";
            this.btnVendFailure.Size = new System.Drawing.Size(132, 29);
            this.btnVendFailure.TabIndex = 282;
            this.btnVendFailure.Text = "Vend Failure";
            this.btnVendFailure.Click += new System.EventHandler(this.btnVendFailure_Click);
            // 
            // btnVendSuccess
            // 
            this.btnVendSuccess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.btnVendSuccess.Location = new System.Drawing.Point(237, 273);
            this.btnVendSuccess.Name = "btnVendSuccess";
            this.btnVendSuccess.Size = new System.Drawing.Size(132, 29);
            this.btnVendSuccess.TabIndex = 281;
            this.btnVendSuccess.Text = "Vend Success";
            this.btnVendSuccess.Click += new System.EventHandler(this.btnVendSuccess_Click);
            // 
            // tbVendAmount
            // 
            this.tbVendAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.tbVendAmount.Location = new System.Drawing.Point(111, 325);
            this.tbVendAmount.Name = "tbVendAmount";
            this.tbVendAmount.ReadOnly = true;
            this.tbVendAmount.Size = new System.Drawing.Size(93, 20);
            this.tbVendAmount.TabIndex = 280;
            this.tbVendAmount.TabStop = false;
            this.tbVendAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.label10.Location = new System.Drawing.Point(18, 328);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 22);
            this.label10.TabIndex = 279;
            this.label10.Text = "Vend Amount";
            // 
            // tbAvailFund
            // 
            this.tbAvailFund.Location = new System.Drawing.Point(111, 172);
            this.tbAvailFund.Name = "tbAvailFund";
            this.tbAvailFund.ReadOnly = true;
            this.tbAvailFund.Size = new System.Drawing.Size(93, 20);
            this.tbAvailFund.TabIndex = 278;
            this.tbAvailFund.TabStop = false;
            this.tbAvailFund.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(18, 175);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 22);
            this.label9.TabIndex = 277;
            this.label9.Text = "Avail. Fund";
            // 
            // btnVendRequest
            // 
            this.btnVendRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.btnVendRequest.Location = new System.Drawing.Point(237, 230);
            this.btnVendRequest.Name = "btnVendRequest";
            this.btnVendRequest.Size = new System.Drawing.Size(132, 29);
            this.btnVendRequest.TabIndex = 276;
            this.btnVendRequest.Text = "Vend Request";
            this.btnVendRequest.Click += new System.EventHandler(this.btnVendRequest_Click);
            // 
            // tbPrice
            // 
            this.tbPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.tbPrice.Location = new System.Drawing.Point(111, 233);
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.Size = new System.Drawing.Size(93, 20);
            this.tbPrice.TabIndex = 275;
            this.tbPrice.TabStop = false;
            this.tbPrice.Text = "1,00";
            this.tbPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.label8.Location = new System.Drawing.Point(18, 236);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 22);
            this.label8.TabIndex = 274;
            this.label8.Text = "Price:";
            // 
            // btnSetup
            // 
            this.btnSetup.Location = new System.Drawing.Point(237, 116);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(132, 29);
            this.btnSetup.TabIndex = 273;
            this.btnSetup.Text = "Setup Reader";
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // tbMaxPrice
            // 
            this.tbMaxPrice.Location = new System.Drawing.Point(111, 134);
            this.tbMaxPrice.Name = "tbMaxPrice";
            this.tbMaxPrice.Size = new System.Drawing.Size(93, 20);
            this.tbMaxPrice.TabIndex = 272;
            this.tbMaxPrice.TabStop = false;
            this.tbMaxPrice.Text = "100,00";
            this.tbMaxPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(18, 137);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 22);
            this.label6.TabIndex = 271;
            this.label6.Text = "Max. Price:";
            // 
            // tbMinPrice
            // 
            this.tbMinPrice.Location = new System.Drawing.Point(111, 106);
            this.tbMinPrice.Name = "tbMinPrice";
            this.tbMinPrice.Size = new System.Drawing.Size(93, 20);
            this.tbMinPrice.TabIndex = 270;
            this.tbMinPrice.TabStop = false;
            this.tbMinPrice.Text = "0,00";
            this.tbMinPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(18, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 22);
            this.label5.TabIndex = 269;
            this.label5.Text = "Min. Price:";
            // 
            // tbDisplay
            // 
            this.tbDisplay.AcceptsReturn = true;
            this.tbDisplay.Font = new System.Drawing.Font("Courier New", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDisplay.Location = new System.Drawing.Point(111, 25);
            this.tbDisplay.Multiline = true;
            this.tbDisplay.Name = "tbDisplay";
            this.tbDisplay.ReadOnly = true;
            this.tbDisplay.Size = new System.Drawing.Size(380, 60);
            this.tbDisplay.TabIndex = 268;
            this.tbDisplay.TabStop = false;
            this.tbDisplay.Text = "XXXXXXXXXXXXXXX\r\nXXXXXXXXXXXXXXX";
            this.tbDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(18, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 22);
            this.label3.TabIndex = 267;
            this.label3.Text = "Display";
            // 
            // tpgFTL
            // 
            this.tpgFTL.Controls.Add(this.tbFileText);
            this.tpgFTL.Controls.Add(this.tbComplete);
            this.tpgFTL.Controls.Add(this.label14);
            this.tpgFTL.Controls.Add(this.tbFileLength);
            this.tpgFTL.Controls.Add(this.label15);
            this.tpgFTL.Controls.Add(this.lvwFileData);
            this.tpgFTL.Controls.Add(this.label13);
            this.tpgFTL.Controls.Add(this.tbMaxBlocks);
            this.tpgFTL.Controls.Add(this.label12);
            this.tpgFTL.Controls.Add(this.tbFileID);
            this.tpgFTL.Controls.Add(this.label11);
            this.tpgFTL.Controls.Add(this.label16);
            this.tpgFTL.Location = new System.Drawing.Point(4, 22);
            this.tpgFTL.Name = "tpgFTL";
            this.tpgFTL.Padding = new System.Windows.Forms.Padding(3);
            this.tpgFTL.Size = new System.Drawing.Size(520, 356);
            this.tpgFTL.TabIndex = 1;
            this.tpgFTL.Text = "Received File";
            this.tpgFTL.UseVisualStyleBackColor = true;
            // 
            // tbFileText
            // 
            this.tbFileText.Location = new System.Drawing.Point(110, 223);
            this.tbFileText.Name = "tbFileText";
            this.tbFileText.Size = new System.Drawing.Size(324, 104);
            this.tbFileText.TabIndex = 287;
            this.tbFileText.Text = "";
            // 
            // tbComplete
            // 
            this.tbComplete.Location = new System.Drawing.Point(259, 50);
            this.tbComplete.Name = "tbComplete";
            this.tbComplete.ReadOnly = true;
            this.tbComplete.Size = new System.Drawing.Size(49, 20);
            this.tbComplete.TabIndex = 286;
            this.tbComplete.TabStop = false;
            this.tbComplete.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(174, 53);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 22);
            this.label14.TabIndex = 285;
            this.label14.Text = "Complete";
            // 
            // tbFileLength
            // 
            this.tbFileLength.Location = new System.Drawing.Point(110, 50);
            this.tbFileLength.Name = "tbFileLength";
            this.tbFileLength.ReadOnly = true;
            this.tbFileLength.Size = new System.Drawing.Size(49, 20);
            this.tbFileLength.TabIndex = 284;
            this.tbFileLength.TabStop = false;
            this.tbFileLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(17, 53);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 22);
            this.label15.TabIndex = 283;
            this.label15.Text = "Length";
            // 
            // lvwFileData
            // 
            this.lvwFileData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {            this.columnHeader1,            this.columnHeader2,            this.columnHeader3,            this.columnHeader4,            this.columnHeader5,            this.columnHeader6,            this.columnHeader7,            this.columnHeader8,            this.columnHeader9});
            this.lvwFileData.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwFileData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwFileData.Location = new System.Drawing.Point(110, 90);
            this.lvwFileData.Name = "lvwFileData";
            this.lvwFileData.Size = new System.Drawing.Size(324, 127);
            this.lvwFileData.TabIndex = 281;
            this.lvwFileData.UseCompatibleStateImageBehavior = false;
            this.lvwFileData.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = " 0";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "00";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 36;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "1";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 36;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "2";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 36;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "3";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 36;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "4";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 36;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "5";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 36;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "6";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 36;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "7";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 36;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(17, 90);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 22);
            this.label13.TabIndex = 282;
            this.label13.Text = "Hex Data";
            // 
            // tbMaxBlocks
            // 
            this.tbMaxBlocks.Location = new System.Drawing.Point(259, 22);
            this.tbMaxBlocks.Name = "tbMaxBlocks";
            this.tbMaxBlocks.ReadOnly = true;
            this.tbMaxBlocks.Size = new System.Drawing.Size(49, 20);
            this.tbMaxBlocks.TabIndex = 280;
            this.tbMaxBlocks.TabStop = false;
            this.tbMaxBlocks.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(174, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 22);
            this.label12.TabIndex = 279;
            this.label12.Text = "Blocks";
            // 
            // tbFileID
            // 
            this.tbFileID.Location = new System.Drawing.Point(110, 22);
            this.tbFileID.Name = "tbFileID";
            this.tbFileID.ReadOnly = true;
            this.tbFileID.Size = new System.Drawing.Size(49, 20);
            this.tbFileID.TabIndex = 278;
            this.tbFileID.TabStop = false;
            this.tbFileID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(17, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 22);
            this.label11.TabIndex = 277;
            this.label11.Text = "File ID (hex)";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(17, 223);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 38);
            this.label16.TabIndex = 288;
            this.label16.Text = "ASCII";
            // 
            // tbMediaID
            // 
            this.tbMediaID.Location = new System.Drawing.Point(111, 198);
            this.tbMediaID.Name = "tbMediaID";
            this.tbMediaID.ReadOnly = true;
            this.tbMediaID.Size = new System.Drawing.Size(93, 20);
            this.tbMediaID.TabIndex = 287;
            this.tbMediaID.TabStop = false;
            this.tbMediaID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(18, 201);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 22);
            this.label17.TabIndex = 286;
            this.label17.Text = "Media ID";
            // 
            // CashlessForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(529, 689);
            this.Controls.Add(this.tclCashless);
            this.Controls.Add(this.tbFeatures);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbDecimals);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnCancelReader);
            this.Controls.Add(this.btnDisableReader);
            this.Controls.Add(this.btnEnableReader);
            this.Controls.Add(this.btnSetDateTime);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tbCurrency);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ssPay);
            this.Controls.Add(this.tbOptions);
            this.Controls.Add(this.label1);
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
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CashlessForm";
            this.Text = "Cashless Payment Device";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CashlessForm_FormClosing);
            this.Load += new System.EventHandler(this.CashlessForm_Load);
            this.VisibleChanged += new System.EventHandler(this.CashlessForm_VisibleChanged);
            this.ssPay.ResumeLayout(false);
            this.ssPay.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tclCashless.ResumeLayout(false);
            this.tpgVend.ResumeLayout(false);
            this.tpgVend.PerformLayout();
            this.tpgFTL.ResumeLayout(false);
            this.tpgFTL.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
