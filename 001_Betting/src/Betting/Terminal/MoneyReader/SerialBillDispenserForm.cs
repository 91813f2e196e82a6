/*
 * Provides a maintenance window for one serial bill dispenser with three cassettes, where each
 * button press runs a blocking call on the dispenser's communication object and shows the outcome.
 * Every button handler follows the same order: disable the buttons, call the device, write the
 * results or LastError into the boxes, then re-enable the buttons. Polling runs on a 500 ms timer
 * that reads the cassette status while it runs. State changes go through SetStatus, which tells
 * the main form to redraw device states. The per-cassette arrays are filled in Load, and every
 * clear or display method indexes them, so nothing may touch them before Load has run.
 */
using System;
using System.Windows.Forms;

using whCcTalkCommunication;
using CcTalkDevices;

namespace Betting.Terminal.MoneyReader {
public partial class SerialBillDispenserForm : CashDeviceForm {

  /// <summary>
  /// Builds a new dispenser communication object that copies the port, address, checksum type,
  /// encryption mode and PIN of the linked device. This form then talks to that same device through
  /// its own object.
  /// </summary>
  public SerialBillDispenserForm(whCcTalkComm lnkdev, USBSelConfig cconf, FrmMain mainfrm, int no) {  // Constructor
    InitializeComponent();
    
    CurrDispenser = new whSerialBillDispenserComm();
    
    CurrDispenser.Port = lnkdev.Port;
    CurrDispenser.Address = lnkdev.Address;
    CurrDispenser.ChecksumType = lnkdev.ChecksumType;
    CurrDispenser.EncryptionMode = lnkdev.EncryptionMode;
    CurrDispenser.InitPINCode(lnkdev.GetPINCode());

    CurrConfig = cconf;
    DispenserNo = no;
    mfrm = mainfrm;
    Category = whCcTalkCategory.dcMiscell;

  }  // Constructor

  ~SerialBillDispenserForm() {  // Destructor
    if (CurrDispenser.IsOpen)
      CurrDispenser.CloseComm();
  }  // Destructor

  /// <summary>
  /// Asks the main form to refresh only when the state actually changes, so repeated calls with the
  /// same state cost nothing.
  /// </summary>
  void SetStatus(CashDeviceStates newst) {
    CashDeviceStates prevstate = currstate;
    currstate = newst;
    if (currstate != prevstate)
      mfrm.ShowDevicesStates();
  }

  void ShowPayStatus() {
    if (CurrDispenser.IsOpen) {                 
      sbStatus.Text = "Open";
      btnOpenClose.Text = "Close Dispenser";
    }
    else {
      sbStatus.Text = "Closed";
      btnOpenClose.Text = "Open Dispenser";
    }
  }

  void ShowCommStatus() {
    sbLastError.Text = CurrDispenser.LastError.ToString();
  }

  /// <summary>
  /// Toggles the link. Polling is stopped before the port closes so the timer cannot query a closed
  /// device, and on either path LastError decides whether the state becomes Closed or Open, or
  /// Failure.
  /// </summary>
  void OpenClose() {
    if (CurrDispenser.IsOpen) { // Close Dispenser
      StopPoll();
      CurrDispenser.CloseComm();
      ClearDisplay();
      if (CurrDispenser.LastError == whCcTalkErrors.ccNoError)
        SetStatus(CashDeviceStates.Closed);
      else
        SetStatus(CashDeviceStates.Failure);
    } // Close Dispenser
    else {  // Open Dispenser
      CurrDispenser.OpenComm();
      if (CurrDispenser.LastError == whCcTalkErrors.ccNoError)
        SetStatus(CashDeviceStates.Open);
      else
        SetStatus(CashDeviceStates.Failure);
     } // Open Dispenser
  }

  /// <summary>
  /// Resets the activity indicator and clears the status tab. StopPoll also settles the state to
  /// Open or Failure, which a following close can override.
  /// </summary>
  void StopPoll() {
    tmrPoll.Enabled = false;
    pollactive = false;
    btnPoll.Text = "Start Poll";
    sbPollAct.BackColor = System.Drawing.SystemColors.Control;
    sbLastPoll.Text = "";
    if (CurrDispenser.LastError == whCcTalkErrors.ccNoError)
      SetStatus(CashDeviceStates.Open);
    else
      SetStatus(CashDeviceStates.Failure);
    ClearStatusDisplay();
  }

  /// <summary>
  /// Timer ticks start 500 ms after this call, and the state switches to Polling at once.
  /// </summary>
  void StartPoll() {
    tmrPoll.Enabled = true;
    pollactive = true;
    btnPoll.Text = "Stop Poll";
    SetStatus(CashDeviceStates.Polling);
  }

  void ClearDispenseDisplay() {
    tbxDispenseError.Text = "";
    for (int i = 0; i < 3; i++) {
      tbxPickeds[i].Text = "";
      tbxEjecteds[i].Text = "";
      tbxRejecteds[i].Text = "";
    }
  }
  void ClearStatusDisplay() {
    tbxStatusFlags.Text = "";
    for (int i = 0; i < 3; i++) {
      tbxReadys[i].Text = "";
      tbxLastPickeds[i].Text = "";
      tbxLastEjecteds[i].Text = "";
      tbxLastRejecteds[i].Text = "";
    }
    tbxThickness.Text ="";
    tbxLength.Text ="";
  }

  /// <summary>
  /// Clears every field and calls Update so the blank form is painted before a slow device call
  /// that may follow.
  /// </summary>
  void ClearDisplay() {
    tbManufacturer.Text = "";
    tbProductCode.Text = "";
    tbVersion.Text = "";
    tbSerial.Text = "";
    sbLastError.Text = "";
    sbLastPoll.Text = "";
    tbxPurgeError.Text = "";
    accvalid = false;
    tbxEjected.Text="";
    tbxRejected.Text="";
    ClearStatusDisplay();
    ClearDispenseDisplay();
    Update();
  }

  void ReadDispenser() {
    ClearDisplay();
    tbManufacturer.Text = CurrDispenser.Manufacturer;
    tbProductCode.Text = CurrDispenser.ProductCode;
    tbVersion.Text = CurrDispenser.SoftwareRevision;
    // Pads the serial to eight digits; for example 1234 is shown as "00001234".
    tbSerial.Text = String.Format("{0:d8}", CurrDispenser.SerialNumber);
    ShowCommStatus();
    accvalid = CurrDispenser.LastError == whCcTalkErrors.ccNoError;
  }

  /// <summary>
  /// Passing false greys out every button and shows the wait cursor while a call runs. Passing true
  /// enables Hide, Open/Close and Poll, but enables the device commands only when the link is open
  /// and polling is off.
  /// </summary>
  void EnableButtons(bool status) {
    btnQuit.Enabled = status;
    btnOpenClose.Enabled = status;
    btnRead.Enabled = status && CurrDispenser.IsOpen && !tmrPoll.Enabled;
    btnPoll.Enabled = status;
    btnCurrencySetting.Enabled = status && CurrDispenser.IsOpen && !tmrPoll.Enabled;
    btnDispense.Enabled = status && CurrDispenser.IsOpen && !tmrPoll.Enabled;
    btnTestDispense.Enabled = status && CurrDispenser.IsOpen && !tmrPoll.Enabled;
    btnPurgeClear.Enabled = status && CurrDispenser.IsOpen && !tmrPoll.Enabled;
    btnPurge.Enabled = status && CurrDispenser.IsOpen && !tmrPoll.Enabled;
    if (status == true)
      Cursor.Current = Cursors.Arrow;
    else
      Cursor.Current = Cursors.WaitCursor;
    bttnsstate = status;
  }

  private void SerialBillDispenserForm_Load(object sender, EventArgs e) {
    Text = "Dispenser " + string.Format("{0:d}", DispenserNo) + ", Address " + CurrDispenser.Address.ToString();
    CurrConfig.LoadWinPos(this, Text, false);

    EnableButtons(true);
    ShowPayStatus();

    // Index 0, 1 and 2 match the High, Middle and Low cassette rows of the designer layout. Every
    // loop over three cassettes depends on this order.
    tbxLens[0] = tbxLen00;
    tbxLens[1] = tbxLen01;
    tbxLens[2] = tbxLen02;
    tbxTcks[0] = tbxThick00;
    tbxTcks[1] = tbxThick01;
    tbxTcks[2] = tbxThick02;
    tbxQuantities[0] = this.tbxQuantity00;
    tbxQuantities[1] = this.tbxQuantity01;
    tbxQuantities[2] = this.tbxQuantity02;
    tbxPickeds[0] = this.tbxPicked00;
    tbxPickeds[1] = this.tbxPicked01;
    tbxPickeds[2] = this.tbxPicked02;
    tbxEjecteds[0] = this.tbxEjected00;
    tbxEjecteds[1] = this.tbxEjected01;
    tbxEjecteds[2] = this.tbxEjected02;
    tbxRejecteds[0] = this.tbxRejected00;
    tbxRejecteds[1] = this.tbxRejected01;
    tbxRejecteds[2] = this.tbxRejected02;
    tbxReadys[0] = this.tbxReady00;
    tbxReadys[1] = this.tbxReady01;
    tbxReadys[2] = this.tbxReady02;
    tbxLastPickeds[0] = this.tbxLastPicked00;
    tbxLastPickeds[1] = this.tbxLastPicked01;
    tbxLastPickeds[2] = this.tbxLastPicked02;
    tbxLastEjecteds[0] = this.tbxLastEjected00;
    tbxLastEjecteds[1] = this.tbxLastEjected01;
    tbxLastEjecteds[2] = this.tbxLastEjected02;
    tbxLastRejecteds[0] = this.tbxLastRejected00;
    tbxLastRejecteds[1] = this.tbxLastRejected01;
    tbxLastRejecteds[2] = this.tbxLastRejected02;
    for (int i = 0; i < 3; i++) { 
      tbxTcks[i].Text = string.Format("{0:f3}",0.080);
      // Overwrites the designer default length of 65 with 75 for all three cassettes.
      tbxLens[i].Text = string.Format("{0:d2}", 75);
    }
    // Must come after the arrays are filled, because the clear methods index them.
    ClearDisplay();
  }

  /// <summary>
  /// Closing is always cancelled, so the form is only hidden and keeps its device link. While a
  /// call is running (Hide disabled), the close request is ignored entirely.
  /// </summary>
  private void SerialBillDispenserForm_FormClosing(object sender, FormClosingEventArgs e) {
    e.Cancel = true;
    if (btnQuit.Enabled == true) {
      CurrConfig.SaveWinPos(this, Text);
      this.Visible = false;
    }
  }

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
    ReadDispenser();
    ShowCommStatus();
    EnableButtons(true);
  }

  private void btnCurrencySetting_Click(object sender, EventArgs e) {
    double[] len = new double[3];
    double[] tck = new double[3];
    whCDMDispenseErrors errorcode = default(whCDMDispenseErrors);

    EnableButtons(false);
    try {
      for (int i = 0; i < 3; i++) {
        // If any of the six fields fails to parse, the catch shows ccParamError and SetupCurrency
        // is never called.
        len[i] = Double.Parse(tbxLens[i].Text);
        tck[i] = Double.Parse(tbxTcks[i].Text);
      }
      whCcTalkErrors res = CurrDispenser.SetupCurrency(len, tck, ref errorcode);
      sbLastError.Text = res.ToString();
    }
    catch {
      sbLastError.Text = whCcTalkErrors.ccParamError.ToString();
    }
    EnableButtons(true);
  }

  private void btnDispense_Click(object sender, EventArgs e) {
    int[] quant = new int[3];
    // The quantities shown on the results tab come from dispstatus only when the call ends without
    // a communication error. Otherwise the boxes stay blank.
    whCDMCassettesStatus dispstatus = new whCDMCassettesStatus(true);

    EnableButtons(false);
    tbxDispenseError.Text = "";
    for (int i = 0; i < 3; i++) {
      tbxPickeds[i].Text = "";
      tbxEjecteds[i].Text = "";
      tbxRejecteds[i].Text = "";
    }

    try {
      for (int i = 0; i < 3; i++)
        quant[i] = byte.Parse(tbxQuantities[i].Text);
      // The Tag values set in the designer pick the command: "0" for Dispense and "1" for
      // TestDispense. Any other tag does nothing and still shows the result of the last error.
      switch (int.Parse((sender as Button).Tag.ToString())) {
        case 0:
          CurrDispenser.Dispense(quant, ref dispstatus);
          break;

        case 1:
          CurrDispenser.TestDispense(quant, ref dispstatus);
          break;
      }
      if (CurrDispenser.LastError == whCcTalkErrors.ccNoError) {
        tbxDispenseError.Text = dispstatus.ErrorCode.ToString();
        for (int i = 0; i < 3; i++) {
          tbxPickeds[i].Text = dispstatus.Picked[i].ToString();
          tbxEjecteds[i].Text = dispstatus.Ejected[i].ToString();
          tbxRejecteds[i].Text = dispstatus.Rejected[i].ToString();
        }
      }
    }
    catch {
      sbLastError.Text = whCcTalkErrors.ccParamError.ToString();
    }
    EnableButtons(true);
  }

  private void btnPurgeClear_Click(object sender, EventArgs e) {
    int quant;
    int ejected = 0;
    int rejected = 0;
    whCDMDispenseErrors errorDispCode = whCDMDispenseErrors.ccCDMDispenseSuccessful;

    EnableButtons(false);
    tbxEjected.Text = "";
    tbxRejected.Text = "";
    tbxPurgeError.Text = "";
    sbLastError.Text = "";

    try {
      quant = int.Parse(tbxQuantity00.Text);
      // The Tag values pick the command: "0" for PurgeClear and "1" for Purge.
      switch (int.Parse((sender as Button).Tag.ToString())) {
        case 0:
          CurrDispenser.PurgeClear(ref ejected, ref rejected, ref errorDispCode);
          break;
        case 1:
          CurrDispenser.Purge(ref ejected, ref rejected, ref errorDispCode);
          break;
      }
      sbLastError.Text = CurrDispenser.LastError.ToString();
      if (CurrDispenser.LastError == whCcTalkErrors.ccNoError) {
        tbxEjected.Text = ejected.ToString();
        tbxRejected.Text = rejected.ToString();
        tbxPurgeError.Text = errorDispCode.ToString();
      }
    }
    catch {
      sbLastError.Text = whCcTalkErrors.ccParamError.ToString();
    }
    EnableButtons(true);
  }

  private void btnPoll_Click(object sender, EventArgs e) {
    EnableButtons(false);
    if (pollactive)
      StopPoll();
    else
      StartPoll();
    EnableButtons(true);
  }

  private void tmrPoll_Tick(object sender, EventArgs e) {
    // The timer is disabled while GetStatus runs and is re-enabled at the end, so a slow reply
    // cannot let ticks pile up.
    tmrPoll.Enabled = false;
    pollcnt++;
    whCDMStatusData statdata = new whCDMStatusData(true);
    CurrDispenser.GetStatus(ref statdata);
    // The indicator blinks. On even counts it turns green for a good reply or red for an error,
    // and on odd counts it returns to the normal colour. For example, tick 3 is grey and tick 4 is
    // green.
    if ((pollcnt % 2) == 0)
      if (CurrDispenser.LastError == whCcTalkErrors.ccNoError)
        sbPollAct.BackColor = System.Drawing.Color.Green;
      else
        sbPollAct.BackColor = System.Drawing.Color.Red;
    else
      sbPollAct.BackColor = System.Drawing.SystemColors.Control;
    if (CurrDispenser.LastError == whCcTalkErrors.ccNoError) {
      tbxStatusFlags.Text = statdata.Flags.ToString();
      for (int i = 0; i < 3; i++) {
        tbxReadys[i].Text = statdata.LastCassettesStatus.Ready[i] ? "Yes" : "No";
        tbxLastPickeds[i].Text = statdata.LastCassettesStatus.Picked[i].ToString();
        tbxLastEjecteds[i].Text = statdata.LastCassettesStatus.Ejected[i].ToString();
        tbxLastRejecteds[i].Text = statdata.LastCassettesStatus.Rejected[i].ToString();
      }
      tbxThickness.Text = string.Format("{0:f3} mm", statdata.AverageThickness);
      // The average length is truncated before formatting, so 65.7 shows as "65 mm".
      tbxLength.Text = string.Format("{0:d2} mm", (int)statdata.AverageLength);
      sbLastPoll.Text = "";
    }
    else {
      // On a failed poll the stale values are cleared and the error is shown in the status bar
      // instead.
      ClearStatusDisplay();
      sbLastPoll.Text = CurrDispenser.LastError.ToString();
    }
    tmrPoll.Enabled = true;
  }

  // Other Vars

  long pollcnt = 0;
  /// <summary>
  /// Mirrors whether the poll timer is meant to run. The Poll button checks it to decide between
  /// starting and stopping.
  /// </summary>
  bool pollactive = false;
  bool accvalid = false;
  /// <summary>
  /// Holds the last value passed to EnableButtons.
  /// </summary>
  bool bttnsstate = false;
  /// <summary>
  /// Each array holds three boxes, one per cassette in High, Middle, Low order, and is filled in
  /// Load.
  /// </summary>
  TextBox[] tbxLens = new TextBox[3];
  TextBox[] tbxTcks = new TextBox[3];
  TextBox[] tbxQuantities = new TextBox[3];
  TextBox[] tbxPickeds = new TextBox[3];
  TextBox[] tbxEjecteds = new TextBox[3];
  TextBox[] tbxRejecteds = new TextBox[3];
  TextBox[] tbxReadys = new TextBox[3];
  TextBox[] tbxLastPickeds = new TextBox[3];
  TextBox[] tbxLastEjecteds = new TextBox[3];
  TextBox[] tbxLastRejecteds = new TextBox[3];

  private FrmMain mfrm;
  private whSerialBillDispenserComm CurrDispenser;
  private USBSelConfig CurrConfig;
  
  private int DispenserNo;
}
}
