/*
 * Drives one coin change giver over a ccTalk link. It opens and resets the device, reads its
 * identity, coin values and tube levels into sixteen rows, sends per-coin enable flags and payout
 * counts, and polls for coin events on a UI timer. The constructor copies port, address, checksum,
 * encryption mode and PIN from the passed link object into a whChangeGiverComm that this form
 * owns. Coin IDs read from the device are registered in the main form's shared credit table
 * (GlobalCredits and SelCreditCount), and each polled coin event not routed as returned adds its
 * value to that table's total. Device state is kept in the base class's currstate and reported to
 * the main form through SetStatus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using whCcTalkCommunication;
using CcTalkDevices;

namespace Betting.Terminal.MoneyReader
{
/// <summary>
/// Closing the window only hides it, because FormClosing cancels the close, so fields, counts and
/// the open link persist between showings.
/// </summary>
public class ChangeGiverForm : CashDeviceForm
    {
        private Button btnQuit;
        private StatusStrip ssSel;
        private ToolStripStatusLabel sbStatus;
        private TextBox tbVersion;
        private Label label03;
        private TextBox tbProductCode;
        private Label label04;
        private TextBox tbSerial;
        private Label label05;
        private TextBox tbManufacturer;
        private Label label01;
        private TabControl tcCoins;
        private TabPage tpCoins0;
        private CheckBox cbInhibit07;
        private TextBox tbPath07;
        private TextBox tbCurrency07;
        private Label label008;
        private TextBox tbValue07;
        private CheckBox cbInhibit06;
        private TextBox tbPath06;
        private TextBox tbCurrency06;
        private Label label007;
        private TextBox tbValue06;
        private CheckBox cbInhibit05;
        private TextBox tbPath05;
        private TextBox tbCurrency05;
        private Label label006;
        private TextBox tbValue05;
        private CheckBox cbInhibit04;
        private TextBox tbPath04;
        private TextBox tbCurrency04;
        private Label label005;
        private TextBox tbValue04;
        private CheckBox cbInhibit03;
        private TextBox tbPath03;
        private TextBox tbCurrency03;
        private Label label004;
        private TextBox tbValue03;
        private CheckBox cbInhibit02;
        private TextBox tbPath02;
        private TextBox tbCurrency02;
        private Label label003;
        private TextBox tbValue02;
        private CheckBox cbInhibit01;
        private TextBox tbPath01;
        private TextBox tbCurrency01;
        private Label label002;
        private TextBox tbValue01;
        private Label label025;
        private CheckBox cbInhibit00;
        private Label label023;
        private TextBox tbPath00;
        private Label label022;
        private TextBox tbCurrency00;
        private Label label021;
        private Label label001;
        private Label label020;
        private TextBox tbValue00;
        private TabPage tpCoins1;
        private Button btnOpenClose;
        private Button btnRead;
        private Button btnPoll;
        private Button btnInhibit;
        private Button btnOverride;
        private Button btnSendBreak;
        private CheckBox cbInhibit15;
        private TextBox tbPath15;
        private TextBox tbCurrency15;
        private Label label016;
        private TextBox tbValue15;
        private CheckBox cbInhibit14;
        private TextBox tbPath14;
        private TextBox tbCurrency14;
        private Label label015;
        private TextBox tbValue14;
        private CheckBox cbInhibit13;
        private TextBox tbPath13;
        private TextBox tbCurrency13;
        private Label label014;
        private TextBox tbValue13;
        private CheckBox cbInhibit12;
        private TextBox tbPath12;
        private TextBox tbCurrency12;
        private Label label013;
        private TextBox tbValue12;
        private CheckBox cbInhibit11;
        private TextBox tbPath11;
        private TextBox tbCurrency11;
        private Label label012;
        private TextBox tbValue11;
        private CheckBox cbInhibit10;
        private TextBox tbPath10;
        private TextBox tbCurrency10;
        private Label label011;
        private TextBox tbValue10;
        private CheckBox cbInhibit09;
        private TextBox tbPath09;
        private TextBox tbCurrency09;
        private Label label010;
        private TextBox tbValue09;
        private Label label125;
        private CheckBox cbInhibit08;
        private Label label123;
        private TextBox tbPath08;
        private Label label122;
        private TextBox tbCurrency08;
        private Label label121;
        private Label label009;
        private Label label120;
        private TextBox tbValue08;
        private ToolStripStatusLabel sbLastError;
        private ToolStripStatusLabel sbLastPoll;
        private ToolStripStatusLabel sbLabel01;
        private TabPage tpCredit;
        private ListView lvCredits;
        private ColumnHeader clh0x;
        private ColumnHeader clhTotal;
        private ColumnHeader clhID;
        private Button btnClearCredits;
        private Label label026;
        private CheckBox cbInhAll0;
        private Label label126;
        private CheckBox cbInhAll1;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so tmrPoll_Tick updates controls directly.
        /// </summary>
        private Timer tmrPoll;
        /// <summary>
        /// Counts poll ticks since the last StartPoll or StopPoll; only its parity is used, to
        /// blink the poll activity light on every second tick.
        /// </summary>
        private long pollcnt = 0;
        private ToolStripStatusLabel sbPollAct;
        private Label label201;
        private NumericUpDown nudPollingRate;
        private Label label202;
        private Button btnPayout;
        private ColumnHeader clhCount;
        private ColumnHeader clhNo;
        private ColumnHeader clhValue;
        private TextBox tbPayout07;
        private TextBox tbPayout06;
        private TextBox tbPayout05;
        private TextBox tbPayout04;
        private TextBox tbPayout03;
        private TextBox tbPayout02;
        private TextBox tbPayout01;
        private Label label2;
        private TextBox tbPayout00;
        private TextBox tbPayout15;
        private TextBox tbPayout14;
        private TextBox tbPayout13;
        private TextBox tbPayout12;
        private TextBox tbPayout11;
        private TextBox tbPayout10;
        private TextBox tbPayout09;
        private Label label1;
        private TextBox tbPayout08;
        /// <summary>
        /// Passed together with the inhibit flags to SetCoinInhibit when Set Enable is pressed.
        /// </summary>
        private CheckBox chkManualDispense;

        // Additional members
        private FrmMain mfrm;
        /// <summary>
        /// Connection owned by this form; it is created in the constructor and closed by OpenClose
        /// or the finalizer.
        /// </summary>
        private whChangeGiverComm CurrChg;
        /// <summary>
        /// Used here only to load and save this window's position, keyed by the window title.
        /// </summary>
        private USBSelConfig CurrConfig;
        /// <summary>
        /// Number shown in the window title.
        /// </summary>
        private int ChgNo;
        /// <summary>
        /// Set after each ReadChangeGiver from LastError and reset to false by ClearDisplay.
        /// </summary>
        private bool accvalid = false;
        /// <summary>
        /// These five arrays map coin index 0..15 to the designer's per-row controls so that loops
        /// can address rows by index; the first tab shows rows 0..7, the second rows 8..15.
        /// </summary>
        private TextBox[] tbValues;
        private TextBox[] tbCurrencies;
        /// <summary>
        /// Holds the tbPath boxes, which show the coin count of each tube.
        /// </summary>
        private TextBox[] tbTubes;
        private CheckBox[] cbInhibits;
        private TextBox[] tbPayouts;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Coin value and ID per index, filled by GetCoinValues; throughout this form a Value of
        /// 0.0001 or less marks an unused slot.
        /// </summary>
        whCoinValue[] ChgCoinValues = new whCoinValue[16];
        /// <summary>
        /// Tube presence, coin count, full flag and error flag per index, filled by GetCoinTubes.
        /// </summary>
        whCoinTube[] ChgCoinTubes = new whCoinTube[16];

        /// <summary>
        /// Inhibit flags per index, copied from the checkboxes just before SetCoinInhibit is
        /// called.
        /// </summary>
        whSelCoinStatus[] ChgCoinStates = new whSelCoinStatus[16];

        /// <summary>
        /// Coins counted by polling per index since the last Clear; shown in the Totals list.
        /// </summary>
        int[] CoinCount = new int[16];

        /// <summary>
        /// lnkdev supplies only connection settings, and no is the changer number used in the
        /// title. The link is not opened here; that waits for OpenClose.
        /// </summary>
        public ChangeGiverForm(whCcTalkComm lnkdev, USBSelConfig cconf, FrmMain mainfrm, int no)
            : base()
        {
            // Must run first, because the control arrays below hold references to controls that
            // this call creates.
            InitializeComponent();

            CurrChg = new whChangeGiverComm();
            CurrChg.Port = lnkdev.Port;
            CurrChg.Address = lnkdev.Address;
            CurrChg.ChecksumType = lnkdev.ChecksumType;
            CurrChg.EncryptionMode = lnkdev.EncryptionMode;
            // The PIN is copied from the link object too, so the new connection uses the same
            // code.
            CurrChg.InitPINCode(lnkdev.GetPINCode());

            CurrConfig = cconf;
            ChgNo = no;

            mfrm = mainfrm;

            // Set directly rather than through SetStatus, so the main form is not notified during
            // construction.
            currstate = CashDeviceStates.Closed;
            Category = whCcTalkCategory.dcChanger;

            // Fill control arrays
            tbValues = new TextBox[16];
            // Index i maps to the control with suffix i, while the row labels are numbered i+1;
            // for example, index 0 is the row labelled coin 1.
            tbValues[0] = tbValue00;
            tbValues[1] = tbValue01;
            tbValues[2] = tbValue02;
            tbValues[3] = tbValue03;
            tbValues[4] = tbValue04;
            tbValues[5] = tbValue05;
            tbValues[6] = tbValue06;
            tbValues[7] = tbValue07;
            tbValues[8] = tbValue08;
            tbValues[9] = tbValue09;
            tbValues[10] = tbValue10;
            tbValues[11] = tbValue11;
            tbValues[12] = tbValue12;
            tbValues[13] = tbValue13;
            tbValues[14] = tbValue14;
            tbValues[15] = tbValue15;
            tbCurrencies = new TextBox[16];
            tbCurrencies[0] = tbCurrency00;
            tbCurrencies[1] = tbCurrency01;
            tbCurrencies[2] = tbCurrency02;
            tbCurrencies[3] = tbCurrency03;
            tbCurrencies[4] = tbCurrency04;
            tbCurrencies[5] = tbCurrency05;
            tbCurrencies[6] = tbCurrency06;
            tbCurrencies[7] = tbCurrency07;
            tbCurrencies[8] = tbCurrency08;
            tbCurrencies[9] = tbCurrency09;
            tbCurrencies[10] = tbCurrency10;
            tbCurrencies[11] = tbCurrency11;
            tbCurrencies[12] = tbCurrency12;
            tbCurrencies[13] = tbCurrency13;
            tbCurrencies[14] = tbCurrency14;
            tbCurrencies[15] = tbCurrency15;
            tbTubes = new TextBox[16];
            tbTubes[0] = tbPath00;
            tbTubes[1] = tbPath01;
            tbTubes[2] = tbPath02;
            tbTubes[3] = tbPath03;
            tbTubes[4] = tbPath04;
            tbTubes[5] = tbPath05;
            tbTubes[6] = tbPath06;
            tbTubes[7] = tbPath07;
            tbTubes[8] = tbPath08;
            tbTubes[9] = tbPath09;
            tbTubes[10] = tbPath10;
            tbTubes[11] = tbPath11;
            tbTubes[12] = tbPath12;
            tbTubes[13] = tbPath13;
            tbTubes[14] = tbPath14;
            tbTubes[15] = tbPath15;
            tbPayouts = new TextBox[16];
            tbPayouts[0] = tbPayout00;
            tbPayouts[1] = tbPayout01;
            tbPayouts[2] = tbPayout02;
            tbPayouts[3] = tbPayout03;
            tbPayouts[4] = tbPayout04;
            tbPayouts[5] = tbPayout05;
            tbPayouts[6] = tbPayout06;
            tbPayouts[7] = tbPayout07;
            tbPayouts[8] = tbPayout08;
            tbPayouts[9] = tbPayout09;
            tbPayouts[10] = tbPayout10;
            tbPayouts[11] = tbPayout11;
            tbPayouts[12] = tbPayout12;
            tbPayouts[13] = tbPayout13;
            tbPayouts[14] = tbPayout14;
            tbPayouts[15] = tbPayout15;
            cbInhibits = new CheckBox[16];
            cbInhibits[0] = cbInhibit00;
            cbInhibits[1] = cbInhibit01;
            cbInhibits[2] = cbInhibit02;
            cbInhibits[3] = cbInhibit03;
            cbInhibits[4] = cbInhibit04;
            cbInhibits[5] = cbInhibit05;
            cbInhibits[6] = cbInhibit06;
            cbInhibits[7] = cbInhibit07;
            cbInhibits[8] = cbInhibit08;
            cbInhibits[9] = cbInhibit09;
            cbInhibits[10] = cbInhibit10;
            cbInhibits[11] = cbInhibit11;
            cbInhibits[12] = cbInhibit12;
            cbInhibits[13] = cbInhibit13;
            cbInhibits[14] = cbInhibit14;
            cbInhibits[15] = cbInhibit15;
        }

        /// <summary>
        /// Runs on the finalizer thread when the form is collected and closes the link if it is
        /// still open.
        /// </summary>
        ~ChangeGiverForm()
        {
            if (CurrChg.IsOpen) CurrChg.CloseComm();
        }

        /// <summary>
        /// Notifies the main form only on a real change. For example, Open to Open does nothing,
        /// while Open to Polling makes the main form refresh its device states.
        /// </summary>
        private void SetStatus(CashDeviceStates newst)
        {
            CashDeviceStates oldst = currstate;
            currstate = newst;
            if (currstate != oldst)
                mfrm.ShowDevicesStates();
        }

        /// <summary>
        /// Shows IsOpen in the status bar and sets the toggle button's caption to the opposite
        /// action.
        /// </summary>
        private void ShowSelStatus()
        {
            if (CurrChg.IsOpen)
            {
                sbStatus.Text = "Open";
                btnOpenClose.Text = "Close Changer";
            }
            else
            {
                sbStatus.Text = "Closed";
                btnOpenClose.Text = "Open Changer";
            }
        }

        private void ShowCommStatus()
        {
            sbLastError.Text = CurrChg.LastError.ToString();
        }

        /// <summary>
        /// Rebuilds the list as exactly 16 rows in index order, so that UpdateCreditList can later
        /// address rows by index. The cells are: a zero-width hidden column, coin number i+1, ID,
        /// value, count, and count times value. Unused slots get a row holding only the number.
        /// </summary>
        private void ShowCreditList()
        {
            lvCredits.Items.Clear();
            for (int i = 0; i < 16; i++)
            {
                // For example, a 0.50 coin counted 3 times shows Value 0.50, Count 3 and Total
                // 1.50.
                if (ChgCoinValues[i].Value > 0.0001)
                {
                    string[] sb = { "",
                          String.Format("{0:d}", i + 1),
                          ChgCoinValues[i].ID,
                          String.Format("{0:f2}", ChgCoinValues[i].Value),
                          String.Format("{0:d}", CoinCount[i]),
                          String.Format("{0:f2}", ChgCoinValues[i].Value*CoinCount[i])
                        };
                    ListViewItem item = new ListViewItem(sb);
                    lvCredits.Items.Add(item);
                }
                else
                {
                    string[] sb = { "",
                          String.Format("{0:d}", i + 1),
                          "",
                          "",
                          "",
                          "",
                        };
                    ListViewItem item = new ListViewItem(sb);
                    lvCredits.Items.Add(item);
                }
            }
        }

        // Update coin count
        private void UpdateCreditList()
        {
            // Relies on lvCredits holding 16 rows in index order, as ShowCreditList and
            // ClearDisplay build it; only the count and total cells are rewritten.
            for (int i = 0; i < 16; i++)
            {
                lvCredits.Items[i].SubItems[4].Text = String.Format("{0:d}", CoinCount[i]);
                lvCredits.Items[i].SubItems[5].Text = String.Format("{0:f2}", ChgCoinValues[i].Value * CoinCount[i]);
            }
        }

        /// <summary>
        /// A checked box sets Inhibit to true for that index, although the designer labels the
        /// column Enable.
        /// </summary>
        private void ReadCoinStates()
        {
            for (int i = 0; i < 16; i++)
            {
                ChgCoinStates[i].Inhibit = cbInhibits[i].Checked;
            }
        }

        /// <summary>
        /// Toggles the link. On close, the timer is stopped first so that no tick polls a closed
        /// link, and then the display is cleared. On open, the device is reset with argument 100.
        /// In both branches the final state is Failure if LastError is not ccNoError after the last
        /// call.
        /// </summary>
        private void OpenClose()
        {
            if (CurrChg.IsOpen)
            {
                StopPoll();
                CurrChg.CloseComm();
                ClearDisplay();
                if (CurrChg.LastError == whCcTalkErrors.ccNoError) SetStatus(CashDeviceStates.Closed);
                else SetStatus(CashDeviceStates.Failure);
            }
            else
            {
                CurrChg.OpenComm();
                CurrChg.ResetDevice(100);
                if (CurrChg.LastError == whCcTalkErrors.ccNoError) SetStatus(CashDeviceStates.Open);
                else SetStatus(CashDeviceStates.Failure);
            }
        }

        /// <summary>
        /// Also resets the activity light and the tick counter, and sets the state to Open or
        /// Failure from LastError; during a close, OpenClose then overrides that state after
        /// CloseComm.
        /// </summary>
        private void StopPoll()
        {
            tmrPoll.Enabled = false;
            btnPoll.Text = "Start Poll";
            sbPollAct.BackColor = SystemColors.Control;
            pollcnt = 0;
            if (CurrChg.LastError == whCcTalkErrors.ccNoError) SetStatus(CashDeviceStates.Open);
            else SetStatus(CashDeviceStates.Failure);
        }

        /// <summary>
        /// Only starts the timer; the Polling state is set later by tmrPoll_Tick.
        /// </summary>
        private void StartPoll()
        {
            tmrPoll.Enabled = true;
            btnPoll.Text = "Stop Poll";
            pollcnt = 0;
        }

        /// <summary>
        /// Empties every field, rebuilds the credit list as 16 number-only rows and unchecks all
        /// enable boxes. Update then forces an immediate repaint, so the cleared view appears
        /// before any slow device call that follows.
        /// </summary>
        private void ClearDisplay()
        {
            tbManufacturer.Text = "";
            tbProductCode.Text = "";
            tbVersion.Text = "";
            tbSerial.Text = "";
            sbLastError.Text = "";
            sbLastPoll.Text = "";
            lvCredits.Items.Clear();
            for (int i = 0; i < 16; i++)
            {
                tbValues[i].Text = "";
                tbCurrencies[i].Text = "";
                tbTubes[i].Text = "";
                tbPayouts[i].Text = "";
                cbInhibits[i].Checked = false;
                string[] sb = { "",
                          String.Format("{0:d}", i + 1),
                          "",
                          "",
                          "",
                          "",
                        };
                ListViewItem item = new ListViewItem(sb);
                lvCredits.Items.Add(item);
            }
            cbInhAll0.Checked = false;
            cbInhAll1.Checked = false;
            accvalid = false;
            this.Update();
        }

        // Read all changer enabled values and fill display
        private void ReadChangeGiver(bool cleardisp)
        {
            // cleardisp is false after payouts and poll events, so an incremental refresh leaves
            // the enable checkboxes as they are.
            if (cleardisp) ClearDisplay();
            tbManufacturer.Text = CurrChg.Manufacturer;
            tbProductCode.Text = CurrChg.ProductCode;
            tbVersion.Text = CurrChg.SoftwareRevision;
            // The serial is zero-padded to eight digits; for example, 12345 shows as 00012345.
            tbSerial.Text = String.Format("{0:d8}", CurrChg.SerialNumber);
            // Both arrays are passed by ref and filled by the connection.
            CurrChg.GetCoinValues(ref ChgCoinValues);
            CurrChg.GetCoinTubes(ref ChgCoinTubes);
            for (int i = 0; i < 16; i++)
            {
                tbTubes[i].Text = "";
                tbTubes[i].ForeColor = SystemColors.ControlText;
                tbTubes[i].BackColor = SystemColors.Control;
                // Payout boxes are editable only for slots that have a tube; btnPayout_Click skips
                // read-only boxes.
                tbPayouts[i].ReadOnly = !ChgCoinTubes[i].Present;
                if (ChgCoinValues[i].Value > 0.0001)
                {
                    tbValues[i].Text = String.Format("{0:f2}", ChgCoinValues[i].Value);
                    tbCurrencies[i].Text = ChgCoinValues[i].ID;
                    if (ChgCoinTubes[i].Present)
                    {
                        tbTubes[i].Text = ChgCoinTubes[i].Coins.ToString();
                        // Error is checked after Full, so a tube that is both full and in error
                        // ends up red.
                        if (ChgCoinTubes[i].Full) tbTubes[i].BackColor = Color.Yellow;
                        if (ChgCoinTubes[i].Error) tbTubes[i].BackColor = Color.Red;
                    }
                }
                else
                {
                    tbValues[i].Text = "";
                    tbCurrencies[i].Text = "";
                }
            }
            ShowCommStatus();
            // Fill coin credit array
            for (int k = 0; k < 16; k++)
            {
                if (ChgCoinValues[k].Value > 0.0001)
                {
                    int l;
                    // See if currency value is new
                    bool found = false;
                    // Searches the main form's first SelCreditCount entries by coin ID, so two
                    // coin slots with the same ID share one credit entry.
                    for (l = 0; l < mfrm.SelCreditCount; l++)
                        if (mfrm.GlobalCredits[l].ID == ChgCoinValues[k].ID)
                        {
                            found = true;
                            break;
                        }
                    // Add currency if new
                    if (!found)
                    {
                        // A new ID is appended at index SelCreditCount-1 after the increment, with
                        // Total set to 0; totals of existing entries are not reset here.
                        mfrm.SelCreditCount++;
                        mfrm.GlobalCredits[mfrm.SelCreditCount-1].ID = ChgCoinValues[k].ID;
                        mfrm.GlobalCredits[mfrm.SelCreditCount-1].Total = 0;
                    }
                }
            }
            // Reflects LastError after all of the reads above.
            accvalid = (CurrChg.LastError == whCcTalkErrors.ccNoError);
            // Rebuilding the list refills the count cells from CoinCount, so counts survive a
            // re-read.
            ShowCreditList();
            mfrm.ShowCredits();
        }

        /// <summary>
        /// Quit and Open follow status alone, while device commands also require an open link.
        /// Passing false also shows the wait cursor until the next call with true.
        /// </summary>
        private void EnableButtons(bool status)
        {
            btnQuit.Enabled = status;
            btnOpenClose.Enabled = status;
            btnRead.Enabled = status && CurrChg.IsOpen;
            btnPoll.Enabled = status && CurrChg.IsOpen;
            btnPayout.Enabled = status && CurrChg.IsOpen;
            btnInhibit.Enabled = status && CurrChg.IsOpen;
            btnOverride.Enabled = status && CurrChg.IsOpen;
            btnSendBreak.Enabled = status && CurrChg.IsOpen;
            if (status) Cursor.Current = Cursors.Arrow;
            else Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Progress callback used during payouts. Called from another thread, it re-posts itself to
        /// the UI thread with BeginInvoke. On the UI thread it pumps messages so the window
        /// repaints during a long payout. It returns true in both cases.
        /// </summary>
        private bool ShowProgress(whProgressState state)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new whProgressNotification(ShowProgress), new object[] { state });
            }
            else
            {
                System.Windows.Forms.Application.DoEvents();
            }
            return true;
        }

        #region events

        private void ChangeGiverForm_Load(object sender, EventArgs e)
        {
            // The MDB address gives an MDB title, and any other address is shown as a number. The
            // title also keys the saved window position.
            if (CurrChg.Address == whChangeGiverComm.MdbChangeGiverAddress) this.Text = "Change Giver " +
                String.Format("{0:d}, MDB", ChgNo);
            else this.Text = "Change Giver " +
                String.Format("{0:d}, Address {1:d}", ChgNo, CurrChg.Address);
            CurrConfig.LoadWinPos(this, this.Text, false);
            // Copies the timer's designer interval of 200 ms into the up-down control, whose
            // ValueChanged handler writes the same value back.
            nudPollingRate.Value = tmrPoll.Interval;
            // Routes payout progress notifications from the connection to ShowProgress.
            CurrChg.ShowPayoutProgress += new whProgressNotification(ShowProgress);
            EnableButtons(true);
            ShowSelStatus();
            ClearDisplay();
        }

        private void ChangeGiverForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is always cancelled. The form is hidden only while Hide is enabled, so a
            // close request during a device call, when buttons are disabled, does nothing.
            e.Cancel = true;
            if (btnQuit.Enabled)
            {
                CurrConfig.SaveWinPos(this, this.Text);
                this.Visible = false;
            }
        }

        private void ChangeGiverForm_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Close goes through FormClosing, so this only hides the window.
            this.Close();
        }

        private void btnOpenClose_Click(object sender, EventArgs e)
        {
            // Buttons are disabled around the call, and EnableButtons(true) then re-evaluates
            // IsOpen for the new link state.
            EnableButtons(false);
            OpenClose();
            ShowSelStatus();
            ShowCommStatus();
            EnableButtons(true);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            // Performs a full read with the display cleared first, so the enable checkboxes come
            // back unchecked.
            ReadChangeGiver(true);
            ShowCommStatus();
            EnableButtons(true);
        }

        private void btnSendBreak_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            CurrChg.SendBreak();
            EnableButtons(true);
        }

        private void btnInhibit_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            ReadCoinStates();
            // Sends all 16 flags in one call together with the manual-dispense option.
            CurrChg.SetCoinInhibit(ChgCoinStates, chkManualDispense.Checked);
            EnableButtons(true);
        }

        private void btnPoll_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            if (tmrPoll.Enabled)
                StopPoll();
            else StartPoll();
            EnableButtons(true);
        }

        private void btnClearCredits_Click(object sender, EventArgs e)
        {
            // Clears only this form's counts; the totals in the main form's GlobalCredits keep
            // their values.
            for (int i = 0; i < 16; i++)
                CoinCount[i] = 0;
            UpdateCreditList();
        }

        private void btnPayout_Click(object sender, EventArgs e)
        {
            int[] payouts = new int[16];
            bool anypayout = false;
            // Polling is paused so that no tick interleaves with the payout, and is restored to
            // its previous state at the end.
            bool polling = tmrPoll.Enabled;
            tmrPoll.Enabled = false;
            EnableButtons(false);
            for (int i = 0; i < 16; i++)
            {
                // A slot without a tube has its box made read-only by the read, whatever text it keeps.
                if (tbPayouts[i].Enabled && !tbPayouts[i].ReadOnly)
                {
                    // Text that does not parse, for example an empty box or "abc", is treated as
                    // 0.
                    try
                    {
                        payouts[i] = Int32.Parse(tbPayouts[i].Text);
                    }
                    catch
                    {
                        payouts[i] = 0;
                    }
                }
                else
                {
                    payouts[i] = 0;
                }
                // Only a count above zero triggers a payout; with all counts at 0 or below, no
                // device call is made.
                anypayout = anypayout || (payouts[i] > 0);
            }
            if (anypayout)
            {
                // The payout array is passed by ref. Afterwards the display is refreshed without
                // clearing, so tube counts update while the checkboxes keep their state.
                CurrChg.PayoutCoins(ref payouts);
                ReadChangeGiver(false);
            }
            EnableButtons(true);
            tmrPoll.Enabled = polling;
        }

        /// <summary>
        /// Shared by both "all" checkboxes; either one sets all 16 enable boxes, not just the eight
        /// on its own tab.
        /// </summary>
        private void cbInhAll1_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < 16; i++)
                cbInhibits[i].Checked = ((CheckBox)sender).Checked;
        }

        private void nudPollingRate_ValueChanged(object sender, EventArgs e)
        {
            // The up-down allows 5 to 10000 ms in steps of 50.
            tmrPoll.Interval = (int)nudPollingRate.Value;
        }

        private void tmrPoll_Tick(object sender, EventArgs e)
        {
            int i, j;
            // Room for 16 responses; nresp reports how many the poll filled.
            whChgPollResponse[] presp = new whChgPollResponse[16];
            int nresp = 0;

            // The timer is stopped during the poll so that a slow call cannot stack ticks, and it
            // is restarted at the end of the handler.
            tmrPoll.Enabled = false;
            pollcnt++;
            CurrChg.PollChangeGiver(ref presp, ref nresp);

            // On even ticks the light is green or red depending on LastError, and on odd ticks it
            // returns to the default colour, so it blinks while polling runs.
            if (pollcnt % 2 == 0)
            {
                if (CurrChg.LastError == whCcTalkErrors.ccNoError) sbPollAct.BackColor = Color.Green;
                else sbPollAct.BackColor = Color.Red;
            }
            else
            {
                sbPollAct.BackColor = SystemColors.Control;
            }
            if (nresp > 0)
            {
                for (i = 0; i < nresp; i++)
                {
                    // psGENERICINDEX events carry a coin index and a routing; any other status
                    // only shows its name in the status bar.
                    if (presp[i].Status == whSelPollEvent.psGENERICINDEX)
                    {
                        // ix indexes the 16-entry coin arrays directly.
                        int ix = presp[i].CoinIndex;
                        sbLastPoll.Text = String.Format("{0:f2} {1} - {2}",
                            ChgCoinValues[ix].Value, ChgCoinValues[ix].ID,
                            presp[i].Routing.ToString());
                        switch (presp[i].Routing)
                        {
                            case whCoinRouting.crAccepted:
                                // Count coins routed as accepted
                                CoinCount[ix]++;
                                break;
                            // Unsorted coins count as credit and, like returned coins, trigger a
                            // refresh without clearing so tube levels update.
                            case whCoinRouting.crUnsorted:
                                CoinCount[ix]++;
                                ReadChangeGiver(false);
                                break;
                            case whCoinRouting.crReturned:
                                ReadChangeGiver(false);
                                break;
                            default:
                                break;
                        }
                        UpdateCreditList();
                        // Update main form with the coins counted above; a returned coin is not credit
                        for (j = 0; presp[i].Routing != whCoinRouting.crReturned && j < mfrm.SelCreditCount; j++)
                        {
                            // Adds one coin's value to each credit entry whose ID matches; for
                            // example, a 0.50 coin adds 0.50 to that ID's total. An entry exists
                            // only if ReadChangeGiver registered the ID.
                            if (mfrm.GlobalCredits[j].ID == ChgCoinValues[ix].ID)
                            {
                                mfrm.GlobalCredits[j].Total += ChgCoinValues[ix].Value;
                                mfrm.ShowCredits();
                            }
                        }
                    }
                    else
                    {
                        sbLastPoll.Text = presp[i].Status
                            .ToString();
                    }
                }
            }
            if (presp.Length > 0 || CurrChg.LastError != whCcTalkErrors.ccNoError)
            {
                // Updates the error text and moves the state to Polling or Failure; SetStatus
                // notifies the main form only when the state actually changes.
                ShowCommStatus();
                if (CurrChg.LastError == whCcTalkErrors.ccNoError) SetStatus(CashDeviceStates.Polling);
                else SetStatus(CashDeviceStates.Failure);
            }

            tmrPoll.Enabled = true;
        }
        #endregion

        #region designer part
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container holds the poll timer, so disposing it also disposes the
            // timer.
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeGiverForm));
            this.btnQuit = new System.Windows.Forms.Button();
            this.ssSel = new System.Windows.Forms.StatusStrip();
            this.sbPollAct = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbLastError = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbLabel01 = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbLastPoll = new System.Windows.Forms.ToolStripStatusLabel();
            this.tbVersion = new System.Windows.Forms.TextBox();
            this.label03 = new System.Windows.Forms.Label();
            this.tbProductCode = new System.Windows.Forms.TextBox();
            this.label04 = new System.Windows.Forms.Label();
            this.tbSerial = new System.Windows.Forms.TextBox();
            this.label05 = new System.Windows.Forms.Label();
            this.tbManufacturer = new System.Windows.Forms.TextBox();
            this.label01 = new System.Windows.Forms.Label();
            this.tcCoins = new System.Windows.Forms.TabControl();
            this.tpCoins0 = new System.Windows.Forms.TabPage();
            this.chkManualDispense = new System.Windows.Forms.CheckBox();
            this.tbPayout07 = new System.Windows.Forms.TextBox();
            this.tbPayout06 = new System.Windows.Forms.TextBox();
            this.tbPayout05 = new System.Windows.Forms.TextBox();
            this.tbPayout04 = new System.Windows.Forms.TextBox();
            this.tbPayout03 = new System.Windows.Forms.TextBox();
            this.tbPayout02 = new System.Windows.Forms.TextBox();
            this.tbPayout01 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbPayout00 = new System.Windows.Forms.TextBox();
            this.label026 = new System.Windows.Forms.Label();
            this.cbInhAll0 = new System.Windows.Forms.CheckBox();
            this.cbInhibit07 = new System.Windows.Forms.CheckBox();
            this.tbPath07 = new System.Windows.Forms.TextBox();
            this.tbCurrency07 = new System.Windows.Forms.TextBox();
            this.label008 = new System.Windows.Forms.Label();
            this.tbValue07 = new System.Windows.Forms.TextBox();
            this.cbInhibit06 = new System.Windows.Forms.CheckBox();
            this.tbPath06 = new System.Windows.Forms.TextBox();
            this.tbCurrency06 = new System.Windows.Forms.TextBox();
            this.label007 = new System.Windows.Forms.Label();
            this.tbValue06 = new System.Windows.Forms.TextBox();
            this.cbInhibit05 = new System.Windows.Forms.CheckBox();
            this.tbPath05 = new System.Windows.Forms.TextBox();
            this.tbCurrency05 = new System.Windows.Forms.TextBox();
            this.label006 = new System.Windows.Forms.Label();
            this.tbValue05 = new System.Windows.Forms.TextBox();
            this.cbInhibit04 = new System.Windows.Forms.CheckBox();
            this.tbPath04 = new System.Windows.Forms.TextBox();
            this.tbCurrency04 = new System.Windows.Forms.TextBox();
            this.label005 = new System.Windows.Forms.Label();
            this.tbValue04 = new System.Windows.Forms.TextBox();
            this.cbInhibit03 = new System.Windows.Forms.CheckBox();
            this.tbPath03 = new System.Windows.Forms.TextBox();
            this.tbCurrency03 = new System.Windows.Forms.TextBox();
            this.label004 = new System.Windows.Forms.Label();
            this.tbValue03 = new System.Windows.Forms.TextBox();
            this.cbInhibit02 = new System.Windows.Forms.CheckBox();
            this.tbPath02 = new System.Windows.Forms.TextBox();
            this.tbCurrency02 = new System.Windows.Forms.TextBox();
            this.label003 = new System.Windows.Forms.Label();
            this.tbValue02 = new System.Windows.Forms.TextBox();
            this.cbInhibit01 = new System.Windows.Forms.CheckBox();
            this.tbPath01 = new System.Windows.Forms.TextBox();
            this.tbCurrency01 = new System.Windows.Forms.TextBox();
            this.label002 = new System.Windows.Forms.Label();
            this.tbValue01 = new System.Windows.Forms.TextBox();
            this.label025 = new System.Windows.Forms.Label();
            this.cbInhibit00 = new System.Windows.Forms.CheckBox();
            this.label023 = new System.Windows.Forms.Label();
            this.tbPath00 = new System.Windows.Forms.TextBox();
            this.label022 = new System.Windows.Forms.Label();
            this.tbCurrency00 = new System.Windows.Forms.TextBox();
            this.label021 = new System.Windows.Forms.Label();
            this.label001 = new System.Windows.Forms.Label();
            this.label020 = new System.Windows.Forms.Label();
            this.tbValue00 = new System.Windows.Forms.TextBox();
            this.tpCoins1 = new System.Windows.Forms.TabPage();
            this.tbPayout15 = new System.Windows.Forms.TextBox();
            this.tbPayout14 = new System.Windows.Forms.TextBox();
            this.tbPayout13 = new System.Windows.Forms.TextBox();
            this.tbPayout12 = new System.Windows.Forms.TextBox();
            this.tbPayout11 = new System.Windows.Forms.TextBox();
            this.tbPayout10 = new System.Windows.Forms.TextBox();
            this.tbPayout09 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbPayout08 = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.cbInhAll1 = new System.Windows.Forms.CheckBox();
            this.cbInhibit15 = new System.Windows.Forms.CheckBox();
            this.tbPath15 = new System.Windows.Forms.TextBox();
            this.tbCurrency15 = new System.Windows.Forms.TextBox();
            this.label016 = new System.Windows.Forms.Label();
            this.tbValue15 = new System.Windows.Forms.TextBox();
            this.cbInhibit14 = new System.Windows.Forms.CheckBox();
            this.tbPath14 = new System.Windows.Forms.TextBox();
            this.tbCurrency14 = new System.Windows.Forms.TextBox();
            this.label015 = new System.Windows.Forms.Label();
            this.tbValue14 = new System.Windows.Forms.TextBox();
            this.cbInhibit13 = new System.Windows.Forms.CheckBox();
            this.tbPath13 = new System.Windows.Forms.TextBox();
            this.tbCurrency13 = new System.Windows.Forms.TextBox();
            this.label014 = new System.Windows.Forms.Label();
            this.tbValue13 = new System.Windows.Forms.TextBox();
            this.cbInhibit12 = new System.Windows.Forms.CheckBox();
            this.tbPath12 = new System.Windows.Forms.TextBox();
            this.tbCurrency12 = new System.Windows.Forms.TextBox();
            this.label013 = new System.Windows.Forms.Label();
            this.tbValue12 = new System.Windows.Forms.TextBox();
            this.cbInhibit11 = new System.Windows.Forms.CheckBox();
            this.tbPath11 = new System.Windows.Forms.TextBox();
            this.tbCurrency11 = new System.Windows.Forms.TextBox();
            this.label012 = new System.Windows.Forms.Label();
            this.tbValue11 = new System.Windows.Forms.TextBox();
            this.cbInhibit10 = new System.Windows.Forms.CheckBox();
            this.tbPath10 = new System.Windows.Forms.TextBox();
            this.tbCurrency10 = new System.Windows.Forms.TextBox();
            this.label011 = new System.Windows.Forms.Label();
            this.tbValue10 = new System.Windows.Forms.TextBox();
            this.cbInhibit09 = new System.Windows.Forms.CheckBox();
            this.tbPath09 = new System.Windows.Forms.TextBox();
            this.tbCurrency09 = new System.Windows.Forms.TextBox();
            this.label010 = new System.Windows.Forms.Label();
            this.tbValue09 = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.cbInhibit08 = new System.Windows.Forms.CheckBox();
            this.label123 = new System.Windows.Forms.Label();
            this.tbPath08 = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.tbCurrency08 = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.label009 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.tbValue08 = new System.Windows.Forms.TextBox();
            this.tpCredit = new System.Windows.Forms.TabPage();
            this.label202 = new System.Windows.Forms.Label();
            this.nudPollingRate = new System.Windows.Forms.NumericUpDown();
            this.btnClearCredits = new System.Windows.Forms.Button();
            this.lvCredits = new System.Windows.Forms.ListView();
            this.clh0x = new System.Windows.Forms.ColumnHeader();
            this.clhNo = new System.Windows.Forms.ColumnHeader();
            this.clhID = new System.Windows.Forms.ColumnHeader();
            this.clhValue = new System.Windows.Forms.ColumnHeader();
            this.clhCount = new System.Windows.Forms.ColumnHeader();
            this.clhTotal = new System.Windows.Forms.ColumnHeader();
            this.label201 = new System.Windows.Forms.Label();
            this.btnOpenClose = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnPoll = new System.Windows.Forms.Button();
            this.btnInhibit = new System.Windows.Forms.Button();
            this.btnOverride = new System.Windows.Forms.Button();
            this.btnSendBreak = new System.Windows.Forms.Button();
            this.tmrPoll = new System.Windows.Forms.Timer(this.components);
            this.btnPayout = new System.Windows.Forms.Button();
            this.ssSel.SuspendLayout();
            this.tcCoins.SuspendLayout();
            this.tpCoins0.SuspendLayout();
            this.tpCoins1.SuspendLayout();
            this.tpCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPollingRate)).BeginInit();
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
            this.sbPollAct,
            this.sbStatus,
            this.sbLastError,
            this.sbLabel01,
            this.sbLastPoll});
            this.ssSel.Location = new System.Drawing.Point(0, 510);
            this.ssSel.Name = "ssSel";
            this.ssSel.Size = new System.Drawing.Size(529, 30);
            this.ssSel.SizingGrip = false;
            this.ssSel.TabIndex = 2;
            // 
            // sbPollAct
            // 
            this.sbPollAct.AutoSize = false;
            this.sbPollAct.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.sbPollAct.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.sbPollAct.Margin = new System.Windows.Forms.Padding(2, 4, 2, 3);
            this.sbPollAct.Name = "sbPollAct";
            this.sbPollAct.Size = new System.Drawing.Size(25, 23);
            // 
            // sbStatus
            // 
            this.sbStatus.AutoSize = false;
            this.sbStatus.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.sbStatus.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.sbStatus.Name = "sbStatus";
            this.sbStatus.Size = new System.Drawing.Size(70, 25);
            // 
            // sbLastError
            // 
            this.sbLastError.AutoSize = false;
            this.sbLastError.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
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
            this.sbLastPoll.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.sbLastPoll.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.sbLastPoll.Name = "sbLastPoll";
            this.sbLastPoll.Size = new System.Drawing.Size(200, 25);
            // 
            // tbVersion
            // 
            this.tbVersion.Location = new System.Drawing.Point(116, 46);
            this.tbVersion.Name = "tbVersion";
            this.tbVersion.ReadOnly = true;
            this.tbVersion.Size = new System.Drawing.Size(129, 22);
            this.tbVersion.TabIndex = 8;
            this.tbVersion.TabStop = false;
            // 
            // label03
            // 
            this.label03.Location = new System.Drawing.Point(23, 46);
            this.label03.Name = "label03";
            this.label03.Size = new System.Drawing.Size(100, 22);
            this.label03.TabIndex = 7;
            this.label03.Text = "Version";
            // 
            // tbProductCode
            // 
            this.tbProductCode.Location = new System.Drawing.Point(367, 46);
            this.tbProductCode.Name = "tbProductCode";
            this.tbProductCode.ReadOnly = true;
            this.tbProductCode.Size = new System.Drawing.Size(129, 22);
            this.tbProductCode.TabIndex = 10;
            this.tbProductCode.TabStop = false;
            // 
            // label04
            // 
            this.label04.Location = new System.Drawing.Point(274, 46);
            this.label04.Name = "label04";
            this.label04.Size = new System.Drawing.Size(100, 22);
            this.label04.TabIndex = 9;
            this.label04.Text = "Product Code";
            // 
            // tbSerial
            // 
            this.tbSerial.Location = new System.Drawing.Point(367, 18);
            this.tbSerial.Name = "tbSerial";
            this.tbSerial.ReadOnly = true;
            this.tbSerial.Size = new System.Drawing.Size(129, 22);
            this.tbSerial.TabIndex = 12;
            this.tbSerial.TabStop = false;
            // 
            // label05
            // 
            this.label05.Location = new System.Drawing.Point(274, 18);
            this.label05.Name = "label05";
            this.label05.Size = new System.Drawing.Size(100, 22);
            this.label05.TabIndex = 11;
            this.label05.Text = "Serial No.";
            // 
            // tbManufacturer
            // 
            this.tbManufacturer.Location = new System.Drawing.Point(116, 18);
            this.tbManufacturer.Name = "tbManufacturer";
            this.tbManufacturer.ReadOnly = true;
            this.tbManufacturer.Size = new System.Drawing.Size(129, 22);
            this.tbManufacturer.TabIndex = 4;
            this.tbManufacturer.TabStop = false;
            // 
            // label01
            // 
            this.label01.Location = new System.Drawing.Point(23, 18);
            this.label01.Name = "label01";
            this.label01.Size = new System.Drawing.Size(100, 22);
            this.label01.TabIndex = 3;
            this.label01.Text = "Manufacturer";
            // 
            // tcCoins
            // 
            this.tcCoins.Controls.Add(this.tpCoins0);
            this.tcCoins.Controls.Add(this.tpCoins1);
            this.tcCoins.Controls.Add(this.tpCredit);
            this.tcCoins.Location = new System.Drawing.Point(0, 108);
            this.tcCoins.Name = "tcCoins";
            this.tcCoins.SelectedIndex = 0;
            this.tcCoins.Size = new System.Drawing.Size(529, 342);
            this.tcCoins.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcCoins.TabIndex = 13;
            this.tcCoins.Tag = "1";
            // 
            // tpCoins0
            // 
            this.tpCoins0.Controls.Add(this.chkManualDispense);
            this.tpCoins0.Controls.Add(this.tbPayout07);
            this.tpCoins0.Controls.Add(this.tbPayout06);
            this.tpCoins0.Controls.Add(this.tbPayout05);
            this.tpCoins0.Controls.Add(this.tbPayout04);
            this.tpCoins0.Controls.Add(this.tbPayout03);
            this.tpCoins0.Controls.Add(this.tbPayout02);
            this.tpCoins0.Controls.Add(this.tbPayout01);
            this.tpCoins0.Controls.Add(this.label2);
            this.tpCoins0.Controls.Add(this.tbPayout00);
            this.tpCoins0.Controls.Add(this.label026);
            this.tpCoins0.Controls.Add(this.cbInhAll0);
            this.tpCoins0.Controls.Add(this.cbInhibit07);
            this.tpCoins0.Controls.Add(this.tbPath07);
            this.tpCoins0.Controls.Add(this.tbCurrency07);
            this.tpCoins0.Controls.Add(this.label008);
            this.tpCoins0.Controls.Add(this.tbValue07);
            this.tpCoins0.Controls.Add(this.cbInhibit06);
            this.tpCoins0.Controls.Add(this.tbPath06);
            this.tpCoins0.Controls.Add(this.tbCurrency06);
            this.tpCoins0.Controls.Add(this.label007);
            this.tpCoins0.Controls.Add(this.tbValue06);
            this.tpCoins0.Controls.Add(this.cbInhibit05);
            this.tpCoins0.Controls.Add(this.tbPath05);
            this.tpCoins0.Controls.Add(this.tbCurrency05);
            this.tpCoins0.Controls.Add(this.label006);
            this.tpCoins0.Controls.Add(this.tbValue05);
            this.tpCoins0.Controls.Add(this.cbInhibit04);
            this.tpCoins0.Controls.Add(this.tbPath04);
            this.tpCoins0.Controls.Add(this.tbCurrency04);
            this.tpCoins0.Controls.Add(this.label005);
            this.tpCoins0.Controls.Add(this.tbValue04);
            this.tpCoins0.Controls.Add(this.cbInhibit03);
            this.tpCoins0.Controls.Add(this.tbPath03);
            this.tpCoins0.Controls.Add(this.tbCurrency03);
            this.tpCoins0.Controls.Add(this.label004);
            this.tpCoins0.Controls.Add(this.tbValue03);
            this.tpCoins0.Controls.Add(this.cbInhibit02);
            this.tpCoins0.Controls.Add(this.tbPath02);
            this.tpCoins0.Controls.Add(this.tbCurrency02);
            this.tpCoins0.Controls.Add(this.label003);
            this.tpCoins0.Controls.Add(this.tbValue02);
            this.tpCoins0.Controls.Add(this.cbInhibit01);
            this.tpCoins0.Controls.Add(this.tbPath01);
            this.tpCoins0.Controls.Add(this.tbCurrency01);
            this.tpCoins0.Controls.Add(this.label002);
            this.tpCoins0.Controls.Add(this.tbValue01);
            this.tpCoins0.Controls.Add(this.label025);
            this.tpCoins0.Controls.Add(this.cbInhibit00);
            this.tpCoins0.Controls.Add(this.label023);
            this.tpCoins0.Controls.Add(this.tbPath00);
            this.tpCoins0.Controls.Add(this.label022);
            this.tpCoins0.Controls.Add(this.tbCurrency00);
            this.tpCoins0.Controls.Add(this.label021);
            this.tpCoins0.Controls.Add(this.label001);
            this.tpCoins0.Controls.Add(this.label020);
            this.tpCoins0.Controls.Add(this.tbValue00);
            this.tpCoins0.Location = new System.Drawing.Point(4, 25);
            this.tpCoins0.Name = "tpCoins0";
            this.tpCoins0.Padding = new System.Windows.Forms.Padding(3);
            this.tpCoins0.Size = new System.Drawing.Size(521, 313);
            this.tpCoins0.TabIndex = 0;
            this.tpCoins0.Text = "Coins 1..8";
            // 
            // chkManualDispense
            // 
            this.chkManualDispense.AutoSize = true;
            this.chkManualDispense.Location = new System.Drawing.Point(112, 277);
            this.chkManualDispense.Name = "chkManualDispense";
            this.chkManualDispense.Size = new System.Drawing.Size(184, 21);
            this.chkManualDispense.TabIndex = 21;
            this.chkManualDispense.Text = "Enable Manual Dispense";
            this.chkManualDispense.UseVisualStyleBackColor = true;
            // 
            // tbPayout07
            // 
            this.tbPayout07.Location = new System.Drawing.Point(347, 242);
            this.tbPayout07.Name = "tbPayout07";
            this.tbPayout07.ReadOnly = true;
            this.tbPayout07.Size = new System.Drawing.Size(46, 22);
            this.tbPayout07.TabIndex = 195;
            this.tbPayout07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPayout06
            // 
            this.tbPayout06.Location = new System.Drawing.Point(347, 214);
            this.tbPayout06.Name = "tbPayout06";
            this.tbPayout06.ReadOnly = true;
            this.tbPayout06.Size = new System.Drawing.Size(46, 22);
            this.tbPayout06.TabIndex = 194;
            this.tbPayout06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPayout05
            // 
            this.tbPayout05.Location = new System.Drawing.Point(347, 186);
            this.tbPayout05.Name = "tbPayout05";
            this.tbPayout05.ReadOnly = true;
            this.tbPayout05.Size = new System.Drawing.Size(46, 22);
            this.tbPayout05.TabIndex = 193;
            this.tbPayout05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPayout04
            // 
            this.tbPayout04.Location = new System.Drawing.Point(347, 158);
            this.tbPayout04.Name = "tbPayout04";
            this.tbPayout04.ReadOnly = true;
            this.tbPayout04.Size = new System.Drawing.Size(46, 22);
            this.tbPayout04.TabIndex = 192;
            this.tbPayout04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPayout03
            // 
            this.tbPayout03.Location = new System.Drawing.Point(347, 130);
            this.tbPayout03.Name = "tbPayout03";
            this.tbPayout03.ReadOnly = true;
            this.tbPayout03.Size = new System.Drawing.Size(46, 22);
            this.tbPayout03.TabIndex = 191;
            this.tbPayout03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPayout02
            // 
            this.tbPayout02.Location = new System.Drawing.Point(347, 102);
            this.tbPayout02.Name = "tbPayout02";
            this.tbPayout02.ReadOnly = true;
            this.tbPayout02.Size = new System.Drawing.Size(46, 22);
            this.tbPayout02.TabIndex = 190;
            this.tbPayout02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPayout01
            // 
            this.tbPayout01.Location = new System.Drawing.Point(347, 74);
            this.tbPayout01.Name = "tbPayout01";
            this.tbPayout01.ReadOnly = true;
            this.tbPayout01.Size = new System.Drawing.Size(46, 22);
            this.tbPayout01.TabIndex = 189;
            this.tbPayout01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(338, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 23);
            this.label2.TabIndex = 188;
            this.label2.Text = "Pay out";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPayout00
            // 
            this.tbPayout00.Location = new System.Drawing.Point(347, 46);
            this.tbPayout00.Name = "tbPayout00";
            this.tbPayout00.ReadOnly = true;
            this.tbPayout00.Size = new System.Drawing.Size(46, 22);
            this.tbPayout00.TabIndex = 187;
            this.tbPayout00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label026
            // 
            this.label026.Location = new System.Drawing.Point(376, 276);
            this.label026.Name = "label026";
            this.label026.Size = new System.Drawing.Size(50, 23);
            this.label026.TabIndex = 123;
            this.label026.Text = "all";
            this.label026.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbInhAll0
            // 
            this.cbInhAll0.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhAll0.Location = new System.Drawing.Point(420, 277);
            this.cbInhAll0.Name = "cbInhAll0";
            this.cbInhAll0.Size = new System.Drawing.Size(44, 22);
            this.cbInhAll0.TabIndex = 122;
            this.cbInhAll0.Tag = "0";
            this.cbInhAll0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhAll0.CheckedChanged += new System.EventHandler(this.cbInhAll1_CheckedChanged);
            // 
            // cbInhibit07
            // 
            this.cbInhibit07.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhibit07.Location = new System.Drawing.Point(420, 242);
            this.cbInhibit07.Name = "cbInhibit07";
            this.cbInhibit07.Size = new System.Drawing.Size(44, 22);
            this.cbInhibit07.TabIndex = 120;
            this.cbInhibit07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath07
            // 
            this.tbPath07.Location = new System.Drawing.Point(275, 242);
            this.tbPath07.Name = "tbPath07";
            this.tbPath07.ReadOnly = true;
            this.tbPath07.Size = new System.Drawing.Size(46, 22);
            this.tbPath07.TabIndex = 119;
            this.tbPath07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency07
            // 
            this.tbCurrency07.Location = new System.Drawing.Point(209, 242);
            this.tbCurrency07.Name = "tbCurrency07";
            this.tbCurrency07.ReadOnly = true;
            this.tbCurrency07.Size = new System.Drawing.Size(60, 22);
            this.tbCurrency07.TabIndex = 117;
            this.tbCurrency07.TabStop = false;
            this.tbCurrency07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label008
            // 
            this.label008.Location = new System.Drawing.Point(58, 242);
            this.label008.Name = "label008";
            this.label008.Size = new System.Drawing.Size(48, 22);
            this.label008.TabIndex = 116;
            this.label008.Text = "8";
            this.label008.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue07
            // 
            this.tbValue07.Location = new System.Drawing.Point(112, 242);
            this.tbValue07.Name = "tbValue07";
            this.tbValue07.ReadOnly = true;
            this.tbValue07.Size = new System.Drawing.Size(91, 22);
            this.tbValue07.TabIndex = 115;
            this.tbValue07.TabStop = false;
            this.tbValue07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbInhibit06
            // 
            this.cbInhibit06.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhibit06.Location = new System.Drawing.Point(420, 214);
            this.cbInhibit06.Name = "cbInhibit06";
            this.cbInhibit06.Size = new System.Drawing.Size(44, 22);
            this.cbInhibit06.TabIndex = 114;
            this.cbInhibit06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath06
            // 
            this.tbPath06.Location = new System.Drawing.Point(275, 214);
            this.tbPath06.Name = "tbPath06";
            this.tbPath06.ReadOnly = true;
            this.tbPath06.Size = new System.Drawing.Size(46, 22);
            this.tbPath06.TabIndex = 113;
            this.tbPath06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency06
            // 
            this.tbCurrency06.Location = new System.Drawing.Point(209, 214);
            this.tbCurrency06.Name = "tbCurrency06";
            this.tbCurrency06.ReadOnly = true;
            this.tbCurrency06.Size = new System.Drawing.Size(60, 22);
            this.tbCurrency06.TabIndex = 111;
            this.tbCurrency06.TabStop = false;
            this.tbCurrency06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label007
            // 
            this.label007.Location = new System.Drawing.Point(58, 214);
            this.label007.Name = "label007";
            this.label007.Size = new System.Drawing.Size(48, 22);
            this.label007.TabIndex = 110;
            this.label007.Text = "7";
            this.label007.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue06
            // 
            this.tbValue06.Location = new System.Drawing.Point(112, 214);
            this.tbValue06.Name = "tbValue06";
            this.tbValue06.ReadOnly = true;
            this.tbValue06.Size = new System.Drawing.Size(91, 22);
            this.tbValue06.TabIndex = 109;
            this.tbValue06.TabStop = false;
            this.tbValue06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbInhibit05
            // 
            this.cbInhibit05.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhibit05.Location = new System.Drawing.Point(420, 186);
            this.cbInhibit05.Name = "cbInhibit05";
            this.cbInhibit05.Size = new System.Drawing.Size(44, 22);
            this.cbInhibit05.TabIndex = 108;
            this.cbInhibit05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath05
            // 
            this.tbPath05.Location = new System.Drawing.Point(275, 186);
            this.tbPath05.Name = "tbPath05";
            this.tbPath05.ReadOnly = true;
            this.tbPath05.Size = new System.Drawing.Size(46, 22);
            this.tbPath05.TabIndex = 107;
            this.tbPath05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency05
            // 
            this.tbCurrency05.Location = new System.Drawing.Point(209, 186);
            this.tbCurrency05.Name = "tbCurrency05";
            this.tbCurrency05.ReadOnly = true;
            this.tbCurrency05.Size = new System.Drawing.Size(60, 22);
            this.tbCurrency05.TabIndex = 105;
            this.tbCurrency05.TabStop = false;
            this.tbCurrency05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label006
            // 
            this.label006.Location = new System.Drawing.Point(58, 186);
            this.label006.Name = "label006";
            this.label006.Size = new System.Drawing.Size(48, 22);
            this.label006.TabIndex = 104;
            this.label006.Text = "6";
            this.label006.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue05
            // 
            this.tbValue05.Location = new System.Drawing.Point(112, 186);
            this.tbValue05.Name = "tbValue05";
            this.tbValue05.ReadOnly = true;
            this.tbValue05.Size = new System.Drawing.Size(91, 22);
            this.tbValue05.TabIndex = 103;
            this.tbValue05.TabStop = false;
            this.tbValue05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbInhibit04
            // 
            this.cbInhibit04.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhibit04.Location = new System.Drawing.Point(420, 158);
            this.cbInhibit04.Name = "cbInhibit04";
            this.cbInhibit04.Size = new System.Drawing.Size(44, 22);
            this.cbInhibit04.TabIndex = 102;
            this.cbInhibit04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath04
            // 
            this.tbPath04.Location = new System.Drawing.Point(275, 158);
            this.tbPath04.Name = "tbPath04";
            this.tbPath04.ReadOnly = true;
            this.tbPath04.Size = new System.Drawing.Size(46, 22);
            this.tbPath04.TabIndex = 101;
            this.tbPath04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency04
            // 
            this.tbCurrency04.Location = new System.Drawing.Point(209, 158);
            this.tbCurrency04.Name = "tbCurrency04";
            this.tbCurrency04.ReadOnly = true;
            this.tbCurrency04.Size = new System.Drawing.Size(60, 22);
            this.tbCurrency04.TabIndex = 99;
            this.tbCurrency04.TabStop = false;
            this.tbCurrency04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label005
            // 
            this.label005.Location = new System.Drawing.Point(58, 158);
            this.label005.Name = "label005";
            this.label005.Size = new System.Drawing.Size(48, 22);
            this.label005.TabIndex = 98;
            this.label005.Text = "5";
            this.label005.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue04
            // 
            this.tbValue04.Location = new System.Drawing.Point(112, 158);
            this.tbValue04.Name = "tbValue04";
            this.tbValue04.ReadOnly = true;
            this.tbValue04.Size = new System.Drawing.Size(91, 22);
            this.tbValue04.TabIndex = 97;
            this.tbValue04.TabStop = false;
            this.tbValue04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbInhibit03
            // 
            this.cbInhibit03.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhibit03.Location = new System.Drawing.Point(420, 130);
            this.cbInhibit03.Name = "cbInhibit03";
            this.cbInhibit03.Size = new System.Drawing.Size(44, 22);
            this.cbInhibit03.TabIndex = 96;
            this.cbInhibit03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath03
            // 
            this.tbPath03.Location = new System.Drawing.Point(275, 130);
            this.tbPath03.Name = "tbPath03";
            this.tbPath03.ReadOnly = true;
            this.tbPath03.Size = new System.Drawing.Size(46, 22);
            this.tbPath03.TabIndex = 95;
            this.tbPath03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency03
            // 
            this.tbCurrency03.Location = new System.Drawing.Point(209, 130);
            this.tbCurrency03.Name = "tbCurrency03";
            this.tbCurrency03.ReadOnly = true;
            this.tbCurrency03.Size = new System.Drawing.Size(60, 22);
            this.tbCurrency03.TabIndex = 93;
            this.tbCurrency03.TabStop = false;
            this.tbCurrency03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label004
            // 
            this.label004.Location = new System.Drawing.Point(58, 130);
            this.label004.Name = "label004";
            this.label004.Size = new System.Drawing.Size(48, 22);
            this.label004.TabIndex = 92;
            this.label004.Text = "4";
            this.label004.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue03
            // 
            this.tbValue03.Location = new System.Drawing.Point(112, 130);
            this.tbValue03.Name = "tbValue03";
            this.tbValue03.ReadOnly = true;
            this.tbValue03.Size = new System.Drawing.Size(91, 22);
            this.tbValue03.TabIndex = 91;
            this.tbValue03.TabStop = false;
            this.tbValue03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbInhibit02
            // 
            this.cbInhibit02.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhibit02.Location = new System.Drawing.Point(420, 102);
            this.cbInhibit02.Name = "cbInhibit02";
            this.cbInhibit02.Size = new System.Drawing.Size(44, 22);
            this.cbInhibit02.TabIndex = 90;
            this.cbInhibit02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath02
            // 
            this.tbPath02.Location = new System.Drawing.Point(275, 102);
            this.tbPath02.Name = "tbPath02";
            this.tbPath02.ReadOnly = true;
            this.tbPath02.Size = new System.Drawing.Size(46, 22);
            this.tbPath02.TabIndex = 89;
            this.tbPath02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency02
            // 
            this.tbCurrency02.Location = new System.Drawing.Point(209, 102);
            this.tbCurrency02.Name = "tbCurrency02";
            this.tbCurrency02.ReadOnly = true;
            this.tbCurrency02.Size = new System.Drawing.Size(60, 22);
            this.tbCurrency02.TabIndex = 87;
            this.tbCurrency02.TabStop = false;
            this.tbCurrency02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label003
            // 
            this.label003.Location = new System.Drawing.Point(58, 102);
            this.label003.Name = "label003";
            this.label003.Size = new System.Drawing.Size(48, 22);
            this.label003.TabIndex = 86;
            this.label003.Text = "3";
            this.label003.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue02
            // 
            this.tbValue02.Location = new System.Drawing.Point(112, 102);
            this.tbValue02.Name = "tbValue02";
            this.tbValue02.ReadOnly = true;
            this.tbValue02.Size = new System.Drawing.Size(91, 22);
            this.tbValue02.TabIndex = 85;
            this.tbValue02.TabStop = false;
            this.tbValue02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbInhibit01
            // 
            this.cbInhibit01.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhibit01.Location = new System.Drawing.Point(420, 74);
            this.cbInhibit01.Name = "cbInhibit01";
            this.cbInhibit01.Size = new System.Drawing.Size(44, 22);
            this.cbInhibit01.TabIndex = 84;
            this.cbInhibit01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath01
            // 
            this.tbPath01.Location = new System.Drawing.Point(275, 74);
            this.tbPath01.Name = "tbPath01";
            this.tbPath01.ReadOnly = true;
            this.tbPath01.Size = new System.Drawing.Size(46, 22);
            this.tbPath01.TabIndex = 83;
            this.tbPath01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency01
            // 
            this.tbCurrency01.Location = new System.Drawing.Point(209, 74);
            this.tbCurrency01.Name = "tbCurrency01";
            this.tbCurrency01.ReadOnly = true;
            this.tbCurrency01.Size = new System.Drawing.Size(60, 22);
            this.tbCurrency01.TabIndex = 81;
            this.tbCurrency01.TabStop = false;
            this.tbCurrency01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label002
            // 
            this.label002.Location = new System.Drawing.Point(58, 74);
            this.label002.Name = "label002";
            this.label002.Size = new System.Drawing.Size(48, 22);
            this.label002.TabIndex = 80;
            this.label002.Text = "2";
            this.label002.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue01
            // 
            this.tbValue01.Location = new System.Drawing.Point(112, 74);
            this.tbValue01.Name = "tbValue01";
            this.tbValue01.ReadOnly = true;
            this.tbValue01.Size = new System.Drawing.Size(91, 22);
            this.tbValue01.TabIndex = 79;
            this.tbValue01.TabStop = false;
            this.tbValue01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label025
            // 
            this.label025.Location = new System.Drawing.Point(406, 20);
            this.label025.Name = "label025";
            this.label025.Size = new System.Drawing.Size(77, 23);
            this.label025.TabIndex = 78;
            this.label025.Text = "Enable";
            this.label025.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbInhibit00
            // 
            this.cbInhibit00.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhibit00.Location = new System.Drawing.Point(420, 46);
            this.cbInhibit00.Name = "cbInhibit00";
            this.cbInhibit00.Size = new System.Drawing.Size(44, 22);
            this.cbInhibit00.TabIndex = 77;
            this.cbInhibit00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label023
            // 
            this.label023.Location = new System.Drawing.Point(275, 20);
            this.label023.Name = "label023";
            this.label023.Size = new System.Drawing.Size(46, 23);
            this.label023.TabIndex = 75;
            this.label023.Text = "Tube";
            this.label023.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath00
            // 
            this.tbPath00.Location = new System.Drawing.Point(275, 46);
            this.tbPath00.Name = "tbPath00";
            this.tbPath00.ReadOnly = true;
            this.tbPath00.Size = new System.Drawing.Size(46, 22);
            this.tbPath00.TabIndex = 74;
            this.tbPath00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label022
            // 
            this.label022.Location = new System.Drawing.Point(209, 20);
            this.label022.Name = "label022";
            this.label022.Size = new System.Drawing.Size(60, 23);
            this.label022.TabIndex = 72;
            this.label022.Text = "ID";
            this.label022.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbCurrency00
            // 
            this.tbCurrency00.Location = new System.Drawing.Point(209, 46);
            this.tbCurrency00.Name = "tbCurrency00";
            this.tbCurrency00.ReadOnly = true;
            this.tbCurrency00.Size = new System.Drawing.Size(60, 22);
            this.tbCurrency00.TabIndex = 71;
            this.tbCurrency00.TabStop = false;
            this.tbCurrency00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label021
            // 
            this.label021.Location = new System.Drawing.Point(112, 20);
            this.label021.Name = "label021";
            this.label021.Size = new System.Drawing.Size(91, 23);
            this.label021.TabIndex = 70;
            this.label021.Text = "Value";
            this.label021.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label001
            // 
            this.label001.Location = new System.Drawing.Point(58, 46);
            this.label001.Name = "label001";
            this.label001.Size = new System.Drawing.Size(48, 22);
            this.label001.TabIndex = 69;
            this.label001.Text = "1";
            this.label001.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label020
            // 
            this.label020.Location = new System.Drawing.Point(56, 20);
            this.label020.Name = "label020";
            this.label020.Size = new System.Drawing.Size(50, 23);
            this.label020.TabIndex = 68;
            this.label020.Text = "Coin";
            this.label020.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue00
            // 
            this.tbValue00.Location = new System.Drawing.Point(112, 46);
            this.tbValue00.Name = "tbValue00";
            this.tbValue00.ReadOnly = true;
            this.tbValue00.Size = new System.Drawing.Size(91, 22);
            this.tbValue00.TabIndex = 67;
            this.tbValue00.TabStop = false;
            this.tbValue00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tpCoins1
            // 
            this.tpCoins1.Controls.Add(this.tbPayout15);
            this.tpCoins1.Controls.Add(this.tbPayout14);
            this.tpCoins1.Controls.Add(this.tbPayout13);
            this.tpCoins1.Controls.Add(this.tbPayout12);
            this.tpCoins1.Controls.Add(this.tbPayout11);
            this.tpCoins1.Controls.Add(this.tbPayout10);
            this.tpCoins1.Controls.Add(this.tbPayout09);
            this.tpCoins1.Controls.Add(this.label1);
            this.tpCoins1.Controls.Add(this.tbPayout08);
            this.tpCoins1.Controls.Add(this.label126);
            this.tpCoins1.Controls.Add(this.cbInhAll1);
            this.tpCoins1.Controls.Add(this.cbInhibit15);
            this.tpCoins1.Controls.Add(this.tbPath15);
            this.tpCoins1.Controls.Add(this.tbCurrency15);
            this.tpCoins1.Controls.Add(this.label016);
            this.tpCoins1.Controls.Add(this.tbValue15);
            this.tpCoins1.Controls.Add(this.cbInhibit14);
            this.tpCoins1.Controls.Add(this.tbPath14);
            this.tpCoins1.Controls.Add(this.tbCurrency14);
            this.tpCoins1.Controls.Add(this.label015);
            this.tpCoins1.Controls.Add(this.tbValue14);
            this.tpCoins1.Controls.Add(this.cbInhibit13);
            this.tpCoins1.Controls.Add(this.tbPath13);
            this.tpCoins1.Controls.Add(this.tbCurrency13);
            this.tpCoins1.Controls.Add(this.label014);
            this.tpCoins1.Controls.Add(this.tbValue13);
            this.tpCoins1.Controls.Add(this.cbInhibit12);
            this.tpCoins1.Controls.Add(this.tbPath12);
            this.tpCoins1.Controls.Add(this.tbCurrency12);
            this.tpCoins1.Controls.Add(this.label013);
            this.tpCoins1.Controls.Add(this.tbValue12);
            this.tpCoins1.Controls.Add(this.cbInhibit11);
            this.tpCoins1.Controls.Add(this.tbPath11);
            this.tpCoins1.Controls.Add(this.tbCurrency11);
            this.tpCoins1.Controls.Add(this.label012);
            this.tpCoins1.Controls.Add(this.tbValue11);
            this.tpCoins1.Controls.Add(this.cbInhibit10);
            this.tpCoins1.Controls.Add(this.tbPath10);
            this.tpCoins1.Controls.Add(this.tbCurrency10);
            this.tpCoins1.Controls.Add(this.label011);
            this.tpCoins1.Controls.Add(this.tbValue10);
            this.tpCoins1.Controls.Add(this.cbInhibit09);
            this.tpCoins1.Controls.Add(this.tbPath09);
            this.tpCoins1.Controls.Add(this.tbCurrency09);
            this.tpCoins1.Controls.Add(this.label010);
            this.tpCoins1.Controls.Add(this.tbValue09);
            this.tpCoins1.Controls.Add(this.label125);
            this.tpCoins1.Controls.Add(this.cbInhibit08);
            this.tpCoins1.Controls.Add(this.label123);
            this.tpCoins1.Controls.Add(this.tbPath08);
            this.tpCoins1.Controls.Add(this.label122);
            this.tpCoins1.Controls.Add(this.tbCurrency08);
            this.tpCoins1.Controls.Add(this.label121);
            this.tpCoins1.Controls.Add(this.label009);
            this.tpCoins1.Controls.Add(this.label120);
            this.tpCoins1.Controls.Add(this.tbValue08);
            this.tpCoins1.Location = new System.Drawing.Point(4, 25);
            this.tpCoins1.Name = "tpCoins1";
            this.tpCoins1.Padding = new System.Windows.Forms.Padding(3);
            this.tpCoins1.Size = new System.Drawing.Size(521, 313);
            this.tpCoins1.TabIndex = 1;
            this.tpCoins1.Text = "Coins 9..16";
            // 
            // tbPayout15
            // 
            this.tbPayout15.Location = new System.Drawing.Point(347, 242);
            this.tbPayout15.Name = "tbPayout15";
            this.tbPayout15.ReadOnly = true;
            this.tbPayout15.Size = new System.Drawing.Size(46, 22);
            this.tbPayout15.TabIndex = 186;
            this.tbPayout15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPayout14
            // 
            this.tbPayout14.Location = new System.Drawing.Point(347, 214);
            this.tbPayout14.Name = "tbPayout14";
            this.tbPayout14.ReadOnly = true;
            this.tbPayout14.Size = new System.Drawing.Size(46, 22);
            this.tbPayout14.TabIndex = 185;
            this.tbPayout14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPayout13
            // 
            this.tbPayout13.Location = new System.Drawing.Point(347, 186);
            this.tbPayout13.Name = "tbPayout13";
            this.tbPayout13.ReadOnly = true;
            this.tbPayout13.Size = new System.Drawing.Size(46, 22);
            this.tbPayout13.TabIndex = 184;
            this.tbPayout13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPayout12
            // 
            this.tbPayout12.Location = new System.Drawing.Point(347, 158);
            this.tbPayout12.Name = "tbPayout12";
            this.tbPayout12.ReadOnly = true;
            this.tbPayout12.Size = new System.Drawing.Size(46, 22);
            this.tbPayout12.TabIndex = 183;
            this.tbPayout12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPayout11
            // 
            this.tbPayout11.Location = new System.Drawing.Point(347, 130);
            this.tbPayout11.Name = "tbPayout11";
            this.tbPayout11.ReadOnly = true;
            this.tbPayout11.Size = new System.Drawing.Size(46, 22);
            this.tbPayout11.TabIndex = 182;
            this.tbPayout11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPayout10
            // 
            this.tbPayout10.Location = new System.Drawing.Point(347, 102);
            this.tbPayout10.Name = "tbPayout10";
            this.tbPayout10.ReadOnly = true;
            this.tbPayout10.Size = new System.Drawing.Size(46, 22);
            this.tbPayout10.TabIndex = 181;
            this.tbPayout10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPayout09
            // 
            this.tbPayout09.Location = new System.Drawing.Point(347, 74);
            this.tbPayout09.Name = "tbPayout09";
            this.tbPayout09.ReadOnly = true;
            this.tbPayout09.Size = new System.Drawing.Size(46, 22);
            this.tbPayout09.TabIndex = 180;
            this.tbPayout09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(338, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 23);
            this.label1.TabIndex = 179;
            this.label1.Text = "Pay out";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPayout08
            // 
            this.tbPayout08.Location = new System.Drawing.Point(347, 46);
            this.tbPayout08.Name = "tbPayout08";
            this.tbPayout08.ReadOnly = true;
            this.tbPayout08.Size = new System.Drawing.Size(46, 22);
            this.tbPayout08.TabIndex = 178;
            this.tbPayout08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(376, 276);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(50, 23);
            this.label126.TabIndex = 177;
            this.label126.Text = "all";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbInhAll1
            // 
            this.cbInhAll1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhAll1.Location = new System.Drawing.Point(420, 277);
            this.cbInhAll1.Name = "cbInhAll1";
            this.cbInhAll1.Size = new System.Drawing.Size(44, 22);
            this.cbInhAll1.TabIndex = 176;
            this.cbInhAll1.Tag = "1";
            this.cbInhAll1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhAll1.CheckedChanged += new System.EventHandler(this.cbInhAll1_CheckedChanged);
            // 
            // cbInhibit15
            // 
            this.cbInhibit15.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhibit15.Location = new System.Drawing.Point(420, 242);
            this.cbInhibit15.Name = "cbInhibit15";
            this.cbInhibit15.Size = new System.Drawing.Size(44, 22);
            this.cbInhibit15.TabIndex = 174;
            this.cbInhibit15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath15
            // 
            this.tbPath15.Location = new System.Drawing.Point(275, 242);
            this.tbPath15.Name = "tbPath15";
            this.tbPath15.ReadOnly = true;
            this.tbPath15.Size = new System.Drawing.Size(46, 22);
            this.tbPath15.TabIndex = 173;
            this.tbPath15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency15
            // 
            this.tbCurrency15.Location = new System.Drawing.Point(209, 242);
            this.tbCurrency15.Name = "tbCurrency15";
            this.tbCurrency15.ReadOnly = true;
            this.tbCurrency15.Size = new System.Drawing.Size(60, 22);
            this.tbCurrency15.TabIndex = 171;
            this.tbCurrency15.TabStop = false;
            this.tbCurrency15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label016
            // 
            this.label016.Location = new System.Drawing.Point(58, 242);
            this.label016.Name = "label016";
            this.label016.Size = new System.Drawing.Size(48, 22);
            this.label016.TabIndex = 170;
            this.label016.Text = "16";
            this.label016.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue15
            // 
            this.tbValue15.Location = new System.Drawing.Point(112, 242);
            this.tbValue15.Name = "tbValue15";
            this.tbValue15.ReadOnly = true;
            this.tbValue15.Size = new System.Drawing.Size(91, 22);
            this.tbValue15.TabIndex = 169;
            this.tbValue15.TabStop = false;
            this.tbValue15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbInhibit14
            // 
            this.cbInhibit14.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhibit14.Location = new System.Drawing.Point(420, 214);
            this.cbInhibit14.Name = "cbInhibit14";
            this.cbInhibit14.Size = new System.Drawing.Size(44, 22);
            this.cbInhibit14.TabIndex = 168;
            this.cbInhibit14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath14
            // 
            this.tbPath14.Location = new System.Drawing.Point(275, 214);
            this.tbPath14.Name = "tbPath14";
            this.tbPath14.ReadOnly = true;
            this.tbPath14.Size = new System.Drawing.Size(46, 22);
            this.tbPath14.TabIndex = 167;
            this.tbPath14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency14
            // 
            this.tbCurrency14.Location = new System.Drawing.Point(209, 214);
            this.tbCurrency14.Name = "tbCurrency14";
            this.tbCurrency14.ReadOnly = true;
            this.tbCurrency14.Size = new System.Drawing.Size(60, 22);
            this.tbCurrency14.TabIndex = 165;
            this.tbCurrency14.TabStop = false;
            this.tbCurrency14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label015
            // 
            this.label015.Location = new System.Drawing.Point(58, 214);
            this.label015.Name = "label015";
            this.label015.Size = new System.Drawing.Size(48, 22);
            this.label015.TabIndex = 164;
            this.label015.Text = "15";
            this.label015.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue14
            // 
            this.tbValue14.Location = new System.Drawing.Point(112, 214);
            this.tbValue14.Name = "tbValue14";
            this.tbValue14.ReadOnly = true;
            this.tbValue14.Size = new System.Drawing.Size(91, 22);
            this.tbValue14.TabIndex = 163;
            this.tbValue14.TabStop = false;
            this.tbValue14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbInhibit13
            // 
            this.cbInhibit13.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhibit13.Location = new System.Drawing.Point(420, 186);
            this.cbInhibit13.Name = "cbInhibit13";
            this.cbInhibit13.Size = new System.Drawing.Size(44, 22);
            this.cbInhibit13.TabIndex = 162;
            this.cbInhibit13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath13
            // 
            this.tbPath13.Location = new System.Drawing.Point(275, 186);
            this.tbPath13.Name = "tbPath13";
            this.tbPath13.ReadOnly = true;
            this.tbPath13.Size = new System.Drawing.Size(46, 22);
            this.tbPath13.TabIndex = 161;
            this.tbPath13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency13
            // 
            this.tbCurrency13.Location = new System.Drawing.Point(209, 186);
            this.tbCurrency13.Name = "tbCurrency13";
            this.tbCurrency13.ReadOnly = true;
            this.tbCurrency13.Size = new System.Drawing.Size(60, 22);
            this.tbCurrency13.TabIndex = 159;
            this.tbCurrency13.TabStop = false;
            this.tbCurrency13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label014
            // 
            this.label014.Location = new System.Drawing.Point(58, 186);
            this.label014.Name = "label014";
            this.label014.Size = new System.Drawing.Size(48, 22);
            this.label014.TabIndex = 158;
            this.label014.Text = "14";
            this.label014.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue13
            // 
            this.tbValue13.Location = new System.Drawing.Point(112, 186);
            this.tbValue13.Name = "tbValue13";
            this.tbValue13.ReadOnly = true;
            this.tbValue13.Size = new System.Drawing.Size(91, 22);
            this.tbValue13.TabIndex = 157;
            this.tbValue13.TabStop = false;
            this.tbValue13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbInhibit12
            // 
            this.cbInhibit12.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhibit12.Location = new System.Drawing.Point(420, 158);
            this.cbInhibit12.Name = "cbInhibit12";
            this.cbInhibit12.Size = new System.Drawing.Size(44, 22);
            this.cbInhibit12.TabIndex = 156;
            this.cbInhibit12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath12
            // 
            this.tbPath12.Location = new System.Drawing.Point(275, 158);
            this.tbPath12.Name = "tbPath12";
            this.tbPath12.ReadOnly = true;
            this.tbPath12.Size = new System.Drawing.Size(46, 22);
            this.tbPath12.TabIndex = 155;
            this.tbPath12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency12
            // 
            this.tbCurrency12.Location = new System.Drawing.Point(209, 158);
            this.tbCurrency12.Name = "tbCurrency12";
            this.tbCurrency12.ReadOnly = true;
            this.tbCurrency12.Size = new System.Drawing.Size(60, 22);
            this.tbCurrency12.TabIndex = 153;
            this.tbCurrency12.TabStop = false;
            this.tbCurrency12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label013
            // 
            this.label013.Location = new System.Drawing.Point(58, 158);
            this.label013.Name = "label013";
            this.label013.Size = new System.Drawing.Size(48, 22);
            this.label013.TabIndex = 152;
            this.label013.Text = "13";
            this.label013.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue12
            // 
            this.tbValue12.Location = new System.Drawing.Point(112, 158);
            this.tbValue12.Name = "tbValue12";
            this.tbValue12.ReadOnly = true;
            this.tbValue12.Size = new System.Drawing.Size(91, 22);
            this.tbValue12.TabIndex = 151;
            this.tbValue12.TabStop = false;
            this.tbValue12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbInhibit11
            // 
            this.cbInhibit11.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhibit11.Location = new System.Drawing.Point(420, 130);
            this.cbInhibit11.Name = "cbInhibit11";
            this.cbInhibit11.Size = new System.Drawing.Size(44, 22);
            this.cbInhibit11.TabIndex = 150;
            this.cbInhibit11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath11
            // 
            this.tbPath11.Location = new System.Drawing.Point(275, 130);
            this.tbPath11.Name = "tbPath11";
            this.tbPath11.ReadOnly = true;
            this.tbPath11.Size = new System.Drawing.Size(46, 22);
            this.tbPath11.TabIndex = 149;
            this.tbPath11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency11
            // 
            this.tbCurrency11.Location = new System.Drawing.Point(209, 130);
            this.tbCurrency11.Name = "tbCurrency11";
            this.tbCurrency11.ReadOnly = true;
            this.tbCurrency11.Size = new System.Drawing.Size(60, 22);
            this.tbCurrency11.TabIndex = 147;
            this.tbCurrency11.TabStop = false;
            this.tbCurrency11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label012
            // 
            this.label012.Location = new System.Drawing.Point(58, 130);
            this.label012.Name = "label012";
            this.label012.Size = new System.Drawing.Size(48, 22);
            this.label012.TabIndex = 146;
            this.label012.Text = "12";
            this.label012.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue11
            // 
            this.tbValue11.Location = new System.Drawing.Point(112, 130);
            this.tbValue11.Name = "tbValue11";
            this.tbValue11.ReadOnly = true;
            this.tbValue11.Size = new System.Drawing.Size(91, 22);
            this.tbValue11.TabIndex = 145;
            this.tbValue11.TabStop = false;
            this.tbValue11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbInhibit10
            // 
            this.cbInhibit10.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhibit10.Location = new System.Drawing.Point(420, 102);
            this.cbInhibit10.Name = "cbInhibit10";
            this.cbInhibit10.Size = new System.Drawing.Size(44, 22);
            this.cbInhibit10.TabIndex = 144;
            this.cbInhibit10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath10
            // 
            this.tbPath10.Location = new System.Drawing.Point(275, 102);
            this.tbPath10.Name = "tbPath10";
            this.tbPath10.ReadOnly = true;
            this.tbPath10.Size = new System.Drawing.Size(46, 22);
            this.tbPath10.TabIndex = 143;
            this.tbPath10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency10
            // 
            this.tbCurrency10.Location = new System.Drawing.Point(209, 102);
            this.tbCurrency10.Name = "tbCurrency10";
            this.tbCurrency10.ReadOnly = true;
            this.tbCurrency10.Size = new System.Drawing.Size(60, 22);
            this.tbCurrency10.TabIndex = 141;
            this.tbCurrency10.TabStop = false;
            this.tbCurrency10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label011
            // 
            this.label011.Location = new System.Drawing.Point(58, 102);
            this.label011.Name = "label011";
            this.label011.Size = new System.Drawing.Size(48, 22);
            this.label011.TabIndex = 140;
            this.label011.Text = "11";
            this.label011.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue10
            // 
            this.tbValue10.Location = new System.Drawing.Point(112, 102);
            this.tbValue10.Name = "tbValue10";
            this.tbValue10.ReadOnly = true;
            this.tbValue10.Size = new System.Drawing.Size(91, 22);
            this.tbValue10.TabIndex = 139;
            this.tbValue10.TabStop = false;
            this.tbValue10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbInhibit09
            // 
            this.cbInhibit09.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhibit09.Location = new System.Drawing.Point(420, 74);
            this.cbInhibit09.Name = "cbInhibit09";
            this.cbInhibit09.Size = new System.Drawing.Size(44, 22);
            this.cbInhibit09.TabIndex = 138;
            this.cbInhibit09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath09
            // 
            this.tbPath09.Location = new System.Drawing.Point(275, 74);
            this.tbPath09.Name = "tbPath09";
            this.tbPath09.ReadOnly = true;
            this.tbPath09.Size = new System.Drawing.Size(46, 22);
            this.tbPath09.TabIndex = 137;
            this.tbPath09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency09
            // 
            this.tbCurrency09.Location = new System.Drawing.Point(209, 74);
            this.tbCurrency09.Name = "tbCurrency09";
            this.tbCurrency09.ReadOnly = true;
            this.tbCurrency09.Size = new System.Drawing.Size(60, 22);
            this.tbCurrency09.TabIndex = 135;
            this.tbCurrency09.TabStop = false;
            this.tbCurrency09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label010
            // 
            this.label010.Location = new System.Drawing.Point(58, 74);
            this.label010.Name = "label010";
            this.label010.Size = new System.Drawing.Size(48, 22);
            this.label010.TabIndex = 134;
            this.label010.Text = "10";
            this.label010.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue09
            // 
            this.tbValue09.Location = new System.Drawing.Point(112, 74);
            this.tbValue09.Name = "tbValue09";
            this.tbValue09.ReadOnly = true;
            this.tbValue09.Size = new System.Drawing.Size(91, 22);
            this.tbValue09.TabIndex = 133;
            this.tbValue09.TabStop = false;
            this.tbValue09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label125
            // 
            this.label125.Location = new System.Drawing.Point(406, 20);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(77, 23);
            this.label125.TabIndex = 132;
            this.label125.Text = "Enable";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbInhibit08
            // 
            this.cbInhibit08.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInhibit08.Location = new System.Drawing.Point(420, 46);
            this.cbInhibit08.Name = "cbInhibit08";
            this.cbInhibit08.Size = new System.Drawing.Size(44, 22);
            this.cbInhibit08.TabIndex = 131;
            this.cbInhibit08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(275, 20);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(46, 23);
            this.label123.TabIndex = 129;
            this.label123.Text = "Tube";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath08
            // 
            this.tbPath08.Location = new System.Drawing.Point(275, 46);
            this.tbPath08.Name = "tbPath08";
            this.tbPath08.ReadOnly = true;
            this.tbPath08.Size = new System.Drawing.Size(46, 22);
            this.tbPath08.TabIndex = 128;
            this.tbPath08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(209, 20);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(60, 23);
            this.label122.TabIndex = 126;
            this.label122.Text = "ID";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbCurrency08
            // 
            this.tbCurrency08.Location = new System.Drawing.Point(209, 46);
            this.tbCurrency08.Name = "tbCurrency08";
            this.tbCurrency08.ReadOnly = true;
            this.tbCurrency08.Size = new System.Drawing.Size(60, 22);
            this.tbCurrency08.TabIndex = 125;
            this.tbCurrency08.TabStop = false;
            this.tbCurrency08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(112, 20);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(91, 23);
            this.label121.TabIndex = 124;
            this.label121.Text = "Value";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label009
            // 
            this.label009.Location = new System.Drawing.Point(58, 46);
            this.label009.Name = "label009";
            this.label009.Size = new System.Drawing.Size(48, 22);
            this.label009.TabIndex = 123;
            this.label009.Text = "9";
            this.label009.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(56, 20);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(50, 23);
            this.label120.TabIndex = 122;
            this.label120.Text = "Coin";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue08
            // 
            this.tbValue08.Location = new System.Drawing.Point(112, 46);
            this.tbValue08.Name = "tbValue08";
            this.tbValue08.ReadOnly = true;
            this.tbValue08.Size = new System.Drawing.Size(91, 22);
            this.tbValue08.TabIndex = 121;
            this.tbValue08.TabStop = false;
            this.tbValue08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tpCredit
            // 
            this.tpCredit.Controls.Add(this.label202);
            this.tpCredit.Controls.Add(this.nudPollingRate);
            this.tpCredit.Controls.Add(this.btnClearCredits);
            this.tpCredit.Controls.Add(this.lvCredits);
            this.tpCredit.Controls.Add(this.label201);
            this.tpCredit.Location = new System.Drawing.Point(4, 25);
            this.tpCredit.Name = "tpCredit";
            this.tpCredit.Padding = new System.Windows.Forms.Padding(3);
            this.tpCredit.Size = new System.Drawing.Size(521, 313);
            this.tpCredit.TabIndex = 2;
            this.tpCredit.Text = "Totals";
            // 
            // label202
            // 
            this.label202.Location = new System.Drawing.Point(213, 238);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(50, 23);
            this.label202.TabIndex = 179;
            this.label202.Text = "ms";
            this.label202.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudPollingRate
            // 
            this.nudPollingRate.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudPollingRate.Location = new System.Drawing.Point(125, 238);
            this.nudPollingRate.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudPollingRate.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPollingRate.Name = "nudPollingRate";
            this.nudPollingRate.Size = new System.Drawing.Size(82, 22);
            this.nudPollingRate.TabIndex = 50;
            this.nudPollingRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPollingRate.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudPollingRate.ValueChanged += new System.EventHandler(this.nudPollingRate_ValueChanged);
            // 
            // btnClearCredits
            // 
            this.btnClearCredits.Location = new System.Drawing.Point(384, 36);
            this.btnClearCredits.Name = "btnClearCredits";
            this.btnClearCredits.Size = new System.Drawing.Size(118, 29);
            this.btnClearCredits.TabIndex = 49;
            this.btnClearCredits.Text = "Clear";
            this.btnClearCredits.Click += new System.EventHandler(this.btnClearCredits_Click);
            // 
            // lvCredits
            // 
            this.lvCredits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clh0x,
            this.clhNo,
            this.clhID,
            this.clhValue,
            this.clhCount,
            this.clhTotal});
            this.lvCredits.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvCredits.FullRowSelect = true;
            this.lvCredits.GridLines = true;
            this.lvCredits.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvCredits.Location = new System.Drawing.Point(32, 36);
            this.lvCredits.MultiSelect = false;
            this.lvCredits.Name = "lvCredits";
            this.lvCredits.Size = new System.Drawing.Size(338, 178);
            this.lvCredits.TabIndex = 48;
            this.lvCredits.UseCompatibleStateImageBehavior = false;
            this.lvCredits.View = System.Windows.Forms.View.Details;
            // 
            // clh0x
            // 
            this.clh0x.Text = "";
            this.clh0x.Width = 0;
            // 
            // clhNo
            // 
            this.clhNo.Text = "No.";
            this.clhNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.clhNo.Width = 42;
            // 
            // clhID
            // 
            this.clhID.Text = "ID";
            this.clhID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.clhID.Width = 42;
            // 
            // clhValue
            // 
            this.clhValue.Text = "Value";
            this.clhValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.clhValue.Width = 76;
            // 
            // clhCount
            // 
            this.clhCount.Text = "Count";
            this.clhCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.clhCount.Width = 76;
            // 
            // clhTotal
            // 
            this.clhTotal.Text = "Total";
            this.clhTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.clhTotal.Width = 76;
            // 
            // label201
            // 
            this.label201.Location = new System.Drawing.Point(30, 238);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(89, 23);
            this.label201.TabIndex = 178;
            this.label201.Text = "Polling Rate:";
            this.label201.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOpenClose
            // 
            this.btnOpenClose.Location = new System.Drawing.Point(1, 480);
            this.btnOpenClose.Name = "btnOpenClose";
            this.btnOpenClose.Size = new System.Drawing.Size(132, 29);
            this.btnOpenClose.TabIndex = 14;
            this.btnOpenClose.Text = "Open Changer";
            this.btnOpenClose.Click += new System.EventHandler(this.btnOpenClose_Click);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(133, 480);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(132, 29);
            this.btnRead.TabIndex = 15;
            this.btnRead.Text = "Read Changer";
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
            this.btnOverride.Enabled = false;
            this.btnOverride.Location = new System.Drawing.Point(133, 451);
            this.btnOverride.Name = "btnOverride";
            this.btnOverride.Size = new System.Drawing.Size(132, 29);
            this.btnOverride.TabIndex = 18;
            // 
            // btnSendBreak
            // 
            this.btnSendBreak.Enabled = false;
            this.btnSendBreak.Location = new System.Drawing.Point(1, 451);
            this.btnSendBreak.Name = "btnSendBreak";
            this.btnSendBreak.Size = new System.Drawing.Size(132, 29);
            this.btnSendBreak.TabIndex = 19;
            this.btnSendBreak.Text = "Send Break";
            this.btnSendBreak.Click += new System.EventHandler(this.btnSendBreak_Click);
            // 
            // tmrPoll
            // 
            this.tmrPoll.Interval = 200;
            this.tmrPoll.Tick += new System.EventHandler(this.tmrPoll_Tick);
            // 
            // btnPayout
            // 
            this.btnPayout.Location = new System.Drawing.Point(397, 451);
            this.btnPayout.Name = "btnPayout";
            this.btnPayout.Size = new System.Drawing.Size(132, 29);
            this.btnPayout.TabIndex = 20;
            this.btnPayout.Text = "Pay out";
            this.btnPayout.Click += new System.EventHandler(this.btnPayout_Click);
            // 
            // ChangeGiverForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnQuit;
            this.ClientSize = new System.Drawing.Size(529, 540);
            this.Controls.Add(this.btnPayout);
            this.Controls.Add(this.btnSendBreak);
            this.Controls.Add(this.btnOverride);
            this.Controls.Add(this.btnInhibit);
            this.Controls.Add(this.btnPoll);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnOpenClose);
            this.Controls.Add(this.tcCoins);
            this.Controls.Add(this.tbSerial);
            this.Controls.Add(this.label05);
            this.Controls.Add(this.tbProductCode);
            this.Controls.Add(this.label04);
            this.Controls.Add(this.tbVersion);
            this.Controls.Add(this.label03);
            this.Controls.Add(this.tbManufacturer);
            this.Controls.Add(this.label01);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.ssSel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChangeGiverForm";
            this.Text = "Change Giver";
            this.Load += new System.EventHandler(this.ChangeGiverForm_Load);
            this.VisibleChanged += new System.EventHandler(this.ChangeGiverForm_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChangeGiverForm_FormClosing);
            this.ssSel.ResumeLayout(false);
            this.ssSel.PerformLayout();
            this.tcCoins.ResumeLayout(false);
            this.tpCoins0.ResumeLayout(false);
            this.tpCoins0.PerformLayout();
            this.tpCoins1.ResumeLayout(false);
            this.tpCoins1.PerformLayout();
            this.tpCredit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPollingRate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
