namespace Betting.Terminal.MoneyReader {
  partial class SerialBillDispenserForm {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialBillDispenserForm));
      this.tbSerial = new System.Windows.Forms.TextBox();
      this.label05 = new System.Windows.Forms.Label();
      this.tbProductCode = new System.Windows.Forms.TextBox();
      this.label04 = new System.Windows.Forms.Label();
      this.tbVersion = new System.Windows.Forms.TextBox();
      this.label03 = new System.Windows.Forms.Label();
      this.tbManufacturer = new System.Windows.Forms.TextBox();
      this.label01 = new System.Windows.Forms.Label();
      this.ssPay = new System.Windows.Forms.StatusStrip();
      this.sbPollAct = new System.Windows.Forms.ToolStripStatusLabel();
      this.sbStatus = new System.Windows.Forms.ToolStripStatusLabel();
      this.sbLastError = new System.Windows.Forms.ToolStripStatusLabel();
      this.sbLabel01 = new System.Windows.Forms.ToolStripStatusLabel();
      this.sbLastPoll = new System.Windows.Forms.ToolStripStatusLabel();
      this.btnPoll = new System.Windows.Forms.Button();
      this.btnRead = new System.Windows.Forms.Button();
      this.btnOpenClose = new System.Windows.Forms.Button();
      this.btnQuit = new System.Windows.Forms.Button();
      this.tclDispenser = new System.Windows.Forms.TabControl();
      this.tpgStatus = new System.Windows.Forms.TabPage();
      this.label38 = new System.Windows.Forms.Label();
      this.label37 = new System.Windows.Forms.Label();
      this.tbxReady02 = new System.Windows.Forms.TextBox();
      this.tbxReady01 = new System.Windows.Forms.TextBox();
      this.tbxReady00 = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.tbxLastRejected02 = new System.Windows.Forms.TextBox();
      this.tbxLastRejected01 = new System.Windows.Forms.TextBox();
      this.tbxLastRejected00 = new System.Windows.Forms.TextBox();
      this.tbxLastEjected02 = new System.Windows.Forms.TextBox();
      this.tbxLastEjected01 = new System.Windows.Forms.TextBox();
      this.tbxLastEjected00 = new System.Windows.Forms.TextBox();
      this.tbxLastPicked02 = new System.Windows.Forms.TextBox();
      this.tbxLastPicked01 = new System.Windows.Forms.TextBox();
      this.tbxLastPicked00 = new System.Windows.Forms.TextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.label15 = new System.Windows.Forms.Label();
      this.label17 = new System.Windows.Forms.Label();
      this.label36 = new System.Windows.Forms.Label();
      this.tbxLength = new System.Windows.Forms.TextBox();
      this.tbxThickness = new System.Windows.Forms.TextBox();
      this.tbxStatusFlags = new System.Windows.Forms.TextBox();
      this.label14 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.tpgDispense = new System.Windows.Forms.TabPage();
      this.label16 = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.tbxDispenseError = new System.Windows.Forms.TextBox();
      this.btnTestDispense = new System.Windows.Forms.Button();
      this.btnDispense = new System.Windows.Forms.Button();
      this.label33 = new System.Windows.Forms.Label();
      this.label32 = new System.Windows.Forms.Label();
      this.label31 = new System.Windows.Forms.Label();
      this.tbxRejected02 = new System.Windows.Forms.TextBox();
      this.tbxRejected01 = new System.Windows.Forms.TextBox();
      this.tbxRejected00 = new System.Windows.Forms.TextBox();
      this.tbxEjected02 = new System.Windows.Forms.TextBox();
      this.tbxEjected01 = new System.Windows.Forms.TextBox();
      this.tbxEjected00 = new System.Windows.Forms.TextBox();
      this.tbxPicked02 = new System.Windows.Forms.TextBox();
      this.tbxPicked01 = new System.Windows.Forms.TextBox();
      this.tbxPicked00 = new System.Windows.Forms.TextBox();
      this.tbxQuantity02 = new System.Windows.Forms.TextBox();
      this.tbxQuantity01 = new System.Windows.Forms.TextBox();
      this.tbxQuantity00 = new System.Windows.Forms.TextBox();
      this.label27 = new System.Windows.Forms.Label();
      this.label28 = new System.Windows.Forms.Label();
      this.label29 = new System.Windows.Forms.Label();
      this.label30 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.tbxLen02 = new System.Windows.Forms.TextBox();
      this.tbxThick02 = new System.Windows.Forms.TextBox();
      this.tbxLen01 = new System.Windows.Forms.TextBox();
      this.tbxThick01 = new System.Windows.Forms.TextBox();
      this.tbxLen00 = new System.Windows.Forms.TextBox();
      this.tbxThick00 = new System.Windows.Forms.TextBox();
      this.btnCurrencySetting = new System.Windows.Forms.Button();
      this.label8 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.tpgPurge = new System.Windows.Forms.TabPage();
      this.label18 = new System.Windows.Forms.Label();
      this.tbxPurgeError = new System.Windows.Forms.TextBox();
      this.label34 = new System.Windows.Forms.Label();
      this.label35 = new System.Windows.Forms.Label();
      this.tbxRejected = new System.Windows.Forms.TextBox();
      this.tbxEjected = new System.Windows.Forms.TextBox();
      this.btnPurge = new System.Windows.Forms.Button();
      this.btnPurgeClear = new System.Windows.Forms.Button();
      this.tmrPoll = new System.Windows.Forms.Timer(this.components);
      this.ssPay.SuspendLayout();
      this.tclDispenser.SuspendLayout();
      this.tpgStatus.SuspendLayout();
      this.tpgDispense.SuspendLayout();
      this.tpgPurge.SuspendLayout();
      this.SuspendLayout();
      // 
      // tbSerial
      // 
      this.tbSerial.Location = new System.Drawing.Point(368, 21);
      this.tbSerial.Name = "tbSerial";
      this.tbSerial.ReadOnly = true;
      this.tbSerial.Size = new System.Drawing.Size(129, 22);
      this.tbSerial.TabIndex = 37;
      this.tbSerial.TabStop = false;
      // 
      // label05
      // 
      this.label05.Location = new System.Drawing.Point(263, 21);
      this.label05.Name = "label05";
      this.label05.Size = new System.Drawing.Size(100, 22);
      this.label05.TabIndex = 36;
      this.label05.Text = "Serial No.";
      // 
      // tbProductCode
      // 
      this.tbProductCode.Location = new System.Drawing.Point(368, 49);
      this.tbProductCode.Name = "tbProductCode";
      this.tbProductCode.ReadOnly = true;
      this.tbProductCode.Size = new System.Drawing.Size(129, 22);
      this.tbProductCode.TabIndex = 35;
      this.tbProductCode.TabStop = false;
      // 
      // label04
      // 
      this.label04.Location = new System.Drawing.Point(263, 49);
      this.label04.Name = "label04";
      this.label04.Size = new System.Drawing.Size(100, 22);
      this.label04.TabIndex = 34;
      this.label04.Text = "Product Code";
      // 
      // tbVersion
      // 
      this.tbVersion.Location = new System.Drawing.Point(117, 49);
      this.tbVersion.Name = "tbVersion";
      this.tbVersion.ReadOnly = true;
      this.tbVersion.Size = new System.Drawing.Size(129, 22);
      this.tbVersion.TabIndex = 33;
      this.tbVersion.TabStop = false;
      // 
      // label03
      // 
      this.label03.Location = new System.Drawing.Point(24, 49);
      this.label03.Name = "label03";
      this.label03.Size = new System.Drawing.Size(100, 22);
      this.label03.TabIndex = 32;
      this.label03.Text = "Version";
      // 
      // tbManufacturer
      // 
      this.tbManufacturer.Location = new System.Drawing.Point(117, 21);
      this.tbManufacturer.Name = "tbManufacturer";
      this.tbManufacturer.ReadOnly = true;
      this.tbManufacturer.Size = new System.Drawing.Size(129, 22);
      this.tbManufacturer.TabIndex = 31;
      this.tbManufacturer.TabStop = false;
      // 
      // label01
      // 
      this.label01.Location = new System.Drawing.Point(24, 21);
      this.label01.Name = "label01";
      this.label01.Size = new System.Drawing.Size(100, 22);
      this.label01.TabIndex = 30;
      this.label01.Text = "Manufacturer";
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
      this.ssPay.Location = new System.Drawing.Point(0, 557);
      this.ssPay.Name = "ssPay";
      this.ssPay.Size = new System.Drawing.Size(531, 30);
      this.ssPay.SizingGrip = false;
      this.ssPay.TabIndex = 38;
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
      // btnPoll
      // 
      this.btnPoll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnPoll.Location = new System.Drawing.Point(266, 527);
      this.btnPoll.Name = "btnPoll";
      this.btnPoll.Size = new System.Drawing.Size(132, 29);
      this.btnPoll.TabIndex = 2;
      this.btnPoll.Text = "Start Poll";
      this.btnPoll.Click += new System.EventHandler(this.btnPoll_Click);
      // 
      // btnRead
      // 
      this.btnRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnRead.Location = new System.Drawing.Point(134, 527);
      this.btnRead.Name = "btnRead";
      this.btnRead.Size = new System.Drawing.Size(132, 29);
      this.btnRead.TabIndex = 1;
      this.btnRead.Text = "Read Dispenser";
      this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
      // 
      // btnOpenClose
      // 
      this.btnOpenClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnOpenClose.Location = new System.Drawing.Point(2, 527);
      this.btnOpenClose.Name = "btnOpenClose";
      this.btnOpenClose.Size = new System.Drawing.Size(132, 29);
      this.btnOpenClose.TabIndex = 0;
      this.btnOpenClose.Text = "Open Dispenser";
      this.btnOpenClose.Click += new System.EventHandler(this.btnOpenClose_Click);
      // 
      // btnQuit
      // 
      this.btnQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnQuit.Location = new System.Drawing.Point(398, 527);
      this.btnQuit.Name = "btnQuit";
      this.btnQuit.Size = new System.Drawing.Size(132, 29);
      this.btnQuit.TabIndex = 3;
      this.btnQuit.Text = "Hide";
      this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
      // 
      // tclDispenser
      // 
      this.tclDispenser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tclDispenser.Controls.Add(this.tpgStatus);
      this.tclDispenser.Controls.Add(this.tpgDispense);
      this.tclDispenser.Controls.Add(this.tpgPurge);
      this.tclDispenser.Location = new System.Drawing.Point(2, 88);
      this.tclDispenser.Name = "tclDispenser";
      this.tclDispenser.SelectedIndex = 0;
      this.tclDispenser.Size = new System.Drawing.Size(528, 438);
      this.tclDispenser.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
      this.tclDispenser.TabIndex = 43;
      // 
      // tpgStatus
      // 
      this.tpgStatus.Controls.Add(this.label38);
      this.tpgStatus.Controls.Add(this.label37);
      this.tpgStatus.Controls.Add(this.tbxReady02);
      this.tpgStatus.Controls.Add(this.tbxReady01);
      this.tpgStatus.Controls.Add(this.tbxReady00);
      this.tpgStatus.Controls.Add(this.label1);
      this.tpgStatus.Controls.Add(this.label2);
      this.tpgStatus.Controls.Add(this.label10);
      this.tpgStatus.Controls.Add(this.tbxLastRejected02);
      this.tpgStatus.Controls.Add(this.tbxLastRejected01);
      this.tpgStatus.Controls.Add(this.tbxLastRejected00);
      this.tpgStatus.Controls.Add(this.tbxLastEjected02);
      this.tpgStatus.Controls.Add(this.tbxLastEjected01);
      this.tpgStatus.Controls.Add(this.tbxLastEjected00);
      this.tpgStatus.Controls.Add(this.tbxLastPicked02);
      this.tpgStatus.Controls.Add(this.tbxLastPicked01);
      this.tpgStatus.Controls.Add(this.tbxLastPicked00);
      this.tpgStatus.Controls.Add(this.label11);
      this.tpgStatus.Controls.Add(this.label15);
      this.tpgStatus.Controls.Add(this.label17);
      this.tpgStatus.Controls.Add(this.label36);
      this.tpgStatus.Controls.Add(this.tbxLength);
      this.tpgStatus.Controls.Add(this.tbxThickness);
      this.tpgStatus.Controls.Add(this.tbxStatusFlags);
      this.tpgStatus.Controls.Add(this.label14);
      this.tpgStatus.Controls.Add(this.label13);
      this.tpgStatus.Controls.Add(this.label12);
      this.tpgStatus.Location = new System.Drawing.Point(4, 25);
      this.tpgStatus.Name = "tpgStatus";
      this.tpgStatus.Padding = new System.Windows.Forms.Padding(3);
      this.tpgStatus.Size = new System.Drawing.Size(520, 409);
      this.tpgStatus.TabIndex = 0;
      this.tpgStatus.Text = "Status";
      this.tpgStatus.UseVisualStyleBackColor = true;
      // 
      // label38
      // 
      this.label38.Location = new System.Drawing.Point(267, 57);
      this.label38.Name = "label38";
      this.label38.Size = new System.Drawing.Size(225, 21);
      this.label38.TabIndex = 97;
      this.label38.Text = "Last";
      this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label37
      // 
      this.label37.Location = new System.Drawing.Point(187, 78);
      this.label37.Name = "label37";
      this.label37.Size = new System.Drawing.Size(74, 21);
      this.label37.TabIndex = 96;
      this.label37.Text = "Ready";
      this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbxReady02
      // 
      this.tbxReady02.Location = new System.Drawing.Point(190, 163);
      this.tbxReady02.Name = "tbxReady02";
      this.tbxReady02.ReadOnly = true;
      this.tbxReady02.Size = new System.Drawing.Size(71, 22);
      this.tbxReady02.TabIndex = 95;
      this.tbxReady02.TabStop = false;
      this.tbxReady02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tbxReady01
      // 
      this.tbxReady01.Location = new System.Drawing.Point(190, 135);
      this.tbxReady01.Name = "tbxReady01";
      this.tbxReady01.ReadOnly = true;
      this.tbxReady01.Size = new System.Drawing.Size(71, 22);
      this.tbxReady01.TabIndex = 94;
      this.tbxReady01.TabStop = false;
      this.tbxReady01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tbxReady00
      // 
      this.tbxReady00.Location = new System.Drawing.Point(190, 107);
      this.tbxReady00.Name = "tbxReady00";
      this.tbxReady00.ReadOnly = true;
      this.tbxReady00.Size = new System.Drawing.Size(71, 22);
      this.tbxReady00.TabIndex = 93;
      this.tbxReady00.TabStop = false;
      this.tbxReady00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(264, 78);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(74, 21);
      this.label1.TabIndex = 92;
      this.label1.Text = "Picked";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(418, 78);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(74, 21);
      this.label2.TabIndex = 91;
      this.label2.Text = "Rejected";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label10
      // 
      this.label10.Location = new System.Drawing.Point(341, 78);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(74, 21);
      this.label10.TabIndex = 90;
      this.label10.Text = "Ejected";
      this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbxLastRejected02
      // 
      this.tbxLastRejected02.Location = new System.Drawing.Point(421, 163);
      this.tbxLastRejected02.Name = "tbxLastRejected02";
      this.tbxLastRejected02.ReadOnly = true;
      this.tbxLastRejected02.Size = new System.Drawing.Size(71, 22);
      this.tbxLastRejected02.TabIndex = 89;
      this.tbxLastRejected02.TabStop = false;
      this.tbxLastRejected02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbxLastRejected01
      // 
      this.tbxLastRejected01.Location = new System.Drawing.Point(421, 135);
      this.tbxLastRejected01.Name = "tbxLastRejected01";
      this.tbxLastRejected01.ReadOnly = true;
      this.tbxLastRejected01.Size = new System.Drawing.Size(71, 22);
      this.tbxLastRejected01.TabIndex = 88;
      this.tbxLastRejected01.TabStop = false;
      this.tbxLastRejected01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbxLastRejected00
      // 
      this.tbxLastRejected00.Location = new System.Drawing.Point(421, 107);
      this.tbxLastRejected00.Name = "tbxLastRejected00";
      this.tbxLastRejected00.ReadOnly = true;
      this.tbxLastRejected00.Size = new System.Drawing.Size(71, 22);
      this.tbxLastRejected00.TabIndex = 87;
      this.tbxLastRejected00.TabStop = false;
      this.tbxLastRejected00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbxLastEjected02
      // 
      this.tbxLastEjected02.Location = new System.Drawing.Point(344, 163);
      this.tbxLastEjected02.Name = "tbxLastEjected02";
      this.tbxLastEjected02.ReadOnly = true;
      this.tbxLastEjected02.Size = new System.Drawing.Size(71, 22);
      this.tbxLastEjected02.TabIndex = 86;
      this.tbxLastEjected02.TabStop = false;
      this.tbxLastEjected02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbxLastEjected01
      // 
      this.tbxLastEjected01.Location = new System.Drawing.Point(344, 135);
      this.tbxLastEjected01.Name = "tbxLastEjected01";
      this.tbxLastEjected01.ReadOnly = true;
      this.tbxLastEjected01.Size = new System.Drawing.Size(71, 22);
      this.tbxLastEjected01.TabIndex = 85;
      this.tbxLastEjected01.TabStop = false;
      this.tbxLastEjected01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbxLastEjected00
      // 
      this.tbxLastEjected00.Location = new System.Drawing.Point(344, 107);
      this.tbxLastEjected00.Name = "tbxLastEjected00";
      this.tbxLastEjected00.ReadOnly = true;
      this.tbxLastEjected00.Size = new System.Drawing.Size(71, 22);
      this.tbxLastEjected00.TabIndex = 84;
      this.tbxLastEjected00.TabStop = false;
      this.tbxLastEjected00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbxLastPicked02
      // 
      this.tbxLastPicked02.Location = new System.Drawing.Point(267, 163);
      this.tbxLastPicked02.Name = "tbxLastPicked02";
      this.tbxLastPicked02.ReadOnly = true;
      this.tbxLastPicked02.Size = new System.Drawing.Size(71, 22);
      this.tbxLastPicked02.TabIndex = 83;
      this.tbxLastPicked02.TabStop = false;
      this.tbxLastPicked02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbxLastPicked01
      // 
      this.tbxLastPicked01.Location = new System.Drawing.Point(267, 135);
      this.tbxLastPicked01.Name = "tbxLastPicked01";
      this.tbxLastPicked01.ReadOnly = true;
      this.tbxLastPicked01.Size = new System.Drawing.Size(71, 22);
      this.tbxLastPicked01.TabIndex = 82;
      this.tbxLastPicked01.TabStop = false;
      this.tbxLastPicked01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbxLastPicked00
      // 
      this.tbxLastPicked00.Location = new System.Drawing.Point(267, 107);
      this.tbxLastPicked00.Name = "tbxLastPicked00";
      this.tbxLastPicked00.ReadOnly = true;
      this.tbxLastPicked00.Size = new System.Drawing.Size(71, 22);
      this.tbxLastPicked00.TabIndex = 81;
      this.tbxLastPicked00.TabStop = false;
      this.tbxLastPicked00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label11
      // 
      this.label11.Location = new System.Drawing.Point(20, 164);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(142, 21);
      this.label11.TabIndex = 80;
      this.label11.Text = "Low";
      this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label15
      // 
      this.label15.Location = new System.Drawing.Point(19, 136);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(140, 21);
      this.label15.TabIndex = 79;
      this.label15.Text = "Middle";
      this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label17
      // 
      this.label17.Location = new System.Drawing.Point(19, 108);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(120, 21);
      this.label17.TabIndex = 78;
      this.label17.Text = "High";
      this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label36
      // 
      this.label36.Location = new System.Drawing.Point(19, 78);
      this.label36.Name = "label36";
      this.label36.Size = new System.Drawing.Size(74, 21);
      this.label36.TabIndex = 77;
      this.label36.Text = "Cassette";
      this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbxLength
      // 
      this.tbxLength.Location = new System.Drawing.Point(190, 231);
      this.tbxLength.Name = "tbxLength";
      this.tbxLength.ReadOnly = true;
      this.tbxLength.Size = new System.Drawing.Size(71, 22);
      this.tbxLength.TabIndex = 74;
      this.tbxLength.TabStop = false;
      this.tbxLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbxThickness
      // 
      this.tbxThickness.Location = new System.Drawing.Point(190, 203);
      this.tbxThickness.Name = "tbxThickness";
      this.tbxThickness.ReadOnly = true;
      this.tbxThickness.Size = new System.Drawing.Size(71, 22);
      this.tbxThickness.TabIndex = 73;
      this.tbxThickness.TabStop = false;
      this.tbxThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbxStatusFlags
      // 
      this.tbxStatusFlags.Location = new System.Drawing.Point(190, 28);
      this.tbxStatusFlags.Name = "tbxStatusFlags";
      this.tbxStatusFlags.ReadOnly = true;
      this.tbxStatusFlags.Size = new System.Drawing.Size(302, 22);
      this.tbxStatusFlags.TabIndex = 71;
      this.tbxStatusFlags.TabStop = false;
      this.tbxStatusFlags.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // label14
      // 
      this.label14.Location = new System.Drawing.Point(19, 232);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(143, 21);
      this.label14.TabIndex = 76;
      this.label14.Text = "Average Length";
      this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label13
      // 
      this.label13.Location = new System.Drawing.Point(19, 204);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(143, 21);
      this.label13.TabIndex = 75;
      this.label13.Text = "Average Thickness";
      this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label12
      // 
      this.label12.Location = new System.Drawing.Point(19, 28);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(140, 22);
      this.label12.TabIndex = 72;
      this.label12.Text = "Status Flags";
      this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tpgDispense
      // 
      this.tpgDispense.Controls.Add(this.label16);
      this.tpgDispense.Controls.Add(this.groupBox1);
      this.tpgDispense.Controls.Add(this.tbxDispenseError);
      this.tpgDispense.Controls.Add(this.btnTestDispense);
      this.tpgDispense.Controls.Add(this.btnDispense);
      this.tpgDispense.Controls.Add(this.label33);
      this.tpgDispense.Controls.Add(this.label32);
      this.tpgDispense.Controls.Add(this.label31);
      this.tpgDispense.Controls.Add(this.tbxRejected02);
      this.tpgDispense.Controls.Add(this.tbxRejected01);
      this.tpgDispense.Controls.Add(this.tbxRejected00);
      this.tpgDispense.Controls.Add(this.tbxEjected02);
      this.tpgDispense.Controls.Add(this.tbxEjected01);
      this.tpgDispense.Controls.Add(this.tbxEjected00);
      this.tpgDispense.Controls.Add(this.tbxPicked02);
      this.tpgDispense.Controls.Add(this.tbxPicked01);
      this.tpgDispense.Controls.Add(this.tbxPicked00);
      this.tpgDispense.Controls.Add(this.tbxQuantity02);
      this.tpgDispense.Controls.Add(this.tbxQuantity01);
      this.tpgDispense.Controls.Add(this.tbxQuantity00);
      this.tpgDispense.Controls.Add(this.label27);
      this.tpgDispense.Controls.Add(this.label28);
      this.tpgDispense.Controls.Add(this.label29);
      this.tpgDispense.Controls.Add(this.label30);
      this.tpgDispense.Controls.Add(this.label9);
      this.tpgDispense.Controls.Add(this.tbxLen02);
      this.tpgDispense.Controls.Add(this.tbxThick02);
      this.tpgDispense.Controls.Add(this.tbxLen01);
      this.tpgDispense.Controls.Add(this.tbxThick01);
      this.tpgDispense.Controls.Add(this.tbxLen00);
      this.tpgDispense.Controls.Add(this.tbxThick00);
      this.tpgDispense.Controls.Add(this.btnCurrencySetting);
      this.tpgDispense.Controls.Add(this.label8);
      this.tpgDispense.Controls.Add(this.label7);
      this.tpgDispense.Controls.Add(this.label6);
      this.tpgDispense.Controls.Add(this.label5);
      this.tpgDispense.Controls.Add(this.label4);
      this.tpgDispense.Controls.Add(this.label3);
      this.tpgDispense.Location = new System.Drawing.Point(4, 25);
      this.tpgDispense.Name = "tpgDispense";
      this.tpgDispense.Padding = new System.Windows.Forms.Padding(3);
      this.tpgDispense.Size = new System.Drawing.Size(520, 409);
      this.tpgDispense.TabIndex = 1;
      this.tpgDispense.Text = "Dispense";
      this.tpgDispense.UseVisualStyleBackColor = true;
      // 
      // label16
      // 
      this.label16.Location = new System.Drawing.Point(24, 324);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(86, 21);
      this.label16.TabIndex = 66;
      this.label16.Text = "Error Code";
      this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // groupBox1
      // 
      this.groupBox1.Location = new System.Drawing.Point(6, 199);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(507, 2);
      this.groupBox1.TabIndex = 65;
      this.groupBox1.TabStop = false;
      // 
      // tbxDispenseError
      // 
      this.tbxDispenseError.Location = new System.Drawing.Point(111, 323);
      this.tbxDispenseError.Name = "tbxDispenseError";
      this.tbxDispenseError.ReadOnly = true;
      this.tbxDispenseError.Size = new System.Drawing.Size(267, 22);
      this.tbxDispenseError.TabIndex = 64;
      this.tbxDispenseError.TabStop = false;
      this.tbxDispenseError.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // btnTestDispense
      // 
      this.btnTestDispense.Location = new System.Drawing.Point(249, 360);
      this.btnTestDispense.Name = "btnTestDispense";
      this.btnTestDispense.Size = new System.Drawing.Size(129, 29);
      this.btnTestDispense.TabIndex = 6;
      this.btnTestDispense.Tag = "1";
      this.btnTestDispense.Text = "Test Dispense";
      this.btnTestDispense.UseVisualStyleBackColor = true;
      this.btnTestDispense.Click += new System.EventHandler(this.btnDispense_Click);
      // 
      // btnDispense
      // 
      this.btnDispense.Location = new System.Drawing.Point(108, 360);
      this.btnDispense.Name = "btnDispense";
      this.btnDispense.Size = new System.Drawing.Size(129, 29);
      this.btnDispense.TabIndex = 5;
      this.btnDispense.Tag = "0";
      this.btnDispense.Text = "Dispense";
      this.btnDispense.UseVisualStyleBackColor = true;
      this.btnDispense.Click += new System.EventHandler(this.btnDispense_Click);
      // 
      // label33
      // 
      this.label33.Location = new System.Drawing.Point(180, 215);
      this.label33.Name = "label33";
      this.label33.Size = new System.Drawing.Size(57, 21);
      this.label33.TabIndex = 63;
      this.label33.Text = "Picked";
      this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label32
      // 
      this.label32.Location = new System.Drawing.Point(312, 215);
      this.label32.Name = "label32";
      this.label32.Size = new System.Drawing.Size(68, 21);
      this.label32.TabIndex = 62;
      this.label32.Text = "Rejected";
      this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label31
      // 
      this.label31.Location = new System.Drawing.Point(246, 215);
      this.label31.Name = "label31";
      this.label31.Size = new System.Drawing.Size(60, 21);
      this.label31.TabIndex = 61;
      this.label31.Text = "Ejected";
      this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbxRejected02
      // 
      this.tbxRejected02.Location = new System.Drawing.Point(318, 295);
      this.tbxRejected02.Name = "tbxRejected02";
      this.tbxRejected02.ReadOnly = true;
      this.tbxRejected02.Size = new System.Drawing.Size(60, 22);
      this.tbxRejected02.TabIndex = 60;
      this.tbxRejected02.TabStop = false;
      // 
      // tbxRejected01
      // 
      this.tbxRejected01.Location = new System.Drawing.Point(318, 267);
      this.tbxRejected01.Name = "tbxRejected01";
      this.tbxRejected01.ReadOnly = true;
      this.tbxRejected01.Size = new System.Drawing.Size(60, 22);
      this.tbxRejected01.TabIndex = 59;
      this.tbxRejected01.TabStop = false;
      // 
      // tbxRejected00
      // 
      this.tbxRejected00.Location = new System.Drawing.Point(318, 239);
      this.tbxRejected00.Name = "tbxRejected00";
      this.tbxRejected00.ReadOnly = true;
      this.tbxRejected00.Size = new System.Drawing.Size(60, 22);
      this.tbxRejected00.TabIndex = 58;
      this.tbxRejected00.TabStop = false;
      // 
      // tbxEjected02
      // 
      this.tbxEjected02.Location = new System.Drawing.Point(249, 295);
      this.tbxEjected02.Name = "tbxEjected02";
      this.tbxEjected02.ReadOnly = true;
      this.tbxEjected02.Size = new System.Drawing.Size(60, 22);
      this.tbxEjected02.TabIndex = 57;
      this.tbxEjected02.TabStop = false;
      // 
      // tbxEjected01
      // 
      this.tbxEjected01.Location = new System.Drawing.Point(249, 267);
      this.tbxEjected01.Name = "tbxEjected01";
      this.tbxEjected01.ReadOnly = true;
      this.tbxEjected01.Size = new System.Drawing.Size(60, 22);
      this.tbxEjected01.TabIndex = 56;
      this.tbxEjected01.TabStop = false;
      // 
      // tbxEjected00
      // 
      this.tbxEjected00.Location = new System.Drawing.Point(249, 239);
      this.tbxEjected00.Name = "tbxEjected00";
      this.tbxEjected00.ReadOnly = true;
      this.tbxEjected00.Size = new System.Drawing.Size(60, 22);
      this.tbxEjected00.TabIndex = 55;
      this.tbxEjected00.TabStop = false;
      // 
      // tbxPicked02
      // 
      this.tbxPicked02.Location = new System.Drawing.Point(180, 295);
      this.tbxPicked02.Name = "tbxPicked02";
      this.tbxPicked02.ReadOnly = true;
      this.tbxPicked02.Size = new System.Drawing.Size(60, 22);
      this.tbxPicked02.TabIndex = 54;
      this.tbxPicked02.TabStop = false;
      // 
      // tbxPicked01
      // 
      this.tbxPicked01.Location = new System.Drawing.Point(180, 267);
      this.tbxPicked01.Name = "tbxPicked01";
      this.tbxPicked01.ReadOnly = true;
      this.tbxPicked01.Size = new System.Drawing.Size(60, 22);
      this.tbxPicked01.TabIndex = 53;
      this.tbxPicked01.TabStop = false;
      // 
      // tbxPicked00
      // 
      this.tbxPicked00.Location = new System.Drawing.Point(180, 239);
      this.tbxPicked00.Name = "tbxPicked00";
      this.tbxPicked00.ReadOnly = true;
      this.tbxPicked00.Size = new System.Drawing.Size(60, 22);
      this.tbxPicked00.TabIndex = 52;
      this.tbxPicked00.TabStop = false;
      // 
      // tbxQuantity02
      // 
      this.tbxQuantity02.Location = new System.Drawing.Point(111, 295);
      this.tbxQuantity02.Name = "tbxQuantity02";
      this.tbxQuantity02.Size = new System.Drawing.Size(60, 22);
      this.tbxQuantity02.TabIndex = 15;
      this.tbxQuantity02.Text = "0";
      // 
      // tbxQuantity01
      // 
      this.tbxQuantity01.Location = new System.Drawing.Point(111, 267);
      this.tbxQuantity01.Name = "tbxQuantity01";
      this.tbxQuantity01.Size = new System.Drawing.Size(60, 22);
      this.tbxQuantity01.TabIndex = 14;
      this.tbxQuantity01.Text = "0";
      // 
      // tbxQuantity00
      // 
      this.tbxQuantity00.Location = new System.Drawing.Point(111, 240);
      this.tbxQuantity00.Name = "tbxQuantity00";
      this.tbxQuantity00.Size = new System.Drawing.Size(60, 22);
      this.tbxQuantity00.TabIndex = 13;
      this.tbxQuantity00.Text = "1";
      // 
      // label27
      // 
      this.label27.Location = new System.Drawing.Point(24, 296);
      this.label27.Name = "label27";
      this.label27.Size = new System.Drawing.Size(81, 21);
      this.label27.TabIndex = 51;
      this.label27.Text = "Low";
      this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label28
      // 
      this.label28.Location = new System.Drawing.Point(21, 268);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(86, 21);
      this.label28.TabIndex = 50;
      this.label28.Text = "Middle";
      this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label29
      // 
      this.label29.Location = new System.Drawing.Point(21, 240);
      this.label29.Name = "label29";
      this.label29.Size = new System.Drawing.Size(86, 21);
      this.label29.TabIndex = 49;
      this.label29.Text = "High";
      this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label30
      // 
      this.label30.Location = new System.Drawing.Point(21, 215);
      this.label30.Name = "label30";
      this.label30.Size = new System.Drawing.Size(86, 21);
      this.label30.TabIndex = 48;
      this.label30.Text = "Cassette";
      this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label9
      // 
      this.label9.Location = new System.Drawing.Point(111, 215);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(60, 21);
      this.label9.TabIndex = 45;
      this.label9.Text = "Quant.";
      this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbxLen02
      // 
      this.tbxLen02.Location = new System.Drawing.Point(180, 111);
      this.tbxLen02.Name = "tbxLen02";
      this.tbxLen02.Size = new System.Drawing.Size(60, 22);
      this.tbxLen02.TabIndex = 12;
      this.tbxLen02.Text = "65";
      // 
      // tbxThick02
      // 
      this.tbxThick02.Location = new System.Drawing.Point(111, 111);
      this.tbxThick02.Name = "tbxThick02";
      this.tbxThick02.Size = new System.Drawing.Size(60, 22);
      this.tbxThick02.TabIndex = 11;
      this.tbxThick02.Text = "0.080";
      // 
      // tbxLen01
      // 
      this.tbxLen01.Location = new System.Drawing.Point(180, 83);
      this.tbxLen01.Name = "tbxLen01";
      this.tbxLen01.Size = new System.Drawing.Size(60, 22);
      this.tbxLen01.TabIndex = 10;
      this.tbxLen01.Text = "65";
      // 
      // tbxThick01
      // 
      this.tbxThick01.Location = new System.Drawing.Point(111, 83);
      this.tbxThick01.Name = "tbxThick01";
      this.tbxThick01.Size = new System.Drawing.Size(60, 22);
      this.tbxThick01.TabIndex = 9;
      this.tbxThick01.Text = "0.080";
      // 
      // tbxLen00
      // 
      this.tbxLen00.Location = new System.Drawing.Point(180, 55);
      this.tbxLen00.Name = "tbxLen00";
      this.tbxLen00.Size = new System.Drawing.Size(60, 22);
      this.tbxLen00.TabIndex = 8;
      this.tbxLen00.Text = "65";
      // 
      // tbxThick00
      // 
      this.tbxThick00.Location = new System.Drawing.Point(111, 55);
      this.tbxThick00.Name = "tbxThick00";
      this.tbxThick00.Size = new System.Drawing.Size(60, 22);
      this.tbxThick00.TabIndex = 7;
      this.tbxThick00.Text = "0.080";
      // 
      // btnCurrencySetting
      // 
      this.btnCurrencySetting.Location = new System.Drawing.Point(111, 144);
      this.btnCurrencySetting.Name = "btnCurrencySetting";
      this.btnCurrencySetting.Size = new System.Drawing.Size(129, 29);
      this.btnCurrencySetting.TabIndex = 4;
      this.btnCurrencySetting.Text = "Currency Setting";
      this.btnCurrencySetting.UseVisualStyleBackColor = true;
      this.btnCurrencySetting.Click += new System.EventHandler(this.btnCurrencySetting_Click);
      // 
      // label8
      // 
      this.label8.Location = new System.Drawing.Point(21, 112);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(86, 21);
      this.label8.TabIndex = 24;
      this.label8.Text = "Low";
      this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label7
      // 
      this.label7.Location = new System.Drawing.Point(21, 84);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(86, 21);
      this.label7.TabIndex = 21;
      this.label7.Text = "Middle";
      this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label6
      // 
      this.label6.Location = new System.Drawing.Point(21, 56);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(86, 21);
      this.label6.TabIndex = 18;
      this.label6.Text = "High";
      this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label5
      // 
      this.label5.Location = new System.Drawing.Point(22, 11);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(86, 41);
      this.label5.TabIndex = 17;
      this.label5.Text = "Cassette";
      this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label4
      // 
      this.label4.Location = new System.Drawing.Point(181, 11);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(60, 41);
      this.label4.TabIndex = 16;
      this.label4.Text = "Length (mm)";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(109, 11);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(63, 41);
      this.label3.TabIndex = 15;
      this.label3.Text = "Thickn. (mm)";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tpgPurge
      // 
      this.tpgPurge.Controls.Add(this.label18);
      this.tpgPurge.Controls.Add(this.tbxPurgeError);
      this.tpgPurge.Controls.Add(this.label34);
      this.tpgPurge.Controls.Add(this.label35);
      this.tpgPurge.Controls.Add(this.tbxRejected);
      this.tpgPurge.Controls.Add(this.tbxEjected);
      this.tpgPurge.Controls.Add(this.btnPurge);
      this.tpgPurge.Controls.Add(this.btnPurgeClear);
      this.tpgPurge.Location = new System.Drawing.Point(4, 25);
      this.tpgPurge.Name = "tpgPurge";
      this.tpgPurge.Size = new System.Drawing.Size(520, 409);
      this.tpgPurge.TabIndex = 2;
      this.tpgPurge.Text = "Purge";
      this.tpgPurge.UseVisualStyleBackColor = true;
      // 
      // label18
      // 
      this.label18.Location = new System.Drawing.Point(18, 104);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(86, 21);
      this.label18.TabIndex = 75;
      this.label18.Text = "Error Code";
      this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbxPurgeError
      // 
      this.tbxPurgeError.Location = new System.Drawing.Point(111, 103);
      this.tbxPurgeError.Name = "tbxPurgeError";
      this.tbxPurgeError.ReadOnly = true;
      this.tbxPurgeError.Size = new System.Drawing.Size(267, 22);
      this.tbxPurgeError.TabIndex = 74;
      this.tbxPurgeError.TabStop = false;
      this.tbxPurgeError.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // label34
      // 
      this.label34.Location = new System.Drawing.Point(179, 47);
      this.label34.Name = "label34";
      this.label34.Size = new System.Drawing.Size(64, 21);
      this.label34.TabIndex = 73;
      this.label34.Text = "Rejected";
      this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label35
      // 
      this.label35.Location = new System.Drawing.Point(110, 47);
      this.label35.Name = "label35";
      this.label35.Size = new System.Drawing.Size(65, 21);
      this.label35.TabIndex = 72;
      this.label35.Text = "Ejected";
      this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbxRejected
      // 
      this.tbxRejected.Location = new System.Drawing.Point(180, 75);
      this.tbxRejected.Name = "tbxRejected";
      this.tbxRejected.ReadOnly = true;
      this.tbxRejected.Size = new System.Drawing.Size(60, 22);
      this.tbxRejected.TabIndex = 71;
      this.tbxRejected.TabStop = false;
      // 
      // tbxEjected
      // 
      this.tbxEjected.Location = new System.Drawing.Point(111, 75);
      this.tbxEjected.Name = "tbxEjected";
      this.tbxEjected.ReadOnly = true;
      this.tbxEjected.Size = new System.Drawing.Size(60, 22);
      this.tbxEjected.TabIndex = 70;
      this.tbxEjected.TabStop = false;
      // 
      // btnPurge
      // 
      this.btnPurge.Location = new System.Drawing.Point(249, 141);
      this.btnPurge.Name = "btnPurge";
      this.btnPurge.Size = new System.Drawing.Size(129, 29);
      this.btnPurge.TabIndex = 17;
      this.btnPurge.Tag = "1";
      this.btnPurge.Text = "Purge";
      this.btnPurge.UseVisualStyleBackColor = true;
      this.btnPurge.Click += new System.EventHandler(this.btnPurgeClear_Click);
      // 
      // btnPurgeClear
      // 
      this.btnPurgeClear.Location = new System.Drawing.Point(111, 141);
      this.btnPurgeClear.Name = "btnPurgeClear";
      this.btnPurgeClear.Size = new System.Drawing.Size(129, 29);
      this.btnPurgeClear.TabIndex = 16;
      this.btnPurgeClear.Tag = "0";
      this.btnPurgeClear.Text = "Purge Clear";
      this.btnPurgeClear.UseVisualStyleBackColor = true;
      this.btnPurgeClear.Click += new System.EventHandler(this.btnPurgeClear_Click);
      // 
      // tmrPoll
      // 
      this.tmrPoll.Interval = 500;
      this.tmrPoll.Tick += new System.EventHandler(this.tmrPoll_Tick);
      // 
      // SerialBillDispenserForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(531, 587);
      this.Controls.Add(this.tclDispenser);
      this.Controls.Add(this.btnPoll);
      this.Controls.Add(this.btnRead);
      this.Controls.Add(this.btnOpenClose);
      this.Controls.Add(this.btnQuit);
      this.Controls.Add(this.ssPay);
      this.Controls.Add(this.tbSerial);
      this.Controls.Add(this.label05);
      this.Controls.Add(this.tbProductCode);
      this.Controls.Add(this.label04);
      this.Controls.Add(this.tbVersion);
      this.Controls.Add(this.label03);
      this.Controls.Add(this.tbManufacturer);
      this.Controls.Add(this.label01);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "SerialBillDispenserForm";
      this.Text = "Serial Bill Dispenser";
      this.Load += new System.EventHandler(this.SerialBillDispenserForm_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SerialBillDispenserForm_FormClosing);
      this.ssPay.ResumeLayout(false);
      this.ssPay.PerformLayout();
      this.tclDispenser.ResumeLayout(false);
      this.tpgStatus.ResumeLayout(false);
      this.tpgStatus.PerformLayout();
      this.tpgDispense.ResumeLayout(false);
      this.tpgDispense.PerformLayout();
      this.tpgPurge.ResumeLayout(false);
      this.tpgPurge.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.TextBox tbSerial;
    private System.Windows.Forms.Label label05;
    private System.Windows.Forms.TextBox tbProductCode;
    private System.Windows.Forms.Label label04;
    private System.Windows.Forms.TextBox tbVersion;
    private System.Windows.Forms.Label label03;
    private System.Windows.Forms.TextBox tbManufacturer;
    private System.Windows.Forms.Label label01;
    private System.Windows.Forms.StatusStrip ssPay;
    private System.Windows.Forms.ToolStripStatusLabel sbPollAct;
    private System.Windows.Forms.ToolStripStatusLabel sbStatus;
    private System.Windows.Forms.ToolStripStatusLabel sbLastError;
    private System.Windows.Forms.Button btnPoll;
    private System.Windows.Forms.Button btnRead;
    private System.Windows.Forms.Button btnOpenClose;
    private System.Windows.Forms.Button btnQuit;
    private System.Windows.Forms.TabControl tclDispenser;
    private System.Windows.Forms.TabPage tpgStatus;
    private System.Windows.Forms.Label label38;
    private System.Windows.Forms.Label label37;
    private System.Windows.Forms.TextBox tbxReady02;
    private System.Windows.Forms.TextBox tbxReady01;
    private System.Windows.Forms.TextBox tbxReady00;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.TextBox tbxLastRejected02;
    private System.Windows.Forms.TextBox tbxLastRejected01;
    private System.Windows.Forms.TextBox tbxLastRejected00;
    private System.Windows.Forms.TextBox tbxLastEjected02;
    private System.Windows.Forms.TextBox tbxLastEjected01;
    private System.Windows.Forms.TextBox tbxLastEjected00;
    private System.Windows.Forms.TextBox tbxLastPicked02;
    private System.Windows.Forms.TextBox tbxLastPicked01;
    private System.Windows.Forms.TextBox tbxLastPicked00;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.TextBox tbxLength;
    private System.Windows.Forms.TextBox tbxThickness;
    private System.Windows.Forms.TextBox tbxStatusFlags;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.TabPage tpgDispense;
    private System.Windows.Forms.TextBox tbxLen02;
    private System.Windows.Forms.TextBox tbxThick02;
    private System.Windows.Forms.TextBox tbxLen01;
    private System.Windows.Forms.TextBox tbxThick01;
    private System.Windows.Forms.TextBox tbxLen00;
    private System.Windows.Forms.TextBox tbxThick00;
    private System.Windows.Forms.Button btnCurrencySetting;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.TextBox tbxRejected02;
    private System.Windows.Forms.TextBox tbxRejected01;
    private System.Windows.Forms.TextBox tbxRejected00;
    private System.Windows.Forms.TextBox tbxEjected02;
    private System.Windows.Forms.TextBox tbxEjected01;
    private System.Windows.Forms.TextBox tbxEjected00;
    private System.Windows.Forms.TextBox tbxPicked02;
    private System.Windows.Forms.TextBox tbxPicked01;
    private System.Windows.Forms.TextBox tbxPicked00;
    private System.Windows.Forms.TextBox tbxQuantity02;
    private System.Windows.Forms.TextBox tbxQuantity01;
    private System.Windows.Forms.TextBox tbxQuantity00;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Button btnTestDispense;
    private System.Windows.Forms.Button btnDispense;
    private System.Windows.Forms.TabPage tpgPurge;
    private System.Windows.Forms.Label label34;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.TextBox tbxRejected;
    private System.Windows.Forms.TextBox tbxEjected;
    private System.Windows.Forms.Button btnPurge;
    private System.Windows.Forms.Button btnPurgeClear;
    private System.Windows.Forms.Timer tmrPoll;
    private System.Windows.Forms.ToolStripStatusLabel sbLabel01;
    private System.Windows.Forms.ToolStripStatusLabel sbLastPoll;
    private System.Windows.Forms.TextBox tbxDispenseError;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.TextBox tbxPurgeError;
  }
}
