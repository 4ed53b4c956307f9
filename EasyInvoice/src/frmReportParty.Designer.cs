namespace EasyInvoice
{
    partial class frmReportParty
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportParty));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkShipping = new System.Windows.Forms.CheckBox();
            this.chkContactPerson = new System.Windows.Forms.CheckBox();
            this.chkEnvelopeSlip = new System.Windows.Forms.CheckBox();
            this.chkHideZero = new System.Windows.Forms.CheckBox();
            this.cboShowParty = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboPartyName = new System.Windows.Forms.ComboBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Location = new System.Drawing.Point(5, 64);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(822, 426);
            this.reportViewer1.TabIndex = 21;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkShipping);
            this.groupBox1.Controls.Add(this.chkContactPerson);
            this.groupBox1.Controls.Add(this.chkEnvelopeSlip);
            this.groupBox1.Controls.Add(this.chkHideZero);
            this.groupBox1.Controls.Add(this.cboShowParty);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboPartyName);
            this.groupBox1.Controls.Add(this.btnPreview);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Location = new System.Drawing.Point(30, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(772, 63);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            // 
            // chkShipping
            // 
            this.chkShipping.AutoSize = true;
            this.chkShipping.Enabled = false;
            this.chkShipping.Location = new System.Drawing.Point(106, 40);
            this.chkShipping.Name = "chkShipping";
            this.chkShipping.Size = new System.Drawing.Size(138, 17);
            this.chkShipping.TabIndex = 20;
            this.chkShipping.Text = "Show Shipping Address";
            this.chkShipping.UseVisualStyleBackColor = true;
            // 
            // chkContactPerson
            // 
            this.chkContactPerson.AutoSize = true;
            this.chkContactPerson.Enabled = false;
            this.chkContactPerson.Location = new System.Drawing.Point(247, 40);
            this.chkContactPerson.Name = "chkContactPerson";
            this.chkContactPerson.Size = new System.Drawing.Size(129, 17);
            this.chkContactPerson.TabIndex = 19;
            this.chkContactPerson.Text = "Show Contact Person";
            this.chkContactPerson.UseVisualStyleBackColor = true;
            // 
            // chkEnvelopeSlip
            // 
            this.chkEnvelopeSlip.AutoSize = true;
            this.chkEnvelopeSlip.Location = new System.Drawing.Point(9, 40);
            this.chkEnvelopeSlip.Name = "chkEnvelopeSlip";
            this.chkEnvelopeSlip.Size = new System.Drawing.Size(97, 17);
            this.chkEnvelopeSlip.TabIndex = 18;
            this.chkEnvelopeSlip.Text = "Envelope Slipe";
            this.chkEnvelopeSlip.UseVisualStyleBackColor = true;
            this.chkEnvelopeSlip.CheckedChanged += new System.EventHandler(this.chkEnvelopeSlip_CheckedChanged);
            // 
            // chkHideZero
            // 
            this.chkHideZero.AutoSize = true;
            this.chkHideZero.Location = new System.Drawing.Point(379, 40);
            this.chkHideZero.Name = "chkHideZero";
            this.chkHideZero.Size = new System.Drawing.Size(158, 17);
            this.chkHideZero.TabIndex = 2;
            this.chkHideZero.Text = "Hide zero(0) balance parties";
            this.chkHideZero.UseVisualStyleBackColor = true;
            this.chkHideZero.Visible = false;
            this.chkHideZero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkHideZero_KeyPress);
            // 
            // cboShowParty
            // 
            this.cboShowParty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShowParty.FormattingEnabled = true;
            this.cboShowParty.Location = new System.Drawing.Point(397, 12);
            this.cboShowParty.Name = "cboShowParty";
            this.cboShowParty.Size = new System.Drawing.Size(132, 21);
            this.cboShowParty.TabIndex = 1;
            this.cboShowParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboShowParty_KeyPress);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(9, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 19);
            this.label2.TabIndex = 17;
            this.label2.Text = "Customer/Vendor Name :";
            // 
            // cboPartyName
            // 
            this.cboPartyName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPartyName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPartyName.FormattingEnabled = true;
            this.cboPartyName.Location = new System.Drawing.Point(164, 13);
            this.cboPartyName.Name = "cboPartyName";
            this.cboPartyName.Size = new System.Drawing.Size(227, 21);
            this.cboPartyName.TabIndex = 0;
            this.cboPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboPartyName_KeyDown);
            // 
            // btnPreview
            // 
            this.btnPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreview.ForeColor = System.Drawing.Color.Black;
            this.btnPreview.Image = global::EasyInvoice.Properties.Resources.reload;
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.Location = new System.Drawing.Point(546, 13);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Padding = new System.Windows.Forms.Padding(10, 0, 8, 0);
            this.btnPreview.Size = new System.Drawing.Size(106, 41);
            this.btnPreview.TabIndex = 3;
            this.btnPreview.Text = "&Show";
            this.btnPreview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Image = global::EasyInvoice.Properties.Resources.Close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(656, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.btnClose.Size = new System.Drawing.Size(90, 41);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmReportParty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 495);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReportParty";
            this.Text = "Customers/Vendors Master";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReportParty_Load);
            this.Resize += new System.EventHandler(this.frmReportParty_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboPartyName;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cboShowParty;
        private System.Windows.Forms.CheckBox chkHideZero;
        private System.Windows.Forms.CheckBox chkEnvelopeSlip;
        private System.Windows.Forms.CheckBox chkContactPerson;
        private System.Windows.Forms.CheckBox chkShipping;
    }
}
