namespace Betting.Terminal.MoneyReader
{
    partial class EscrowSorterForm
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EscrowSorterForm));
            this.tbSerial = new System.Windows.Forms.TextBox();
            this.label05 = new System.Windows.Forms.Label();
            this.tbProductCode = new System.Windows.Forms.TextBox();
            this.label04 = new System.Windows.Forms.Label();
            this.tbVersion = new System.Windows.Forms.TextBox();
            this.label03 = new System.Windows.Forms.Label();
            this.tbManufacturer = new System.Windows.Forms.TextBox();
            this.label01 = new System.Windows.Forms.Label();
            this.ssSel = new System.Windows.Forms.StatusStrip();
            this.sbPollAct = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbLastError = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbLabel01 = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbLastPoll = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnPoll = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnOpenClose = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.tmrPoll = new System.Windows.Forms.Timer(this.components);
            this.tbPath07 = new System.Windows.Forms.TextBox();
            this.tbCurrency07 = new System.Windows.Forms.TextBox();
            this.label008 = new System.Windows.Forms.Label();
            this.tbValue07 = new System.Windows.Forms.TextBox();
            this.tbPath06 = new System.Windows.Forms.TextBox();
            this.tbCurrency06 = new System.Windows.Forms.TextBox();
            this.label007 = new System.Windows.Forms.Label();
            this.tbValue06 = new System.Windows.Forms.TextBox();
            this.tbPath05 = new System.Windows.Forms.TextBox();
            this.tbCurrency05 = new System.Windows.Forms.TextBox();
            this.label006 = new System.Windows.Forms.Label();
            this.tbValue05 = new System.Windows.Forms.TextBox();
            this.tbPath04 = new System.Windows.Forms.TextBox();
            this.tbCurrency04 = new System.Windows.Forms.TextBox();
            this.label005 = new System.Windows.Forms.Label();
            this.tbValue04 = new System.Windows.Forms.TextBox();
            this.tbPath03 = new System.Windows.Forms.TextBox();
            this.tbCurrency03 = new System.Windows.Forms.TextBox();
            this.label004 = new System.Windows.Forms.Label();
            this.tbValue03 = new System.Windows.Forms.TextBox();
            this.tbPath02 = new System.Windows.Forms.TextBox();
            this.tbCurrency02 = new System.Windows.Forms.TextBox();
            this.label003 = new System.Windows.Forms.Label();
            this.tbValue02 = new System.Windows.Forms.TextBox();
            this.tbPath01 = new System.Windows.Forms.TextBox();
            this.tbCurrency01 = new System.Windows.Forms.TextBox();
            this.label002 = new System.Windows.Forms.Label();
            this.tbValue01 = new System.Windows.Forms.TextBox();
            this.label023 = new System.Windows.Forms.Label();
            this.tbPath00 = new System.Windows.Forms.TextBox();
            this.label022 = new System.Windows.Forms.Label();
            this.tbCurrency00 = new System.Windows.Forms.TextBox();
            this.label021 = new System.Windows.Forms.Label();
            this.label001 = new System.Windows.Forms.Label();
            this.label020 = new System.Windows.Forms.Label();
            this.tbValue00 = new System.Windows.Forms.TextBox();
            this.tbPath15 = new System.Windows.Forms.TextBox();
            this.tbCurrency15 = new System.Windows.Forms.TextBox();
            this.label016 = new System.Windows.Forms.Label();
            this.tbValue15 = new System.Windows.Forms.TextBox();
            this.tbPath14 = new System.Windows.Forms.TextBox();
            this.tbCurrency14 = new System.Windows.Forms.TextBox();
            this.label015 = new System.Windows.Forms.Label();
            this.tbValue14 = new System.Windows.Forms.TextBox();
            this.tbPath13 = new System.Windows.Forms.TextBox();
            this.tbCurrency13 = new System.Windows.Forms.TextBox();
            this.label014 = new System.Windows.Forms.Label();
            this.tbValue13 = new System.Windows.Forms.TextBox();
            this.tbPath12 = new System.Windows.Forms.TextBox();
            this.tbCurrency12 = new System.Windows.Forms.TextBox();
            this.label013 = new System.Windows.Forms.Label();
            this.tbValue12 = new System.Windows.Forms.TextBox();
            this.tbPath11 = new System.Windows.Forms.TextBox();
            this.tbCurrency11 = new System.Windows.Forms.TextBox();
            this.label012 = new System.Windows.Forms.Label();
            this.tbValue11 = new System.Windows.Forms.TextBox();
            this.tbPath10 = new System.Windows.Forms.TextBox();
            this.tbCurrency10 = new System.Windows.Forms.TextBox();
            this.label011 = new System.Windows.Forms.Label();
            this.tbValue10 = new System.Windows.Forms.TextBox();
            this.tbPath09 = new System.Windows.Forms.TextBox();
            this.tbCurrency09 = new System.Windows.Forms.TextBox();
            this.label010 = new System.Windows.Forms.Label();
            this.tbValue09 = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.tbPath08 = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.tbCurrency08 = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.label009 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.tbValue08 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudInsertCoin = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxInsertMode = new System.Windows.Forms.ComboBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnSort = new System.Windows.Forms.Button();
            this.btnEject = new System.Windows.Forms.Button();
            this.nudFlushPath = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPaths = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.btnRestart = new System.Windows.Forms.Button();
            this.chkEjectEmpty = new System.Windows.Forms.CheckBox();
            this.tclEscrowSorter = new System.Windows.Forms.TabControl();
            this.tpgSorter = new System.Windows.Forms.TabPage();
            this.tpgExtended = new System.Windows.Forms.TabPage();
            this.btnFireCatapult = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxCoinAcceleratorSetting = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbCoinAcceleratorStatus = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbxAntiPinSetting = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbAntiPinStatus = new System.Windows.Forms.TextBox();
            this.ssSel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInsertCoin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlushPath)).BeginInit();
            this.tclEscrowSorter.SuspendLayout();
            this.tpgSorter.SuspendLayout();
            this.tpgExtended.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbSerial
            // 
            this.tbSerial.Location = new System.Drawing.Point(367, 18);
            this.tbSerial.Name = "tbSerial";
            this.tbSerial.ReadOnly = true;
            this.tbSerial.Size = new System.Drawing.Size(129, 20);
            this.tbSerial.TabIndex = 20;
            this.tbSerial.TabStop = false;
            // 
            // label05
            // 
            this.label05.Location = new System.Drawing.Point(274, 18);
            this.label05.Name = "label05";
            this.label05.Size = new System.Drawing.Size(100, 22);
            this.label05.TabIndex = 19;
            this.label05.Text = "Serial No.";
            // 
            // tbProductCode
            // 
            this.tbProductCode.Location = new System.Drawing.Point(367, 46);
            this.tbProductCode.Name = "tbProductCode";
            this.tbProductCode.ReadOnly = true;
            this.tbProductCode.Size = new System.Drawing.Size(129, 20);
            this.tbProductCode.TabIndex = 18;
            this.tbProductCode.TabStop = false;
            // 
            // label04
            // 
            this.label04.Location = new System.Drawing.Point(274, 46);
            this.label04.Name = "label04";
            this.label04.Size = new System.Drawing.Size(100, 22);
            this.label04.TabIndex = 17;
            this.label04.Text = "Product Code";
            // 
            // tbVersion
            // 
            this.tbVersion.Location = new System.Drawing.Point(116, 46);
            this.tbVersion.Name = "tbVersion";
            this.tbVersion.ReadOnly = true;
            this.tbVersion.Size = new System.Drawing.Size(129, 20);
            this.tbVersion.TabIndex = 16;
            this.tbVersion.TabStop = false;
            // 
            // label03
            // 
            this.label03.Location = new System.Drawing.Point(23, 46);
            this.label03.Name = "label03";
            this.label03.Size = new System.Drawing.Size(100, 22);
            this.label03.TabIndex = 15;
            this.label03.Text = "Version";
            // 
            // tbManufacturer
            // 
            this.tbManufacturer.Location = new System.Drawing.Point(116, 18);
            this.tbManufacturer.Name = "tbManufacturer";
            this.tbManufacturer.ReadOnly = true;
            this.tbManufacturer.Size = new System.Drawing.Size(129, 20);
            this.tbManufacturer.TabIndex = 14;
            this.tbManufacturer.TabStop = false;
            // 
            // label01
            // 
            this.label01.Location = new System.Drawing.Point(23, 18);
            this.label01.Name = "label01";
            this.label01.Size = new System.Drawing.Size(100, 22);
            this.label01.TabIndex = 13;
            this.label01.Text = "Manufacturer";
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
            this.ssSel.Location = new System.Drawing.Point(0, 566);
            this.ssSel.Name = "ssSel";
            this.ssSel.Size = new System.Drawing.Size(528, 30);
            this.ssSel.SizingGrip = false;
            this.ssSel.TabIndex = 21;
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
            // btnPoll
            // 
            this.btnPoll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPoll.Location = new System.Drawing.Point(265, 536);
            this.btnPoll.Name = "btnPoll";
            this.btnPoll.Size = new System.Drawing.Size(132, 29);
            this.btnPoll.TabIndex = 25;
            this.btnPoll.Text = "Start Polling";
            this.btnPoll.Click += new System.EventHandler(this.btnPoll_Click);
            // 
            // btnRead
            // 
            this.btnRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRead.Location = new System.Drawing.Point(133, 536);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(132, 29);
            this.btnRead.TabIndex = 24;
            this.btnRead.Text = "Read Sorter";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnOpenClose
            // 
            this.btnOpenClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOpenClose.Location = new System.Drawing.Point(1, 536);
            this.btnOpenClose.Name = "btnOpenClose";
            this.btnOpenClose.Size = new System.Drawing.Size(132, 29);
            this.btnOpenClose.TabIndex = 23;
            this.btnOpenClose.Text = "Open Sorter";
            this.btnOpenClose.Click += new System.EventHandler(this.btnOpenClose_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit.Location = new System.Drawing.Point(397, 536);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(132, 29);
            this.btnQuit.TabIndex = 22;
            this.btnQuit.Text = "Hide";
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // tmrPoll
            // 
            this.tmrPoll.Interval = 200;
            this.tmrPoll.Tick += new System.EventHandler(this.tmrPoll_Tick);
            // 
            // tbPath07
            // 
            this.tbPath07.Location = new System.Drawing.Point(201, 251);
            this.tbPath07.Name = "tbPath07";
            this.tbPath07.Size = new System.Drawing.Size(46, 20);
            this.tbPath07.TabIndex = 155;
            this.tbPath07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency07
            // 
            this.tbCurrency07.Location = new System.Drawing.Point(135, 251);
            this.tbCurrency07.Name = "tbCurrency07";
            this.tbCurrency07.ReadOnly = true;
            this.tbCurrency07.Size = new System.Drawing.Size(60, 20);
            this.tbCurrency07.TabIndex = 154;
            this.tbCurrency07.TabStop = false;
            this.tbCurrency07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label008
            // 
            this.label008.Location = new System.Drawing.Point(13, 251);
            this.label008.Name = "label008";
            this.label008.Size = new System.Drawing.Size(48, 22);
            this.label008.TabIndex = 153;
            this.label008.Text = "8";
            this.label008.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue07
            // 
            this.tbValue07.Location = new System.Drawing.Point(67, 251);
            this.tbValue07.Name = "tbValue07";
            this.tbValue07.ReadOnly = true;
            this.tbValue07.Size = new System.Drawing.Size(62, 20);
            this.tbValue07.TabIndex = 152;
            this.tbValue07.TabStop = false;
            this.tbValue07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPath06
            // 
            this.tbPath06.Location = new System.Drawing.Point(201, 223);
            this.tbPath06.Name = "tbPath06";
            this.tbPath06.Size = new System.Drawing.Size(46, 20);
            this.tbPath06.TabIndex = 151;
            this.tbPath06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency06
            // 
            this.tbCurrency06.Location = new System.Drawing.Point(135, 223);
            this.tbCurrency06.Name = "tbCurrency06";
            this.tbCurrency06.ReadOnly = true;
            this.tbCurrency06.Size = new System.Drawing.Size(60, 20);
            this.tbCurrency06.TabIndex = 150;
            this.tbCurrency06.TabStop = false;
            this.tbCurrency06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label007
            // 
            this.label007.Location = new System.Drawing.Point(13, 223);
            this.label007.Name = "label007";
            this.label007.Size = new System.Drawing.Size(48, 22);
            this.label007.TabIndex = 149;
            this.label007.Text = "7";
            this.label007.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue06
            // 
            this.tbValue06.Location = new System.Drawing.Point(67, 223);
            this.tbValue06.Name = "tbValue06";
            this.tbValue06.ReadOnly = true;
            this.tbValue06.Size = new System.Drawing.Size(62, 20);
            this.tbValue06.TabIndex = 148;
            this.tbValue06.TabStop = false;
            this.tbValue06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPath05
            // 
            this.tbPath05.Location = new System.Drawing.Point(201, 195);
            this.tbPath05.Name = "tbPath05";
            this.tbPath05.Size = new System.Drawing.Size(46, 20);
            this.tbPath05.TabIndex = 147;
            this.tbPath05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency05
            // 
            this.tbCurrency05.Location = new System.Drawing.Point(135, 195);
            this.tbCurrency05.Name = "tbCurrency05";
            this.tbCurrency05.ReadOnly = true;
            this.tbCurrency05.Size = new System.Drawing.Size(60, 20);
            this.tbCurrency05.TabIndex = 146;
            this.tbCurrency05.TabStop = false;
            this.tbCurrency05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label006
            // 
            this.label006.Location = new System.Drawing.Point(13, 195);
            this.label006.Name = "label006";
            this.label006.Size = new System.Drawing.Size(48, 22);
            this.label006.TabIndex = 145;
            this.label006.Text = "6";
            this.label006.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue05
            // 
            this.tbValue05.Location = new System.Drawing.Point(67, 195);
            this.tbValue05.Name = "tbValue05";
            this.tbValue05.ReadOnly = true;
            this.tbValue05.Size = new System.Drawing.Size(62, 20);
            this.tbValue05.TabIndex = 144;
            this.tbValue05.TabStop = false;
            this.tbValue05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPath04
            // 
            this.tbPath04.Location = new System.Drawing.Point(201, 167);
            this.tbPath04.Name = "tbPath04";
            this.tbPath04.Size = new System.Drawing.Size(46, 20);
            this.tbPath04.TabIndex = 143;
            this.tbPath04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency04
            // 
            this.tbCurrency04.Location = new System.Drawing.Point(135, 167);
            this.tbCurrency04.Name = "tbCurrency04";
            this.tbCurrency04.ReadOnly = true;
            this.tbCurrency04.Size = new System.Drawing.Size(60, 20);
            this.tbCurrency04.TabIndex = 142;
            this.tbCurrency04.TabStop = false;
            this.tbCurrency04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label005
            // 
            this.label005.Location = new System.Drawing.Point(13, 167);
            this.label005.Name = "label005";
            this.label005.Size = new System.Drawing.Size(48, 22);
            this.label005.TabIndex = 141;
            this.label005.Text = "5";
            this.label005.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue04
            // 
            this.tbValue04.Location = new System.Drawing.Point(67, 167);
            this.tbValue04.Name = "tbValue04";
            this.tbValue04.ReadOnly = true;
            this.tbValue04.Size = new System.Drawing.Size(62, 20);
            this.tbValue04.TabIndex = 140;
            this.tbValue04.TabStop = false;
            this.tbValue04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPath03
            // 
            this.tbPath03.Location = new System.Drawing.Point(201, 139);
            this.tbPath03.Name = "tbPath03";
            this.tbPath03.Size = new System.Drawing.Size(46, 20);
            this.tbPath03.TabIndex = 139;
            this.tbPath03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency03
            // 
            this.tbCurrency03.Location = new System.Drawing.Point(135, 139);
            this.tbCurrency03.Name = "tbCurrency03";
            this.tbCurrency03.ReadOnly = true;
            this.tbCurrency03.Size = new System.Drawing.Size(60, 20);
            this.tbCurrency03.TabIndex = 138;
            this.tbCurrency03.TabStop = false;
            this.tbCurrency03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label004
            // 
            this.label004.Location = new System.Drawing.Point(13, 139);
            this.label004.Name = "label004";
            this.label004.Size = new System.Drawing.Size(48, 22);
            this.label004.TabIndex = 137;
            this.label004.Text = "4";
            this.label004.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue03
            // 
            this.tbValue03.Location = new System.Drawing.Point(67, 139);
            this.tbValue03.Name = "tbValue03";
            this.tbValue03.ReadOnly = true;
            this.tbValue03.Size = new System.Drawing.Size(62, 20);
            this.tbValue03.TabIndex = 136;
            this.tbValue03.TabStop = false;
            this.tbValue03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPath02
            // 
            this.tbPath02.Location = new System.Drawing.Point(201, 111);
            this.tbPath02.Name = "tbPath02";
            this.tbPath02.Size = new System.Drawing.Size(46, 20);
            this.tbPath02.TabIndex = 135;
            this.tbPath02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency02
            // 
            this.tbCurrency02.Location = new System.Drawing.Point(135, 111);
            this.tbCurrency02.Name = "tbCurrency02";
            this.tbCurrency02.ReadOnly = true;
            this.tbCurrency02.Size = new System.Drawing.Size(60, 20);
            this.tbCurrency02.TabIndex = 134;
            this.tbCurrency02.TabStop = false;
            this.tbCurrency02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label003
            // 
            this.label003.Location = new System.Drawing.Point(13, 111);
            this.label003.Name = "label003";
            this.label003.Size = new System.Drawing.Size(48, 22);
            this.label003.TabIndex = 133;
            this.label003.Text = "3";
            this.label003.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue02
            // 
            this.tbValue02.Location = new System.Drawing.Point(67, 111);
            this.tbValue02.Name = "tbValue02";
            this.tbValue02.ReadOnly = true;
            this.tbValue02.Size = new System.Drawing.Size(62, 20);
            this.tbValue02.TabIndex = 132;
            this.tbValue02.TabStop = false;
            this.tbValue02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPath01
            // 
            this.tbPath01.Location = new System.Drawing.Point(201, 83);
            this.tbPath01.Name = "tbPath01";
            this.tbPath01.Size = new System.Drawing.Size(46, 20);
            this.tbPath01.TabIndex = 131;
            this.tbPath01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency01
            // 
            this.tbCurrency01.Location = new System.Drawing.Point(135, 83);
            this.tbCurrency01.Name = "tbCurrency01";
            this.tbCurrency01.ReadOnly = true;
            this.tbCurrency01.Size = new System.Drawing.Size(60, 20);
            this.tbCurrency01.TabIndex = 130;
            this.tbCurrency01.TabStop = false;
            this.tbCurrency01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label002
            // 
            this.label002.Location = new System.Drawing.Point(13, 83);
            this.label002.Name = "label002";
            this.label002.Size = new System.Drawing.Size(48, 22);
            this.label002.TabIndex = 129;
            this.label002.Text = "2";
            this.label002.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue01
            // 
            this.tbValue01.Location = new System.Drawing.Point(67, 83);
            this.tbValue01.Name = "tbValue01";
            this.tbValue01.ReadOnly = true;
            this.tbValue01.Size = new System.Drawing.Size(62, 20);
            this.tbValue01.TabIndex = 128;
            this.tbValue01.TabStop = false;
            this.tbValue01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label023
            // 
            this.label023.Location = new System.Drawing.Point(201, 29);
            this.label023.Name = "label023";
            this.label023.Size = new System.Drawing.Size(46, 23);
            this.label023.TabIndex = 127;
            this.label023.Text = "Path";
            this.label023.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath00
            // 
            this.tbPath00.Location = new System.Drawing.Point(201, 55);
            this.tbPath00.Name = "tbPath00";
            this.tbPath00.Size = new System.Drawing.Size(46, 20);
            this.tbPath00.TabIndex = 126;
            this.tbPath00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label022
            // 
            this.label022.Location = new System.Drawing.Point(135, 29);
            this.label022.Name = "label022";
            this.label022.Size = new System.Drawing.Size(60, 23);
            this.label022.TabIndex = 125;
            this.label022.Text = "ID";
            this.label022.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbCurrency00
            // 
            this.tbCurrency00.Location = new System.Drawing.Point(135, 55);
            this.tbCurrency00.Name = "tbCurrency00";
            this.tbCurrency00.ReadOnly = true;
            this.tbCurrency00.Size = new System.Drawing.Size(60, 20);
            this.tbCurrency00.TabIndex = 124;
            this.tbCurrency00.TabStop = false;
            this.tbCurrency00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label021
            // 
            this.label021.Location = new System.Drawing.Point(67, 29);
            this.label021.Name = "label021";
            this.label021.Size = new System.Drawing.Size(62, 23);
            this.label021.TabIndex = 123;
            this.label021.Text = "Value";
            this.label021.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label001
            // 
            this.label001.Location = new System.Drawing.Point(13, 55);
            this.label001.Name = "label001";
            this.label001.Size = new System.Drawing.Size(48, 22);
            this.label001.TabIndex = 122;
            this.label001.Text = "1";
            this.label001.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label020
            // 
            this.label020.Location = new System.Drawing.Point(11, 29);
            this.label020.Name = "label020";
            this.label020.Size = new System.Drawing.Size(50, 23);
            this.label020.TabIndex = 121;
            this.label020.Text = "Coin";
            this.label020.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue00
            // 
            this.tbValue00.Location = new System.Drawing.Point(67, 55);
            this.tbValue00.Name = "tbValue00";
            this.tbValue00.ReadOnly = true;
            this.tbValue00.Size = new System.Drawing.Size(62, 20);
            this.tbValue00.TabIndex = 120;
            this.tbValue00.TabStop = false;
            this.tbValue00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPath15
            // 
            this.tbPath15.Location = new System.Drawing.Point(452, 251);
            this.tbPath15.Name = "tbPath15";
            this.tbPath15.Size = new System.Drawing.Size(46, 20);
            this.tbPath15.TabIndex = 209;
            this.tbPath15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency15
            // 
            this.tbCurrency15.Location = new System.Drawing.Point(386, 251);
            this.tbCurrency15.Name = "tbCurrency15";
            this.tbCurrency15.ReadOnly = true;
            this.tbCurrency15.Size = new System.Drawing.Size(60, 20);
            this.tbCurrency15.TabIndex = 208;
            this.tbCurrency15.TabStop = false;
            this.tbCurrency15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label016
            // 
            this.label016.Location = new System.Drawing.Point(264, 251);
            this.label016.Name = "label016";
            this.label016.Size = new System.Drawing.Size(48, 22);
            this.label016.TabIndex = 207;
            this.label016.Text = "16";
            this.label016.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue15
            // 
            this.tbValue15.Location = new System.Drawing.Point(318, 251);
            this.tbValue15.Name = "tbValue15";
            this.tbValue15.ReadOnly = true;
            this.tbValue15.Size = new System.Drawing.Size(62, 20);
            this.tbValue15.TabIndex = 206;
            this.tbValue15.TabStop = false;
            this.tbValue15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPath14
            // 
            this.tbPath14.Location = new System.Drawing.Point(452, 223);
            this.tbPath14.Name = "tbPath14";
            this.tbPath14.Size = new System.Drawing.Size(46, 20);
            this.tbPath14.TabIndex = 205;
            this.tbPath14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency14
            // 
            this.tbCurrency14.Location = new System.Drawing.Point(386, 223);
            this.tbCurrency14.Name = "tbCurrency14";
            this.tbCurrency14.ReadOnly = true;
            this.tbCurrency14.Size = new System.Drawing.Size(60, 20);
            this.tbCurrency14.TabIndex = 204;
            this.tbCurrency14.TabStop = false;
            this.tbCurrency14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label015
            // 
            this.label015.Location = new System.Drawing.Point(264, 223);
            this.label015.Name = "label015";
            this.label015.Size = new System.Drawing.Size(48, 22);
            this.label015.TabIndex = 203;
            this.label015.Text = "15";
            this.label015.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue14
            // 
            this.tbValue14.Location = new System.Drawing.Point(318, 223);
            this.tbValue14.Name = "tbValue14";
            this.tbValue14.ReadOnly = true;
            this.tbValue14.Size = new System.Drawing.Size(62, 20);
            this.tbValue14.TabIndex = 202;
            this.tbValue14.TabStop = false;
            this.tbValue14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPath13
            // 
            this.tbPath13.Location = new System.Drawing.Point(452, 195);
            this.tbPath13.Name = "tbPath13";
            this.tbPath13.Size = new System.Drawing.Size(46, 20);
            this.tbPath13.TabIndex = 201;
            this.tbPath13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency13
            // 
            this.tbCurrency13.Location = new System.Drawing.Point(386, 195);
            this.tbCurrency13.Name = "tbCurrency13";
            this.tbCurrency13.ReadOnly = true;
            this.tbCurrency13.Size = new System.Drawing.Size(60, 20);
            this.tbCurrency13.TabIndex = 200;
            this.tbCurrency13.TabStop = false;
            this.tbCurrency13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label014
            // 
            this.label014.Location = new System.Drawing.Point(264, 195);
            this.label014.Name = "label014";
            this.label014.Size = new System.Drawing.Size(48, 22);
            this.label014.TabIndex = 199;
            this.label014.Text = "14";
            this.label014.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue13
            // 
            this.tbValue13.Location = new System.Drawing.Point(318, 195);
            this.tbValue13.Name = "tbValue13";
            this.tbValue13.ReadOnly = true;
            this.tbValue13.Size = new System.Drawing.Size(62, 20);
            this.tbValue13.TabIndex = 198;
            this.tbValue13.TabStop = false;
            this.tbValue13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPath12
            // 
            this.tbPath12.Location = new System.Drawing.Point(452, 167);
            this.tbPath12.Name = "tbPath12";
            this.tbPath12.Size = new System.Drawing.Size(46, 20);
            this.tbPath12.TabIndex = 197;
            this.tbPath12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency12
            // 
            this.tbCurrency12.Location = new System.Drawing.Point(386, 167);
            this.tbCurrency12.Name = "tbCurrency12";
            this.tbCurrency12.ReadOnly = true;
            this.tbCurrency12.Size = new System.Drawing.Size(60, 20);
            this.tbCurrency12.TabIndex = 196;
            this.tbCurrency12.TabStop = false;
            this.tbCurrency12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label013
            // 
            this.label013.Location = new System.Drawing.Point(264, 167);
            this.label013.Name = "label013";
            this.label013.Size = new System.Drawing.Size(48, 22);
            this.label013.TabIndex = 195;
            this.label013.Text = "13";
            this.label013.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue12
            // 
            this.tbValue12.Location = new System.Drawing.Point(318, 167);
            this.tbValue12.Name = "tbValue12";
            this.tbValue12.ReadOnly = true;
            this.tbValue12.Size = new System.Drawing.Size(62, 20);
            this.tbValue12.TabIndex = 194;
            this.tbValue12.TabStop = false;
            this.tbValue12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPath11
            // 
            this.tbPath11.Location = new System.Drawing.Point(452, 139);
            this.tbPath11.Name = "tbPath11";
            this.tbPath11.Size = new System.Drawing.Size(46, 20);
            this.tbPath11.TabIndex = 193;
            this.tbPath11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency11
            // 
            this.tbCurrency11.Location = new System.Drawing.Point(386, 139);
            this.tbCurrency11.Name = "tbCurrency11";
            this.tbCurrency11.ReadOnly = true;
            this.tbCurrency11.Size = new System.Drawing.Size(60, 20);
            this.tbCurrency11.TabIndex = 192;
            this.tbCurrency11.TabStop = false;
            this.tbCurrency11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label012
            // 
            this.label012.Location = new System.Drawing.Point(264, 139);
            this.label012.Name = "label012";
            this.label012.Size = new System.Drawing.Size(48, 22);
            this.label012.TabIndex = 191;
            this.label012.Text = "12";
            this.label012.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue11
            // 
            this.tbValue11.Location = new System.Drawing.Point(318, 139);
            this.tbValue11.Name = "tbValue11";
            this.tbValue11.ReadOnly = true;
            this.tbValue11.Size = new System.Drawing.Size(62, 20);
            this.tbValue11.TabIndex = 190;
            this.tbValue11.TabStop = false;
            this.tbValue11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPath10
            // 
            this.tbPath10.Location = new System.Drawing.Point(452, 111);
            this.tbPath10.Name = "tbPath10";
            this.tbPath10.Size = new System.Drawing.Size(46, 20);
            this.tbPath10.TabIndex = 189;
            this.tbPath10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency10
            // 
            this.tbCurrency10.Location = new System.Drawing.Point(386, 111);
            this.tbCurrency10.Name = "tbCurrency10";
            this.tbCurrency10.ReadOnly = true;
            this.tbCurrency10.Size = new System.Drawing.Size(60, 20);
            this.tbCurrency10.TabIndex = 188;
            this.tbCurrency10.TabStop = false;
            this.tbCurrency10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label011
            // 
            this.label011.Location = new System.Drawing.Point(264, 111);
            this.label011.Name = "label011";
            this.label011.Size = new System.Drawing.Size(48, 22);
            this.label011.TabIndex = 187;
            this.label011.Text = "11";
            this.label011.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue10
            // 
            this.tbValue10.Location = new System.Drawing.Point(318, 111);
            this.tbValue10.Name = "tbValue10";
            this.tbValue10.ReadOnly = true;
            this.tbValue10.Size = new System.Drawing.Size(62, 20);
            this.tbValue10.TabIndex = 186;
            this.tbValue10.TabStop = false;
            this.tbValue10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPath09
            // 
            this.tbPath09.Location = new System.Drawing.Point(452, 83);
            this.tbPath09.Name = "tbPath09";
            this.tbPath09.Size = new System.Drawing.Size(46, 20);
            this.tbPath09.TabIndex = 185;
            this.tbPath09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCurrency09
            // 
            this.tbCurrency09.Location = new System.Drawing.Point(386, 83);
            this.tbCurrency09.Name = "tbCurrency09";
            this.tbCurrency09.ReadOnly = true;
            this.tbCurrency09.Size = new System.Drawing.Size(60, 20);
            this.tbCurrency09.TabIndex = 184;
            this.tbCurrency09.TabStop = false;
            this.tbCurrency09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label010
            // 
            this.label010.Location = new System.Drawing.Point(264, 83);
            this.label010.Name = "label010";
            this.label010.Size = new System.Drawing.Size(48, 22);
            this.label010.TabIndex = 183;
            this.label010.Text = "10";
            this.label010.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue09
            // 
            this.tbValue09.Location = new System.Drawing.Point(318, 83);
            this.tbValue09.Name = "tbValue09";
            this.tbValue09.ReadOnly = true;
            this.tbValue09.Size = new System.Drawing.Size(62, 20);
            this.tbValue09.TabIndex = 182;
            this.tbValue09.TabStop = false;
            this.tbValue09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(452, 29);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(46, 23);
            this.label123.TabIndex = 181;
            this.label123.Text = "Path";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPath08
            // 
            this.tbPath08.Location = new System.Drawing.Point(452, 55);
            this.tbPath08.Name = "tbPath08";
            this.tbPath08.Size = new System.Drawing.Size(46, 20);
            this.tbPath08.TabIndex = 180;
            this.tbPath08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(386, 29);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(60, 23);
            this.label122.TabIndex = 179;
            this.label122.Text = "ID";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbCurrency08
            // 
            this.tbCurrency08.Location = new System.Drawing.Point(386, 55);
            this.tbCurrency08.Name = "tbCurrency08";
            this.tbCurrency08.ReadOnly = true;
            this.tbCurrency08.Size = new System.Drawing.Size(60, 20);
            this.tbCurrency08.TabIndex = 178;
            this.tbCurrency08.TabStop = false;
            this.tbCurrency08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(318, 29);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(62, 23);
            this.label121.TabIndex = 177;
            this.label121.Text = "Value";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label009
            // 
            this.label009.Location = new System.Drawing.Point(264, 55);
            this.label009.Name = "label009";
            this.label009.Size = new System.Drawing.Size(48, 22);
            this.label009.TabIndex = 176;
            this.label009.Text = "9";
            this.label009.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(262, 29);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(50, 23);
            this.label120.TabIndex = 175;
            this.label120.Text = "Coin";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValue08
            // 
            this.tbValue08.Location = new System.Drawing.Point(318, 55);
            this.tbValue08.Name = "tbValue08";
            this.tbValue08.ReadOnly = true;
            this.tbValue08.Size = new System.Drawing.Size(62, 20);
            this.tbValue08.TabIndex = 174;
            this.tbValue08.TabStop = false;
            this.tbValue08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(49, 294);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 23);
            this.label1.TabIndex = 210;
            this.label1.Text = "Insert Coin:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudInsertCoin
            // 
            this.nudInsertCoin.Location = new System.Drawing.Point(135, 296);
            this.nudInsertCoin.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudInsertCoin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudInsertCoin.Name = "nudInsertCoin";
            this.nudInsertCoin.Size = new System.Drawing.Size(60, 20);
            this.nudInsertCoin.TabIndex = 211;
            this.nudInsertCoin.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(235, 294);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 23);
            this.label2.TabIndex = 212;
            this.label2.Text = "Eject Mode:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxInsertMode
            // 
            this.cbxInsertMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInsertMode.FormattingEnabled = true;
            this.cbxInsertMode.Items.AddRange(new object[] {
            "Eject",
            "Cashbox",
            "Reject"});
            this.cbxInsertMode.Location = new System.Drawing.Point(317, 294);
            this.cbxInsertMode.Name = "cbxInsertMode";
            this.cbxInsertMode.Size = new System.Drawing.Size(129, 21);
            this.cbxInsertMode.TabIndex = 213;
            // 
            // btnInsert
            // 
            this.btnInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnInsert.Location = new System.Drawing.Point(133, 476);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(132, 29);
            this.btnInsert.TabIndex = 214;
            this.btnInsert.Text = "Insert Coin";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnSort
            // 
            this.btnSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSort.Location = new System.Drawing.Point(397, 476);
            this.btnSort.Name = "btnSort";
            this.btnSort.Size = new System.Drawing.Size(132, 29);
            this.btnSort.TabIndex = 215;
            this.btnSort.Text = "Sort Coins";
            this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnEject
            // 
            this.btnEject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEject.Location = new System.Drawing.Point(265, 476);
            this.btnEject.Name = "btnEject";
            this.btnEject.Size = new System.Drawing.Size(132, 29);
            this.btnEject.TabIndex = 216;
            this.btnEject.Text = "Eject Coins";
            this.btnEject.Click += new System.EventHandler(this.btnEject_Click);
            // 
            // nudFlushPath
            // 
            this.nudFlushPath.Location = new System.Drawing.Point(135, 335);
            this.nudFlushPath.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudFlushPath.Name = "nudFlushPath";
            this.nudFlushPath.Size = new System.Drawing.Size(60, 20);
            this.nudFlushPath.TabIndex = 218;
            this.nudFlushPath.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(49, 334);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 23);
            this.label3.TabIndex = 217;
            this.label3.Text = "Eject Path:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Location = new System.Drawing.Point(397, 506);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(132, 29);
            this.btnCancel.TabIndex = 222;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPaths
            // 
            this.btnPaths.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPaths.Location = new System.Drawing.Point(1, 506);
            this.btnPaths.Name = "btnPaths";
            this.btnPaths.Size = new System.Drawing.Size(132, 29);
            this.btnPaths.TabIndex = 221;
            this.btnPaths.Text = "Set Paths";
            this.btnPaths.Click += new System.EventHandler(this.btnPaths_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStop.Location = new System.Drawing.Point(133, 506);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(132, 29);
            this.btnStop.TabIndex = 220;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnContinue.Location = new System.Drawing.Point(265, 506);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(132, 29);
            this.btnContinue.TabIndex = 219;
            this.btnContinue.Text = "Continue";
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnRestart
            // 
            this.btnRestart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRestart.Location = new System.Drawing.Point(1, 476);
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.Size = new System.Drawing.Size(132, 29);
            this.btnRestart.TabIndex = 223;
            this.btnRestart.Text = "Restart";
            this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
            // 
            // chkEjectEmpty
            // 
            this.chkEjectEmpty.AutoSize = true;
            this.chkEjectEmpty.Location = new System.Drawing.Point(238, 336);
            this.chkEjectEmpty.Name = "chkEjectEmpty";
            this.chkEjectEmpty.Size = new System.Drawing.Size(128, 17);
            this.chkEjectEmpty.TabIndex = 224;
            this.chkEjectEmpty.Text = "Eject from empty slots";
            this.chkEjectEmpty.UseVisualStyleBackColor = true;
            // 
            // tclEscrowSorter
            // 
            this.tclEscrowSorter.Controls.Add(this.tpgSorter);
            this.tclEscrowSorter.Controls.Add(this.tpgExtended);
            this.tclEscrowSorter.ItemSize = new System.Drawing.Size(96, 18);
            this.tclEscrowSorter.Location = new System.Drawing.Point(0, 72);
            this.tclEscrowSorter.Name = "tclEscrowSorter";
            this.tclEscrowSorter.SelectedIndex = 0;
            this.tclEscrowSorter.Size = new System.Drawing.Size(529, 404);
            this.tclEscrowSorter.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tclEscrowSorter.TabIndex = 225;
            // 
            // tpgSorter
            // 
            this.tpgSorter.Controls.Add(this.tbCurrency03);
            this.tpgSorter.Controls.Add(this.chkEjectEmpty);
            this.tpgSorter.Controls.Add(this.tbValue00);
            this.tpgSorter.Controls.Add(this.label020);
            this.tpgSorter.Controls.Add(this.label001);
            this.tpgSorter.Controls.Add(this.label021);
            this.tpgSorter.Controls.Add(this.tbCurrency00);
            this.tpgSorter.Controls.Add(this.label022);
            this.tpgSorter.Controls.Add(this.nudFlushPath);
            this.tpgSorter.Controls.Add(this.tbPath00);
            this.tpgSorter.Controls.Add(this.label3);
            this.tpgSorter.Controls.Add(this.label023);
            this.tpgSorter.Controls.Add(this.tbValue01);
            this.tpgSorter.Controls.Add(this.label002);
            this.tpgSorter.Controls.Add(this.tbCurrency01);
            this.tpgSorter.Controls.Add(this.cbxInsertMode);
            this.tpgSorter.Controls.Add(this.tbPath01);
            this.tpgSorter.Controls.Add(this.label2);
            this.tpgSorter.Controls.Add(this.tbValue02);
            this.tpgSorter.Controls.Add(this.nudInsertCoin);
            this.tpgSorter.Controls.Add(this.label003);
            this.tpgSorter.Controls.Add(this.label1);
            this.tpgSorter.Controls.Add(this.tbCurrency02);
            this.tpgSorter.Controls.Add(this.tbPath15);
            this.tpgSorter.Controls.Add(this.tbPath02);
            this.tpgSorter.Controls.Add(this.tbCurrency15);
            this.tpgSorter.Controls.Add(this.tbValue03);
            this.tpgSorter.Controls.Add(this.label016);
            this.tpgSorter.Controls.Add(this.label004);
            this.tpgSorter.Controls.Add(this.tbValue15);
            this.tpgSorter.Controls.Add(this.tbPath03);
            this.tpgSorter.Controls.Add(this.tbPath14);
            this.tpgSorter.Controls.Add(this.tbValue04);
            this.tpgSorter.Controls.Add(this.tbCurrency14);
            this.tpgSorter.Controls.Add(this.label005);
            this.tpgSorter.Controls.Add(this.label015);
            this.tpgSorter.Controls.Add(this.tbCurrency04);
            this.tpgSorter.Controls.Add(this.tbValue14);
            this.tpgSorter.Controls.Add(this.tbPath04);
            this.tpgSorter.Controls.Add(this.tbPath13);
            this.tpgSorter.Controls.Add(this.tbValue05);
            this.tpgSorter.Controls.Add(this.tbCurrency13);
            this.tpgSorter.Controls.Add(this.label006);
            this.tpgSorter.Controls.Add(this.label014);
            this.tpgSorter.Controls.Add(this.tbCurrency05);
            this.tpgSorter.Controls.Add(this.tbValue13);
            this.tpgSorter.Controls.Add(this.tbPath05);
            this.tpgSorter.Controls.Add(this.tbPath12);
            this.tpgSorter.Controls.Add(this.tbValue06);
            this.tpgSorter.Controls.Add(this.tbCurrency12);
            this.tpgSorter.Controls.Add(this.label007);
            this.tpgSorter.Controls.Add(this.label013);
            this.tpgSorter.Controls.Add(this.tbCurrency06);
            this.tpgSorter.Controls.Add(this.tbValue12);
            this.tpgSorter.Controls.Add(this.tbPath06);
            this.tpgSorter.Controls.Add(this.tbPath11);
            this.tpgSorter.Controls.Add(this.tbValue07);
            this.tpgSorter.Controls.Add(this.tbCurrency11);
            this.tpgSorter.Controls.Add(this.label008);
            this.tpgSorter.Controls.Add(this.label012);
            this.tpgSorter.Controls.Add(this.tbCurrency07);
            this.tpgSorter.Controls.Add(this.tbValue11);
            this.tpgSorter.Controls.Add(this.tbPath07);
            this.tpgSorter.Controls.Add(this.tbPath10);
            this.tpgSorter.Controls.Add(this.tbValue08);
            this.tpgSorter.Controls.Add(this.tbCurrency10);
            this.tpgSorter.Controls.Add(this.label120);
            this.tpgSorter.Controls.Add(this.label011);
            this.tpgSorter.Controls.Add(this.label009);
            this.tpgSorter.Controls.Add(this.tbValue10);
            this.tpgSorter.Controls.Add(this.label121);
            this.tpgSorter.Controls.Add(this.tbPath09);
            this.tpgSorter.Controls.Add(this.tbCurrency08);
            this.tpgSorter.Controls.Add(this.tbCurrency09);
            this.tpgSorter.Controls.Add(this.label122);
            this.tpgSorter.Controls.Add(this.label010);
            this.tpgSorter.Controls.Add(this.tbPath08);
            this.tpgSorter.Controls.Add(this.tbValue09);
            this.tpgSorter.Controls.Add(this.label123);
            this.tpgSorter.Location = new System.Drawing.Point(4, 22);
            this.tpgSorter.Name = "tpgSorter";
            this.tpgSorter.Padding = new System.Windows.Forms.Padding(3);
            this.tpgSorter.Size = new System.Drawing.Size(521, 378);
            this.tpgSorter.TabIndex = 0;
            this.tpgSorter.Text = "Sorter";
            this.tpgSorter.UseVisualStyleBackColor = true;
            // 
            // tpgExtended
            // 
            this.tpgExtended.Controls.Add(this.btnFireCatapult);
            this.tpgExtended.Controls.Add(this.label5);
            this.tpgExtended.Controls.Add(this.cbxCoinAcceleratorSetting);
            this.tpgExtended.Controls.Add(this.label6);
            this.tpgExtended.Controls.Add(this.groupBox1);
            this.tpgExtended.Controls.Add(this.label7);
            this.tpgExtended.Controls.Add(this.tbCoinAcceleratorStatus);
            this.tpgExtended.Controls.Add(this.label11);
            this.tpgExtended.Controls.Add(this.cbxAntiPinSetting);
            this.tpgExtended.Controls.Add(this.label10);
            this.tpgExtended.Controls.Add(this.groupBox4);
            this.tpgExtended.Controls.Add(this.label4);
            this.tpgExtended.Controls.Add(this.tbAntiPinStatus);
            this.tpgExtended.Location = new System.Drawing.Point(4, 22);
            this.tpgExtended.Name = "tpgExtended";
            this.tpgExtended.Padding = new System.Windows.Forms.Padding(3);
            this.tpgExtended.Size = new System.Drawing.Size(521, 378);
            this.tpgExtended.TabIndex = 1;
            this.tpgExtended.Text = "Extended";
            this.tpgExtended.UseVisualStyleBackColor = true;
            // 
            // btnFireCatapult
            // 
            this.btnFireCatapult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFireCatapult.Location = new System.Drawing.Point(172, 250);
            this.btnFireCatapult.Name = "btnFireCatapult";
            this.btnFireCatapult.Size = new System.Drawing.Size(132, 29);
            this.btnFireCatapult.TabIndex = 234;
            this.btnFireCatapult.Text = "Eject Coin";
            this.btnFireCatapult.Click += new System.EventHandler(this.btnFireCatapult_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(30, 181);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(136, 22);
            this.label5.TabIndex = 233;
            this.label5.Text = "Operation Mode";
            // 
            // cbxCoinAcceleratorSetting
            // 
            this.cbxCoinAcceleratorSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCoinAcceleratorSetting.FormattingEnabled = true;
            this.cbxCoinAcceleratorSetting.Items.AddRange(new object[] {
            "Disabled",
            "Fire Automatically",
            "Enable"});
            this.cbxCoinAcceleratorSetting.Location = new System.Drawing.Point(172, 178);
            this.cbxCoinAcceleratorSetting.Name = "cbxCoinAcceleratorSetting";
            this.cbxCoinAcceleratorSetting.Size = new System.Drawing.Size(198, 21);
            this.cbxCoinAcceleratorSetting.TabIndex = 232;
            this.cbxCoinAcceleratorSetting.SelectedIndexChanged += new System.EventHandler(this.cbxCoinAcceleratorSetting_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 231;
            this.label6.Text = "Coin Catapult";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 155);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(505, 2);
            this.groupBox1.TabIndex = 230;
            this.groupBox1.TabStop = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(30, 218);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(136, 22);
            this.label7.TabIndex = 228;
            this.label7.Text = "Catapult Status";
            // 
            // tbCoinAcceleratorStatus
            // 
            this.tbCoinAcceleratorStatus.Location = new System.Drawing.Point(172, 215);
            this.tbCoinAcceleratorStatus.Name = "tbCoinAcceleratorStatus";
            this.tbCoinAcceleratorStatus.ReadOnly = true;
            this.tbCoinAcceleratorStatus.Size = new System.Drawing.Size(198, 20);
            this.tbCoinAcceleratorStatus.TabIndex = 229;
            this.tbCoinAcceleratorStatus.TabStop = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(30, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(136, 22);
            this.label11.TabIndex = 227;
            this.label11.Text = "Operation Mode";
            // 
            // cbxAntiPinSetting
            // 
            this.cbxAntiPinSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAntiPinSetting.FormattingEnabled = true;
            this.cbxAntiPinSetting.Items.AddRange(new object[] {
            "Disabled",
            "Open Automatically"});
            this.cbxAntiPinSetting.Location = new System.Drawing.Point(172, 55);
            this.cbxAntiPinSetting.Name = "cbxAntiPinSetting";
            this.cbxAntiPinSetting.Size = new System.Drawing.Size(198, 21);
            this.cbxAntiPinSetting.TabIndex = 226;
            this.cbxAntiPinSetting.SelectedIndexChanged += new System.EventHandler(this.cbxAntiPinSetting_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 225;
            this.label10.Text = "Anti Pin System";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(8, 32);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(505, 2);
            this.groupBox4.TabIndex = 224;
            this.groupBox4.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(30, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 22);
            this.label4.TabIndex = 220;
            this.label4.Text = "Anti Pin Status";
            // 
            // tbAntiPinStatus
            // 
            this.tbAntiPinStatus.Location = new System.Drawing.Point(172, 92);
            this.tbAntiPinStatus.Name = "tbAntiPinStatus";
            this.tbAntiPinStatus.ReadOnly = true;
            this.tbAntiPinStatus.Size = new System.Drawing.Size(198, 20);
            this.tbAntiPinStatus.TabIndex = 221;
            this.tbAntiPinStatus.TabStop = false;
            // 
            // EscrowSorterForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnQuit;
            this.ClientSize = new System.Drawing.Size(528, 596);
            this.Controls.Add(this.tclEscrowSorter);
            this.Controls.Add(this.btnRestart);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPaths);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnEject);
            this.Controls.Add(this.btnSort);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnPoll);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnOpenClose);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.ssSel);
            this.Controls.Add(this.tbSerial);
            this.Controls.Add(this.label05);
            this.Controls.Add(this.tbProductCode);
            this.Controls.Add(this.label04);
            this.Controls.Add(this.tbVersion);
            this.Controls.Add(this.label03);
            this.Controls.Add(this.tbManufacturer);
            this.Controls.Add(this.label01);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EscrowSorterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "USBCS_EscrowSorter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EscrowSorterForm_FormClosing);
            this.Load += new System.EventHandler(this.EscrowSorterForm_Load);
            this.ssSel.ResumeLayout(false);
            this.ssSel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInsertCoin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlushPath)).EndInit();
            this.tclEscrowSorter.ResumeLayout(false);
            this.tpgSorter.ResumeLayout(false);
            this.tpgSorter.PerformLayout();
            this.tpgExtended.ResumeLayout(false);
            this.tpgExtended.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
