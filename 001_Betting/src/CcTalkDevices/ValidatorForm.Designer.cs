namespace CcTalkDevices
{
    partial class ValidatorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValidatorForm));
            this.btnQuit = new System.Windows.Forms.Button();
            this.ssSel = new System.Windows.Forms.StatusStrip();
            this.sbLabel01 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label03 = new System.Windows.Forms.Label();
            this.label04 = new System.Windows.Forms.Label();
            this.label05 = new System.Windows.Forms.Label();
            this.label01 = new System.Windows.Forms.Label();
            this.btnOpenClose = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnPoll = new System.Windows.Forms.Button();
            this.btnInhibit = new System.Windows.Forms.Button();
            this.btnEscrow = new System.Windows.Forms.Button();
            this.btnStack = new System.Windows.Forms.Button();
            this.btnMasterInhibit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ssSel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnQuit
            // 
            this.btnQuit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit.Location = new System.Drawing.Point(397, 678);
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
            this.sbLabel01});
            this.ssSel.Location = new System.Drawing.Point(0, 708);
            this.ssSel.Name = "ssSel";
            this.ssSel.Size = new System.Drawing.Size(529, 30);
            this.ssSel.SizingGrip = false;
            this.ssSel.TabIndex = 2;
            // 
            // sbLabel01
            // 
            this.sbLabel01.AutoSize = false;
            this.sbLabel01.Name = "sbLabel01";
            this.sbLabel01.Size = new System.Drawing.Size(75, 25);
            this.sbLabel01.Text = "Last Poll: ";
            this.sbLabel01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label03
            // 
            this.label03.Location = new System.Drawing.Point(23, 46);
            this.label03.Name = "label03";
            this.label03.Size = new System.Drawing.Size(100, 22);
            this.label03.TabIndex = 7;
            this.label03.Text = "Version";
            // 
            // label04
            // 
            this.label04.Location = new System.Drawing.Point(274, 46);
            this.label04.Name = "label04";
            this.label04.Size = new System.Drawing.Size(100, 22);
            this.label04.TabIndex = 9;
            this.label04.Text = "Product Code";
            // 
            // label05
            // 
            this.label05.Location = new System.Drawing.Point(274, 18);
            this.label05.Name = "label05";
            this.label05.Size = new System.Drawing.Size(100, 22);
            this.label05.TabIndex = 11;
            this.label05.Text = "Serial No.";
            // 
            // label01
            // 
            this.label01.Location = new System.Drawing.Point(23, 18);
            this.label01.Name = "label01";
            this.label01.Size = new System.Drawing.Size(100, 22);
            this.label01.TabIndex = 3;
            this.label01.Text = "Manufacturer";
            // 
            // btnOpenClose
            // 
            this.btnOpenClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnOpenClose.Location = new System.Drawing.Point(1, 678);
            this.btnOpenClose.Name = "btnOpenClose";
            this.btnOpenClose.Size = new System.Drawing.Size(132, 29);
            this.btnOpenClose.TabIndex = 14;
            this.btnOpenClose.Text = "Open Validator";
            this.btnOpenClose.Click += new System.EventHandler(this.btnOpenClose_Click);
            // 
            // btnRead
            // 
            this.btnRead.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnRead.Location = new System.Drawing.Point(133, 678);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(132, 29);
            this.btnRead.TabIndex = 15;
            this.btnRead.Text = "Read Validator";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnPoll
            // 
            this.btnPoll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnPoll.Location = new System.Drawing.Point(265, 678);
            this.btnPoll.Name = "btnPoll";
            this.btnPoll.Size = new System.Drawing.Size(132, 29);
            this.btnPoll.TabIndex = 16;
            this.btnPoll.Text = "Start Polling";
            this.btnPoll.Click += new System.EventHandler(this.btnPoll_Click);
            // 
            // btnInhibit
            // 
            this.btnInhibit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnInhibit.Location = new System.Drawing.Point(265, 649);
            this.btnInhibit.Name = "btnInhibit";
            this.btnInhibit.Size = new System.Drawing.Size(132, 29);
            this.btnInhibit.TabIndex = 17;
            this.btnInhibit.Text = "Set Enable";
            this.btnInhibit.Click += new System.EventHandler(this.btnInhibit_Click);
            // 
            // btnEscrow
            // 
            this.btnEscrow.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnEscrow.Enabled = false;
            this.btnEscrow.Location = new System.Drawing.Point(133, 649);
            this.btnEscrow.Name = "btnEscrow";
            this.btnEscrow.Size = new System.Drawing.Size(132, 29);
            this.btnEscrow.TabIndex = 18;
            this.btnEscrow.Text = "Return Bill";
            this.btnEscrow.Click += new System.EventHandler(this.btnStack_Click);
            // 
            // btnStack
            // 
            this.btnStack.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnStack.Enabled = false;
            this.btnStack.Location = new System.Drawing.Point(1, 649);
            this.btnStack.Name = "btnStack";
            this.btnStack.Size = new System.Drawing.Size(132, 29);
            this.btnStack.TabIndex = 19;
            this.btnStack.Text = "Stack Bill";
            this.btnStack.Click += new System.EventHandler(this.btnStack_Click);
            // 
            // btnMasterInhibit
            // 
            this.btnMasterInhibit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnMasterInhibit.Location = new System.Drawing.Point(397, 649);
            this.btnMasterInhibit.Name = "btnMasterInhibit";
            this.btnMasterInhibit.Size = new System.Drawing.Size(132, 29);
            this.btnMasterInhibit.TabIndex = 20;
            this.btnMasterInhibit.Text = "Set Master Inhibit";
            this.btnMasterInhibit.Click += new System.EventHandler(this.btnMasterInhibit_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(23, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.TabIndex = 23;
            this.label1.Text = "Recycler";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(1, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(528, 726);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bill Validator";
            this.groupBox1.Visible = false;
            // 
            // ValidatorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnQuit;
            this.ClientSize = new System.Drawing.Size(529, 738);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnMasterInhibit);
            this.Controls.Add(this.btnStack);
            this.Controls.Add(this.btnEscrow);
            this.Controls.Add(this.btnInhibit);
            this.Controls.Add(this.btnPoll);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnOpenClose);
            this.Controls.Add(this.label05);
            this.Controls.Add(this.label04);
            this.Controls.Add(this.label03);
            this.Controls.Add(this.label01);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.ssSel);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ValidatorForm";
            this.Text = "Bill Validator";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ValidatorForm_FormClosing);
            this.Load += new System.EventHandler(this.ValidatorForm_Load);
            this.VisibleChanged += new System.EventHandler(this.ValidatorForm_VisibleChanged);
            this.ssSel.ResumeLayout(false);
            this.ssSel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
