namespace CcTalkDevices
{
	partial class FrmMain
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
			this.btnQuit = new System.Windows.Forms.Button();
			this.tcSelectors = new System.Windows.Forms.TabControl();
			this.tpDevices = new System.Windows.Forms.TabPage();
			this.chkSearchID003 = new System.Windows.Forms.CheckBox();
			this.chkSearchEBDS = new System.Windows.Forms.CheckBox();
			this.chkSearchCcTalk = new System.Windows.Forms.CheckBox();
			this.chkSearchCDM = new System.Windows.Forms.CheckBox();
			this.chkSearchMDB = new System.Windows.Forms.CheckBox();
			this.chkAutoLoad = new System.Windows.Forms.CheckBox();
			this.btnSaveDevices = new System.Windows.Forms.Button();
			this.btnLoadDevices = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.tbxPinCode = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cbxPortType = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkInDepthSearch = new System.Windows.Forms.CheckBox();
			this.label02 = new System.Windows.Forms.Label();
			this.btnOpen = new System.Windows.Forms.Button();
			this.btnSearch = new System.Windows.Forms.Button();
			this.lvDevices = new System.Windows.Forms.ListView();
			this.clh0x = new System.Windows.Forms.ColumnHeader();
			this.clh00 = new System.Windows.Forms.ColumnHeader();
			this.clh00a = new System.Windows.Forms.ColumnHeader();
			this.clh00b = new System.Windows.Forms.ColumnHeader();
			this.clh01 = new System.Windows.Forms.ColumnHeader();
			this.clh02 = new System.Windows.Forms.ColumnHeader();
			this.clh03 = new System.Windows.Forms.ColumnHeader();
			this.clh04 = new System.Windows.Forms.ColumnHeader();
			this.clh05 = new System.Windows.Forms.ColumnHeader();
			this.tpCredits = new System.Windows.Forms.TabPage();
			this.tbTotal = new System.Windows.Forms.RichTextBox();
			this.cbBaseCurrency = new System.Windows.Forms.ComboBox();
			this.btnClearCredits = new System.Windows.Forms.Button();
			this.lvCredits = new System.Windows.Forms.ListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.label04 = new System.Windows.Forms.Label();
			this.tpCurrencies = new System.Windows.Forms.TabPage();
			this.label01 = new System.Windows.Forms.Label();
			this.btnUpdateRates = new System.Windows.Forms.Button();
			this.lvCurrencies = new System.Windows.Forms.ListView();
			this.clhxx = new System.Windows.Forms.ColumnHeader();
			this.clh_code = new System.Windows.Forms.ColumnHeader();
			this.clh_num = new System.Windows.Forms.ColumnHeader();
			this.clh_desc = new System.Windows.Forms.ColumnHeader();
			this.clh_id = new System.Windows.Forms.ColumnHeader();
			this.clh_rate = new System.Windows.Forms.ColumnHeader();
			this.clh_date = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.pbLogo = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label05 = new System.Windows.Forms.Label();
			this.label03 = new System.Windows.Forms.Label();
			this.INotify = new System.Windows.Forms.NotifyIcon(this.components);
			this.cmsTrayIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiRestore = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tcSelectors.SuspendLayout();
			this.tpDevices.SuspendLayout();
			this.tpCredits.SuspendLayout();
			this.tpCurrencies.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
			this.panel1.SuspendLayout();
			this.cmsTrayIcon.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnQuit
			// 
			this.btnQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnQuit.Location = new System.Drawing.Point(588, 565);
			this.btnQuit.Name = "btnQuit";
			this.btnQuit.Size = new System.Drawing.Size(116, 29);
			this.btnQuit.TabIndex = 0;
			this.btnQuit.Text = "Quit";
			this.btnQuit.Click += new System.EventHandler(this.BtnClose_Click);
			// 
			// tcSelectors
			// 
			this.tcSelectors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tcSelectors.Controls.Add(this.tpDevices);
			this.tcSelectors.Controls.Add(this.tpCredits);
			this.tcSelectors.Controls.Add(this.tpCurrencies);
			this.tcSelectors.Location = new System.Drawing.Point(0, 79);
			this.tcSelectors.Name = "tcSelectors";
			this.tcSelectors.SelectedIndex = 0;
			this.tcSelectors.Size = new System.Drawing.Size(732, 462);
			this.tcSelectors.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tcSelectors.TabIndex = 50;
			// 
			// tpDevices
			// 
			this.tpDevices.Controls.Add(this.chkSearchID003);
			this.tpDevices.Controls.Add(this.chkSearchEBDS);
			this.tpDevices.Controls.Add(this.chkSearchCcTalk);
			this.tpDevices.Controls.Add(this.chkSearchCDM);
			this.tpDevices.Controls.Add(this.chkSearchMDB);
			this.tpDevices.Controls.Add(this.chkAutoLoad);
			this.tpDevices.Controls.Add(this.btnSaveDevices);
			this.tpDevices.Controls.Add(this.btnLoadDevices);
			this.tpDevices.Controls.Add(this.label3);
			this.tpDevices.Controls.Add(this.tbxPinCode);
			this.tpDevices.Controls.Add(this.label2);
			this.tpDevices.Controls.Add(this.cbxPortType);
			this.tpDevices.Controls.Add(this.label1);
			this.tpDevices.Controls.Add(this.groupBox1);
			this.tpDevices.Controls.Add(this.chkInDepthSearch);
			this.tpDevices.Controls.Add(this.label02);
			this.tpDevices.Controls.Add(this.btnOpen);
			this.tpDevices.Controls.Add(this.btnSearch);
			this.tpDevices.Controls.Add(this.lvDevices);
			this.tpDevices.Location = new System.Drawing.Point(4, 22);
			this.tpDevices.Name = "tpDevices";
			this.tpDevices.Padding = new System.Windows.Forms.Padding(3);
			this.tpDevices.Size = new System.Drawing.Size(724, 436);
			this.tpDevices.TabIndex = 0;
			this.tpDevices.Text = "Devices";
			// 
			// chkSearchID003
			// 
			this.chkSearchID003.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkSearchID003.AutoSize = true;
			this.chkSearchID003.Location = new System.Drawing.Point(59, 402);
			this.chkSearchID003.Name = "chkSearchID003";
			this.chkSearchID003.Size = new System.Drawing.Size(312, 17);
			this.chkSearchID003.TabIndex = 69;
			this.chkSearchID003.Text = "Search for JCM ID003 bill acceptors connected via CCT 910";
			this.chkSearchID003.UseVisualStyleBackColor = true;
			this.chkSearchID003.CheckedChanged += new System.EventHandler(this.chkSearchID003_CheckedChanged);
			// 
			// chkSearchEBDS
			// 
			this.chkSearchEBDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkSearchEBDS.AutoSize = true;
			this.chkSearchEBDS.Location = new System.Drawing.Point(59, 379);
			this.chkSearchEBDS.Name = "chkSearchEBDS";
			this.chkSearchEBDS.Size = new System.Drawing.Size(315, 17);
			this.chkSearchEBDS.TabIndex = 68;
			this.chkSearchEBDS.Text = "Search for serial EBDS bill acceptors connected via CCT 910";
			this.chkSearchEBDS.UseVisualStyleBackColor = true;
			this.chkSearchEBDS.CheckedChanged += new System.EventHandler(this.chkSearchEBDS_CheckedChanged);
			// 
			// chkSearchCcTalk
			// 
			this.chkSearchCcTalk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkSearchCcTalk.AutoSize = true;
			this.chkSearchCcTalk.Location = new System.Drawing.Point(59, 290);
			this.chkSearchCcTalk.Name = "chkSearchCcTalk";
			this.chkSearchCcTalk.Size = new System.Drawing.Size(153, 17);
			this.chkSearchCcTalk.TabIndex = 67;
			this.chkSearchCcTalk.Text = "Search for ccTalk Devices";
			this.chkSearchCcTalk.UseVisualStyleBackColor = true;
			this.chkSearchCcTalk.CheckedChanged += new System.EventHandler(this.chkSearchCcTalk_CheckedChanged);
			// 
			// chkSearchCDM
			// 
			this.chkSearchCDM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkSearchCDM.AutoSize = true;
			this.chkSearchCDM.Location = new System.Drawing.Point(59, 356);
			this.chkSearchCDM.Name = "chkSearchCDM";
			this.chkSearchCDM.Size = new System.Drawing.Size(286, 17);
			this.chkSearchCDM.TabIndex = 66;
			this.chkSearchCDM.Text = "Search for serial bill dispensers connected via CCT 910";
			this.chkSearchCDM.UseVisualStyleBackColor = true;
			this.chkSearchCDM.CheckedChanged += new System.EventHandler(this.chkSearchCDM_CheckedChanged);
			// 
			// chkSearchMDB
			// 
			this.chkSearchMDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkSearchMDB.AutoSize = true;
			this.chkSearchMDB.Location = new System.Drawing.Point(59, 333);
			this.chkSearchMDB.Name = "chkSearchMDB";
			this.chkSearchMDB.Size = new System.Drawing.Size(281, 17);
			this.chkSearchMDB.TabIndex = 65;
			this.chkSearchMDB.Text = "Search for MDB devices connected via CCT 900/910";
			this.chkSearchMDB.UseVisualStyleBackColor = true;
			this.chkSearchMDB.CheckedChanged += new System.EventHandler(this.chkSearchMDB_CheckedChanged);
			// 
			// chkAutoLoad
			// 
			this.chkAutoLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkAutoLoad.AutoSize = true;
			this.chkAutoLoad.Location = new System.Drawing.Point(401, 229);
			this.chkAutoLoad.Name = "chkAutoLoad";
			this.chkAutoLoad.Size = new System.Drawing.Size(103, 17);
			this.chkAutoLoad.TabIndex = 64;
			this.chkAutoLoad.Text = "Load list on start";
			this.chkAutoLoad.UseVisualStyleBackColor = true;
			this.chkAutoLoad.CheckedChanged += new System.EventHandler(this.chkAutoLoad_CheckedChanged);
			// 
			// btnSaveDevices
			// 
			this.btnSaveDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSaveDevices.Location = new System.Drawing.Point(157, 220);
			this.btnSaveDevices.Name = "btnSaveDevices";
			this.btnSaveDevices.Size = new System.Drawing.Size(116, 29);
			this.btnSaveDevices.TabIndex = 63;
			this.btnSaveDevices.Text = "Save List";
			this.btnSaveDevices.Click += new System.EventHandler(this.btnSaveDevices_Click);
			// 
			// btnLoadDevices
			// 
			this.btnLoadDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnLoadDevices.Location = new System.Drawing.Point(279, 220);
			this.btnLoadDevices.Name = "btnLoadDevices";
			this.btnLoadDevices.Size = new System.Drawing.Size(116, 29);
			this.btnLoadDevices.TabIndex = 62;
			this.btnLoadDevices.Text = "Load List";
			this.btnLoadDevices.Click += new System.EventHandler(this.btnLoadDevices_Click);
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.Location = new System.Drawing.Point(504, 346);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(74, 23);
			this.label3.TabIndex = 61;
			this.label3.Text = "PIN Code:";
			// 
			// tbxPinCode
			// 
			this.tbxPinCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxPinCode.Location = new System.Drawing.Point(584, 343);
			this.tbxPinCode.MaxLength = 6;
			this.tbxPinCode.Name = "tbxPinCode";
			this.tbxPinCode.Size = new System.Drawing.Size(97, 20);
			this.tbxPinCode.TabIndex = 60;
			this.tbxPinCode.TextChanged += new System.EventHandler(this.tbxPinCode_TextChanged);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(504, 314);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 13);
			this.label2.TabIndex = 59;
			this.label2.Text = "Port Type:";
			// 
			// cbxPortType
			// 
			this.cbxPortType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxPortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPortType.FormattingEnabled = true;
			this.cbxPortType.Location = new System.Drawing.Point(584, 311);
			this.cbxPortType.Name = "cbxPortType";
			this.cbxPortType.Size = new System.Drawing.Size(116, 21);
			this.cbxPortType.TabIndex = 58;
			this.cbxPortType.SelectedIndexChanged += new System.EventHandler(this.cbxPortType_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(56, 264);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 13);
			this.label1.TabIndex = 57;
			this.label1.Text = "Search Options";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Location = new System.Drawing.Point(34, 271);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(666, 2);
			this.groupBox1.TabIndex = 56;
			this.groupBox1.TabStop = false;
			// 
			// chkInDepthSearch
			// 
			this.chkInDepthSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkInDepthSearch.AutoSize = true;
			this.chkInDepthSearch.Location = new System.Drawing.Point(73, 310);
			this.chkInDepthSearch.Name = "chkInDepthSearch";
			this.chkInDepthSearch.Size = new System.Drawing.Size(272, 17);
			this.chkInDepthSearch.TabIndex = 55;
			this.chkInDepthSearch.Text = "In-Depth Search (devices must support address poll)";
			this.chkInDepthSearch.UseVisualStyleBackColor = true;
			this.chkInDepthSearch.CheckedChanged += new System.EventHandler(this.chkInDepthSearch_CheckedChanged);
			// 
			// label02
			// 
			this.label02.Location = new System.Drawing.Point(31, 11);
			this.label02.Name = "label02";
			this.label02.Size = new System.Drawing.Size(285, 23);
			this.label02.TabIndex = 54;
			this.label02.Text = "Device List";
			// 
			// btnOpen
			// 
			this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOpen.Enabled = false;
			this.btnOpen.Location = new System.Drawing.Point(585, 220);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(116, 29);
			this.btnOpen.TabIndex = 51;
			this.btnOpen.Text = "Show Device";
			this.btnOpen.Click += new System.EventHandler(this.lvDevices_DoubleClick);
			// 
			// btnSearch
			// 
			this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSearch.Location = new System.Drawing.Point(35, 220);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(116, 29);
			this.btnSearch.TabIndex = 50;
			this.btnSearch.Text = "Search Devices";
			this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
			// 
			// lvDevices
			// 
			this.lvDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lvDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.clh0x,
			this.clh00,
			this.clh00a,
			this.clh00b,
			this.clh01,
			this.clh02,
			this.clh03,
			this.clh04,
			this.clh05});
			this.lvDevices.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lvDevices.FullRowSelect = true;
			this.lvDevices.GridLines = true;
			this.lvDevices.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvDevices.Location = new System.Drawing.Point(34, 37);
			this.lvDevices.MultiSelect = false;
			this.lvDevices.Name = "lvDevices";
			this.lvDevices.Size = new System.Drawing.Size(666, 162);
			this.lvDevices.TabIndex = 48;
			this.lvDevices.UseCompatibleStateImageBehavior = false;
			this.lvDevices.View = System.Windows.Forms.View.Details;
			this.lvDevices.Click += new System.EventHandler(this.lvDevices_Click);
			this.lvDevices.DoubleClick += new System.EventHandler(this.lvDevices_DoubleClick);
			// 
			// clh0x
			// 
			this.clh0x.Text = "";
			this.clh0x.Width = 0;
			// 
			// clh00
			// 
			this.clh00.Text = "Port";
			this.clh00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.clh00.Width = 40;
			// 
			// clh00a
			// 
			this.clh00a.Text = "Addr";
			this.clh00a.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.clh00a.Width = 48;
			// 
			// clh00b
			// 
			this.clh00b.Text = "Encrypted";
			this.clh00b.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.clh00b.Width = 75;
			// 
			// clh01
			// 
			this.clh01.Text = "Category";
			this.clh01.Width = 128;
			// 
			// clh02
			// 
			this.clh02.Text = "Manufacturer";
			this.clh02.Width = 117;
			// 
			// clh03
			// 
			this.clh03.Text = "Serial No.";
			this.clh03.Width = 101;
			// 
			// clh04
			// 
			this.clh04.Text = "Version";
			this.clh04.Width = 94;
			// 
			// clh05
			// 
			this.clh05.Text = "Status";
			this.clh05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.clh05.Width = 64;
			// 
			// tpCredits
			// 
			this.tpCredits.Controls.Add(this.tbTotal);
			this.tpCredits.Controls.Add(this.cbBaseCurrency);
			this.tpCredits.Controls.Add(this.btnClearCredits);
			this.tpCredits.Controls.Add(this.lvCredits);
			this.tpCredits.Controls.Add(this.label04);
			this.tpCredits.Location = new System.Drawing.Point(4, 22);
			this.tpCredits.Name = "tpCredits";
			this.tpCredits.Padding = new System.Windows.Forms.Padding(3);
			this.tpCredits.Size = new System.Drawing.Size(724, 436);
			this.tpCredits.TabIndex = 1;
			this.tpCredits.Text = "Credit";
			// 
			// tbTotal
			// 
			this.tbTotal.BackColor = System.Drawing.SystemColors.Window;
			this.tbTotal.Location = new System.Drawing.Point(155, 304);
			this.tbTotal.Name = "tbTotal";
			this.tbTotal.ReadOnly = true;
			this.tbTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tbTotal.Size = new System.Drawing.Size(222, 24);
			this.tbTotal.TabIndex = 56;
			this.tbTotal.Text = "";
			// 
			// cbBaseCurrency
			// 
			this.cbBaseCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBaseCurrency.FormattingEnabled = true;
			this.cbBaseCurrency.Location = new System.Drawing.Point(383, 304);
			this.cbBaseCurrency.Name = "cbBaseCurrency";
			this.cbBaseCurrency.Size = new System.Drawing.Size(149, 21);
			this.cbBaseCurrency.TabIndex = 55;
			this.cbBaseCurrency.SelectedIndexChanged += new System.EventHandler(this.cbBaseCurrency_SelectedIndexChanged);
			// 
			// btnClearCredits
			// 
			this.btnClearCredits.Location = new System.Drawing.Point(571, 36);
			this.btnClearCredits.Name = "btnClearCredits";
			this.btnClearCredits.Size = new System.Drawing.Size(116, 29);
			this.btnClearCredits.TabIndex = 51;
			this.btnClearCredits.Text = "Clear Totals";
			this.btnClearCredits.Click += new System.EventHandler(this.btnClearCredits_Click);
			// 
			// lvCredits
			// 
			this.lvCredits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader4,
			this.columnHeader5,
			this.columnHeader6});
			this.lvCredits.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lvCredits.FullRowSelect = true;
			this.lvCredits.GridLines = true;
			this.lvCredits.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvCredits.Location = new System.Drawing.Point(155, 36);
			this.lvCredits.MultiSelect = false;
			this.lvCredits.Name = "lvCredits";
			this.lvCredits.Size = new System.Drawing.Size(377, 245);
			this.lvCredits.TabIndex = 50;
			this.lvCredits.UseCompatibleStateImageBehavior = false;
			this.lvCredits.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "";
			this.columnHeader4.Width = 0;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Total";
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader5.Width = 224;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Currency";
			this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader6.Width = 148;
			// 
			// label04
			// 
			this.label04.Location = new System.Drawing.Point(102, 304);
			this.label04.Name = "label04";
			this.label04.Size = new System.Drawing.Size(47, 23);
			this.label04.TabIndex = 54;
			this.label04.Text = "Credit";
			this.label04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tpCurrencies
			// 
			this.tpCurrencies.Controls.Add(this.label01);
			this.tpCurrencies.Controls.Add(this.btnUpdateRates);
			this.tpCurrencies.Controls.Add(this.lvCurrencies);
			this.tpCurrencies.Location = new System.Drawing.Point(4, 22);
			this.tpCurrencies.Name = "tpCurrencies";
			this.tpCurrencies.Size = new System.Drawing.Size(724, 436);
			this.tpCurrencies.TabIndex = 2;
			this.tpCurrencies.Text = "Currencies";
			// 
			// label01
			// 
			this.label01.Location = new System.Drawing.Point(31, 339);
			this.label01.Name = "label01";
			this.label01.Size = new System.Drawing.Size(326, 23);
			this.label01.TabIndex = 58;
			// 
			// btnUpdateRates
			// 
			this.btnUpdateRates.Location = new System.Drawing.Point(571, 321);
			this.btnUpdateRates.Name = "btnUpdateRates";
			this.btnUpdateRates.Size = new System.Drawing.Size(116, 29);
			this.btnUpdateRates.TabIndex = 57;
			this.btnUpdateRates.Text = "Update Rates";
			this.btnUpdateRates.Click += new System.EventHandler(this.btnUpdateRates_Click);
			// 
			// lvCurrencies
			// 
			this.lvCurrencies.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.clhxx,
			this.clh_code,
			this.clh_num,
			this.clh_desc,
			this.clh_id,
			this.clh_rate,
			this.clh_date});
			this.lvCurrencies.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lvCurrencies.FullRowSelect = true;
			this.lvCurrencies.GridLines = true;
			this.lvCurrencies.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvCurrencies.Location = new System.Drawing.Point(34, 37);
			this.lvCurrencies.MultiSelect = false;
			this.lvCurrencies.Name = "lvCurrencies";
			this.lvCurrencies.Size = new System.Drawing.Size(692, 263);
			this.lvCurrencies.TabIndex = 49;
			this.lvCurrencies.UseCompatibleStateImageBehavior = false;
			this.lvCurrencies.View = System.Windows.Forms.View.Details;
			// 
			// clhxx
			// 
			this.clhxx.Text = "";
			this.clhxx.Width = 0;
			// 
			// clh_code
			// 
			this.clh_code.Text = "Code";
			this.clh_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.clh_code.Width = 50;
			// 
			// clh_num
			// 
			this.clh_num.Text = "ISO";
			this.clh_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.clh_num.Width = 41;
			// 
			// clh_desc
			// 
			this.clh_desc.Text = "Description";
			this.clh_desc.Width = 225;
			// 
			// clh_id
			// 
			this.clh_id.Text = "ID";
			this.clh_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.clh_id.Width = 40;
			// 
			// clh_rate
			// 
			this.clh_rate.Text = "Rate";
			this.clh_rate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.clh_rate.Width = 87;
			// 
			// clh_date
			// 
			this.clh_date.Text = "Date";
			this.clh_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.clh_date.Width = 102;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "";
			this.columnHeader1.Width = 0;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Currency";
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader2.Width = 80;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Credit";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader3.Width = 220;
			// 
			// pbLogo
			// 
			this.pbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
			this.pbLogo.InitialImage = null;
			this.pbLogo.Location = new System.Drawing.Point(10, 8);
			this.pbLogo.Name = "pbLogo";
			this.pbLogo.Size = new System.Drawing.Size(710, 60);
			this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbLogo.TabIndex = 51;
			this.pbLogo.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.label05);
			this.panel1.Controls.Add(this.pbLogo);
			this.panel1.Location = new System.Drawing.Point(0, -1);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(734, 78);
			this.panel1.TabIndex = 52;
			// 
			// label05
			// 
			this.label05.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label05.Location = new System.Drawing.Point(565, 27);
			this.label05.Name = "label05";
			this.label05.Size = new System.Drawing.Size(43, 27);
			this.label05.TabIndex = 52;
			// 
			// label03
			// 
			this.label03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label03.Location = new System.Drawing.Point(60, 571);
			this.label03.Name = "label03";
			this.label03.Size = new System.Drawing.Size(300, 23);
			this.label03.TabIndex = 53;
			this.label03.Text = "0.0.0.0";
			this.label03.Click += new System.EventHandler(this.label03_Click);
			// 
			// INotify
			// 
			this.INotify.ContextMenuStrip = this.cmsTrayIcon;
			this.INotify.Icon = ((System.Drawing.Icon)(resources.GetObject("INotify.Icon")));
			this.INotify.Text = "USB Coin Selector";
			this.INotify.Visible = true;
			// 
			// cmsTrayIcon
			// 
			this.cmsTrayIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmiRestore,
			this.tsmiClose});
			this.cmsTrayIcon.Name = "cmsTrayIcon";
			this.cmsTrayIcon.Size = new System.Drawing.Size(114, 48);
			// 
			// tsmiRestore
			// 
			this.tsmiRestore.Name = "tsmiRestore";
			this.tsmiRestore.Size = new System.Drawing.Size(113, 22);
			this.tsmiRestore.Text = "Restore";
			this.tsmiRestore.Click += new System.EventHandler(this.tsmiRestore_Click);
			// 
			// tsmiClose
			// 
			this.tsmiClose.Name = "tsmiClose";
			this.tsmiClose.Size = new System.Drawing.Size(113, 22);
			this.tsmiClose.Text = "Close";
			this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(4, 83);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(724, 63);
			this.groupBox2.TabIndex = 54;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "ValtaLin Money Reader";
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(4, 83);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(721, 525);
			this.groupBox3.TabIndex = 55;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "ValtaLin Money Reader";
			// 
			// FrmMain
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(732, 613);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.tcSelectors);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label03);
			this.Controls.Add(this.btnQuit);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(740, 608);
			this.Name = "FrmMain";
			this.ShowInTaskbar = false;
			this.Text = "ValtaLin Money Reader";
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
			this.Load += new System.EventHandler(this.FrmMain_Load);
			this.Resize += new System.EventHandler(this.FrmMain_Resize);
			this.tcSelectors.ResumeLayout(false);
			this.tpDevices.ResumeLayout(false);
			this.tpDevices.PerformLayout();
			this.tpCredits.ResumeLayout(false);
			this.tpCurrencies.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
			this.panel1.ResumeLayout(false);
			this.cmsTrayIcon.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button btnQuit;
		private System.Windows.Forms.TabControl tcSelectors;
		private System.Windows.Forms.TabPage tpDevices;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.ListView lvDevices;
		private System.Windows.Forms.ColumnHeader clh0x;
		private System.Windows.Forms.ColumnHeader clh00;
		private System.Windows.Forms.ColumnHeader clh03;
		private System.Windows.Forms.ColumnHeader clh04;
		private System.Windows.Forms.TabPage tpCredits;
		private System.Windows.Forms.Button btnClearCredits;
		private System.Windows.Forms.ListView lvCredits;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Label label04;
		private System.Windows.Forms.TabPage tpCurrencies;
		private System.Windows.Forms.ListView lvCurrencies;
		private System.Windows.Forms.ColumnHeader clhxx;
		private System.Windows.Forms.ColumnHeader clh_code;
		private System.Windows.Forms.ColumnHeader clh_num;
		private System.Windows.Forms.ColumnHeader clh_desc;
		private System.Windows.Forms.ColumnHeader clh_id;
		private System.Windows.Forms.ColumnHeader clh_rate;
		private System.Windows.Forms.Button btnUpdateRates;
		private System.Windows.Forms.ColumnHeader clh_date;
		private System.Windows.Forms.PictureBox pbLogo;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label05;
		private System.Windows.Forms.ComboBox cbBaseCurrency;
		private System.Windows.Forms.RichTextBox tbTotal;
		private System.Windows.Forms.Label label01;
		private System.Windows.Forms.ColumnHeader clh05;
		private System.Windows.Forms.Label label03;
		private System.Windows.Forms.NotifyIcon INotify;
		private System.Windows.Forms.ContextMenuStrip cmsTrayIcon;
		private System.Windows.Forms.ToolStripMenuItem tsmiRestore;
		private System.Windows.Forms.ToolStripMenuItem tsmiClose;
		private System.Windows.Forms.ColumnHeader clh01;
		private System.Windows.Forms.ColumnHeader clh02;
		private System.Windows.Forms.Label label02;
		private System.Windows.Forms.CheckBox chkInDepthSearch;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbxPortType;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ColumnHeader clh00a;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox tbxPinCode;
		private System.Windows.Forms.ColumnHeader clh00b;
		private System.Windows.Forms.Button btnSaveDevices;
		private System.Windows.Forms.Button btnLoadDevices;
		private System.Windows.Forms.CheckBox chkAutoLoad;
		private System.Windows.Forms.CheckBox chkSearchMDB;
		private System.Windows.Forms.CheckBox chkSearchCDM;
		private System.Windows.Forms.CheckBox chkSearchCcTalk;
		private System.Windows.Forms.CheckBox chkSearchEBDS;
		private System.Windows.Forms.CheckBox chkSearchID003;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
	}
}
