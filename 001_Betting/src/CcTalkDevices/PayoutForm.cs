/*
 * Drives one payout hopper over a ccTalk link from a Windows Forms window. The constructor builds
 * a separate whPayoutComm and copies the port, address, checksum type, encryption mode and PIN
 * from the device connection it is given. Each button handler follows the same pattern: disable
 * the controls, make one device call, show CurrPay.LastError, then re-enable the controls. Device
 * state changes all go through SetStatus, which tells the main form only when the state really
 * changes. While ReadPayout fills the controls, the showing flag stops their change handlers from
 * writing values back to the device.
 */
namespace CcTalkDevices
{
  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;
  using CcTalkDevices;
  using Betting.Terminal.MoneyReader;
  using whCcTalkCommunication;

  public class PayoutForm : CashDeviceForm
  {
    /// <summary>
    /// Main form that SetStatus asks to redraw the device state list.
    /// </summary>
    FrmMain mfrm;
    whPayoutComm CurrPay;
    USBSelConfig CurrConfig;
    /// <summary>
    /// Used only to build the window title, e.g. "Payout 1, Address 3".
    /// </summary>
    int PayNo;
    /// <summary>
    /// Ticks since polling last started; its parity makes the poll indicator blink.
    /// </summary>
    long pollcnt = 0;
    /// <summary>
    /// showing is true only while ReadPayout fills controls, so their change handlers skip writing
    /// to the device; accvalid is set when a read ends without error and cleared by ClearDisplay.
    /// </summary>
    bool accvalid = false, showing = false;

    /// <summary>
    /// Index-aligned with CoinValues so ReadPayout can fill the sixteen coin rows in a loop.
    /// </summary>
    TextBox[] tbValues, tbCurrencies;
    /// <summary>
    /// Filled by GetHopperCoins, and only the first CurrPay.NumberOfCoins entries are displayed.
    /// </summary>
    whCoinValue[] CoinValues = new whCoinValue[16];
    /// <summary>
    /// Reused poll buffers: PayStat holds coin counts, and PayValStat holds money values when
    /// CurrPay.MultiCoin is set.
    /// </summary>
    whPayoutStatus PayStat = new whPayoutStatus();
    whPayoutValueStatus PayValStat = new whPayoutValueStatus();

    private IContainer components = null;
    private Button btnRead;
    private Button btnOpenClose;
    private Button btnQuit;
    private StatusStrip ssPay;
    private ToolStripStatusLabel sbPollAct;
    private ToolStripStatusLabel sbStatus;
    private ToolStripStatusLabel sbLastError;
    private ToolStripStatusLabel sbLabel01;
    private ToolStripStatusLabel sbLastPoll;
    private TextBox tbSerial;
    private Label label05;
    private TextBox tbProductCode;
    private Label label04;
    private TextBox tbVersion;
    private Label label03;
    private TextBox tbManufacturer;
    private Label label01;
    private System.Windows.Forms.Timer tmrPoll;
    private Label label202;
    private NumericUpDown nudPollingRate;
    private Label label201;
    private Button btnPoll;
    private TabControl tclPayout;
    private TabPage tpPayout;
    private TabPage tpCoins;
    private TextBox tbLowLevel;
    private Label label9;
    private TextBox tbHighLevel;
    private Label label10;
    private Button btnEmergencyStop;
    private TextBox tbFailedPayout;
    private Label label8;
    private Button btnPayOut;
    private NumericUpDown nudNumberOfCoins;
    private Label label7;
    private CheckBox chkPayoutEnabled;
    private Label label6;
    private Label label5;
    private GroupBox groupBox2;
    private GroupBox groupBox1;
    private TextBox tbLastUnpaid;
    private Label label4;
    private TextBox tbLastPaidOut;
    private Label label3;
    private TextBox tbRemainingCoins;
    private Label label2;
    private TextBox tbPayoutStatus;
    private Label label1;
    private TextBox tbCurrency07;
    private Label label008;
    private TextBox tbValue07;
    private TextBox tbCurrency06;
    private Label label007;
    private TextBox tbValue06;
    private TextBox tbCurrency05;
    private Label label006;
    private TextBox tbValue05;
    private TextBox tbCurrency04;
    private Label label005;
    private TextBox tbValue04;
    private TextBox tbCurrency03;
    private Label label004;
    private TextBox tbValue03;
    private TextBox tbCurrency02;
    private Label label003;
    private TextBox tbValue02;
    private TextBox tbCurrency01;
    private Label label002;
    private TextBox tbValue01;
    private Label label022;
    private TextBox tbCurrency00;
    private Label label021;
    private Label label001;
    private Label label020;
    private TextBox tbValue00;
    private CheckBox chkMultiCoin;
    private Label label11;
    private TextBox tbCurrency15;
    private Label label016;
    private TextBox tbValue15;
    private TextBox tbCurrency14;
    private Label label015;
    private TextBox tbValue14;
    private TextBox tbCurrency13;
    private Label label014;
    private TextBox tbValue13;
    private TextBox tbCurrency12;
    private Label label013;
    private TextBox tbValue12;
    private TextBox tbCurrency11;
    private Label label012;
    private TextBox tbValue11;
    private TextBox tbCurrency10;
    private Label label011;
    private TextBox tbValue10;
    private TextBox tbCurrency09;
    private Label label010;
    private TextBox tbValue09;
    private Label label122;
    private TextBox tbCurrency08;
    private Label label121;
    private Label label009;
    private Label label120;
    private TextBox tbValue08;
    private TextBox tbValueOfCoins;
    private Label label12;
    private Label label13;
    private ComboBox cbxPayoutMode;
    private Button btnPurge;

    #region "Form Control Code"
    /// <summary>
    /// InitializeComponent has to run first, because the tbValue and tbCurrency fields are null
    /// until it creates them and the arrays below would then hold nulls.
    /// </summary>
    public PayoutForm(whCcTalkComm lnkdev, USBSelConfig cconf, FrmMain mainfrm, int no)
    {
      InitializeComponent();
      CurrPay = new whPayoutComm();
      CurrPay.Port = lnkdev.Port;
      CurrPay.Address = lnkdev.Address;
      CurrPay.ChecksumType = lnkdev.ChecksumType; ;
      CurrPay.EncryptionMode = lnkdev.EncryptionMode;
      CurrPay.InitPINCode(lnkdev.GetPINCode());
      CurrConfig = cconf;
      PayNo = no;
      mfrm = mainfrm;
      Category = whCcTalkCategory.dcPayout;

      // Index i maps to the row the Coins tab labels i+1; tbValue00 sits beside label001, which
      // shows "1".
      tbValues = new TextBox[16];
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
    }

    /// <summary>
    /// Closes the connection if the form is collected while it is still open; Dispose below does
    /// not close CurrPay.
    /// </summary>
    ~PayoutForm()
    {
      if (CurrPay.IsOpen)
        CurrPay.CloseComm();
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
    /// The main form is notified only on a real change, so each poll tick can call this with the
    /// same state without triggering a redraw.
    /// </summary>
    private void SetStatus(CashDeviceStates newst)
    {
      CashDeviceStates prvst = currstate;
      currstate = newst;
      if (currstate != prvst)
        mfrm.ShowDevicesStates();
    }
    #endregion

    #region "Manage User Controls"
    private void ClearPollDisplay()
    {
      tbPayoutStatus.Text = "";
      tbRemainingCoins.Text = "";
      tbLastPaidOut.Text = "";
      tbLastUnpaid.Text = "";
      tbHighLevel.Text = "";
      tbLowLevel.Text = "";
    }


    private void ShowPayStatus()
    {
      if (CurrPay.IsOpen)
      {
        sbStatus.Text = "Open";
        btnOpenClose.Text = "Close Payout";
      }
      else
      {
        sbStatus.Text = "Closed";
        btnOpenClose.Text = "Open Payout";
      }
    }

    private void ShowCommStatus()
    {
      sbLastError.Text = CurrPay.LastError.ToString();
    }

    /// <summary>
    /// On close, polling stops before CloseComm so no tick runs against a closed port. On open, the
    /// state becomes Open only if LastError is clear after the reset, which covers both the open
    /// and the reset.
    /// </summary>
    private void OpenClose()
    {
      if (CurrPay.IsOpen)
      {
        StopPoll();
        CurrPay.CloseComm();
        ClearDisplay();
        ClearPollDisplay();
        if (CurrPay.LastError == whCcTalkErrors.ccNoError)
          SetStatus(CashDeviceStates.Closed);
        else
          SetStatus(CashDeviceStates.Failure);
      }
      else
      {
        CurrPay.OpenComm();
        CurrPay.ResetDevice(100);
        if (CurrPay.LastError == whCcTalkErrors.ccNoError)
          SetStatus(CashDeviceStates.Open);
        else
          SetStatus(CashDeviceStates.Failure);
      }
    }

    /// <summary>
    /// Turns off the timer, resets the button caption, indicator colour and tick count, and returns
    /// the state to Open, or to Failure if the last call failed.
    /// </summary>
    private void StopPoll()
    {
      tmrPoll.Enabled = false;
      btnPoll.Text = "Start Poll";
      sbPollAct.BackColor = SystemColors.Control;
      pollcnt = 0;
      if (CurrPay.LastError == whCcTalkErrors.ccNoError)
        SetStatus(CashDeviceStates.Open);
      else
        SetStatus(CashDeviceStates.Failure);
      ClearPollDisplay();
    }

    /// <summary>
    /// The first tick arrives one timer Interval later, which is 200 ms as set in
    /// InitializeComponent.
    /// </summary>
    private void StartPoll()
    {
      tmrPoll.Enabled = true;
      btnPoll.Text = "Stop Poll";
      SetStatus(CashDeviceStates.Polling);
      pollcnt = 0;
    }

    /// <summary>
    /// Setting SelectedIndex to -1 raises cbxPayoutMode_SelectedIndexChanged, but that switch has
    /// no case for -1, so nothing is written to the device. Update repaints right away, while the
    /// handlers still block the message loop.
    /// </summary>
    private void ClearDisplay()
    {
      tbManufacturer.Text = "";
      tbProductCode.Text = "";
      tbVersion.Text = "";
      tbSerial.Text = "";
      tbFailedPayout.Text = "";

      sbLastError.Text = "";
      sbLastPoll.Text = "";
      accvalid = false;
      cbxPayoutMode.SelectedIndex = -1;
      this.Update();
    }

    /// <summary>
    /// Sets showing before touching chkPayoutEnabled and cbxPayoutMode so their handlers do not
    /// echo the values they just read back to the device.
    /// </summary>
    private void ReadPayout()
    {
      showing = true;
      ClearDisplay();
      tclPayout.SelectedTab = tpPayout;

      tbManufacturer.Text = CurrPay.Manufacturer;
      tbProductCode.Text = CurrPay.ProductCode;
      tbVersion.Text = CurrPay.SoftwareRevision;
      // Pads to eight digits, so 12345 is shown as "00012345".
      tbSerial.Text = string.Format("{0:d8}", CurrPay.SerialNumber);
      chkPayoutEnabled.Checked = CurrPay.PayoutEnabled;
      CurrPay.GetHopperCoins(ref CoinValues);
      chkMultiCoin.Checked = CurrPay.MultiCoin;
      // Multi-coin hoppers are paid by value through tbValueOfCoins; the others are paid by count
      // through nudNumberOfCoins.
      if (CurrPay.MultiCoin)
      {
        nudNumberOfCoins.Enabled = false;
        tbValueOfCoins.Enabled = true;
      }
      else
      {
        nudNumberOfCoins.Enabled = true;
        tbValueOfCoins.Enabled = false;
      }
      // With NumberOfCoins equal to 3, rows 0 to 2 show values such as 0.5 as "0.50" along with
      // their IDs, and rows 3 to 15 are blanked.
      for (int cnt = 0; cnt < 16; cnt++)
      {
        if (cnt < CurrPay.NumberOfCoins)
        {
          tbValues[cnt].Text = string.Format("{0:f2}", CoinValues[cnt].Value);
          tbCurrencies[cnt].Text = CoinValues[cnt].ID;
        }
        else
        {
          tbValues[cnt].Text = "";
          tbCurrencies[cnt].Text = "";
        }
      }

      // Cleared first, so a mode that matches no case leaves nothing selected.
      cbxPayoutMode.SelectedIndex = -1;
      switch (CurrPay.PayoutMode)
      {
        case whPayoutMode.Encrypted:
          cbxPayoutMode.SelectedIndex = 0;
          break;
        case whPayoutMode.Unencrypted:
          cbxPayoutMode.SelectedIndex = 1;
          break;
        case whPayoutMode.SerialNumber:
          cbxPayoutMode.SelectedIndex = 2;
          break;
      }

      ShowCommStatus();
      // Reflects LastError after all the reads above.
      accvalid = CurrPay.LastError == whCcTalkErrors.ccNoError;
      showing = false;
    }

    /// <summary>
    /// Passing false disables every button, Hide included, and shows the wait cursor. Since
    /// PayoutForm_FormClosing checks btnQuit.Enabled, the window cannot be hidden while a device
    /// call is running.
    /// </summary>
    private void EnableButtons(bool status)
    {
      btnQuit.Enabled = status;
      btnOpenClose.Enabled = status;

      // Read stays disabled while polling, so a read never interleaves with ticks; the other
      // device controls only require an open port.
      btnRead.Enabled = status && CurrPay.IsOpen && !tmrPoll.Enabled;

      btnPayOut.Enabled = status && CurrPay.IsOpen;
      btnPoll.Enabled = status && CurrPay.IsOpen;
      btnEmergencyStop.Enabled = status && CurrPay.IsOpen;
      btnPurge.Enabled = status && CurrPay.IsOpen;
      chkPayoutEnabled.Enabled = status && CurrPay.IsOpen;

      if (status)
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
      else
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
    }
    #endregion

    #region "Form and User Control Event Code"
    /// <summary>
    /// The title is also passed to LoadWinPos and later SaveWinPos. The hidden polling-rate box
    /// takes the timer's 200 ms, which is within its range of 50 to 10000.
    /// </summary>
    private void PayoutForm_Load(object sender, EventArgs e)
    {
      this.Text = "Payout " + string.Format("{0:d}", PayNo)
        + ", Address " + CurrPay.Address.ToString();
      CurrConfig.LoadWinPos(this, this.Text,false);
      nudPollingRate.Value = tmrPoll.Interval;
      EnableButtons(true);
      ShowPayStatus();
      ClearDisplay();
    }

    /// <summary>
    /// Closing is always cancelled, so the form is never destroyed this way. It is hidden, and its
    /// position saved, only when no device call is in progress.
    /// </summary>
    private void PayoutForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      e.Cancel = true;
      if (btnQuit.Enabled)
      {
        CurrConfig.SaveWinPos(this, this.Text);
        this.Visible = false;
      }
    }

    private void PayoutForm_VisibleChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Close goes through PayoutForm_FormClosing, which only hides the window.
    /// </summary>
    private void btnQuit_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Each handler brackets its work with EnableButtons so no second device call can start until
    /// the first one has returned.
    /// </summary>
    private void btnOpenClose_Click(object sender, System.EventArgs e)
    {
      EnableButtons(false);
      OpenClose();
      ShowPayStatus();
      ShowCommStatus();
      EnableButtons(true);
    }

    private void btnRead_Click(object sender, EventArgs e)
    {
      EnableButtons(false);
      ReadPayout();
      ShowCommStatus();
      EnableButtons(true);
    }

    private void btnPoll_Click(object sender, EventArgs e)
    {
      EnableButtons(false);
      if (tmrPoll.Enabled)
        StopPoll();
      else
        StartPoll();
      EnableButtons(true);
    }

    private void btnPayOut_Click(object sender, EventArgs e)
    {
      EnableButtons(false);
      tbFailedPayout.Text = "";
      if (CurrPay.MultiCoin)
      {
        try
        {
          CurrPay.PayoutCoins(Convert.ToDouble(tbValueOfCoins.Text));
        }
        catch { }
      }
      else
      {        
        CurrPay.PayoutCoins((int)nudNumberOfCoins.Value);
      }
      ShowCommStatus();
      EnableButtons(true);
    }

    private void btnEmergencyStop_Click(object sender, EventArgs e)
    {
      int failed = 0;
      double failedv = 0;

      EnableButtons(false);
      // The ref argument's type selects the overload: a double receives the unpaid value and an
      // int receives the unpaid coin count.
      if (CurrPay.MultiCoin)
      {
        CurrPay.EmergencyStop(ref failedv);
        tbFailedPayout.Text = string.Format("{0:f2}", failedv);
      }
      else
      {
        CurrPay.EmergencyStop(ref failed);
        tbFailedPayout.Text = failed.ToString();
      }
      // showing is false here, so if the box changes, its handler writes the same value back to
      // CurrPay.PayoutEnabled.
      chkPayoutEnabled.Checked = CurrPay.PayoutEnabled;
      ShowCommStatus();
      EnableButtons(true);
    }

    /// <summary>
    /// Unlike the other handlers, this one does not refresh the error display afterwards.
    /// </summary>
    private void btnPurge_Click(object sender, EventArgs e)
    {
      EnableButtons(false);
      CurrPay.PurgeHopper();
      EnableButtons(true);
    }

    /// <summary>
    /// Writes through to the device immediately, except while ReadPayout is filling the box.
    /// </summary>
    private void chkPayoutEnabled_CheckedChanged(object sender, EventArgs e)
    {
      if (!showing)
        CurrPay.PayoutEnabled = chkPayoutEnabled.Checked;
    }

    /// <summary>
    /// Index order matches the items list: 0 Encrypted, 1 Unencrypted, 2 Serial Number.
    /// </summary>
    private void cbxPayoutMode_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!showing)
      {
        switch (cbxPayoutMode.SelectedIndex)
        {
          case 0:
            CurrPay.PayoutMode = whPayoutMode.Encrypted;
            break;
          case 1:
            CurrPay.PayoutMode = whPayoutMode.Unencrypted;
            break;
          case 2:
            CurrPay.PayoutMode = whPayoutMode.SerialNumber;
            break;
        }
      }
    }

    /// <summary>
    /// The timer is switched off while it polls, so a slow device reply cannot stack up further
    /// ticks; it is switched on again at the end.
    /// </summary>
    private void tmrPoll_Tick(object sender, EventArgs e)
    {
      tmrPoll.Enabled = false;
      pollcnt++;

      if (CurrPay.MultiCoin)
      {
        CurrPay.GetPayoutStatus(ref PayValStat);
        tbPayoutStatus.Text = PayValStat.Status.ToString();
        tbRemainingCoins.Text = string.Format("{0:f2}", PayValStat.Remaining);
        tbLastPaidOut.Text = string.Format("{0:f2}", PayValStat.LastPaidout);
        tbLastUnpaid.Text = string.Format("{0:f2}", PayValStat.LastUnpaid);
        tbHighLevel.Text = PayValStat.HighLevelSensor.ToString();
        tbLowLevel.Text = PayValStat.LowLevelSensor.ToString();
      }
      else
      {
        CurrPay.GetPayoutStatus(ref PayStat);
        tbPayoutStatus.Text = PayStat.Status.ToString();
        tbRemainingCoins.Text = PayStat.Remaining.ToString();
        tbLastPaidOut.Text = PayStat.LastPaidout.ToString();
        tbLastUnpaid.Text = PayStat.LastUnpaid.ToString();
        tbHighLevel.Text = PayStat.HighLevelSensor.ToString();
        tbLowLevel.Text = PayStat.LowLevelSensor.ToString();
      }

      // Even ticks show green or red according to the result and odd ticks show grey, so at 200 ms
      // the indicator flashes once every 400 ms.
      if (pollcnt % 2 == 0)
      {
        if (CurrPay.LastError == whCcTalkErrors.ccNoError)
          sbPollAct.BackColor = Color.Green;
        else
          sbPollAct.BackColor = Color.Red;
      }
      else
      {
        sbPollAct.BackColor = SystemColors.Control;
      }

      // An error updates the status bar and the device state, and so does the first successful
      // poll after a failure.
      if (CurrPay.LastError != whCcTalkErrors.ccNoError || currstate == CashDeviceStates.Failure)
      {
        ShowCommStatus();
        if (CurrPay.LastError == whCcTalkErrors.ccNoError)
          SetStatus(CashDeviceStates.Polling);
        else
          SetStatus(CashDeviceStates.Failure);
      }

      tmrPoll.Enabled = true;
    }
    #endregion

    #region "Windows Form Designer generated code"
    /// <summary>
    /// Layout built by the designer. The coin-count spinner starts disabled with a range of 0 to
    /// 255 and a value of 1 until ReadPayout enables one of the two payout inputs. The polling-rate
    /// controls are created hidden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(PayoutForm));
      this.btnRead = new Button();
      this.btnOpenClose = new Button();
      this.btnQuit = new Button();
      this.ssPay = new StatusStrip();
      this.sbPollAct = new ToolStripStatusLabel();
      this.sbStatus = new ToolStripStatusLabel();
      this.sbLastError = new ToolStripStatusLabel();
      this.sbLabel01 = new ToolStripStatusLabel();
      this.sbLastPoll = new ToolStripStatusLabel();
      this.tbSerial = new TextBox();
      this.label05 = new Label();
      this.tbProductCode = new TextBox();
      this.label04 = new Label();
      this.tbVersion = new TextBox();
      this.label03 = new Label();
      this.tbManufacturer = new TextBox();
      this.label01 = new Label();
      this.tmrPoll = new System.Windows.Forms.Timer(this.components);
      this.label202 = new Label();
      this.nudPollingRate = new NumericUpDown();
      this.label201 = new Label();
      this.btnPoll = new Button();
      this.tclPayout = new TabControl();
      this.tpPayout = new TabPage();
      this.label13 = new Label();
      this.cbxPayoutMode = new ComboBox();
      this.tbValueOfCoins = new TextBox();
      this.label12 = new Label();
      this.tbLowLevel = new TextBox();
      this.label9 = new Label();
      this.tbHighLevel = new TextBox();
      this.label10 = new Label();
      this.btnEmergencyStop = new Button();
      this.tbFailedPayout = new TextBox();
      this.label8 = new Label();
      this.btnPayOut = new Button();
      this.nudNumberOfCoins = new NumericUpDown();
      this.label7 = new Label();
      this.chkPayoutEnabled = new CheckBox();
      this.label6 = new Label();
      this.label5 = new Label();
      this.groupBox2 = new GroupBox();
      this.groupBox1 = new GroupBox();
      this.tbLastUnpaid = new TextBox();
      this.label4 = new Label();
      this.tbLastPaidOut = new TextBox();
      this.label3 = new Label();
      this.tbRemainingCoins = new TextBox();
      this.label2 = new Label();
      this.tbPayoutStatus = new TextBox();
      this.label1 = new Label();
      this.tpCoins = new TabPage();
      this.tbCurrency15 = new TextBox();
      this.label016 = new Label();
      this.tbValue15 = new TextBox();
      this.tbCurrency14 = new TextBox();
      this.label015 = new Label();
      this.tbValue14 = new TextBox();
      this.tbCurrency13 = new TextBox();
      this.label014 = new Label();
      this.tbValue13 = new TextBox();
      this.tbCurrency12 = new TextBox();
      this.label013 = new Label();
      this.tbValue12 = new TextBox();
      this.tbCurrency11 = new TextBox();
      this.label012 = new Label();
      this.tbValue11 = new TextBox();
      this.tbCurrency10 = new TextBox();
      this.label011 = new Label();
      this.tbValue10 = new TextBox();
      this.tbCurrency09 = new TextBox();
      this.label010 = new Label();
      this.tbValue09 = new TextBox();
      this.label122 = new Label();
      this.tbCurrency08 = new TextBox();
      this.label121 = new Label();
      this.label009 = new Label();
      this.label120 = new Label();
      this.tbValue08 = new TextBox();
      this.tbCurrency07 = new TextBox();
      this.label008 = new Label();
      this.tbValue07 = new TextBox();
      this.tbCurrency06 = new TextBox();
      this.label007 = new Label();
      this.tbValue06 = new TextBox();
      this.tbCurrency05 = new TextBox();
      this.label006 = new Label();
      this.tbValue05 = new TextBox();
      this.tbCurrency04 = new TextBox();
      this.label005 = new Label();
      this.tbValue04 = new TextBox();
      this.tbCurrency03 = new TextBox();
      this.label004 = new Label();
      this.tbValue03 = new TextBox();
      this.tbCurrency02 = new TextBox();
      this.label003 = new Label();
      this.tbValue02 = new TextBox();
      this.tbCurrency01 = new TextBox();
      this.label002 = new Label();
      this.tbValue01 = new TextBox();
      this.label022 = new Label();
      this.tbCurrency00 = new TextBox();
      this.label021 = new Label();
      this.label001 = new Label();
      this.label020 = new Label();
      this.tbValue00 = new TextBox();
      this.chkMultiCoin = new CheckBox();
      this.label11 = new Label();
      this.btnPurge = new Button();
      this.ssPay.SuspendLayout();
      ((ISupportInitialize)(this.nudPollingRate)).BeginInit();
      this.tclPayout.SuspendLayout();
      this.tpPayout.SuspendLayout();
      ((ISupportInitialize)(this.nudNumberOfCoins)).BeginInit();
      this.tpCoins.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnRead
      // 
      this.btnRead.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnRead.Location = new Point(136, 576);
      this.btnRead.Name = "btnRead";
      this.btnRead.Size = new Size(135, 29);
      this.btnRead.TabIndex = 20;
      this.btnRead.Text = "Read Payout";
      this.btnRead.Click += new EventHandler(this.btnRead_Click);
      // 
      // btnOpenClose
      // 
      this.btnOpenClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnOpenClose.Location = new Point(1, 576);
      this.btnOpenClose.Name = "btnOpenClose";
      this.btnOpenClose.Size = new Size(135, 29);
      this.btnOpenClose.TabIndex = 19;
      this.btnOpenClose.Text = "Open Payout";
      this.btnOpenClose.Click += new EventHandler(this.btnOpenClose_Click);
      // 
      // btnQuit
      // 
      this.btnQuit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnQuit.DialogResult = DialogResult.Cancel;
      this.btnQuit.Location = new Point(406, 576);
      this.btnQuit.Name = "btnQuit";
      this.btnQuit.Size = new Size(135, 29);
      this.btnQuit.TabIndex = 17;
      this.btnQuit.Text = "Hide";
      this.btnQuit.Click += new EventHandler(this.btnQuit_Click);
      // 
      // ssPay
      // 
      this.ssPay.AutoSize = false;
      this.ssPay.Items.AddRange(new ToolStripItem[] {
        this.sbPollAct,
        this.sbStatus,
        this.sbLastError,
        this.sbLabel01,
        this.sbLastPoll});
      this.ssPay.Location = new Point(0, 606);
      this.ssPay.Name = "ssPay";
      this.ssPay.Size = new Size(541, 30);
      this.ssPay.SizingGrip = false;
      this.ssPay.TabIndex = 18;
      // 
      // sbPollAct
      // 
      this.sbPollAct.AutoSize = false;
      this.sbPollAct.BorderSides = ToolStripStatusLabelBorderSides.All;
      this.sbPollAct.BorderStyle = Border3DStyle.Bump;
      this.sbPollAct.Margin = new Padding(2, 4, 2, 3);
      this.sbPollAct.Name = "sbPollAct";
      this.sbPollAct.Size = new Size(25, 23);
      // 
      // sbStatus
      // 
      this.sbStatus.AutoSize = false;
      this.sbStatus.BorderSides = ToolStripStatusLabelBorderSides.All;
      this.sbStatus.BorderStyle = Border3DStyle.Etched;
      this.sbStatus.Name = "sbStatus";
      this.sbStatus.Size = new Size(70, 25);
      // 
      // sbLastError
      // 
      this.sbLastError.AutoSize = false;
      this.sbLastError.BorderSides = ToolStripStatusLabelBorderSides.All;
      this.sbLastError.BorderStyle = Border3DStyle.Etched;
      this.sbLastError.Name = "sbLastError";
      this.sbLastError.Size = new Size(120, 25);
      // 
      // sbLabel01
      // 
      this.sbLabel01.AutoSize = false;
      this.sbLabel01.Name = "sbLabel01";
      this.sbLabel01.Size = new Size(75, 25);
      this.sbLabel01.Text = "Last Poll: ";
      this.sbLabel01.TextAlign = ContentAlignment.MiddleRight;
      // 
      // sbLastPoll
      // 
      this.sbLastPoll.AutoSize = false;
      this.sbLastPoll.BorderSides = ToolStripStatusLabelBorderSides.All;
      this.sbLastPoll.BorderStyle = Border3DStyle.Etched;
      this.sbLastPoll.Name = "sbLastPoll";
      this.sbLastPoll.Size = new Size(200, 25);
      // 
      // tbSerial
      // 
      this.tbSerial.Location = new Point(367, 18);
      this.tbSerial.Name = "tbSerial";
      this.tbSerial.ReadOnly = true;
      this.tbSerial.Size = new Size(129, 20);
      this.tbSerial.TabIndex = 29;
      this.tbSerial.TabStop = false;
      // 
      // label05
      // 
      this.label05.Location = new Point(262, 18);
      this.label05.Name = "label05";
      this.label05.Size = new Size(100, 22);
      this.label05.TabIndex = 28;
      this.label05.Text = "Serial No.";
      // 
      // tbProductCode
      // 
      this.tbProductCode.Location = new Point(367, 46);
      this.tbProductCode.Name = "tbProductCode";
      this.tbProductCode.ReadOnly = true;
      this.tbProductCode.Size = new Size(129, 20);
      this.tbProductCode.TabIndex = 27;
      this.tbProductCode.TabStop = false;
      // 
      // label04
      // 
      this.label04.Location = new Point(262, 46);
      this.label04.Name = "label04";
      this.label04.Size = new Size(100, 22);
      this.label04.TabIndex = 26;
      this.label04.Text = "Product Code";
      // 
      // tbVersion
      // 
      this.tbVersion.Location = new Point(116, 46);
      this.tbVersion.Name = "tbVersion";
      this.tbVersion.ReadOnly = true;
      this.tbVersion.Size = new Size(129, 20);
      this.tbVersion.TabIndex = 25;
      this.tbVersion.TabStop = false;
      // 
      // label03
      // 
      this.label03.Location = new Point(23, 46);
      this.label03.Name = "label03";
      this.label03.Size = new Size(100, 22);
      this.label03.TabIndex = 24;
      this.label03.Text = "Version";
      // 
      // tbManufacturer
      // 
      this.tbManufacturer.Location = new Point(116, 18);
      this.tbManufacturer.Name = "tbManufacturer";
      this.tbManufacturer.ReadOnly = true;
      this.tbManufacturer.Size = new Size(129, 20);
      this.tbManufacturer.TabIndex = 23;
      this.tbManufacturer.TabStop = false;
      // 
      // label01
      // 
      this.label01.Location = new Point(23, 18);
      this.label01.Name = "label01";
      this.label01.Size = new Size(100, 22);
      this.label01.TabIndex = 22;
      this.label01.Text = "Manufacturer";
      // 
      // tmrPoll
      // 
      this.tmrPoll.Interval = 200;
      this.tmrPoll.Tick += new EventHandler(this.tmrPoll_Tick);
      // 
      // label202
      // 
      this.label202.Location = new Point(990, 17);
      this.label202.Name = "label202";
      this.label202.Size = new Size(50, 23);
      this.label202.TabIndex = 182;
      this.label202.Text = "ms";
      this.label202.TextAlign = ContentAlignment.MiddleLeft;
      this.label202.Visible = false;
      // 
      // nudPollingRate
      // 
      this.nudPollingRate.Increment = new decimal(new int[] { 50, 0, 0, 0 });
      this.nudPollingRate.Location = new Point(889, 17);
      this.nudPollingRate.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
      this.nudPollingRate.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
      this.nudPollingRate.Name = "nudPollingRate";
      this.nudPollingRate.Size = new Size(95, 20);
      this.nudPollingRate.TabIndex = 180;
      this.nudPollingRate.TextAlign = HorizontalAlignment.Right;
      this.nudPollingRate.Value = new decimal(new int[] { 50, 0, 0, 0 });
      this.nudPollingRate.Visible = false;
      // 
      // label201
      // 
      this.label201.Location = new Point(794, 17);
      this.label201.Name = "label201";
      this.label201.Size = new Size(89, 23);
      this.label201.TabIndex = 181;
      this.label201.Text = "Polling Rate:";
      this.label201.TextAlign = ContentAlignment.MiddleLeft;
      this.label201.Visible = false;
      // 
      // btnPoll
      // 
      this.btnPoll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnPoll.Location = new Point(271, 576);
      this.btnPoll.Name = "btnPoll";
      this.btnPoll.Size = new Size(135, 29);
      this.btnPoll.TabIndex = 21;
      this.btnPoll.Text = "Start Polling";
      this.btnPoll.Click += new EventHandler(this.btnPoll_Click);
      // 
      // tclPayout
      // 
      this.tclPayout.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.tclPayout.Controls.Add(this.tpPayout);
      this.tclPayout.Controls.Add(this.tpCoins);
      this.tclPayout.Location = new Point(1, 103);
      this.tclPayout.Name = "tclPayout";
      this.tclPayout.SelectedIndex = 0;
      this.tclPayout.Size = new Size(540, 471);
      this.tclPayout.SizeMode = TabSizeMode.Fixed;
      this.tclPayout.TabIndex = 206;
      // 
      // tpPayout
      // 
      this.tpPayout.Controls.Add(this.btnPurge);
      this.tpPayout.Controls.Add(this.label13);
      this.tpPayout.Controls.Add(this.cbxPayoutMode);
      this.tpPayout.Controls.Add(this.tbValueOfCoins);
      this.tpPayout.Controls.Add(this.label12);
      this.tpPayout.Controls.Add(this.tbLowLevel);
      this.tpPayout.Controls.Add(this.label9);
      this.tpPayout.Controls.Add(this.tbHighLevel);
      this.tpPayout.Controls.Add(this.label10);
      this.tpPayout.Controls.Add(this.btnEmergencyStop);
      this.tpPayout.Controls.Add(this.tbFailedPayout);
      this.tpPayout.Controls.Add(this.label8);
      this.tpPayout.Controls.Add(this.btnPayOut);
      this.tpPayout.Controls.Add(this.nudNumberOfCoins);
      this.tpPayout.Controls.Add(this.label7);
      this.tpPayout.Controls.Add(this.chkPayoutEnabled);
      this.tpPayout.Controls.Add(this.label6);
      this.tpPayout.Controls.Add(this.label5);
      this.tpPayout.Controls.Add(this.groupBox2);
      this.tpPayout.Controls.Add(this.groupBox1);
      this.tpPayout.Controls.Add(this.tbLastUnpaid);
      this.tpPayout.Controls.Add(this.label4);
      this.tpPayout.Controls.Add(this.tbLastPaidOut);
      this.tpPayout.Controls.Add(this.label3);
      this.tpPayout.Controls.Add(this.tbRemainingCoins);
      this.tpPayout.Controls.Add(this.label2);
      this.tpPayout.Controls.Add(this.tbPayoutStatus);
      this.tpPayout.Controls.Add(this.label1);
      this.tpPayout.Location = new Point(4, 22);
      this.tpPayout.Name = "tpPayout";
      this.tpPayout.Padding = new Padding(3);
      this.tpPayout.Size = new Size(532, 445);
      this.tpPayout.TabIndex = 0;
      this.tpPayout.Text = "Payout";
      this.tpPayout.UseVisualStyleBackColor = true;
      // 
      // label13
      // 
      this.label13.Location = new Point(194, 58);
      this.label13.Name = "label13";
      this.label13.Size = new Size(69, 22);
      this.label13.TabIndex = 232;
      this.label13.Text = "Mode:";
      // 
      // cbxPayoutMode
      // 
      this.cbxPayoutMode.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbxPayoutMode.FormattingEnabled = true;
      this.cbxPayoutMode.Items.AddRange(new object[] {
        "Encrypted",
        "Unencrypted",
        "Serial Number"});
      this.cbxPayoutMode.Location = new Point(269, 55);
      this.cbxPayoutMode.Name = "cbxPayoutMode";
      this.cbxPayoutMode.Size = new Size(132, 21);
      this.cbxPayoutMode.TabIndex = 231;
      this.cbxPayoutMode.SelectedIndexChanged += new EventHandler(this.cbxPayoutMode_SelectedIndexChanged);
      // 
      // tbValueOfCoins
      // 
      this.tbValueOfCoins.Enabled = false;
      this.tbValueOfCoins.Location = new Point(169, 123);
      this.tbValueOfCoins.Name = "tbValueOfCoins";
      this.tbValueOfCoins.Size = new Size(80, 20);
      this.tbValueOfCoins.TabIndex = 230;
      this.tbValueOfCoins.TabStop = false;
      this.tbValueOfCoins.TextAlign = HorizontalAlignment.Right;
      // 
      // label12
      // 
      this.label12.Location = new Point(27, 126);
      this.label12.Name = "label12";
      this.label12.Size = new Size(148, 22);
      this.label12.TabIndex = 229;
      this.label12.Text = "Value to be paid out";
      // 
      // tbLowLevel
      // 
      this.tbLowLevel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.tbLowLevel.Location = new Point(401, 385);
      this.tbLowLevel.Name = "tbLowLevel";
      this.tbLowLevel.ReadOnly = true;
      this.tbLowLevel.Size = new Size(99, 20);
      this.tbLowLevel.TabIndex = 228;
      this.tbLowLevel.TabStop = false;
      this.tbLowLevel.TextAlign = HorizontalAlignment.Center;
      // 
      // label9
      // 
      this.label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.label9.Location = new Point(279, 388);
      this.label9.Name = "label9";
      this.label9.Size = new Size(136, 22);
      this.label9.TabIndex = 227;
      this.label9.Text = "Low level sensor";
      // 
      // tbHighLevel
      // 
      this.tbHighLevel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.tbHighLevel.Location = new Point(401, 357);
      this.tbHighLevel.Name = "tbHighLevel";
      this.tbHighLevel.ReadOnly = true;
      this.tbHighLevel.Size = new Size(99, 20);
      this.tbHighLevel.TabIndex = 226;
      this.tbHighLevel.TabStop = false;
      this.tbHighLevel.TextAlign = HorizontalAlignment.Center;
      // 
      // label10
      // 
      this.label10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.label10.Location = new Point(279, 360);
      this.label10.Name = "label10";
      this.label10.Size = new Size(136, 22);
      this.label10.TabIndex = 225;
      this.label10.Text = "High level sensor";
      // 
      // btnEmergencyStop
      // 
      this.btnEmergencyStop.Location = new Point(269, 163);
      this.btnEmergencyStop.Name = "btnEmergencyStop";
      this.btnEmergencyStop.Size = new Size(132, 29);
      this.btnEmergencyStop.TabIndex = 224;
      this.btnEmergencyStop.Text = "Emergency stop";
      this.btnEmergencyStop.Click += new EventHandler(this.btnEmergencyStop_Click);
      // 
      // tbFailedPayout
      // 
      this.tbFailedPayout.Location = new Point(169, 166);
      this.tbFailedPayout.Name = "tbFailedPayout";
      this.tbFailedPayout.ReadOnly = true;
      this.tbFailedPayout.Size = new Size(80, 20);
      this.tbFailedPayout.TabIndex = 223;
      this.tbFailedPayout.TabStop = false;
      this.tbFailedPayout.TextAlign = HorizontalAlignment.Right;
      // 
      // label8
      // 
      this.label8.Location = new Point(27, 165);
      this.label8.Name = "label8";
      this.label8.Size = new Size(148, 22);
      this.label8.TabIndex = 222;
      this.label8.Text = "Failed to be paid out";
      // 
      // btnPayOut
      // 
      this.btnPayOut.Location = new Point(269, 106);
      this.btnPayOut.Name = "btnPayOut";
      this.btnPayOut.Size = new Size(132, 29);
      this.btnPayOut.TabIndex = 221;
      this.btnPayOut.Text = "Pay out";
      this.btnPayOut.Click += new EventHandler(this.btnPayOut_Click);
      // 
      // nudNumberOfCoins
      // 
      this.nudNumberOfCoins.Enabled = false;
      this.nudNumberOfCoins.Location = new Point(169, 95);
      this.nudNumberOfCoins.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
      this.nudNumberOfCoins.Name = "nudNumberOfCoins";
      this.nudNumberOfCoins.Size = new Size(80, 20);
      this.nudNumberOfCoins.TabIndex = 220;
      this.nudNumberOfCoins.TextAlign = HorizontalAlignment.Right;
      this.nudNumberOfCoins.Value = new decimal(new int[] { 1, 0, 0, 0 });
      // 
      // label7
      // 
      this.label7.Location = new Point(27, 97);
      this.label7.Name = "label7";
      this.label7.Size = new Size(136, 22);
      this.label7.TabIndex = 219;
      this.label7.Text = "Number of coins:";
      // 
      // chkPayoutEnabled
      // 
      this.chkPayoutEnabled.AutoSize = true;
      this.chkPayoutEnabled.Location = new Point(30, 57);
      this.chkPayoutEnabled.Name = "chkPayoutEnabled";
      this.chkPayoutEnabled.RightToLeft = RightToLeft.No;
      this.chkPayoutEnabled.Size = new Size(100, 17);
      this.chkPayoutEnabled.TabIndex = 218;
      this.chkPayoutEnabled.Text = "Payout enabled";
      this.chkPayoutEnabled.TextAlign = ContentAlignment.TopCenter;
      this.chkPayoutEnabled.UseVisualStyleBackColor = true;
      this.chkPayoutEnabled.CheckedChanged += new EventHandler(this.chkPayoutEnabled_CheckedChanged);
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new Point(27, 22);
      this.label6.Name = "label6";
      this.label6.Size = new Size(71, 13);
      this.label6.TabIndex = 217;
      this.label6.Text = "Pay out coins";
      // 
      // label5
      // 
      this.label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.label5.AutoSize = true;
      this.label5.Location = new Point(27, 262);
      this.label5.Name = "label5";
      this.label5.Size = new Size(69, 13);
      this.label5.TabIndex = 215;
      this.label5.Text = "Polled Status";
      // 
      // groupBox2
      // 
      this.groupBox2.Location = new Point(16, 23);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new Size(505, 8);
      this.groupBox2.TabIndex = 216;
      this.groupBox2.TabStop = false;
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.groupBox1.Location = new Point(16, 263);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(505, 8);
      this.groupBox1.TabIndex = 214;
      this.groupBox1.TabStop = false;
      // 
      // tbLastUnpaid
      // 
      this.tbLastUnpaid.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.tbLastUnpaid.Location = new Point(169, 385);
      this.tbLastUnpaid.Name = "tbLastUnpaid";
      this.tbLastUnpaid.ReadOnly = true;
      this.tbLastUnpaid.Size = new Size(80, 20);
      this.tbLastUnpaid.TabIndex = 213;
      this.tbLastUnpaid.TabStop = false;
      this.tbLastUnpaid.TextAlign = HorizontalAlignment.Right;
      // 
      // label4
      // 
      this.label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.label4.Location = new Point(27, 385);
      this.label4.Name = "label4";
      this.label4.Size = new Size(136, 22);
      this.label4.TabIndex = 212;
      this.label4.Text = "Last unpaid";
      // 
      // tbLastPaidOut
      // 
      this.tbLastPaidOut.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.tbLastPaidOut.Location = new Point(169, 357);
      this.tbLastPaidOut.Name = "tbLastPaidOut";
      this.tbLastPaidOut.ReadOnly = true;
      this.tbLastPaidOut.Size = new Size(80, 20);
      this.tbLastPaidOut.TabIndex = 211;
      this.tbLastPaidOut.TabStop = false;
      this.tbLastPaidOut.TextAlign = HorizontalAlignment.Right;
      // 
      // label3
      // 
      this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.label3.Location = new Point(27, 357);
      this.label3.Name = "label3";
      this.label3.Size = new Size(136, 22);
      this.label3.TabIndex = 210;
      this.label3.Text = "Last paid out";
      // 
      // tbRemainingCoins
      // 
      this.tbRemainingCoins.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.tbRemainingCoins.Location = new Point(169, 329);
      this.tbRemainingCoins.Name = "tbRemainingCoins";
      this.tbRemainingCoins.ReadOnly = true;
      this.tbRemainingCoins.Size = new Size(80, 20);
      this.tbRemainingCoins.TabIndex = 209;
      this.tbRemainingCoins.TabStop = false;
      this.tbRemainingCoins.TextAlign = HorizontalAlignment.Right;
      // 
      // label2
      // 
      this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.label2.Location = new Point(27, 329);
      this.label2.Name = "label2";
      this.label2.Size = new Size(136, 22);
      this.label2.TabIndex = 208;
      this.label2.Text = "Remaining coins";
      // 
      // tbPayoutStatus
      // 
      this.tbPayoutStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.tbPayoutStatus.Location = new Point(169, 301);
      this.tbPayoutStatus.Name = "tbPayoutStatus";
      this.tbPayoutStatus.ReadOnly = true;
      this.tbPayoutStatus.Size = new Size(331, 20);
      this.tbPayoutStatus.TabIndex = 207;
      this.tbPayoutStatus.TabStop = false;
      // 
      // label1
      // 
      this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.label1.Location = new Point(27, 301);
      this.label1.Name = "label1";
      this.label1.Size = new Size(136, 22);
      this.label1.TabIndex = 206;
      this.label1.Text = "Status";
      // 
      // tpCoins
      // 
      this.tpCoins.Controls.Add(this.tbCurrency15);
      this.tpCoins.Controls.Add(this.label016);
      this.tpCoins.Controls.Add(this.tbValue15);
      this.tpCoins.Controls.Add(this.tbCurrency14);
      this.tpCoins.Controls.Add(this.label015);
      this.tpCoins.Controls.Add(this.tbValue14);
      this.tpCoins.Controls.Add(this.tbCurrency13);
      this.tpCoins.Controls.Add(this.label014);
      this.tpCoins.Controls.Add(this.tbValue13);
      this.tpCoins.Controls.Add(this.tbCurrency12);
      this.tpCoins.Controls.Add(this.label013);
      this.tpCoins.Controls.Add(this.tbValue12);
      this.tpCoins.Controls.Add(this.tbCurrency11);
      this.tpCoins.Controls.Add(this.label012);
      this.tpCoins.Controls.Add(this.tbValue11);
      this.tpCoins.Controls.Add(this.tbCurrency10);
      this.tpCoins.Controls.Add(this.label011);
      this.tpCoins.Controls.Add(this.tbValue10);
      this.tpCoins.Controls.Add(this.tbCurrency09);
      this.tpCoins.Controls.Add(this.label010);
      this.tpCoins.Controls.Add(this.tbValue09);
      this.tpCoins.Controls.Add(this.label122);
      this.tpCoins.Controls.Add(this.tbCurrency08);
      this.tpCoins.Controls.Add(this.label121);
      this.tpCoins.Controls.Add(this.label009);
      this.tpCoins.Controls.Add(this.label120);
      this.tpCoins.Controls.Add(this.tbValue08);
      this.tpCoins.Controls.Add(this.tbCurrency07);
      this.tpCoins.Controls.Add(this.label008);
      this.tpCoins.Controls.Add(this.tbValue07);
      this.tpCoins.Controls.Add(this.tbCurrency06);
      this.tpCoins.Controls.Add(this.label007);
      this.tpCoins.Controls.Add(this.tbValue06);
      this.tpCoins.Controls.Add(this.tbCurrency05);
      this.tpCoins.Controls.Add(this.label006);
      this.tpCoins.Controls.Add(this.tbValue05);
      this.tpCoins.Controls.Add(this.tbCurrency04);
      this.tpCoins.Controls.Add(this.label005);
      this.tpCoins.Controls.Add(this.tbValue04);
      this.tpCoins.Controls.Add(this.tbCurrency03);
      this.tpCoins.Controls.Add(this.label004);
      this.tpCoins.Controls.Add(this.tbValue03);
      this.tpCoins.Controls.Add(this.tbCurrency02);
      this.tpCoins.Controls.Add(this.label003);
      this.tpCoins.Controls.Add(this.tbValue02);
      this.tpCoins.Controls.Add(this.tbCurrency01);
      this.tpCoins.Controls.Add(this.label002);
      this.tpCoins.Controls.Add(this.tbValue01);
      this.tpCoins.Controls.Add(this.label022);
      this.tpCoins.Controls.Add(this.tbCurrency00);
      this.tpCoins.Controls.Add(this.label021);
      this.tpCoins.Controls.Add(this.label001);
      this.tpCoins.Controls.Add(this.label020);
      this.tpCoins.Controls.Add(this.tbValue00);
      this.tpCoins.Location = new Point(4, 22);
      this.tpCoins.Name = "tpCoins";
      this.tpCoins.Padding = new Padding(3);
      this.tpCoins.Size = new Size(532, 395);
      this.tpCoins.TabIndex = 1;
      this.tpCoins.Text = "Coins";
      this.tpCoins.UseVisualStyleBackColor = true;
      // 
      // tbCurrency15
      // 
      this.tbCurrency15.Location = new Point(426, 256);
      this.tbCurrency15.Name = "tbCurrency15";
      this.tbCurrency15.ReadOnly = true;
      this.tbCurrency15.Size = new Size(60, 20);
      this.tbCurrency15.TabIndex = 198;
      this.tbCurrency15.TabStop = false;
      this.tbCurrency15.TextAlign = HorizontalAlignment.Center;
      // 
      // label016
      // 
      this.label016.Location = new Point(275, 256);
      this.label016.Name = "label016";
      this.label016.Size = new Size(48, 22);
      this.label016.TabIndex = 197;
      this.label016.Text = "16";
      this.label016.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbValue15
      // 
      this.tbValue15.Location = new Point(329, 256);
      this.tbValue15.Name = "tbValue15";
      this.tbValue15.ReadOnly = true;
      this.tbValue15.Size = new Size(91, 20);
      this.tbValue15.TabIndex = 196;
      this.tbValue15.TabStop = false;
      this.tbValue15.TextAlign = HorizontalAlignment.Right;
      // 
      // tbCurrency14
      // 
      this.tbCurrency14.Location = new Point(426, 228);
      this.tbCurrency14.Name = "tbCurrency14";
      this.tbCurrency14.ReadOnly = true;
      this.tbCurrency14.Size = new Size(60, 20);
      this.tbCurrency14.TabIndex = 195;
      this.tbCurrency14.TabStop = false;
      this.tbCurrency14.TextAlign = HorizontalAlignment.Center;
      // 
      // label015
      // 
      this.label015.Location = new Point(275, 228);
      this.label015.Name = "label015";
      this.label015.Size = new Size(48, 22);
      this.label015.TabIndex = 194;
      this.label015.Text = "15";
      this.label015.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbValue14
      // 
      this.tbValue14.Location = new Point(329, 228);
      this.tbValue14.Name = "tbValue14";
      this.tbValue14.ReadOnly = true;
      this.tbValue14.Size = new Size(91, 20);
      this.tbValue14.TabIndex = 193;
      this.tbValue14.TabStop = false;
      this.tbValue14.TextAlign = HorizontalAlignment.Right;
      // 
      // tbCurrency13
      // 
      this.tbCurrency13.Location = new Point(426, 200);
      this.tbCurrency13.Name = "tbCurrency13";
      this.tbCurrency13.ReadOnly = true;
      this.tbCurrency13.Size = new Size(60, 20);
      this.tbCurrency13.TabIndex = 192;
      this.tbCurrency13.TabStop = false;
      this.tbCurrency13.TextAlign = HorizontalAlignment.Center;
      // 
      // label014
      // 
      this.label014.Location = new Point(275, 200);
      this.label014.Name = "label014";
      this.label014.Size = new Size(48, 22);
      this.label014.TabIndex = 191;
      this.label014.Text = "14";
      this.label014.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbValue13
      // 
      this.tbValue13.Location = new Point(329, 200);
      this.tbValue13.Name = "tbValue13";
      this.tbValue13.ReadOnly = true;
      this.tbValue13.Size = new Size(91, 20);
      this.tbValue13.TabIndex = 190;
      this.tbValue13.TabStop = false;
      this.tbValue13.TextAlign = HorizontalAlignment.Right;
      // 
      // tbCurrency12
      // 
      this.tbCurrency12.Location = new Point(426, 172);
      this.tbCurrency12.Name = "tbCurrency12";
      this.tbCurrency12.ReadOnly = true;
      this.tbCurrency12.Size = new Size(60, 20);
      this.tbCurrency12.TabIndex = 189;
      this.tbCurrency12.TabStop = false;
      this.tbCurrency12.TextAlign = HorizontalAlignment.Center;
      // 
      // label013
      // 
      this.label013.Location = new Point(275, 172);
      this.label013.Name = "label013";
      this.label013.Size = new Size(48, 22);
      this.label013.TabIndex = 188;
      this.label013.Text = "13";
      this.label013.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbValue12
      // 
      this.tbValue12.Location = new Point(329, 172);
      this.tbValue12.Name = "tbValue12";
      this.tbValue12.ReadOnly = true;
      this.tbValue12.Size = new Size(91, 20);
      this.tbValue12.TabIndex = 187;
      this.tbValue12.TabStop = false;
      this.tbValue12.TextAlign = HorizontalAlignment.Right;
      // 
      // tbCurrency11
      // 
      this.tbCurrency11.Location = new Point(426, 144);
      this.tbCurrency11.Name = "tbCurrency11";
      this.tbCurrency11.ReadOnly = true;
      this.tbCurrency11.Size = new Size(60, 20);
      this.tbCurrency11.TabIndex = 186;
      this.tbCurrency11.TabStop = false;
      this.tbCurrency11.TextAlign = HorizontalAlignment.Center;
      // 
      // label012
      // 
      this.label012.Location = new Point(275, 144);
      this.label012.Name = "label012";
      this.label012.Size = new Size(48, 22);
      this.label012.TabIndex = 185;
      this.label012.Text = "12";
      this.label012.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbValue11
      // 
      this.tbValue11.Location = new Point(329, 144);
      this.tbValue11.Name = "tbValue11";
      this.tbValue11.ReadOnly = true;
      this.tbValue11.Size = new Size(91, 20);
      this.tbValue11.TabIndex = 184;
      this.tbValue11.TabStop = false;
      this.tbValue11.TextAlign = HorizontalAlignment.Right;
      // 
      // tbCurrency10
      // 
      this.tbCurrency10.Location = new Point(426, 116);
      this.tbCurrency10.Name = "tbCurrency10";
      this.tbCurrency10.ReadOnly = true;
      this.tbCurrency10.Size = new Size(60, 20);
      this.tbCurrency10.TabIndex = 183;
      this.tbCurrency10.TabStop = false;
      this.tbCurrency10.TextAlign = HorizontalAlignment.Center;
      // 
      // label011
      // 
      this.label011.Location = new Point(275, 116);
      this.label011.Name = "label011";
      this.label011.Size = new Size(48, 22);
      this.label011.TabIndex = 182;
      this.label011.Text = "11";
      this.label011.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbValue10
      // 
      this.tbValue10.Location = new Point(329, 116);
      this.tbValue10.Name = "tbValue10";
      this.tbValue10.ReadOnly = true;
      this.tbValue10.Size = new Size(91, 20);
      this.tbValue10.TabIndex = 181;
      this.tbValue10.TabStop = false;
      this.tbValue10.TextAlign = HorizontalAlignment.Right;
      // 
      // tbCurrency09
      // 
      this.tbCurrency09.Location = new Point(426, 88);
      this.tbCurrency09.Name = "tbCurrency09";
      this.tbCurrency09.ReadOnly = true;
      this.tbCurrency09.Size = new Size(60, 20);
      this.tbCurrency09.TabIndex = 180;
      this.tbCurrency09.TabStop = false;
      this.tbCurrency09.TextAlign = HorizontalAlignment.Center;
      // 
      // label010
      // 
      this.label010.Location = new Point(275, 88);
      this.label010.Name = "label010";
      this.label010.Size = new Size(48, 22);
      this.label010.TabIndex = 179;
      this.label010.Text = "10";
      this.label010.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbValue09
      // 
      this.tbValue09.Location = new Point(329, 88);
      this.tbValue09.Name = "tbValue09";
      this.tbValue09.ReadOnly = true;
      this.tbValue09.Size = new Size(91, 20);
      this.tbValue09.TabIndex = 178;
      this.tbValue09.TabStop = false;
      this.tbValue09.TextAlign = HorizontalAlignment.Right;
      // 
      // label122
      // 
      this.label122.Location = new Point(426, 34);
      this.label122.Name = "label122";
      this.label122.Size = new Size(60, 23);
      this.label122.TabIndex = 177;
      this.label122.Text = "ID";
      this.label122.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbCurrency08
      // 
      this.tbCurrency08.Location = new Point(426, 60);
      this.tbCurrency08.Name = "tbCurrency08";
      this.tbCurrency08.ReadOnly = true;
      this.tbCurrency08.Size = new Size(60, 20);
      this.tbCurrency08.TabIndex = 176;
      this.tbCurrency08.TabStop = false;
      this.tbCurrency08.TextAlign = HorizontalAlignment.Center;
      // 
      // label121
      // 
      this.label121.Location = new Point(329, 34);
      this.label121.Name = "label121";
      this.label121.Size = new Size(91, 23);
      this.label121.TabIndex = 175;
      this.label121.Text = "Value";
      this.label121.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // label009
      // 
      this.label009.Location = new Point(275, 60);
      this.label009.Name = "label009";
      this.label009.Size = new Size(48, 22);
      this.label009.TabIndex = 174;
      this.label009.Text = "9";
      this.label009.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // label120
      // 
      this.label120.Location = new Point(273, 34);
      this.label120.Name = "label120";
      this.label120.Size = new Size(50, 23);
      this.label120.TabIndex = 173;
      this.label120.Text = "Coin";
      this.label120.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbValue08
      // 
      this.tbValue08.Location = new Point(329, 60);
      this.tbValue08.Name = "tbValue08";
      this.tbValue08.ReadOnly = true;
      this.tbValue08.Size = new Size(91, 20);
      this.tbValue08.TabIndex = 172;
      this.tbValue08.TabStop = false;
      this.tbValue08.TextAlign = HorizontalAlignment.Right;
      // 
      // tbCurrency07
      // 
      this.tbCurrency07.Location = new Point(187, 256);
      this.tbCurrency07.Name = "tbCurrency07";
      this.tbCurrency07.ReadOnly = true;
      this.tbCurrency07.Size = new Size(60, 20);
      this.tbCurrency07.TabIndex = 144;
      this.tbCurrency07.TabStop = false;
      this.tbCurrency07.TextAlign = HorizontalAlignment.Center;
      // 
      // label008
      // 
      this.label008.Location = new Point(36, 256);
      this.label008.Name = "label008";
      this.label008.Size = new Size(48, 22);
      this.label008.TabIndex = 143;
      this.label008.Text = "8";
      this.label008.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbValue07
      // 
      this.tbValue07.Location = new Point(90, 256);
      this.tbValue07.Name = "tbValue07";
      this.tbValue07.ReadOnly = true;
      this.tbValue07.Size = new Size(91, 20);
      this.tbValue07.TabIndex = 142;
      this.tbValue07.TabStop = false;
      this.tbValue07.TextAlign = HorizontalAlignment.Right;
      // 
      // tbCurrency06
      // 
      this.tbCurrency06.Location = new Point(187, 228);
      this.tbCurrency06.Name = "tbCurrency06";
      this.tbCurrency06.ReadOnly = true;
      this.tbCurrency06.Size = new Size(60, 20);
      this.tbCurrency06.TabIndex = 141;
      this.tbCurrency06.TabStop = false;
      this.tbCurrency06.TextAlign = HorizontalAlignment.Center;
      // 
      // label007
      // 
      this.label007.Location = new Point(36, 228);
      this.label007.Name = "label007";
      this.label007.Size = new Size(48, 22);
      this.label007.TabIndex = 140;
      this.label007.Text = "7";
      this.label007.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbValue06
      // 
      this.tbValue06.Location = new Point(90, 228);
      this.tbValue06.Name = "tbValue06";
      this.tbValue06.ReadOnly = true;
      this.tbValue06.Size = new Size(91, 20);
      this.tbValue06.TabIndex = 139;
      this.tbValue06.TabStop = false;
      this.tbValue06.TextAlign = HorizontalAlignment.Right;
      // 
      // tbCurrency05
      // 
      this.tbCurrency05.Location = new Point(187, 200);
      this.tbCurrency05.Name = "tbCurrency05";
      this.tbCurrency05.ReadOnly = true;
      this.tbCurrency05.Size = new Size(60, 20);
      this.tbCurrency05.TabIndex = 138;
      this.tbCurrency05.TabStop = false;
      this.tbCurrency05.TextAlign = HorizontalAlignment.Center;
      // 
      // label006
      // 
      this.label006.Location = new Point(36, 200);
      this.label006.Name = "label006";
      this.label006.Size = new Size(48, 22);
      this.label006.TabIndex = 137;
      this.label006.Text = "6";
      this.label006.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbValue05
      // 
      this.tbValue05.Location = new Point(90, 200);
      this.tbValue05.Name = "tbValue05";
      this.tbValue05.ReadOnly = true;
      this.tbValue05.Size = new Size(91, 20);
      this.tbValue05.TabIndex = 136;
      this.tbValue05.TabStop = false;
      this.tbValue05.TextAlign = HorizontalAlignment.Right;
      // 
      // tbCurrency04
      // 
      this.tbCurrency04.Location = new Point(187, 172);
      this.tbCurrency04.Name = "tbCurrency04";
      this.tbCurrency04.ReadOnly = true;
      this.tbCurrency04.Size = new Size(60, 20);
      this.tbCurrency04.TabIndex = 135;
      this.tbCurrency04.TabStop = false;
      this.tbCurrency04.TextAlign = HorizontalAlignment.Center;
      // 
      // label005
      // 
      this.label005.Location = new Point(36, 172);
      this.label005.Name = "label005";
      this.label005.Size = new Size(48, 22);
      this.label005.TabIndex = 134;
      this.label005.Text = "5";
      this.label005.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbValue04
      // 
      this.tbValue04.Location = new Point(90, 172);
      this.tbValue04.Name = "tbValue04";
      this.tbValue04.ReadOnly = true;
      this.tbValue04.Size = new Size(91, 20);
      this.tbValue04.TabIndex = 133;
      this.tbValue04.TabStop = false;
      this.tbValue04.TextAlign = HorizontalAlignment.Right;
      // 
      // tbCurrency03
      // 
      this.tbCurrency03.Location = new Point(187, 144);
      this.tbCurrency03.Name = "tbCurrency03";
      this.tbCurrency03.ReadOnly = true;
      this.tbCurrency03.Size = new Size(60, 20);
      this.tbCurrency03.TabIndex = 132;
      this.tbCurrency03.TabStop = false;
      this.tbCurrency03.TextAlign = HorizontalAlignment.Center;
      // 
      // label004
      // 
      this.label004.Location = new Point(36, 144);
      this.label004.Name = "label004";
      this.label004.Size = new Size(48, 22);
      this.label004.TabIndex = 131;
      this.label004.Text = "4";
      this.label004.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbValue03
      // 
      this.tbValue03.Location = new Point(90, 144);
      this.tbValue03.Name = "tbValue03";
      this.tbValue03.ReadOnly = true;
      this.tbValue03.Size = new Size(91, 20);
      this.tbValue03.TabIndex = 130;
      this.tbValue03.TabStop = false;
      this.tbValue03.TextAlign = HorizontalAlignment.Right;
      // 
      // tbCurrency02
      // 
      this.tbCurrency02.Location = new Point(187, 116);
      this.tbCurrency02.Name = "tbCurrency02";
      this.tbCurrency02.ReadOnly = true;
      this.tbCurrency02.Size = new Size(60, 20);
      this.tbCurrency02.TabIndex = 129;
      this.tbCurrency02.TabStop = false;
      this.tbCurrency02.TextAlign = HorizontalAlignment.Center;
      // 
      // label003
      // 
      this.label003.Location = new Point(36, 116);
      this.label003.Name = "label003";
      this.label003.Size = new Size(48, 22);
      this.label003.TabIndex = 128;
      this.label003.Text = "3";
      this.label003.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbValue02
      // 
      this.tbValue02.Location = new Point(90, 116);
      this.tbValue02.Name = "tbValue02";
      this.tbValue02.ReadOnly = true;
      this.tbValue02.Size = new Size(91, 20);
      this.tbValue02.TabIndex = 127;
      this.tbValue02.TabStop = false;
      this.tbValue02.TextAlign = HorizontalAlignment.Right;
      // 
      // tbCurrency01
      // 
      this.tbCurrency01.Location = new Point(187, 88);
      this.tbCurrency01.Name = "tbCurrency01";
      this.tbCurrency01.ReadOnly = true;
      this.tbCurrency01.Size = new Size(60, 20);
      this.tbCurrency01.TabIndex = 126;
      this.tbCurrency01.TabStop = false;
      this.tbCurrency01.TextAlign = HorizontalAlignment.Center;
      // 
      // label002
      // 
      this.label002.Location = new Point(36, 88);
      this.label002.Name = "label002";
      this.label002.Size = new Size(48, 22);
      this.label002.TabIndex = 125;
      this.label002.Text = "2";
      this.label002.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbValue01
      // 
      this.tbValue01.Location = new Point(90, 88);
      this.tbValue01.Name = "tbValue01";
      this.tbValue01.ReadOnly = true;
      this.tbValue01.Size = new Size(91, 20);
      this.tbValue01.TabIndex = 124;
      this.tbValue01.TabStop = false;
      this.tbValue01.TextAlign = HorizontalAlignment.Right;
      // 
      // label022
      // 
      this.label022.Location = new Point(187, 34);
      this.label022.Name = "label022";
      this.label022.Size = new Size(60, 23);
      this.label022.TabIndex = 123;
      this.label022.Text = "ID";
      this.label022.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbCurrency00
      // 
      this.tbCurrency00.Location = new Point(187, 60);
      this.tbCurrency00.Name = "tbCurrency00";
      this.tbCurrency00.ReadOnly = true;
      this.tbCurrency00.Size = new Size(60, 20);
      this.tbCurrency00.TabIndex = 122;
      this.tbCurrency00.TabStop = false;
      this.tbCurrency00.TextAlign = HorizontalAlignment.Center;
      // 
      // label021
      // 
      this.label021.Location = new Point(90, 34);
      this.label021.Name = "label021";
      this.label021.Size = new Size(91, 23);
      this.label021.TabIndex = 121;
      this.label021.Text = "Value";
      this.label021.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // label001
      // 
      this.label001.Location = new Point(36, 60);
      this.label001.Name = "label001";
      this.label001.Size = new Size(48, 22);
      this.label001.TabIndex = 120;
      this.label001.Text = "1";
      this.label001.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // label020
      // 
      this.label020.Location = new Point(34, 34);
      this.label020.Name = "label020";
      this.label020.Size = new Size(50, 23);
      this.label020.TabIndex = 119;
      this.label020.Text = "Coin";
      this.label020.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tbValue00
      // 
      this.tbValue00.Location = new Point(90, 60);
      this.tbValue00.Name = "tbValue00";
      this.tbValue00.ReadOnly = true;
      this.tbValue00.Size = new Size(91, 20);
      this.tbValue00.TabIndex = 118;
      this.tbValue00.TabStop = false;
      this.tbValue00.TextAlign = HorizontalAlignment.Right;
      // 
      // chkMultiCoin
      // 
      this.chkMultiCoin.AutoSize = true;
      this.chkMultiCoin.Enabled = false;
      this.chkMultiCoin.Location = new Point(367, 76);
      this.chkMultiCoin.Name = "chkMultiCoin";
      this.chkMultiCoin.Size = new Size(15, 14);
      this.chkMultiCoin.TabIndex = 207;
      this.chkMultiCoin.UseVisualStyleBackColor = true;
      // 
      // label11
      // 
      this.label11.Location = new Point(262, 74);
      this.label11.Name = "label11";
      this.label11.Size = new Size(100, 22);
      this.label11.TabIndex = 208;
      this.label11.Text = "Multi Coin";
      // 
      // btnPurge
      // 
      this.btnPurge.Location = new Point(269, 220);
      this.btnPurge.Name = "btnPurge";
      this.btnPurge.Size = new Size(132, 29);
      this.btnPurge.TabIndex = 233;
      this.btnPurge.Text = "Purge";
      this.btnPurge.Click += new EventHandler(this.btnPurge_Click);
      // 
      // PayoutForm
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.ClientSize = new Size(541, 636);
      this.Controls.Add(this.label11);
      this.Controls.Add(this.chkMultiCoin);
      this.Controls.Add(this.tclPayout);
      this.Controls.Add(this.label202);
      this.Controls.Add(this.nudPollingRate);
      this.Controls.Add(this.label201);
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
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.Name = "PayoutForm";
      this.Text = "Payout";
      this.FormClosing += new FormClosingEventHandler(this.PayoutForm_FormClosing);
      this.Load += new EventHandler(this.PayoutForm_Load);
      this.VisibleChanged += new EventHandler(this.PayoutForm_VisibleChanged);
      this.ssPay.ResumeLayout(false);
      this.ssPay.PerformLayout();
      ((ISupportInitialize)(this.nudPollingRate)).EndInit();
      this.tclPayout.ResumeLayout(false);
      this.tpPayout.ResumeLayout(false);
      this.tpPayout.PerformLayout();
      ((ISupportInitialize)(this.nudNumberOfCoins)).EndInit();
      this.tpCoins.ResumeLayout(false);
      this.tpCoins.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

  }
}
