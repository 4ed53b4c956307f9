/*
 * Lets the user edit printing, entry and export options for the current company, with one tab per
 * document type plus a payments page and an Others page. frmSettings_Load puts fixed option texts,
 * installed printer names and bank ledger names into the lists. The first Activated then copies
 * the stored values into the controls, guarded by bSettingsLoaded. btnSave_Click checks the card
 * bank and backup folder choices, writes every control back, asks clsMainClass.GetSetingsInfo to
 * reload the settings and closes the form. Between those steps, cboPaperSize_SelectedIndexChanged
 * and chkAutoBackup_CheckedChanged lock or unlock dependent controls, and most small handlers pass
 * key, enter and leave events to clsFieldValidation helpers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Drawing.Printing;

namespace EasyInvoice
{
    /// <summary>
    /// Per-company settings form. Each value is kept under a key built from GlCompanyCode plus a
    /// fixed name. Keys are read in frmSettings_Activated and written in btnSave_Click. Combo boxes
    /// store their display text and check boxes store "True" or "False".
    /// </summary>
    public class frmSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays null only if InitializeComponent never ran, which is why Dispose tests it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        /// <summary>
        /// Holds the sales GST display choice, Row or Table, stored under GSTInfoAs. Each of the
        /// other three document types has its own copy whose key starts with its prefix.
        /// </summary>
        private System.Windows.Forms.ComboBox cboGSTInfo;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// This is the sales preview flag. cboPaperSize_SelectedIndexChanged clears and disables it
        /// for the two roll sheet sizes and re-enables it for every other size.
        /// </summary>
        private System.Windows.Forms.CheckBox chkPrintPreview;
        /// <summary>
        /// This is the only paper size box with layout rules attached. The purchase, credit note
        /// and debit note paper size boxes change no other control when their selection moves.
        /// </summary>
        private System.Windows.Forms.ComboBox cboPaperSize;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cboPrinterName;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// When index 2 is selected here, cboCardSalesBank must hold a selected ledger or the save
        /// is refused.
        /// </summary>
        private System.Windows.Forms.ComboBox cboDefaultSales;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// Enabled only for paper size indices 2 and 4. Any other paper size selection unticks and
        /// disables it.
        /// </summary>
        private System.Windows.Forms.CheckBox chkHideIGST;
        private System.Windows.Forms.ComboBox cboShowItemDescription;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTamil;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboAmountBoxLock;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Holds the sales copy count, saved under the key NoCopies as the raw text in the box.
        /// </summary>
        private System.Windows.Forms.TextBox txtNoCopies;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboShowItemStock;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// The same dialog instance is reused by btnOpen_Click on every press.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cboPurchaseTamil;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboShowPurchaseItemDescription;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboDefaultPurchase;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboPurchaseGSTInfo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chkPurchasePrintPreview;
        private System.Windows.Forms.TextBox txtPurchaseNoCopies;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboPurchasePrinterName;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboShowPurchaseItemStock;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboPurchaseAmountBoxLock;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Starts disabled and is enabled only while chkAutoBackup is checked.
        /// </summary>
        private System.Windows.Forms.Button btnOpen;
        /// <summary>
        /// Holds the backup folder path. It starts disabled and is emptied whenever chkAutoBackup
        /// is unchecked.
        /// </summary>
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.CheckBox chkAutoBackup;
        /// <summary>
        /// Editable with autocomplete over its ledger list, unlike the DropDownList boxes. The save
        /// check reads its SelectedIndex, not its text.
        /// </summary>
        private System.Windows.Forms.ComboBox cboCardSalesBank;
        private System.Windows.Forms.ComboBox cboCardPurchaseBank;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox chkReceiptPrintPreview;
        private System.Windows.Forms.CheckBox chkPaymentPrintPreview;
        private System.Windows.Forms.ComboBox cboDefaultSalesItemField;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cboDefaultPurchaseItemField;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cboPurchasePaperSize;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtPaymentNoCopies;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cboPaymentPrinterName;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// Holds six icons for the six tab pages, matched by each page's ImageIndex from 0 to 5.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Its height and width feed the centring in frmSettings_Resize, which also places
        /// groupBox2 directly below it.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.ComboBox cboCreditNotePaperSize;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cboDefaultCreditNoteItemField;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cboCreditNoteGSTInfo;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox chkCreditNotePrintPreview;
        private System.Windows.Forms.TextBox txtCreditNoteNoCopies;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cboCreditNotePrinterName;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cboShowCreditNoteItemStock;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cboCreditNoteAmountBoxLock;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cboCreditNoteTamil;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cboShowCreditNoteItemDescription;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cboDebitNotePaperSize;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cboDefaultDebitNoteItemField;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cboDebitNoteGSTInfo;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.CheckBox chkDebitNotePrintPreview;
        private System.Windows.Forms.TextBox txtDebitNoteNoCopies;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cboDebitNotePrinterName;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cboShowDebitNoteItemStock;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cboDebitNoteAmountBoxLock;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cboDebitNoteTamil;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cboShowDebitNoteItemDescription;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cboStatementTamil;
        private System.Windows.Forms.ComboBox cboPurchaseDiscountColumn;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cboCreditNoteDiscountColumn;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox cboDebitNoteDiscountColumn;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cboPurchaseEwayBill;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox cboSalesEwayBill;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox cboCreditNoteEwayBill;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox cboDebitNoteEwayBill;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox cboPurchaseShowCustomerName;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox cboSalesShowVendorName;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox cboCreditNoteShowVendorName;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox cboDebitNoteShowCustomerName;
        private System.Windows.Forms.Label label54;
        /// <summary>
        /// Holds the eight voucher-name text boxes of the export group. Its first box is where
        /// focus lands when the Others page is selected.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox txtTallyDebitNoteName;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txtTallyCreditNoteName;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txtTallyPurchaseName;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox txtTallySalesName;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtTallyJournalName;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtTallyReceiptName;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtTallyPaymentName;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtTallyContraName;
        private System.Windows.Forms.Label label55;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path, where managed objects such as the
            // container must not be touched. In that case only the base call runs.
            if (disposing)
            {
                // imageList1 was created with this container in InitializeComponent, so it is
                // released here.
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            // Form disposal also disposes every child control, so the controls declared above need
            // no separate release.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboSalesShowVendorName = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.cboSalesEwayBill = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.cboDefaultSalesItemField = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cboCardSalesBank = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboShowItemStock = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboAmountBoxLock = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNoCopies = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboTamil = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboShowItemDescription = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkHideIGST = new System.Windows.Forms.CheckBox();
            this.cboDefaultSales = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cboGSTInfo = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.chkPrintPreview = new System.Windows.Forms.CheckBox();
            this.cboPaperSize = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboPrinterName = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cboPurchaseShowCustomerName = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.cboPurchaseEwayBill = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.cboPurchaseDiscountColumn = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cboPurchasePaperSize = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cboDefaultPurchaseItemField = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cboCardPurchaseBank = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboPurchaseGSTInfo = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.chkPurchasePrintPreview = new System.Windows.Forms.CheckBox();
            this.txtPurchaseNoCopies = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cboPurchasePrinterName = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboShowPurchaseItemStock = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboPurchaseAmountBoxLock = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboPurchaseTamil = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboShowPurchaseItemDescription = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboDefaultPurchase = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnOpen = new System.Windows.Forms.Button();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.chkAutoBackup = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkReceiptPrintPreview = new System.Windows.Forms.CheckBox();
            this.txtPaymentNoCopies = new System.Windows.Forms.TextBox();
            this.chkPaymentPrintPreview = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cboPaymentPrinterName = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cboCreditNoteShowVendorName = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.cboCreditNoteEwayBill = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.cboCreditNoteDiscountColumn = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cboCreditNotePaperSize = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cboShowCreditNoteItemDescription = new System.Windows.Forms.ComboBox();
            this.cboDefaultCreditNoteItemField = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cboCreditNoteTamil = new System.Windows.Forms.ComboBox();
            this.cboCreditNoteGSTInfo = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cboCreditNoteAmountBoxLock = new System.Windows.Forms.ComboBox();
            this.chkCreditNotePrintPreview = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtCreditNoteNoCopies = new System.Windows.Forms.TextBox();
            this.cboShowCreditNoteItemStock = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cboCreditNotePrinterName = new System.Windows.Forms.ComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cboDebitNoteShowCustomerName = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cboDebitNoteEwayBill = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cboDebitNoteDiscountColumn = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.cboDebitNotePaperSize = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.cboShowDebitNoteItemDescription = new System.Windows.Forms.ComboBox();
            this.cboDefaultDebitNoteItemField = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cboDebitNoteTamil = new System.Windows.Forms.ComboBox();
            this.cboDebitNoteGSTInfo = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.cboDebitNoteAmountBoxLock = new System.Windows.Forms.ComboBox();
            this.chkDebitNotePrintPreview = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtDebitNoteNoCopies = new System.Windows.Forms.TextBox();
            this.cboShowDebitNoteItemStock = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.cboDebitNotePrinterName = new System.Windows.Forms.ComboBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.cboStatementTamil = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtTallyDebitNoteName = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txtTallyCreditNoteName = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txtTallyPurchaseName = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtTallySalesName = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtTallyJournalName = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtTallyReceiptName = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtTallyPaymentName = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtTallyContraName = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboSalesShowVendorName);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.cboSalesEwayBill);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.cboDefaultSalesItemField);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.cboCardSalesBank);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cboShowItemStock);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cboAmountBoxLock);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtNoCopies);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cboTamil);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboShowItemDescription);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chkHideIGST);
            this.groupBox1.Controls.Add(this.cboDefaultSales);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.cboGSTInfo);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.chkPrintPreview);
            this.groupBox1.Controls.Add(this.cboPaperSize);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.cboPrinterName);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(7, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(855, 275);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // cboSalesShowVendorName
            // 
            this.cboSalesShowVendorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSalesShowVendorName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboSalesShowVendorName.FormattingEnabled = true;
            this.cboSalesShowVendorName.Location = new System.Drawing.Point(626, 51);
            this.cboSalesShowVendorName.Name = "cboSalesShowVendorName";
            this.cboSalesShowVendorName.Size = new System.Drawing.Size(218, 21);
            this.cboSalesShowVendorName.TabIndex = 8;
            this.cboSalesShowVendorName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboSalesShowVendorName_KeyPress);
            // 
            // label52
            // 
            this.label52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label52.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.White;
            this.label52.Location = new System.Drawing.Point(437, 51);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(180, 21);
            this.label52.TabIndex = 171;
            this.label52.Text = "Show Vendor Name Also :";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSalesEwayBill
            // 
            this.cboSalesEwayBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSalesEwayBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboSalesEwayBill.FormattingEnabled = true;
            this.cboSalesEwayBill.Location = new System.Drawing.Point(202, 212);
            this.cboSalesEwayBill.Name = "cboSalesEwayBill";
            this.cboSalesEwayBill.Size = new System.Drawing.Size(218, 21);
            this.cboSalesEwayBill.TabIndex = 6;
            this.cboSalesEwayBill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboSalesEwayBill_KeyPress);
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label48.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.White;
            this.label48.Location = new System.Drawing.Point(14, 212);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(180, 21);
            this.label48.TabIndex = 169;
            this.label48.Text = "Show Eway Bill Option : ";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDefaultSalesItemField
            // 
            this.cboDefaultSalesItemField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultSalesItemField.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboDefaultSalesItemField.FormattingEnabled = true;
            this.cboDefaultSalesItemField.Location = new System.Drawing.Point(202, 83);
            this.cboDefaultSalesItemField.Name = "cboDefaultSalesItemField";
            this.cboDefaultSalesItemField.Size = new System.Drawing.Size(218, 21);
            this.cboDefaultSalesItemField.TabIndex = 2;
            this.cboDefaultSalesItemField.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboDefaultSalesItemField_KeyPress);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(14, 83);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(180, 21);
            this.label17.TabIndex = 138;
            this.label17.Text = "Default field for items entry :";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCardSalesBank
            // 
            this.cboCardSalesBank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCardSalesBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCardSalesBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboCardSalesBank.FormattingEnabled = true;
            this.cboCardSalesBank.Location = new System.Drawing.Point(202, 51);
            this.cboCardSalesBank.Name = "cboCardSalesBank";
            this.cboCardSalesBank.Size = new System.Drawing.Size(218, 21);
            this.cboCardSalesBank.TabIndex = 1;
            this.cboCardSalesBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCardSalesBank_KeyDown);
            this.cboCardSalesBank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboCardSalesBank_KeyPress);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(14, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(180, 21);
            this.label7.TabIndex = 136;
            this.label7.Text = "Card Sales Bank Account :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboShowItemStock
            // 
            this.cboShowItemStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShowItemStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboShowItemStock.FormattingEnabled = true;
            this.cboShowItemStock.Location = new System.Drawing.Point(202, 147);
            this.cboShowItemStock.Name = "cboShowItemStock";
            this.cboShowItemStock.Size = new System.Drawing.Size(218, 21);
            this.cboShowItemStock.TabIndex = 4;
            this.cboShowItemStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboShowItemStock_KeyPress);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(14, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(180, 21);
            this.label5.TabIndex = 134;
            this.label5.Text = "Show Item\'s Stock while Entry : ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboAmountBoxLock
            // 
            this.cboAmountBoxLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAmountBoxLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboAmountBoxLock.FormattingEnabled = true;
            this.cboAmountBoxLock.Location = new System.Drawing.Point(202, 180);
            this.cboAmountBoxLock.Name = "cboAmountBoxLock";
            this.cboAmountBoxLock.Size = new System.Drawing.Size(218, 21);
            this.cboAmountBoxLock.TabIndex = 5;
            this.cboAmountBoxLock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboAmountBoxLock_KeyPress);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(14, 180);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(180, 21);
            this.label4.TabIndex = 132;
            this.label4.Text = "Lock Invoice Item Amount : ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNoCopies
            // 
            this.txtNoCopies.Location = new System.Drawing.Point(626, 115);
            this.txtNoCopies.Name = "txtNoCopies";
            this.txtNoCopies.Size = new System.Drawing.Size(218, 21);
            this.txtNoCopies.TabIndex = 10;
            this.txtNoCopies.Enter += new System.EventHandler(this.txtNoCopies_Enter);
            this.txtNoCopies.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoCopies_KeyPress);
            this.txtNoCopies.Leave += new System.EventHandler(this.txtNoCopies_Leave);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(437, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 21);
            this.label3.TabIndex = 129;
            this.label3.Text = "Default No. Copies To Print : ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboTamil
            // 
            this.cboTamil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTamil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboTamil.FormattingEnabled = true;
            this.cboTamil.Location = new System.Drawing.Point(626, 20);
            this.cboTamil.Name = "cboTamil";
            this.cboTamil.Size = new System.Drawing.Size(218, 21);
            this.cboTamil.TabIndex = 7;
            this.cboTamil.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboTamil_KeyPress);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(437, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 21);
            this.label2.TabIndex = 128;
            this.label2.Text = "Item Name in Tamil : ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboShowItemDescription
            // 
            this.cboShowItemDescription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShowItemDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboShowItemDescription.FormattingEnabled = true;
            this.cboShowItemDescription.Location = new System.Drawing.Point(202, 115);
            this.cboShowItemDescription.Name = "cboShowItemDescription";
            this.cboShowItemDescription.Size = new System.Drawing.Size(218, 21);
            this.cboShowItemDescription.TabIndex = 3;
            this.cboShowItemDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ShowItemDescription_KeyPress);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(14, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 21);
            this.label1.TabIndex = 126;
            this.label1.Text = "Show Item\'s Description : ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkHideIGST
            // 
            this.chkHideIGST.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.chkHideIGST.Font = new System.Drawing.Font("Arial", 9F);
            this.chkHideIGST.ForeColor = System.Drawing.Color.Transparent;
            this.chkHideIGST.Location = new System.Drawing.Point(626, 213);
            this.chkHideIGST.Name = "chkHideIGST";
            this.chkHideIGST.Size = new System.Drawing.Size(218, 19);
            this.chkHideIGST.TabIndex = 13;
            this.chkHideIGST.Text = "Hide IGST Column If not applicable";
            this.chkHideIGST.UseVisualStyleBackColor = false;
            this.chkHideIGST.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkHideIGST_KeyPress);
            // 
            // cboDefaultSales
            // 
            this.cboDefaultSales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboDefaultSales.FormattingEnabled = true;
            this.cboDefaultSales.Location = new System.Drawing.Point(202, 20);
            this.cboDefaultSales.Name = "cboDefaultSales";
            this.cboDefaultSales.Size = new System.Drawing.Size(218, 21);
            this.cboDefaultSales.TabIndex = 0;
            this.cboDefaultSales.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboDefaultSales_KeyPress);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(14, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(180, 21);
            this.label23.TabIndex = 123;
            this.label23.Text = "Default Sales:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboGSTInfo
            // 
            this.cboGSTInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGSTInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboGSTInfo.FormattingEnabled = true;
            this.cboGSTInfo.Location = new System.Drawing.Point(626, 180);
            this.cboGSTInfo.Name = "cboGSTInfo";
            this.cboGSTInfo.Size = new System.Drawing.Size(218, 21);
            this.cboGSTInfo.TabIndex = 12;
            this.cboGSTInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboGSTInfo_KeyPress);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(437, 180);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(180, 21);
            this.label18.TabIndex = 121;
            this.label18.Text = "Show GST Tax Info as :";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.chkPrintPreview.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPrintPreview.ForeColor = System.Drawing.Color.Transparent;
            this.chkPrintPreview.Location = new System.Drawing.Point(626, 243);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Size = new System.Drawing.Size(218, 19);
            this.chkPrintPreview.TabIndex = 14;
            this.chkPrintPreview.Text = "Print Preview";
            this.chkPrintPreview.UseVisualStyleBackColor = false;
            this.chkPrintPreview.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkPrintPreview_KeyPress);
            // 
            // cboPaperSize
            // 
            this.cboPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaperSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboPaperSize.FormattingEnabled = true;
            this.cboPaperSize.Location = new System.Drawing.Point(626, 147);
            this.cboPaperSize.Name = "cboPaperSize";
            this.cboPaperSize.Size = new System.Drawing.Size(218, 21);
            this.cboPaperSize.TabIndex = 11;
            this.cboPaperSize.SelectedIndexChanged += new System.EventHandler(this.cboPaperSize_SelectedIndexChanged);
            this.cboPaperSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboPaperSize_KeyPress);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(437, 147);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(180, 21);
            this.label15.TabIndex = 120;
            this.label15.Text = "Invoice Paper Size :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPrinterName
            // 
            this.cboPrinterName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrinterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboPrinterName.FormattingEnabled = true;
            this.cboPrinterName.Location = new System.Drawing.Point(626, 83);
            this.cboPrinterName.Name = "cboPrinterName";
            this.cboPrinterName.Size = new System.Drawing.Size(218, 21);
            this.cboPrinterName.TabIndex = 9;
            this.cboPrinterName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboPrinterName_KeyPress);
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label32.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(437, 83);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(180, 21);
            this.label32.TabIndex = 119;
            this.label32.Text = "Default Printer Name : ";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Location = new System.Drawing.Point(5, 332);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(881, 63);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Image = global::EasyInvoice.Properties.Resources.Close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(450, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnClose.Size = new System.Drawing.Size(113, 41);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Image = global::EasyInvoice.Properties.Resources.Save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(300, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnSave.Size = new System.Drawing.Size(113, 41);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboPurchaseShowCustomerName);
            this.groupBox3.Controls.Add(this.label51);
            this.groupBox3.Controls.Add(this.cboPurchaseEwayBill);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.cboPurchaseDiscountColumn);
            this.groupBox3.Controls.Add(this.label44);
            this.groupBox3.Controls.Add(this.cboPurchasePaperSize);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.cboDefaultPurchaseItemField);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.cboCardPurchaseBank);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.cboPurchaseGSTInfo);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.chkPurchasePrintPreview);
            this.groupBox3.Controls.Add(this.txtPurchaseNoCopies);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.cboPurchasePrinterName);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.cboShowPurchaseItemStock);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cboPurchaseAmountBoxLock);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.cboPurchaseTamil);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.cboShowPurchaseItemDescription);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.cboDefaultPurchase);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(7, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(855, 276);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // cboPurchaseShowCustomerName
            // 
            this.cboPurchaseShowCustomerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPurchaseShowCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboPurchaseShowCustomerName.FormattingEnabled = true;
            this.cboPurchaseShowCustomerName.Location = new System.Drawing.Point(627, 83);
            this.cboPurchaseShowCustomerName.Name = "cboPurchaseShowCustomerName";
            this.cboPurchaseShowCustomerName.Size = new System.Drawing.Size(218, 21);
            this.cboPurchaseShowCustomerName.TabIndex = 9;
            this.cboPurchaseShowCustomerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboPurchaseShowCustomerName_KeyPress);
            // 
            // label51
            // 
            this.label51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label51.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.White;
            this.label51.Location = new System.Drawing.Point(439, 83);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(180, 21);
            this.label51.TabIndex = 169;
            this.label51.Text = "Show Customer Name Also : ";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPurchaseEwayBill
            // 
            this.cboPurchaseEwayBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPurchaseEwayBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboPurchaseEwayBill.FormattingEnabled = true;
            this.cboPurchaseEwayBill.Location = new System.Drawing.Point(203, 218);
            this.cboPurchaseEwayBill.Name = "cboPurchaseEwayBill";
            this.cboPurchaseEwayBill.Size = new System.Drawing.Size(218, 21);
            this.cboPurchaseEwayBill.TabIndex = 6;
            this.cboPurchaseEwayBill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboPurchaseEwayBill_KeyPress);
            // 
            // label47
            // 
            this.label47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label47.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.White;
            this.label47.Location = new System.Drawing.Point(15, 218);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(180, 21);
            this.label47.TabIndex = 167;
            this.label47.Text = "Show Eway Bill Option : ";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPurchaseDiscountColumn
            // 
            this.cboPurchaseDiscountColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPurchaseDiscountColumn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboPurchaseDiscountColumn.FormattingEnabled = true;
            this.cboPurchaseDiscountColumn.Location = new System.Drawing.Point(627, 19);
            this.cboPurchaseDiscountColumn.Name = "cboPurchaseDiscountColumn";
            this.cboPurchaseDiscountColumn.Size = new System.Drawing.Size(218, 21);
            this.cboPurchaseDiscountColumn.TabIndex = 7;
            this.cboPurchaseDiscountColumn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboPurchaseDiscountColumn_KeyPress);
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label44.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(438, 19);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(180, 21);
            this.label44.TabIndex = 165;
            this.label44.Text = "Show Discount Column : ";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPurchasePaperSize
            // 
            this.cboPurchasePaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPurchasePaperSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboPurchasePaperSize.FormattingEnabled = true;
            this.cboPurchasePaperSize.Location = new System.Drawing.Point(627, 183);
            this.cboPurchasePaperSize.Name = "cboPurchasePaperSize";
            this.cboPurchasePaperSize.Size = new System.Drawing.Size(218, 21);
            this.cboPurchasePaperSize.TabIndex = 12;
            this.cboPurchasePaperSize.SelectedIndexChanged += new System.EventHandler(this.cboPurchasePaperSize_SelectedIndexChanged);
            this.cboPurchasePaperSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboPurchasePaperSize_KeyPress);
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(438, 183);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(180, 21);
            this.label20.TabIndex = 163;
            this.label20.Text = "Purchase Print Paper Size :";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDefaultPurchaseItemField
            // 
            this.cboDefaultPurchaseItemField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultPurchaseItemField.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboDefaultPurchaseItemField.FormattingEnabled = true;
            this.cboDefaultPurchaseItemField.Location = new System.Drawing.Point(203, 83);
            this.cboDefaultPurchaseItemField.Name = "cboDefaultPurchaseItemField";
            this.cboDefaultPurchaseItemField.Size = new System.Drawing.Size(218, 21);
            this.cboDefaultPurchaseItemField.TabIndex = 2;
            this.cboDefaultPurchaseItemField.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboDefaultPurchaseItemField_KeyPress);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(15, 83);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(180, 21);
            this.label19.TabIndex = 161;
            this.label19.Text = "Default field for items entry :";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCardPurchaseBank
            // 
            this.cboCardPurchaseBank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCardPurchaseBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCardPurchaseBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboCardPurchaseBank.FormattingEnabled = true;
            this.cboCardPurchaseBank.Location = new System.Drawing.Point(203, 50);
            this.cboCardPurchaseBank.Name = "cboCardPurchaseBank";
            this.cboCardPurchaseBank.Size = new System.Drawing.Size(218, 21);
            this.cboCardPurchaseBank.TabIndex = 1;
            this.cboCardPurchaseBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCardPurchaseBank_KeyDown);
            this.cboCardPurchaseBank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboCardPurchaseBank_KeyPress);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(15, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(180, 21);
            this.label16.TabIndex = 159;
            this.label16.Text = "Card Purchase Bank Account :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPurchaseGSTInfo
            // 
            this.cboPurchaseGSTInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPurchaseGSTInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboPurchaseGSTInfo.FormattingEnabled = true;
            this.cboPurchaseGSTInfo.Location = new System.Drawing.Point(627, 218);
            this.cboPurchaseGSTInfo.Name = "cboPurchaseGSTInfo";
            this.cboPurchaseGSTInfo.Size = new System.Drawing.Size(218, 21);
            this.cboPurchaseGSTInfo.TabIndex = 13;
            this.cboPurchaseGSTInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboPurchaseGSTInfo_KeyPress);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(438, 218);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(180, 21);
            this.label14.TabIndex = 158;
            this.label14.Text = "Show GST Tax Info as :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPurchasePrintPreview
            // 
            this.chkPurchasePrintPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.chkPurchasePrintPreview.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPurchasePrintPreview.ForeColor = System.Drawing.Color.Transparent;
            this.chkPurchasePrintPreview.Location = new System.Drawing.Point(627, 247);
            this.chkPurchasePrintPreview.Name = "chkPurchasePrintPreview";
            this.chkPurchasePrintPreview.Size = new System.Drawing.Size(218, 19);
            this.chkPurchasePrintPreview.TabIndex = 14;
            this.chkPurchasePrintPreview.Text = "Print Preview";
            this.chkPurchasePrintPreview.UseVisualStyleBackColor = false;
            this.chkPurchasePrintPreview.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkPurchasePrintPreview_KeyPress);
            // 
            // txtPurchaseNoCopies
            // 
            this.txtPurchaseNoCopies.Location = new System.Drawing.Point(627, 149);
            this.txtPurchaseNoCopies.Name = "txtPurchaseNoCopies";
            this.txtPurchaseNoCopies.Size = new System.Drawing.Size(218, 22);
            this.txtPurchaseNoCopies.TabIndex = 11;
            this.txtPurchaseNoCopies.Enter += new System.EventHandler(this.txtPurchaseNoCopies_Enter);
            this.txtPurchaseNoCopies.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPurchaseNoCopies_KeyPress);
            this.txtPurchaseNoCopies.Leave += new System.EventHandler(this.txtPurchaseNoCopies_Leave);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(438, 150);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(180, 21);
            this.label12.TabIndex = 155;
            this.label12.Text = "Default No. Copies To Print : ";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPurchasePrinterName
            // 
            this.cboPurchasePrinterName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPurchasePrinterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboPurchasePrinterName.FormattingEnabled = true;
            this.cboPurchasePrinterName.Location = new System.Drawing.Point(627, 116);
            this.cboPurchasePrinterName.Name = "cboPurchasePrinterName";
            this.cboPurchasePrinterName.Size = new System.Drawing.Size(218, 21);
            this.cboPurchasePrinterName.TabIndex = 10;
            this.cboPurchasePrinterName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboPurchasePrinterName_KeyPress);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(438, 116);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(180, 21);
            this.label13.TabIndex = 154;
            this.label13.Text = "Default Printer Name : ";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboShowPurchaseItemStock
            // 
            this.cboShowPurchaseItemStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShowPurchaseItemStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboShowPurchaseItemStock.FormattingEnabled = true;
            this.cboShowPurchaseItemStock.Location = new System.Drawing.Point(203, 150);
            this.cboShowPurchaseItemStock.Name = "cboShowPurchaseItemStock";
            this.cboShowPurchaseItemStock.Size = new System.Drawing.Size(218, 21);
            this.cboShowPurchaseItemStock.TabIndex = 4;
            this.cboShowPurchaseItemStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboShowPurchaseItemStock_KeyPress);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(15, 150);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(180, 21);
            this.label10.TabIndex = 151;
            this.label10.Text = "Show Item\'s Stock while Entry : ";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPurchaseAmountBoxLock
            // 
            this.cboPurchaseAmountBoxLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPurchaseAmountBoxLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboPurchaseAmountBoxLock.FormattingEnabled = true;
            this.cboPurchaseAmountBoxLock.Location = new System.Drawing.Point(203, 183);
            this.cboPurchaseAmountBoxLock.Name = "cboPurchaseAmountBoxLock";
            this.cboPurchaseAmountBoxLock.Size = new System.Drawing.Size(218, 21);
            this.cboPurchaseAmountBoxLock.TabIndex = 5;
            this.cboPurchaseAmountBoxLock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboPurchaseAmountBoxLock_KeyPress);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(15, 183);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(180, 21);
            this.label11.TabIndex = 150;
            this.label11.Text = "Lock Purchase Item Amount : ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPurchaseTamil
            // 
            this.cboPurchaseTamil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPurchaseTamil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboPurchaseTamil.FormattingEnabled = true;
            this.cboPurchaseTamil.Location = new System.Drawing.Point(627, 50);
            this.cboPurchaseTamil.Name = "cboPurchaseTamil";
            this.cboPurchaseTamil.Size = new System.Drawing.Size(218, 21);
            this.cboPurchaseTamil.TabIndex = 8;
            this.cboPurchaseTamil.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboPurchaseTamil_KeyPress);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(438, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(180, 21);
            this.label9.TabIndex = 147;
            this.label9.Text = "Item Name in Tamil : ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboShowPurchaseItemDescription
            // 
            this.cboShowPurchaseItemDescription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShowPurchaseItemDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboShowPurchaseItemDescription.FormattingEnabled = true;
            this.cboShowPurchaseItemDescription.Location = new System.Drawing.Point(203, 116);
            this.cboShowPurchaseItemDescription.Name = "cboShowPurchaseItemDescription";
            this.cboShowPurchaseItemDescription.Size = new System.Drawing.Size(218, 21);
            this.cboShowPurchaseItemDescription.TabIndex = 3;
            this.cboShowPurchaseItemDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboShowPurchaseItemDescription_KeyPress);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(15, 116);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(180, 21);
            this.label8.TabIndex = 145;
            this.label8.Text = "Show Item\'s Description : ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDefaultPurchase
            // 
            this.cboDefaultPurchase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultPurchase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboDefaultPurchase.FormattingEnabled = true;
            this.cboDefaultPurchase.Location = new System.Drawing.Point(203, 19);
            this.cboDefaultPurchase.Name = "cboDefaultPurchase";
            this.cboDefaultPurchase.Size = new System.Drawing.Size(218, 21);
            this.cboDefaultPurchase.TabIndex = 0;
            this.cboDefaultPurchase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboDefaultPurchase_KeyPress);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(15, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(180, 21);
            this.label6.TabIndex = 142;
            this.label6.Text = "Default Purchase:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOpen
            // 
            this.btnOpen.Enabled = false;
            this.btnOpen.Location = new System.Drawing.Point(822, 53);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(32, 22);
            this.btnOpen.TabIndex = 4;
            this.btnOpen.Text = "...";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // txtLocation
            // 
            this.txtLocation.Enabled = false;
            this.txtLocation.Location = new System.Drawing.Point(570, 54);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(248, 22);
            this.txtLocation.TabIndex = 3;
            this.txtLocation.Enter += new System.EventHandler(this.txtLocation_Enter);
            this.txtLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLocation_KeyPress);
            this.txtLocation.Leave += new System.EventHandler(this.txtLocation_Leave);
            // 
            // chkAutoBackup
            // 
            this.chkAutoBackup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.chkAutoBackup.Font = new System.Drawing.Font("Arial", 9F);
            this.chkAutoBackup.ForeColor = System.Drawing.Color.Transparent;
            this.chkAutoBackup.Location = new System.Drawing.Point(375, 56);
            this.chkAutoBackup.Name = "chkAutoBackup";
            this.chkAutoBackup.Size = new System.Drawing.Size(185, 19);
            this.chkAutoBackup.TabIndex = 2;
            this.chkAutoBackup.Text = "Data Auto Backup";
            this.chkAutoBackup.UseVisualStyleBackColor = false;
            this.chkAutoBackup.CheckedChanged += new System.EventHandler(this.chkAutoBackup_CheckedChanged);
            this.chkAutoBackup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkAutoBackup_KeyPress);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkReceiptPrintPreview);
            this.groupBox5.Controls.Add(this.txtPaymentNoCopies);
            this.groupBox5.Controls.Add(this.chkPaymentPrintPreview);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.cboPaymentPrinterName);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Location = new System.Drawing.Point(6, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(860, 280);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            // 
            // chkReceiptPrintPreview
            // 
            this.chkReceiptPrintPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.chkReceiptPrintPreview.Font = new System.Drawing.Font("Arial", 9F);
            this.chkReceiptPrintPreview.ForeColor = System.Drawing.Color.Transparent;
            this.chkReceiptPrintPreview.Location = new System.Drawing.Point(409, 178);
            this.chkReceiptPrintPreview.Name = "chkReceiptPrintPreview";
            this.chkReceiptPrintPreview.Size = new System.Drawing.Size(180, 19);
            this.chkReceiptPrintPreview.TabIndex = 3;
            this.chkReceiptPrintPreview.Text = "Receipt Print Preview";
            this.chkReceiptPrintPreview.UseVisualStyleBackColor = false;
            this.chkReceiptPrintPreview.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkReceiptPrintPreview_KeyPress);
            // 
            // txtPaymentNoCopies
            // 
            this.txtPaymentNoCopies.Location = new System.Drawing.Point(409, 123);
            this.txtPaymentNoCopies.Name = "txtPaymentNoCopies";
            this.txtPaymentNoCopies.Size = new System.Drawing.Size(180, 22);
            this.txtPaymentNoCopies.TabIndex = 1;
            this.txtPaymentNoCopies.Enter += new System.EventHandler(this.txtPaymentNoCopies_Enter);
            this.txtPaymentNoCopies.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPaymentNoCopies_KeyPress);
            this.txtPaymentNoCopies.Leave += new System.EventHandler(this.txtPaymentNoCopies_Leave);
            // 
            // chkPaymentPrintPreview
            // 
            this.chkPaymentPrintPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.chkPaymentPrintPreview.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPaymentPrintPreview.ForeColor = System.Drawing.Color.Transparent;
            this.chkPaymentPrintPreview.Location = new System.Drawing.Point(409, 153);
            this.chkPaymentPrintPreview.Name = "chkPaymentPrintPreview";
            this.chkPaymentPrintPreview.Size = new System.Drawing.Size(180, 19);
            this.chkPaymentPrintPreview.TabIndex = 2;
            this.chkPaymentPrintPreview.Text = "Payment Print Preview";
            this.chkPaymentPrintPreview.UseVisualStyleBackColor = false;
            this.chkPaymentPrintPreview.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkPaymentPrintPreview_KeyPress);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(223, 124);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(180, 21);
            this.label21.TabIndex = 133;
            this.label21.Text = "Default No. Copies To Print : ";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPaymentPrinterName
            // 
            this.cboPaymentPrinterName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaymentPrinterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboPaymentPrinterName.FormattingEnabled = true;
            this.cboPaymentPrinterName.Location = new System.Drawing.Point(409, 94);
            this.cboPaymentPrinterName.Name = "cboPaymentPrinterName";
            this.cboPaymentPrinterName.Size = new System.Drawing.Size(180, 21);
            this.cboPaymentPrinterName.TabIndex = 0;
            this.cboPaymentPrinterName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboPaymentPrinterName_KeyPress);
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(223, 94);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(180, 21);
            this.label22.TabIndex = 132;
            this.label22.Text = "Default Printer Name : ";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Report2.png");
            this.imageList1.Images.SetKeyName(1, "Invoice32_1.png");
            this.imageList1.Images.SetKeyName(2, "BookGray_32.png");
            this.imageList1.Images.SetKeyName(3, "BookGreen_32.png");
            this.imageList1.Images.SetKeyName(4, "cheque32.png");
            this.imageList1.Images.SetKeyName(5, "Setting1_32.png");
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabControl1.Location = new System.Drawing.Point(6, 5);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(880, 329);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Location = new System.Drawing.Point(4, 39);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabPage1.Size = new System.Drawing.Size(872, 286);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Purchase";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage2.ImageIndex = 1;
            this.tabPage2.Location = new System.Drawing.Point(4, 39);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(872, 286);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Sales";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.ImageIndex = 2;
            this.tabPage3.Location = new System.Drawing.Point(4, 39);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(872, 286);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "CreditNote";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cboCreditNoteShowVendorName);
            this.groupBox6.Controls.Add(this.label53);
            this.groupBox6.Controls.Add(this.cboCreditNoteEwayBill);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Controls.Add(this.cboCreditNoteDiscountColumn);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.cboCreditNotePaperSize);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.cboShowCreditNoteItemDescription);
            this.groupBox6.Controls.Add(this.cboDefaultCreditNoteItemField);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.cboCreditNoteTamil);
            this.groupBox6.Controls.Add(this.cboCreditNoteGSTInfo);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.cboCreditNoteAmountBoxLock);
            this.groupBox6.Controls.Add(this.chkCreditNotePrintPreview);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.txtCreditNoteNoCopies);
            this.groupBox6.Controls.Add(this.cboShowCreditNoteItemStock);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.cboCreditNotePrinterName);
            this.groupBox6.Location = new System.Drawing.Point(3, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(863, 281);
            this.groupBox6.TabIndex = 183;
            this.groupBox6.TabStop = false;
            // 
            // cboCreditNoteShowVendorName
            // 
            this.cboCreditNoteShowVendorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCreditNoteShowVendorName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboCreditNoteShowVendorName.FormattingEnabled = true;
            this.cboCreditNoteShowVendorName.Location = new System.Drawing.Point(628, 61);
            this.cboCreditNoteShowVendorName.Name = "cboCreditNoteShowVendorName";
            this.cboCreditNoteShowVendorName.Size = new System.Drawing.Size(218, 21);
            this.cboCreditNoteShowVendorName.TabIndex = 7;
            this.cboCreditNoteShowVendorName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboCreditNoteShowVendorName_KeyPress);
            // 
            // label53
            // 
            this.label53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label53.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.White;
            this.label53.Location = new System.Drawing.Point(439, 61);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(180, 21);
            this.label53.TabIndex = 188;
            this.label53.Text = "Show Vendor Name Also :";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCreditNoteEwayBill
            // 
            this.cboCreditNoteEwayBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCreditNoteEwayBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboCreditNoteEwayBill.FormattingEnabled = true;
            this.cboCreditNoteEwayBill.Location = new System.Drawing.Point(200, 191);
            this.cboCreditNoteEwayBill.Name = "cboCreditNoteEwayBill";
            this.cboCreditNoteEwayBill.Size = new System.Drawing.Size(218, 21);
            this.cboCreditNoteEwayBill.TabIndex = 5;
            this.cboCreditNoteEwayBill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboCreditNoteEwayBill_KeyPress);
            // 
            // label49
            // 
            this.label49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label49.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.White;
            this.label49.Location = new System.Drawing.Point(12, 191);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(180, 21);
            this.label49.TabIndex = 186;
            this.label49.Text = "Show Eway Bill Option : ";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCreditNoteDiscountColumn
            // 
            this.cboCreditNoteDiscountColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCreditNoteDiscountColumn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboCreditNoteDiscountColumn.FormattingEnabled = true;
            this.cboCreditNoteDiscountColumn.Location = new System.Drawing.Point(200, 158);
            this.cboCreditNoteDiscountColumn.Name = "cboCreditNoteDiscountColumn";
            this.cboCreditNoteDiscountColumn.Size = new System.Drawing.Size(218, 21);
            this.cboCreditNoteDiscountColumn.TabIndex = 4;
            this.cboCreditNoteDiscountColumn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboCreditNoteDiscountColumn_KeyPress);
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label45.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.White;
            this.label45.Location = new System.Drawing.Point(11, 158);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(180, 21);
            this.label45.TabIndex = 184;
            this.label45.Text = "Show Discount Column : ";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label25.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(12, 28);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(180, 21);
            this.label25.TabIndex = 181;
            this.label25.Text = "Default field for items entry :";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCreditNotePaperSize
            // 
            this.cboCreditNotePaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCreditNotePaperSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboCreditNotePaperSize.FormattingEnabled = true;
            this.cboCreditNotePaperSize.Location = new System.Drawing.Point(628, 158);
            this.cboCreditNotePaperSize.Name = "cboCreditNotePaperSize";
            this.cboCreditNotePaperSize.Size = new System.Drawing.Size(218, 21);
            this.cboCreditNotePaperSize.TabIndex = 10;
            this.cboCreditNotePaperSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboCreditNotePaperSize_KeyPress);
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label33.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(11, 61);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(180, 21);
            this.label33.TabIndex = 174;
            this.label33.Text = "Show Item\'s Description : ";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(439, 158);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(180, 21);
            this.label24.TabIndex = 182;
            this.label24.Text = "CreditNote Print Paper Size :";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboShowCreditNoteItemDescription
            // 
            this.cboShowCreditNoteItemDescription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShowCreditNoteItemDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboShowCreditNoteItemDescription.FormattingEnabled = true;
            this.cboShowCreditNoteItemDescription.Location = new System.Drawing.Point(200, 61);
            this.cboShowCreditNoteItemDescription.Name = "cboShowCreditNoteItemDescription";
            this.cboShowCreditNoteItemDescription.Size = new System.Drawing.Size(218, 21);
            this.cboShowCreditNoteItemDescription.TabIndex = 1;
            this.cboShowCreditNoteItemDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboShowCreditNoteItemDescription_KeyPress);
            // 
            // cboDefaultCreditNoteItemField
            // 
            this.cboDefaultCreditNoteItemField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultCreditNoteItemField.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboDefaultCreditNoteItemField.FormattingEnabled = true;
            this.cboDefaultCreditNoteItemField.Location = new System.Drawing.Point(200, 28);
            this.cboDefaultCreditNoteItemField.Name = "cboDefaultCreditNoteItemField";
            this.cboDefaultCreditNoteItemField.Size = new System.Drawing.Size(218, 21);
            this.cboDefaultCreditNoteItemField.TabIndex = 0;
            this.cboDefaultCreditNoteItemField.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboDefaultCreditNoteItemField_KeyPress);
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label31.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(439, 28);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(180, 21);
            this.label31.TabIndex = 175;
            this.label31.Text = "Item Name in Tamil : ";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCreditNoteTamil
            // 
            this.cboCreditNoteTamil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCreditNoteTamil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboCreditNoteTamil.FormattingEnabled = true;
            this.cboCreditNoteTamil.Location = new System.Drawing.Point(628, 28);
            this.cboCreditNoteTamil.Name = "cboCreditNoteTamil";
            this.cboCreditNoteTamil.Size = new System.Drawing.Size(218, 21);
            this.cboCreditNoteTamil.TabIndex = 6;
            this.cboCreditNoteTamil.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboCreditNoteTamil_KeyPress);
            // 
            // cboCreditNoteGSTInfo
            // 
            this.cboCreditNoteGSTInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCreditNoteGSTInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboCreditNoteGSTInfo.FormattingEnabled = true;
            this.cboCreditNoteGSTInfo.Location = new System.Drawing.Point(628, 191);
            this.cboCreditNoteGSTInfo.Name = "cboCreditNoteGSTInfo";
            this.cboCreditNoteGSTInfo.Size = new System.Drawing.Size(218, 21);
            this.cboCreditNoteGSTInfo.TabIndex = 11;
            this.cboCreditNoteGSTInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboCreditNoteGSTInfo_KeyPress);
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label30.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(11, 125);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(180, 21);
            this.label30.TabIndex = 176;
            this.label30.Text = "Lock CreditNote Item Amount : ";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label26.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(439, 191);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(180, 21);
            this.label26.TabIndex = 180;
            this.label26.Text = "Show GST Tax Info as :";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCreditNoteAmountBoxLock
            // 
            this.cboCreditNoteAmountBoxLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCreditNoteAmountBoxLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboCreditNoteAmountBoxLock.FormattingEnabled = true;
            this.cboCreditNoteAmountBoxLock.Location = new System.Drawing.Point(200, 125);
            this.cboCreditNoteAmountBoxLock.Name = "cboCreditNoteAmountBoxLock";
            this.cboCreditNoteAmountBoxLock.Size = new System.Drawing.Size(218, 21);
            this.cboCreditNoteAmountBoxLock.TabIndex = 3;
            this.cboCreditNoteAmountBoxLock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboCreditNoteAmountBoxLock_KeyPress);
            // 
            // chkCreditNotePrintPreview
            // 
            this.chkCreditNotePrintPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.chkCreditNotePrintPreview.Font = new System.Drawing.Font("Arial", 9F);
            this.chkCreditNotePrintPreview.ForeColor = System.Drawing.Color.Transparent;
            this.chkCreditNotePrintPreview.Location = new System.Drawing.Point(628, 228);
            this.chkCreditNotePrintPreview.Name = "chkCreditNotePrintPreview";
            this.chkCreditNotePrintPreview.Size = new System.Drawing.Size(218, 19);
            this.chkCreditNotePrintPreview.TabIndex = 12;
            this.chkCreditNotePrintPreview.Text = "Print Preview";
            this.chkCreditNotePrintPreview.UseVisualStyleBackColor = false;
            this.chkCreditNotePrintPreview.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkCreditNotePrintPreview_KeyPress);
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label29.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(11, 93);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(180, 21);
            this.label29.TabIndex = 177;
            this.label29.Text = "Show Item\'s Stock while Entry : ";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCreditNoteNoCopies
            // 
            this.txtCreditNoteNoCopies.Location = new System.Drawing.Point(628, 124);
            this.txtCreditNoteNoCopies.Name = "txtCreditNoteNoCopies";
            this.txtCreditNoteNoCopies.Size = new System.Drawing.Size(218, 22);
            this.txtCreditNoteNoCopies.TabIndex = 9;
            this.txtCreditNoteNoCopies.Enter += new System.EventHandler(this.txtCreditNoteNoCopies_Enter);
            this.txtCreditNoteNoCopies.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreditNoteNoCopies_KeyPress);
            this.txtCreditNoteNoCopies.Leave += new System.EventHandler(this.txtCreditNoteNoCopies_Leave);
            // 
            // cboShowCreditNoteItemStock
            // 
            this.cboShowCreditNoteItemStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShowCreditNoteItemStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboShowCreditNoteItemStock.FormattingEnabled = true;
            this.cboShowCreditNoteItemStock.Location = new System.Drawing.Point(200, 93);
            this.cboShowCreditNoteItemStock.Name = "cboShowCreditNoteItemStock";
            this.cboShowCreditNoteItemStock.Size = new System.Drawing.Size(218, 21);
            this.cboShowCreditNoteItemStock.TabIndex = 2;
            this.cboShowCreditNoteItemStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboShowCreditNoteItemStock_KeyPress);
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label27.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(439, 125);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(180, 21);
            this.label27.TabIndex = 179;
            this.label27.Text = "Default No. Copies To Print : ";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label28.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(439, 93);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(180, 21);
            this.label28.TabIndex = 178;
            this.label28.Text = "Default Printer Name : ";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCreditNotePrinterName
            // 
            this.cboCreditNotePrinterName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCreditNotePrinterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboCreditNotePrinterName.FormattingEnabled = true;
            this.cboCreditNotePrinterName.Location = new System.Drawing.Point(628, 93);
            this.cboCreditNotePrinterName.Name = "cboCreditNotePrinterName";
            this.cboCreditNotePrinterName.Size = new System.Drawing.Size(218, 21);
            this.cboCreditNotePrinterName.TabIndex = 8;
            this.cboCreditNotePrinterName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboCreditNotePrinterName_KeyPress);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.ImageIndex = 3;
            this.tabPage4.Location = new System.Drawing.Point(4, 39);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(872, 286);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "DebitNote";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cboDebitNoteShowCustomerName);
            this.groupBox7.Controls.Add(this.label54);
            this.groupBox7.Controls.Add(this.cboDebitNoteEwayBill);
            this.groupBox7.Controls.Add(this.label50);
            this.groupBox7.Controls.Add(this.cboDebitNoteDiscountColumn);
            this.groupBox7.Controls.Add(this.label46);
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Controls.Add(this.cboDebitNotePaperSize);
            this.groupBox7.Controls.Add(this.label42);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.Controls.Add(this.cboShowDebitNoteItemDescription);
            this.groupBox7.Controls.Add(this.cboDefaultDebitNoteItemField);
            this.groupBox7.Controls.Add(this.label41);
            this.groupBox7.Controls.Add(this.cboDebitNoteTamil);
            this.groupBox7.Controls.Add(this.cboDebitNoteGSTInfo);
            this.groupBox7.Controls.Add(this.label40);
            this.groupBox7.Controls.Add(this.label36);
            this.groupBox7.Controls.Add(this.cboDebitNoteAmountBoxLock);
            this.groupBox7.Controls.Add(this.chkDebitNotePrintPreview);
            this.groupBox7.Controls.Add(this.label39);
            this.groupBox7.Controls.Add(this.txtDebitNoteNoCopies);
            this.groupBox7.Controls.Add(this.cboShowDebitNoteItemStock);
            this.groupBox7.Controls.Add(this.label37);
            this.groupBox7.Controls.Add(this.label38);
            this.groupBox7.Controls.Add(this.cboDebitNotePrinterName);
            this.groupBox7.Location = new System.Drawing.Point(5, -1);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(861, 281);
            this.groupBox7.TabIndex = 183;
            this.groupBox7.TabStop = false;
            // 
            // cboDebitNoteShowCustomerName
            // 
            this.cboDebitNoteShowCustomerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDebitNoteShowCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboDebitNoteShowCustomerName.FormattingEnabled = true;
            this.cboDebitNoteShowCustomerName.Location = new System.Drawing.Point(628, 64);
            this.cboDebitNoteShowCustomerName.Name = "cboDebitNoteShowCustomerName";
            this.cboDebitNoteShowCustomerName.Size = new System.Drawing.Size(218, 21);
            this.cboDebitNoteShowCustomerName.TabIndex = 7;
            this.cboDebitNoteShowCustomerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboDebitNoteShowCustomerName_KeyPress);
            // 
            // label54
            // 
            this.label54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label54.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.White;
            this.label54.Location = new System.Drawing.Point(440, 64);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(180, 21);
            this.label54.TabIndex = 190;
            this.label54.Text = "Show Customer Name Also : ";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDebitNoteEwayBill
            // 
            this.cboDebitNoteEwayBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDebitNoteEwayBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboDebitNoteEwayBill.FormattingEnabled = true;
            this.cboDebitNoteEwayBill.Location = new System.Drawing.Point(202, 201);
            this.cboDebitNoteEwayBill.Name = "cboDebitNoteEwayBill";
            this.cboDebitNoteEwayBill.Size = new System.Drawing.Size(218, 21);
            this.cboDebitNoteEwayBill.TabIndex = 5;
            this.cboDebitNoteEwayBill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboDebitNoteEwayBill_KeyPress);
            // 
            // label50
            // 
            this.label50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label50.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.White;
            this.label50.Location = new System.Drawing.Point(14, 201);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(180, 21);
            this.label50.TabIndex = 188;
            this.label50.Text = "Show Eway Bill Option : ";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDebitNoteDiscountColumn
            // 
            this.cboDebitNoteDiscountColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDebitNoteDiscountColumn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboDebitNoteDiscountColumn.FormattingEnabled = true;
            this.cboDebitNoteDiscountColumn.Location = new System.Drawing.Point(202, 168);
            this.cboDebitNoteDiscountColumn.Name = "cboDebitNoteDiscountColumn";
            this.cboDebitNoteDiscountColumn.Size = new System.Drawing.Size(218, 21);
            this.cboDebitNoteDiscountColumn.TabIndex = 4;
            this.cboDebitNoteDiscountColumn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboDebitNoteDiscountColumn_KeyPress);
            // 
            // label46
            // 
            this.label46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label46.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.White;
            this.label46.Location = new System.Drawing.Point(14, 168);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(180, 21);
            this.label46.TabIndex = 184;
            this.label46.Text = "Show Discount Column : ";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label35.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(14, 30);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(180, 21);
            this.label35.TabIndex = 181;
            this.label35.Text = "Default field for items entry :";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDebitNotePaperSize
            // 
            this.cboDebitNotePaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDebitNotePaperSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboDebitNotePaperSize.FormattingEnabled = true;
            this.cboDebitNotePaperSize.Location = new System.Drawing.Point(628, 168);
            this.cboDebitNotePaperSize.Name = "cboDebitNotePaperSize";
            this.cboDebitNotePaperSize.Size = new System.Drawing.Size(218, 21);
            this.cboDebitNotePaperSize.TabIndex = 10;
            this.cboDebitNotePaperSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboDebitNotePaperSize_KeyPress);
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label42.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.Location = new System.Drawing.Point(14, 64);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(180, 21);
            this.label42.TabIndex = 174;
            this.label42.Text = "Show Item\'s Description : ";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label34.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(440, 168);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(180, 21);
            this.label34.TabIndex = 182;
            this.label34.Text = "DebitNote Print Paper Size :";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboShowDebitNoteItemDescription
            // 
            this.cboShowDebitNoteItemDescription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShowDebitNoteItemDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboShowDebitNoteItemDescription.FormattingEnabled = true;
            this.cboShowDebitNoteItemDescription.Location = new System.Drawing.Point(202, 64);
            this.cboShowDebitNoteItemDescription.Name = "cboShowDebitNoteItemDescription";
            this.cboShowDebitNoteItemDescription.Size = new System.Drawing.Size(218, 21);
            this.cboShowDebitNoteItemDescription.TabIndex = 1;
            this.cboShowDebitNoteItemDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboShowDebitNoteItemDescription_KeyPress);
            // 
            // cboDefaultDebitNoteItemField
            // 
            this.cboDefaultDebitNoteItemField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultDebitNoteItemField.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboDefaultDebitNoteItemField.FormattingEnabled = true;
            this.cboDefaultDebitNoteItemField.Location = new System.Drawing.Point(202, 30);
            this.cboDefaultDebitNoteItemField.Name = "cboDefaultDebitNoteItemField";
            this.cboDefaultDebitNoteItemField.Size = new System.Drawing.Size(218, 21);
            this.cboDefaultDebitNoteItemField.TabIndex = 0;
            this.cboDefaultDebitNoteItemField.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboDefaultDebitNoteItemField_KeyPress);
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label41.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Location = new System.Drawing.Point(440, 30);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(180, 21);
            this.label41.TabIndex = 175;
            this.label41.Text = "Item Name in Tamil : ";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDebitNoteTamil
            // 
            this.cboDebitNoteTamil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDebitNoteTamil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboDebitNoteTamil.FormattingEnabled = true;
            this.cboDebitNoteTamil.Location = new System.Drawing.Point(628, 30);
            this.cboDebitNoteTamil.Name = "cboDebitNoteTamil";
            this.cboDebitNoteTamil.Size = new System.Drawing.Size(218, 21);
            this.cboDebitNoteTamil.TabIndex = 6;
            this.cboDebitNoteTamil.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboDebitNoteTamil_KeyPress);
            // 
            // cboDebitNoteGSTInfo
            // 
            this.cboDebitNoteGSTInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDebitNoteGSTInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboDebitNoteGSTInfo.FormattingEnabled = true;
            this.cboDebitNoteGSTInfo.Location = new System.Drawing.Point(628, 201);
            this.cboDebitNoteGSTInfo.Name = "cboDebitNoteGSTInfo";
            this.cboDebitNoteGSTInfo.Size = new System.Drawing.Size(218, 21);
            this.cboDebitNoteGSTInfo.TabIndex = 11;
            this.cboDebitNoteGSTInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboDebitNoteGSTInfo_KeyPress);
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label40.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(14, 134);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(180, 21);
            this.label40.TabIndex = 176;
            this.label40.Text = "Lock DebitNote Item Amount : ";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label36.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(440, 201);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(180, 21);
            this.label36.TabIndex = 180;
            this.label36.Text = "Show GST Tax Info as :";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDebitNoteAmountBoxLock
            // 
            this.cboDebitNoteAmountBoxLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDebitNoteAmountBoxLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboDebitNoteAmountBoxLock.FormattingEnabled = true;
            this.cboDebitNoteAmountBoxLock.Location = new System.Drawing.Point(202, 134);
            this.cboDebitNoteAmountBoxLock.Name = "cboDebitNoteAmountBoxLock";
            this.cboDebitNoteAmountBoxLock.Size = new System.Drawing.Size(218, 21);
            this.cboDebitNoteAmountBoxLock.TabIndex = 3;
            this.cboDebitNoteAmountBoxLock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboDebitNoteAmountBoxLock_KeyPress);
            // 
            // chkDebitNotePrintPreview
            // 
            this.chkDebitNotePrintPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.chkDebitNotePrintPreview.Font = new System.Drawing.Font("Arial", 9F);
            this.chkDebitNotePrintPreview.ForeColor = System.Drawing.Color.Transparent;
            this.chkDebitNotePrintPreview.Location = new System.Drawing.Point(628, 234);
            this.chkDebitNotePrintPreview.Name = "chkDebitNotePrintPreview";
            this.chkDebitNotePrintPreview.Size = new System.Drawing.Size(218, 19);
            this.chkDebitNotePrintPreview.TabIndex = 12;
            this.chkDebitNotePrintPreview.Text = "Print Preview";
            this.chkDebitNotePrintPreview.UseVisualStyleBackColor = false;
            this.chkDebitNotePrintPreview.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkDebitNotePrintPreview_KeyPress);
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label39.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(14, 99);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(180, 21);
            this.label39.TabIndex = 177;
            this.label39.Text = "Show Item\'s Stock while Entry : ";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDebitNoteNoCopies
            // 
            this.txtDebitNoteNoCopies.Location = new System.Drawing.Point(628, 133);
            this.txtDebitNoteNoCopies.Name = "txtDebitNoteNoCopies";
            this.txtDebitNoteNoCopies.Size = new System.Drawing.Size(218, 22);
            this.txtDebitNoteNoCopies.TabIndex = 9;
            this.txtDebitNoteNoCopies.Enter += new System.EventHandler(this.txtDebitNoteNoCopies_Enter);
            this.txtDebitNoteNoCopies.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDebitNoteNoCopies_KeyPress);
            this.txtDebitNoteNoCopies.Leave += new System.EventHandler(this.txtDebitNoteNoCopies_Leave);
            // 
            // cboShowDebitNoteItemStock
            // 
            this.cboShowDebitNoteItemStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShowDebitNoteItemStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboShowDebitNoteItemStock.FormattingEnabled = true;
            this.cboShowDebitNoteItemStock.Location = new System.Drawing.Point(202, 99);
            this.cboShowDebitNoteItemStock.Name = "cboShowDebitNoteItemStock";
            this.cboShowDebitNoteItemStock.Size = new System.Drawing.Size(218, 21);
            this.cboShowDebitNoteItemStock.TabIndex = 2;
            this.cboShowDebitNoteItemStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboShowDebitNoteItemStock_KeyPress);
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label37.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Location = new System.Drawing.Point(440, 134);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(180, 21);
            this.label37.TabIndex = 179;
            this.label37.Text = "Default No. Copies To Print : ";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label38.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(440, 99);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(180, 21);
            this.label38.TabIndex = 178;
            this.label38.Text = "Default Printer Name : ";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDebitNotePrinterName
            // 
            this.cboDebitNotePrinterName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDebitNotePrinterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboDebitNotePrinterName.FormattingEnabled = true;
            this.cboDebitNotePrinterName.Location = new System.Drawing.Point(628, 99);
            this.cboDebitNotePrinterName.Name = "cboDebitNotePrinterName";
            this.cboDebitNotePrinterName.Size = new System.Drawing.Size(218, 21);
            this.cboDebitNotePrinterName.TabIndex = 8;
            this.cboDebitNotePrinterName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboDebitNotePrinterName_KeyPress);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox5);
            this.tabPage5.ImageIndex = 4;
            this.tabPage5.Location = new System.Drawing.Point(4, 39);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(872, 286);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Payments & Receipts";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox4);
            this.tabPage6.ImageIndex = 5;
            this.tabPage6.Location = new System.Drawing.Point(4, 39);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(872, 286);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Others";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox8);
            this.groupBox4.Controls.Add(this.label43);
            this.groupBox4.Controls.Add(this.cboStatementTamil);
            this.groupBox4.Controls.Add(this.txtLocation);
            this.groupBox4.Controls.Add(this.chkAutoBackup);
            this.groupBox4.Controls.Add(this.btnOpen);
            this.groupBox4.Location = new System.Drawing.Point(6, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(860, 282);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label43.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(375, 17);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(185, 21);
            this.label43.TabIndex = 177;
            this.label43.Text = "Tamil Item Name in Statement : ";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboStatementTamil
            // 
            this.cboStatementTamil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatementTamil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboStatementTamil.FormattingEnabled = true;
            this.cboStatementTamil.Location = new System.Drawing.Point(570, 17);
            this.cboStatementTamil.Name = "cboStatementTamil";
            this.cboStatementTamil.Size = new System.Drawing.Size(179, 21);
            this.cboStatementTamil.TabIndex = 1;
            this.cboStatementTamil.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboStatementTamil_KeyPress);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txtTallyDebitNoteName);
            this.groupBox8.Controls.Add(this.label62);
            this.groupBox8.Controls.Add(this.txtTallyCreditNoteName);
            this.groupBox8.Controls.Add(this.label61);
            this.groupBox8.Controls.Add(this.txtTallyPurchaseName);
            this.groupBox8.Controls.Add(this.label60);
            this.groupBox8.Controls.Add(this.txtTallySalesName);
            this.groupBox8.Controls.Add(this.label59);
            this.groupBox8.Controls.Add(this.txtTallyJournalName);
            this.groupBox8.Controls.Add(this.label58);
            this.groupBox8.Controls.Add(this.txtTallyReceiptName);
            this.groupBox8.Controls.Add(this.label57);
            this.groupBox8.Controls.Add(this.txtTallyPaymentName);
            this.groupBox8.Controls.Add(this.label56);
            this.groupBox8.Controls.Add(this.txtTallyContraName);
            this.groupBox8.Controls.Add(this.label55);
            this.groupBox8.Location = new System.Drawing.Point(6, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(360, 267);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Export To Tally";
            // 
            // txtTallyDebitNoteName
            // 
            this.txtTallyDebitNoteName.Location = new System.Drawing.Point(177, 230);
            this.txtTallyDebitNoteName.Name = "txtTallyDebitNoteName";
            this.txtTallyDebitNoteName.Size = new System.Drawing.Size(170, 22);
            this.txtTallyDebitNoteName.TabIndex = 7;
            this.txtTallyDebitNoteName.Enter += new System.EventHandler(this.txtTallyDebitNoteName_Enter);
            this.txtTallyDebitNoteName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTallyDebitNoteName_KeyPress);
            this.txtTallyDebitNoteName.Leave += new System.EventHandler(this.txtTallyDebitNoteName_Leave);
            // 
            // label62
            // 
            this.label62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label62.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.ForeColor = System.Drawing.Color.White;
            this.label62.Location = new System.Drawing.Point(10, 110);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(161, 21);
            this.label62.TabIndex = 209;
            this.label62.Text = "Journal Voucher Name :";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTallyCreditNoteName
            // 
            this.txtTallyCreditNoteName.Location = new System.Drawing.Point(177, 200);
            this.txtTallyCreditNoteName.Name = "txtTallyCreditNoteName";
            this.txtTallyCreditNoteName.Size = new System.Drawing.Size(170, 22);
            this.txtTallyCreditNoteName.TabIndex = 6;
            this.txtTallyCreditNoteName.Enter += new System.EventHandler(this.txtTallyCreditNoteName_Enter);
            this.txtTallyCreditNoteName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTallyCreditNoteName_KeyPress);
            this.txtTallyCreditNoteName.Leave += new System.EventHandler(this.txtTallyCreditNoteName_Leave);
            // 
            // label61
            // 
            this.label61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label61.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ForeColor = System.Drawing.Color.White;
            this.label61.Location = new System.Drawing.Point(10, 21);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(161, 21);
            this.label61.TabIndex = 207;
            this.label61.Text = "Contra Voucher Name :";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTallyPurchaseName
            // 
            this.txtTallyPurchaseName.Location = new System.Drawing.Point(177, 170);
            this.txtTallyPurchaseName.Name = "txtTallyPurchaseName";
            this.txtTallyPurchaseName.Size = new System.Drawing.Size(170, 22);
            this.txtTallyPurchaseName.TabIndex = 5;
            this.txtTallyPurchaseName.Enter += new System.EventHandler(this.txtTallyPurchaseName_Enter);
            this.txtTallyPurchaseName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTallyPurchaseName_KeyPress);
            this.txtTallyPurchaseName.Leave += new System.EventHandler(this.txtTallyPurchaseName_Leave);
            // 
            // label60
            // 
            this.label60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label60.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.White;
            this.label60.Location = new System.Drawing.Point(10, 80);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(161, 21);
            this.label60.TabIndex = 205;
            this.label60.Text = "Receipt Voucher Name :";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTallySalesName
            // 
            this.txtTallySalesName.Location = new System.Drawing.Point(177, 140);
            this.txtTallySalesName.Name = "txtTallySalesName";
            this.txtTallySalesName.Size = new System.Drawing.Size(170, 22);
            this.txtTallySalesName.TabIndex = 4;
            this.txtTallySalesName.Enter += new System.EventHandler(this.txtTallySalesName_Enter);
            this.txtTallySalesName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTallySalesName_KeyPress);
            this.txtTallySalesName.Leave += new System.EventHandler(this.txtTallySalesName_Leave);
            // 
            // label59
            // 
            this.label59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label59.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.ForeColor = System.Drawing.Color.White;
            this.label59.Location = new System.Drawing.Point(10, 50);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(161, 21);
            this.label59.TabIndex = 203;
            this.label59.Text = "Payment Voucher Name :";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTallyJournalName
            // 
            this.txtTallyJournalName.Location = new System.Drawing.Point(177, 110);
            this.txtTallyJournalName.Name = "txtTallyJournalName";
            this.txtTallyJournalName.Size = new System.Drawing.Size(170, 22);
            this.txtTallyJournalName.TabIndex = 3;
            this.txtTallyJournalName.Enter += new System.EventHandler(this.txtTallyJournalName_Enter);
            this.txtTallyJournalName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTallyJournalName_KeyPress);
            this.txtTallyJournalName.Leave += new System.EventHandler(this.txtTallyJournalName_Leave);
            // 
            // label58
            // 
            this.label58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label58.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.White;
            this.label58.Location = new System.Drawing.Point(10, 231);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(161, 21);
            this.label58.TabIndex = 201;
            this.label58.Text = "Debit Note Voucher Name :";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTallyReceiptName
            // 
            this.txtTallyReceiptName.Location = new System.Drawing.Point(177, 80);
            this.txtTallyReceiptName.Name = "txtTallyReceiptName";
            this.txtTallyReceiptName.Size = new System.Drawing.Size(170, 22);
            this.txtTallyReceiptName.TabIndex = 2;
            this.txtTallyReceiptName.Enter += new System.EventHandler(this.txtTallyReceiptName_Enter);
            this.txtTallyReceiptName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTallyReceiptName_KeyPress);
            this.txtTallyReceiptName.Leave += new System.EventHandler(this.txtTallyReceiptName_Leave);
            // 
            // label57
            // 
            this.label57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label57.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.White;
            this.label57.Location = new System.Drawing.Point(10, 200);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(161, 21);
            this.label57.TabIndex = 199;
            this.label57.Text = "Credit Note Voucher Name :";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTallyPaymentName
            // 
            this.txtTallyPaymentName.Location = new System.Drawing.Point(177, 50);
            this.txtTallyPaymentName.Name = "txtTallyPaymentName";
            this.txtTallyPaymentName.Size = new System.Drawing.Size(170, 22);
            this.txtTallyPaymentName.TabIndex = 1;
            this.txtTallyPaymentName.Enter += new System.EventHandler(this.txtTallyPaymentName_Enter);
            this.txtTallyPaymentName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTallyPaymentName_KeyPress);
            this.txtTallyPaymentName.Leave += new System.EventHandler(this.txtTallyPaymentName_Leave);
            // 
            // label56
            // 
            this.label56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label56.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.White;
            this.label56.Location = new System.Drawing.Point(10, 140);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(161, 21);
            this.label56.TabIndex = 197;
            this.label56.Text = "Sales Voucher Name :";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTallyContraName
            // 
            this.txtTallyContraName.Location = new System.Drawing.Point(177, 20);
            this.txtTallyContraName.Name = "txtTallyContraName";
            this.txtTallyContraName.Size = new System.Drawing.Size(170, 22);
            this.txtTallyContraName.TabIndex = 0;
            this.txtTallyContraName.Enter += new System.EventHandler(this.txtTallyContraName_Enter);
            this.txtTallyContraName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTallyContraName_KeyPress);
            this.txtTallyContraName.Leave += new System.EventHandler(this.txtTallyContraName_Leave);
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label55.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.White;
            this.label55.Location = new System.Drawing.Point(10, 170);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(161, 21);
            this.label55.TabIndex = 195;
            this.label55.Text = "Purchase Voucher Name :";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 400);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.Text = "Settings";
            this.Activated += new System.EventHandler(this.frmSettings_Activated);
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.Resize += new System.EventHandler(this.frmSettings_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

        #region Methods

        /// <summary>
        /// Only builds the controls. No list is filled and no stored value is read until Load and
        /// Activated run when the form is shown.
        /// </summary>
        public frmSettings()
        {
            // InitializeComponent also wires every event handler in this class, so renaming a
            // handler here means renaming it in that method as well.
            InitializeComponent();
        }
        #endregion

        #region Events

       

        /// <summary>
        /// Set on the first Activated and never cleared afterwards. Each frmSettings instance
        /// therefore reads the stored values once, and a new instance is needed to read them again.
        /// </summary>
        private bool bSettingsLoaded = false;

        /// <summary>
        /// Loads every control from the stored values and shows the Purchase tab on the first
        /// activation only, so coming back to the window keeps what was typed. Each key is the
        /// company code followed by a fixed name, and that name must match the one used in
        /// btnSave_Click.
        /// </summary>
        private void frmSettings_Activated(object sender, System.EventArgs e)
        {
            if (bSettingsLoaded) { return; }
            // The flag is raised before any control is touched, so an Activated raised again while
            // the values are still loading returns at once instead of starting over.
            bSettingsLoaded = true;

            // If the index is already 0, no SelectedIndexChanged is raised, so focus is set here
            // directly rather than left to tabControl1_SelectedIndexChanged.
            tabControl1.SelectedIndex = 0;
            // Focus can take effect here because Activated only fires once the form is visible.
            cboDefaultPurchase.Focus();

            // The DropDownList boxes can only show list entries. A stored printer or option text
            // that no longer matches an item added in frmSettings_Load is not displayed.
            cboPurchasePrinterName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PurchasePrinterName");
            // The purchase list holds only A4-Portrait and A5. A stored text such as A4-Landscape
            // therefore shows blank here, and the box's empty Text is what a later save writes.
            cboPurchasePaperSize.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PurchasePaperSize");
            cboDefaultPurchaseItemField.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DefaultPurchaseItemField");
            // Setting Text selects the matching list item, so a stored ledger that is still in the
            // list gets a valid SelectedIndex. A ledger no longer listed shows as typed text in
            // this editable box but leaves SelectedIndex at -1. With Card Purchase as the default,
            // btnSave_Click would then refuse to save.
            cboCardPurchaseBank.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "CardPurchaseBank");
            // An empty value means unchecked, because Convert.ToBoolean throws FormatException on
            // an empty string. Saved values come from bool.ToString(), "True" or "False", which it
            // accepts.
            if (clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PurchasePrintPreview") == "")
                chkPurchasePrintPreview.Checked = false;
            else
                chkPurchasePrintPreview.Checked = Convert.ToBoolean(clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PurchasePrintPreview"));
            // Row and Table are the only entries. An empty stored value leaves the box unselected,
            // and it is saved back as an empty string.
            cboPurchaseGSTInfo.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PurchaseGSTInfoAs");
            // Matching the stored text selects index 0, 1 or 2. btnSave_Click reads that index
            // back, not the text, when it decides whether a card bank is needed.
            cboDefaultPurchase.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DefaultPurchase");
            cboShowPurchaseItemDescription.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PurchaseItemDescription");
            cboShowPurchaseItemStock.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PurchaseItemStock");
            cboPurchaseTamil.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PurchasePrintInTamil");
            cboPurchaseAmountBoxLock.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PurchaseAmountLock");
            // Text boxes take the stored string unchanged. An empty value stays empty until the
            // box is entered and left, which is when the one-copy default is filled in.
            txtPurchaseNoCopies.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PurchaseNoCopies");
            cboPurchaseDiscountColumn.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PurchaseDiscountColumn");
            cboPurchaseEwayBill.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PurchaseEwayBill");
            // The key is PurchaseShowCustomer rather than the control's name. btnSave_Click writes
            // the same key, so both places must change together.
            cboPurchaseShowCustomerName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PurchaseShowCustomer");

            // Most sales keys carry no prefix, for example PrinterName, PaperSize, GSTInfoAs and
            // ItemDescription. The purchase and note keys all start with their document name.
            cboPrinterName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PrinterName");
            cboDefaultSalesItemField.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DefaultSalesItemField");
            cboCardSalesBank.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "CardSalesBank");
            // Setting the paper size can raise cboPaperSize_SelectedIndexChanged before the
            // PrintPreview and HideIGST values below are read. The stored check values are
            // therefore applied after that handler, and only its Enabled state is kept.
            cboPaperSize.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PaperSize");
            // Example: for A4-Portrait 3GSTColumns, index 2, the paper size handler enables both
            // check boxes without changing their ticks. This read and the HideIGST read below then
            // set them exactly as saved.
            if (clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PrintPreview") == "")
                chkPrintPreview.Checked = false;
            else
                chkPrintPreview.Checked = Convert.ToBoolean(clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PrintPreview"));
            cboGSTInfo.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "GSTInfoAs");
            cboDefaultSales.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DefaultSales");
            if (clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "HideIGST") == "")
                chkHideIGST.Checked = false;
            else
                chkHideIGST.Checked = Convert.ToBoolean(clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "HideIGST"));
            cboShowItemDescription.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "ItemDescription");
            cboShowItemStock.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "ItemStock");
            cboTamil.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PrintInTamil");
            cboAmountBoxLock.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "AmountLock");
            // The sales copy count key is NoCopies, with no prefix, next to PurchaseNoCopies,
            // CreditNoteNoCopies, DebitNoteNoCopies and PaymentNoCopies.
            txtNoCopies.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "NoCopies");
            cboSalesEwayBill.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "SalesEwayBill");
            cboSalesShowVendorName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "SalesShowVendor");

            // The credit note and debit note blocks use the same key suffixes with CreditNote or
            // DebitNote in front. A new note setting therefore needs matching keys in this method
            // and in btnSave_Click for both note types.
            cboCreditNotePrinterName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "CreditNotePrinterName");
            // Like the purchase list, this one offers only A4-Portrait and A5. No handler is
            // attached, so the credit note preview box stays enabled whatever size is loaded.
            cboCreditNotePaperSize.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "CreditNotePaperSize");
            cboDefaultCreditNoteItemField.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DefaultCreditNoteItemField");
            if (clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "CreditNotePrintPreview") == "")
                chkCreditNotePrintPreview.Checked = false;
            else
                chkCreditNotePrintPreview.Checked = Convert.ToBoolean(clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "CreditNotePrintPreview"));
            cboCreditNoteGSTInfo.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "CreditNoteGSTInfoAs");
            cboShowCreditNoteItemDescription.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "CreditNoteItemDescription");
            cboShowCreditNoteItemStock.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "CreditNoteItemStock");
            cboCreditNoteTamil.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "CreditNotePrintInTamil");
            cboCreditNoteAmountBoxLock.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "CreditNoteAmountLock");
            txtCreditNoteNoCopies.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "CreditNoteNoCopies");
            cboCreditNoteDiscountColumn.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "CreditNoteDiscountColumn");
            cboCreditNoteEwayBill.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "CreditNoteEwayBill");
            cboCreditNoteShowVendorName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "CreditNoteShowVendor");

            cboDebitNotePrinterName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DebitNotePrinterName");
            cboDebitNotePaperSize.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DebitNotePaperSize");
            cboDefaultDebitNoteItemField.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DefaultDebitNoteItemField");
            if (clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DebitNotePrintPreview") == "")
                chkDebitNotePrintPreview.Checked = false;
            else
                chkDebitNotePrintPreview.Checked = Convert.ToBoolean(clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DebitNotePrintPreview"));
            cboDebitNoteGSTInfo.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DebitNoteGSTInfoAs");
            cboShowDebitNoteItemDescription.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DebitNoteItemDescription");
            cboShowDebitNoteItemStock.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DebitNoteItemStock");
            cboDebitNoteTamil.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DebitNotePrintInTamil");
            cboDebitNoteAmountBoxLock.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DebitNoteAmountLock");
            txtDebitNoteNoCopies.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DebitNoteNoCopies");
            cboDebitNoteDiscountColumn.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DebitNoteDiscountColumn");
            cboDebitNoteEwayBill.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DebitNoteEwayBill");
            cboDebitNoteShowCustomerName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "DebitNoteShowCustomer");

            // Receipts have only a preview key on this page. The printer and copy count keys on
            // the same page are named for payment.
            if (clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PaymentPrintPreview") == "")
                chkPaymentPrintPreview.Checked = false;
            else
                chkPaymentPrintPreview.Checked = Convert.ToBoolean(clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PaymentPrintPreview"));
            cboPaymentPrinterName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PaymentPrinterName");
            txtPaymentNoCopies.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "PaymentNoCopies");
            if (clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "ReceiptPrintPreview") == "")
                chkReceiptPrintPreview.Checked = false;
            else
                chkReceiptPrintPreview.Checked = Convert.ToBoolean(clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "ReceiptPrintPreview"));
            // When GbEnableTamil is false, Load has already disabled this box, but the stored Yes
            // or No is still shown here.
            cboStatementTamil.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "StatementPrintInTamil");
            // This must stay before the BackupLocation read. Turning the box off clears
            // txtLocation in chkAutoBackup_CheckedChanged, which would wipe a location loaded
            // first.
            if (clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "AutoBackup") == "")
                chkAutoBackup.Checked = false;
            else
                chkAutoBackup.Checked = Convert.ToBoolean(clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "AutoBackup"));
            // Example: with AutoBackup stored as True, the Checked assignment above changes the
            // box from unchecked to checked and raises CheckedChanged. That enables txtLocation
            // and btnOpen before this path is shown in them.
            txtLocation.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "BackupLocation");

            // Tally voucher names are plain text boxes with no list, so any stored string appears
            // here and is saved back unchanged.
            txtTallyContraName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "TallyContraName");
            txtTallyPaymentName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "TallyPaymentName");
            txtTallyReceiptName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "TallyReceiptName");
            txtTallyJournalName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "TallyJournalName");
            txtTallySalesName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "TallySalesName");
            txtTallyPurchaseName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "TallyPurchaseName");
            txtTallyCreditNoteName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "TallyCreditNoteName");
            txtTallyDebitNoteName.Text = clsMainClass.GetValueFromRegKey(clsMainClass.GlCompanyCode + "TallyDebitNoteName");
        }

        /// <summary>
        /// Indices follow the item order added in frmSettings_Load: 0 A4-Landscape, 1 A4-Portrait,
        /// 2 A4-Portrait 3GSTColumns, 3 A4-Portrait Single Tax, 4 A5-Landscape, 5 A5-Portrait, 6 4"
        /// roll, 7 3" roll. Adding or reordering items there shifts which layouts each branch
        /// covers.
        /// </summary>
        private void cboPaperSize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Roll sheets (6 and 7) allow neither print preview nor the hide-IGST option, so both
            // are cleared and locked.
            if ((cboPaperSize.SelectedIndex == 6) || (cboPaperSize.SelectedIndex == 7))
            {
                // The tick is cleared before the box is disabled, so a roll sheet selection never
                // leaves preview ticked from this path.
                chkPrintPreview.Checked = false;
                chkPrintPreview.Enabled = false;
                chkHideIGST.Checked = false;
                chkHideIGST.Enabled = false;
            }
            else if ((cboPaperSize.SelectedIndex == 2) || (cboPaperSize.SelectedIndex == 4))
            {
                // Indices 2 and 4 are the only layouts that unlock hide-IGST, and the current
                // ticks are kept as they are.
                chkPrintPreview.Enabled = true;
                chkHideIGST.Enabled = true;
            }
            else
            {
                // Indices 0, 1, 3 and 5 land here, and so does -1 when Text is set to something
                // not in the list. Preview stays allowed while hide-IGST is unticked and locked.
                chkPrintPreview.Enabled = true;
                chkHideIGST.Checked = false;
                chkHideIGST.Enabled = false;
            }
        }

        /// <summary>
        /// The item texts added here are the exact values saved and read back, since btnSave_Click
        /// writes each box's Text. Renaming an item leaves earlier saved values unmatched. Load
        /// runs once, before the first Activated, so the lists exist when Activated sets Text.
        /// </summary>
        private void frmSettings_Load(object sender, System.EventArgs e)
        {

            #region Purchase

            // Keep this order: btnSave_Click treats index 2 as card purchase.
            cboDefaultPurchase.Items.Add("Cash Purchase");
            cboDefaultPurchase.Items.Add("Credit Purchase");
            cboDefaultPurchase.Items.Add("Card Purchase");

            // There are only two choices. A stored text other than Item Code or Item Name leaves
            // the box blank on Activated.
            cboDefaultPurchaseItemField.Items.Add("Item Code");
            cboDefaultPurchaseItemField.Items.Add("Item Name");

            // Fills the list with ledger names of the two bank account types, with
            // clsFieldValidation.GSqlCompanyAndYear appended to the filter. cboCardSalesBank gets
            // the same list below.
            clsDataAccess.FillComboText(cboCardPurchaseBank, "LedgerMaster", "LedgerName", false, "LedgerMode=false and AccountType in ('Bank Accounts', 'Bank OD A/c') and " + clsFieldValidation.GSqlCompanyAndYear);

            // Here Yes is item 0, but in the Tamil and Eway bill lists No comes first. Item
            // positions therefore differ between boxes, and only the stored text links a box to
            // its key.
            cboShowPurchaseItemDescription.Items.Add("Yes");
            cboShowPurchaseItemDescription.Items.Add("No");

            cboPurchaseAmountBoxLock.Items.Add("Yes");
            cboPurchaseAmountBoxLock.Items.Add("No");

            cboShowPurchaseItemStock.Items.Add("Yes");
            cboShowPurchaseItemStock.Items.Add("No");

            cboPurchaseDiscountColumn.Items.Add("Yes");
            cboPurchaseDiscountColumn.Items.Add("No");

            // Purchase sizes differ from the sales list, with no landscape, roll sheet or
            // tax-column variants.
            cboPurchasePaperSize.Items.Add("A4-Portrait");
            cboPurchasePaperSize.Items.Add("A5");

            cboPurchaseGSTInfo.Items.Add("Row");
            cboPurchaseGSTInfo.Items.Add("Table");

            // Each printer box enumerates the installed printers separately. A stored printer that
            // is not installed now cannot be selected.
            foreach (string str in PrinterSettings.InstalledPrinters)
            {
                // The printer collection is read again for each printer box. A printer installed
                // while this form is open appears only in a new instance.
                cboPurchasePrinterName.Items.Add(str);
            }

            // No is added before Yes, so "No" is item 0, which the GbEnableTamil block at the end
            // of this method relies on when it sets Text.
            cboPurchaseTamil.Items.Add("No");
            cboPurchaseTamil.Items.Add("Yes");
            cboPurchaseEwayBill.Items.Add("No");
            cboPurchaseEwayBill.Items.Add("Yes");

            cboPurchaseShowCustomerName.Items.Add("Yes");
            cboPurchaseShowCustomerName.Items.Add("No");
            #endregion

            // Index 2, "Card Bill", is the case btnSave_Click checks for a card sales bank.
            cboDefaultSales.Items.Add("Cash Bill");
            cboDefaultSales.Items.Add("Credit Bill");
            cboDefaultSales.Items.Add("Card Bill");

            // Uses the same ledger filter as the purchase bank box, so both lists hold the same
            // bank names.
            clsDataAccess.FillComboText(cboCardSalesBank, "LedgerMaster", "LedgerName", false, "LedgerMode=false and AccountType in ('Bank Accounts', 'Bank OD A/c') and " + clsFieldValidation.GSqlCompanyAndYear);

            cboDefaultSalesItemField.Items.Add("Item Code");
            cboDefaultSalesItemField.Items.Add("Item Name");

            cboPaperSize.Items.Add("A4-Landscape");
            cboPaperSize.Items.Add("A4-Portrait");
            cboPaperSize.Items.Add("A4-Portrait 3GSTColumns");
            cboPaperSize.Items.Add("A4-Portrait Single Tax");
            cboPaperSize.Items.Add("A5-Landscape");
            cboPaperSize.Items.Add("A5-Portrait");
            // The escaped quote is part of the item text, so the stored value includes the inch
            // mark and must be matched with it.
            cboPaperSize.Items.Add("4\"RollSheet");
            cboPaperSize.Items.Add("3\"RollSheet");

            cboShowItemDescription.Items.Add("Yes");
            cboShowItemDescription.Items.Add("No");

            cboAmountBoxLock.Items.Add("Yes");
            cboAmountBoxLock.Items.Add("No");

            cboShowItemStock.Items.Add("Yes");
            cboShowItemStock.Items.Add("No");

            cboGSTInfo.Items.Add("Row");
            cboGSTInfo.Items.Add("Table");

            foreach (string str in PrinterSettings.InstalledPrinters)
            {
                cboPrinterName.Items.Add(str);
            }

            cboTamil.Items.Add("No");
            cboTamil.Items.Add("Yes");
            cboSalesEwayBill.Items.Add("No");
            cboSalesEwayBill.Items.Add("Yes");

            cboSalesShowVendorName.Items.Add("Yes");
            cboSalesShowVendorName.Items.Add("No");

            #region CreditNote
            // The credit note and debit note lists repeat the purchase set except for the bank box
            // and default document type, which the note tabs do not have.
            cboDefaultCreditNoteItemField.Items.Add("Item Code");
            cboDefaultCreditNoteItemField.Items.Add("Item Name");

            cboShowCreditNoteItemDescription.Items.Add("Yes");
            cboShowCreditNoteItemDescription.Items.Add("No");

            cboCreditNoteAmountBoxLock.Items.Add("Yes");
            cboCreditNoteAmountBoxLock.Items.Add("No");

            cboShowCreditNoteItemStock.Items.Add("Yes");
            cboShowCreditNoteItemStock.Items.Add("No");

            cboCreditNoteDiscountColumn.Items.Add("Yes");
            cboCreditNoteDiscountColumn.Items.Add("No");

            // Only two sizes are offered, the same as purchase, and no handler ties them to the
            // note's preview box.
            cboCreditNotePaperSize.Items.Add("A4-Portrait");
            cboCreditNotePaperSize.Items.Add("A5");

            cboCreditNoteGSTInfo.Items.Add("Row");
            cboCreditNoteGSTInfo.Items.Add("Table");

            foreach (string str in PrinterSettings.InstalledPrinters)
            {
                cboCreditNotePrinterName.Items.Add(str);
            }

            cboCreditNoteTamil.Items.Add("No");
            cboCreditNoteTamil.Items.Add("Yes");
            cboCreditNoteEwayBill.Items.Add("No");
            cboCreditNoteEwayBill.Items.Add("Yes");

            cboCreditNoteShowVendorName.Items.Add("Yes");
            cboCreditNoteShowVendorName.Items.Add("No");
            #endregion

            #region DebitNote
            cboDefaultDebitNoteItemField.Items.Add("Item Code");
            cboDefaultDebitNoteItemField.Items.Add("Item Name");

            cboShowDebitNoteItemDescription.Items.Add("Yes");
            cboShowDebitNoteItemDescription.Items.Add("No");

            cboDebitNoteAmountBoxLock.Items.Add("Yes");
            cboDebitNoteAmountBoxLock.Items.Add("No");

            cboShowDebitNoteItemStock.Items.Add("Yes");
            cboShowDebitNoteItemStock.Items.Add("No");

            cboDebitNoteDiscountColumn.Items.Add("Yes");
            cboDebitNoteDiscountColumn.Items.Add("No");

            cboDebitNotePaperSize.Items.Add("A4-Portrait");
            cboDebitNotePaperSize.Items.Add("A5");

            cboDebitNoteGSTInfo.Items.Add("Row");
            cboDebitNoteGSTInfo.Items.Add("Table");

            foreach (string str in PrinterSettings.InstalledPrinters)
            {
                cboDebitNotePrinterName.Items.Add(str);
            }

            cboDebitNoteTamil.Items.Add("No");
            cboDebitNoteTamil.Items.Add("Yes");
            cboDebitNoteEwayBill.Items.Add("No");
            cboDebitNoteEwayBill.Items.Add("Yes");

            cboDebitNoteShowCustomerName.Items.Add("Yes");
            cboDebitNoteShowCustomerName.Items.Add("No");
            #endregion

            // The payments page has a single printer box, filled last from the same installed
            // printer collection.
            foreach (string str in PrinterSettings.InstalledPrinters)
            {
                cboPaymentPrinterName.Items.Add(str);
            }

            // The statement setting has no document prefix in its key apart from Statement, and it
            // is read and saved on the Others page.
            cboStatementTamil.Items.Add("No");
            cboStatementTamil.Items.Add("Yes");


            // Load runs before the first Activated, which sets these boxes again from the stored
            // values. What lasts from this block is that they are disabled.
            if (clsMainClass.GbEnableTamil == false)
            {
                // Assigning "No" selects it by text. In all five Tamil lists No is item 0, added
                // before Yes.
                cboPurchaseTamil.Text = "No";
                cboPurchaseTamil.Enabled = false;
                cboTamil.Text = "No";
                cboTamil.Enabled = false;
                cboCreditNoteTamil.Text = "No";
                cboCreditNoteTamil.Enabled = false;
                cboDebitNoteTamil.Text = "No";
                cboDebitNoteTamil.Enabled = false;
                cboStatementTamil.Text = "No";
                cboStatementTamil.Enabled = false;
            }
        }

        /// <summary>
        /// All checks run before the first write, so a rejected save writes nothing. Each setting
        /// is written as its own key, prefixed with the company code.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Index 2 is "Card Purchase". SelectedIndex is tested rather than Text, so the
            // editable bank box must hold a selected list entry.
            if((cboDefaultPurchase.SelectedIndex == 2) && (cboCardPurchaseBank.SelectedIndex == -1))
            {
                clsMainClass.ShowInfoMessage("You must select the any one bank account if default purchase is card purchase.");
                cboCardPurchaseBank.Focus();
                return;
            }
            // Index 2 of cboDefaultSales is Card Bill. The credit note and debit note tabs have no
            // bank requirement to check.
            if ((cboDefaultSales.SelectedIndex == 2) && (cboCardSalesBank.SelectedIndex == -1))
            {
                clsMainClass.ShowInfoMessage("You must select the any one bank account if default sales is card sales.");
                cboCardSalesBank.Focus();
                return;
            }
            // The blank check comes first, so an empty path gets its own message before
            // Directory.Exists is tried.
            if (chkAutoBackup.Checked && txtLocation.Text.Trim() == "")
            {
                clsMainClass.ShowInfoMessage("You must select the data backup location.");
                return;
            }
            // Directory.Exists also returns false for a path that cannot be accessed, so either a
            // missing folder or an unreadable one blocks the save.
            if (chkAutoBackup.Checked && (System.IO.Directory.Exists(txtLocation.Text) == false))
            {
                clsMainClass.ShowInfoMessage("Data backup location does not exists.");
                return;
            }

            // Every key read in frmSettings_Activated is written below, in the same groups. A new
            // setting has to be added to both methods under one identical key name.
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PurchasePrinterName", cboPurchasePrinterName.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PurchasePaperSize", cboPurchasePaperSize.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PurchasePrintPreview", chkPurchasePrintPreview.Checked.ToString());
            // Saved as Text. Example: with Cash Purchase chosen, a bank name typed but not picked
            // from the list passes the check above and is written exactly as typed.
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "CardPurchaseBank", cboCardPurchaseBank.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PurchaseGSTInfoAs", cboPurchaseGSTInfo.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DefaultPurchase", cboDefaultPurchase.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PurchaseItemDescription", cboShowPurchaseItemDescription.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PurchaseItemStock", cboShowPurchaseItemStock.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PurchaseAmountLock", cboPurchaseAmountBoxLock.Text);
            // The copy count is saved as typed. The "1" default is filled in only when the box
            // loses focus, so a box never entered keeps whatever was loaded, which may be empty.
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PurchaseNoCopies", txtPurchaseNoCopies.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PurchasePrintInTamil", cboPurchaseTamil.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DefaultPurchaseItemField", cboDefaultPurchaseItemField.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PurchaseDiscountColumn", cboPurchaseDiscountColumn.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PurchaseEwayBill", cboPurchaseEwayBill.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PurchaseShowCustomer", cboPurchaseShowCustomerName.Text);
            // The sales group starts here and uses the unprefixed keys that Activated reads.
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PrinterName", cboPrinterName.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PaperSize", cboPaperSize.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "CardSalesBank", cboCardSalesBank.Text);
            // A disabled check box still saves its Checked state. For a roll sheet this is False,
            // because the paper size handler untick it when the size was chosen.
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PrintPreview", chkPrintPreview.Checked.ToString());
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "GSTInfoAs", cboGSTInfo.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DefaultSales", cboDefaultSales.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "HideIGST", chkHideIGST.Checked.ToString());
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "ItemDescription", cboShowItemDescription.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "ItemStock", cboShowItemStock.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "AmountLock", cboAmountBoxLock.Text);
            // Written as the raw box text, which may be empty if the box was never left after
            // loading an empty value.
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "NoCopies", txtNoCopies.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PrintInTamil", cboTamil.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DefaultSalesItemField", cboDefaultSalesItemField.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "SalesEwayBill", cboSalesEwayBill.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "SalesShowVendor", cboSalesShowVendorName.Text);

            // The credit note group writes the same suffixes as the debit note group below, each
            // with its own prefix.
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "CreditNotePrinterName", cboCreditNotePrinterName.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "CreditNotePaperSize", cboCreditNotePaperSize.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "CreditNotePrintPreview", chkCreditNotePrintPreview.Checked.ToString());
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "CreditNoteGSTInfoAs", cboCreditNoteGSTInfo.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "CreditNoteItemDescription", cboShowCreditNoteItemDescription.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "CreditNoteItemStock", cboShowCreditNoteItemStock.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "CreditNoteAmountLock", cboCreditNoteAmountBoxLock.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "CreditNoteNoCopies", txtCreditNoteNoCopies.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "CreditNotePrintInTamil", cboCreditNoteTamil.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DefaultCreditNoteItemField", cboDefaultCreditNoteItemField.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "CreditNoteDiscountColumn", cboCreditNoteDiscountColumn.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "CreditNoteEwayBill", cboCreditNoteEwayBill.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "CreditNoteShowVendor", cboCreditNoteShowVendorName.Text);

            // The debit note group ends with DebitNoteShowCustomer, matching the customer-name box
            // rather than a vendor one.
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DebitNotePrinterName", cboDebitNotePrinterName.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DebitNotePaperSize", cboDebitNotePaperSize.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DebitNotePrintPreview", chkDebitNotePrintPreview.Checked.ToString());
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DebitNoteGSTInfoAs", cboDebitNoteGSTInfo.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DebitNoteItemDescription", cboShowDebitNoteItemDescription.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DebitNoteItemStock", cboShowDebitNoteItemStock.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DebitNoteAmountLock", cboDebitNoteAmountBoxLock.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DebitNoteNoCopies", txtDebitNoteNoCopies.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DebitNotePrintInTamil", cboDebitNoteTamil.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DefaultDebitNoteItemField", cboDefaultDebitNoteItemField.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DebitNoteDiscountColumn", cboDebitNoteDiscountColumn.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DebitNoteEwayBill", cboDebitNoteEwayBill.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "DebitNoteShowCustomer", cboDebitNoteShowCustomerName.Text);

            // The payments page keys: two preview flags, one printer and one copy count.
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PaymentPrintPreview", chkPaymentPrintPreview.Checked.ToString());
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PaymentPrinterName", cboPaymentPrinterName.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "PaymentNoCopies", txtPaymentNoCopies.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "ReceiptPrintPreview", chkReceiptPrintPreview.Checked.ToString());
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "StatementPrintInTamil", cboStatementTamil.Text);
            // AutoBackup is written before BackupLocation. Both come from controls that
            // chkAutoBackup_CheckedChanged keeps consistent.
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "AutoBackup", chkAutoBackup.Checked.ToString());
            // This is empty when auto backup is off, because unchecking clears txtLocation.
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "BackupLocation", txtLocation.Text);

            // The eight Tally names are saved as typed, spaces included, because their Leave
            // handlers change nothing but colour.
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "TallyContraName", txtTallyContraName.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "TallyPaymentName", txtTallyPaymentName.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "TallyReceiptName", txtTallyReceiptName.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "TallyJournalName", txtTallyJournalName.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "TallySalesName", txtTallySalesName.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "TallyPurchaseName", txtTallyPurchaseName.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "TallyCreditNoteName", txtTallyCreditNoteName.Text);
            clsMainClass.WriteValueToRegKey(clsMainClass.GlCompanyCode + "TallyDebitNoteName", txtTallyDebitNoteName.Text);

            // Shown only after every write has returned. An exception from any write ends the
            // method before this message and before the form closes.
            clsMainClass.ShowInfoMessage("Successfully Updated.");
            // Runs only after every key is written and only on a successful save. btnClose_Click
            // closes without it.
            clsMainClass.GetSetingsInfo(clsMainClass.GlCompanyCode);
            // When the form was shown with ShowDialog, Close only hides it and the caller disposes
            // it. With Show, Close also disposes it.
            this.Close();
        }

        private void cboDefaultSales_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Every drop-down and check box on this form hands its key presses to the same helper,
            // so Enter-key handling for the form is decided in clsFieldValidation.NextField.
            clsFieldValidation.NextField(e);
        }

        private void cboPrinterName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboPaperSize_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboGSTInfo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void chkPrintPreview_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Closes without writing any key, so edits on every tab are dropped.
            this.Close();
        }

        private void ShowItemDescription_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void chkHideIGST_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void txtNoCopies_Enter(object sender, System.EventArgs e)
        {
            // Paired with TextBoxLeaveColor in the matching Leave handler. Every text box on the
            // form uses this pair.
            clsFieldValidation.TextBoxEnterColor(txtNoCopies);
        }

        private void txtNoCopies_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Together with NumberKey, this pair of calls, in this order, is used by all five
            // copy-count boxes. The Tally name boxes call only NextField.
            clsFieldValidation.NextField(e);
            clsFieldValidation.NumberKey(e);
        }

        /// <summary>
        /// An emptied box falls back to one copy when focus leaves it.
        /// </summary>
        private void txtNoCopies_Leave(object sender, System.EventArgs e)
        {
            clsFieldValidation.TextBoxLeaveColor(txtNoCopies);

            // Example: clearing the box and tabbing away leaves "1". A box holding only spaces
            // also becomes "1" because of the Trim.
            if (txtNoCopies.Text.Trim() == "")
            {
                txtNoCopies.Text = "1";
            }
        }

        private void cboAmountBoxLock_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboTamil_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboShowItemStock_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        /// <summary>
        /// Example with integer division: for Height 500, Top = (500 - (329 + 94)) / 2 = 38. For
        /// Width 1000, Left = (1000 - (880 + 6)) / 2 = 57. groupBox2.Top is then 329 + 38 + 2 =
        /// 369, just under the tabs.
        /// </summary>
        private void frmSettings_Resize(System.Object sender, System.EventArgs e)
        {
            // Integer division drops the remainder. Example: Height 430 gives (430 - 423) / 2 = 3,
            // not 3.5.
            tabControl1.Top = (this.Height - (tabControl1.Height + 94)) / 2;
            // Width is centred the same way. Example: Width 893 gives (893 - 886) / 2 = 3.
            tabControl1.Left = (this.Width - (tabControl1.Width + 6)) / 2;
            // This depends on the Top just computed, so it must stay after the tabControl1 lines.
            groupBox2.Top = tabControl1.Height + tabControl1.Top + 2;
            groupBox2.Left = tabControl1.Left;
        }

        /// <summary>
        /// Cancel leaves txtLocation unchanged.
        /// </summary>
        private void btnOpen_Click(System.Object sender, System.EventArgs e)
        {
            // The Description is set on every press. SelectedPath keeps the last choice between
            // presses on the same form instance.
            folderBrowserDialog1.Description = "Easy Invoice-Select the back file location from the below box.";
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The chosen path goes straight into txtLocation. btnSave_Click checks that it
                // exists only when Save is pressed.
                txtLocation.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Unchecking clears the path as well as disabling it, so the saved BackupLocation is empty
        /// whenever backup is off.
        /// </summary>
        private void chkAutoBackup_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Runs for user clicks and also for the Checked assignment in frmSettings_Activated
            // whenever that assignment changes the state.
            if (chkAutoBackup.Checked)
            {
                txtLocation.Enabled = true;
                btnOpen.Enabled = true;
            }
            else
            {
                // The path is cleared before the box is disabled, so unchecking always discards a
                // loaded or typed location.
                txtLocation.Text = "";
                txtLocation.Enabled = false;

                btnOpen.Enabled = false;
            }
        }

        private void chkAutoBackup_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The check box forwards Enter through the same helper as the drop-downs, and the path
            // box after it does the same.
            clsFieldValidation.NextField(e);
        }

        private void txtLocation_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboDefaultPurchase_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboCardPurchaseBank_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboShowPurchaseItemDescription_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboShowPurchaseItemStock_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboPurchaseAmountBoxLock_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboPurchaseTamil_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboPurchasePrinterName_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboPurchaseGSTInfo_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void chkPurchasePrintPreview_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void txtPurchaseNoCopies_Enter(System.Object sender, System.EventArgs e)
        {
            // The purchase copy count box follows the same enter, key and leave pattern as the
            // sales one.
            clsFieldValidation.TextBoxEnterColor(txtPurchaseNoCopies);
        }

        private void txtPurchaseNoCopies_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // NextField runs first, then NumberKey, on the same event arguments, the same as the
            // sales copy count box.
            clsFieldValidation.NextField(e);
            clsFieldValidation.NumberKey(e);
        }

        private void txtPurchaseNoCopies_Leave(System.Object sender, System.EventArgs e)
        {
            // An empty or space-only purchase copy count becomes "1" when focus leaves, the same
            // as the sales box.
            clsFieldValidation.TextBoxLeaveColor(txtPurchaseNoCopies);
            if ((txtPurchaseNoCopies.Text.Trim() == ""))
            {
                txtPurchaseNoCopies.Text = "1";
            }
        }

        private void cboCardSalesBank_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        /// <summary>
        /// Sending TAB on Enter moves focus along the TabIndex order set in
        /// InitializeComponent. These two bank boxes are editable with autocomplete, unlike the
        /// drop-down lists around them.
        /// </summary>
        private void cboCardPurchaseBank_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SendKeys sends TAB to the active window, which is this form while one of its
                // bank boxes has focus.
                SendKeys.Send("{TAB}");
            }
        }

        private void cboCardSalesBank_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The sales bank box gets the same TAB forwarding, and like the purchase one it also
            // calls NextField from its KeyPress handler.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void chkPaymentPrintPreview_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void chkReceiptPrintPreview_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboDefaultSalesItemField_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboDefaultPurchaseItemField_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboPaymentPrinterName_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void txtPaymentNoCopies_Enter(System.Object sender, System.EventArgs e)
        {
            // The payments copy count box is the only text box on its page.
            clsFieldValidation.TextBoxEnterColor(txtPaymentNoCopies);
        }

        private void txtPaymentNoCopies_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
            clsFieldValidation.NumberKey(e);
        }

        private void txtPaymentNoCopies_Leave(System.Object sender, System.EventArgs e)
        {
            // Falls back to one copy when left empty, like the other four copy-count boxes.
            clsFieldValidation.TextBoxLeaveColor(txtPaymentNoCopies);
            if ((txtPaymentNoCopies.Text.Trim() == ""))
            {
                txtPaymentNoCopies.Text = "1";
            }
        }

        private void cboPurchasePaperSize_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboDefaultCreditNoteItemField_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboShowCreditNoteItemDescription_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboShowCreditNoteItemStock_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboCreditNoteAmountBoxLock_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboCreditNoteTamil_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboCreditNotePrinterName_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboCreditNotePaperSize_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboCreditNoteGSTInfo_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void chkCreditNotePrintPreview_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboDefaultDebitNoteItemField_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboShowDebitNoteItemDescription_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboShowDebitNoteItemStock_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboDebitNoteAmountBoxLock_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboDebitNoteTamil_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboDebitNotePrinterName_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboDebitNotePaperSize_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboDebitNoteGSTInfo_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void chkDebitNotePrintPreview_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void txtCreditNoteNoCopies_Enter(System.Object sender, System.EventArgs e)
        {
            // The credit note and debit note copy count boxes are wired to separate but identical
            // handlers.
            clsFieldValidation.TextBoxEnterColor(txtCreditNoteNoCopies);
        }

        private void txtDebitNoteNoCopies_Enter(System.Object sender, System.EventArgs e)
        {
            clsFieldValidation.TextBoxEnterColor(txtDebitNoteNoCopies);
        }

        private void txtCreditNoteNoCopies_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same NextField then NumberKey order as the other copy-count boxes.
            clsFieldValidation.NextField(e);
            clsFieldValidation.NumberKey(e);
        }

        private void txtDebitNoteNoCopies_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
            clsFieldValidation.NumberKey(e);
        }

        private void txtCreditNoteNoCopies_Leave(System.Object sender, System.EventArgs e)
        {
            // An empty credit note copy count becomes "1" when focus leaves.
            clsFieldValidation.TextBoxLeaveColor(txtCreditNoteNoCopies);
            if ((txtCreditNoteNoCopies.Text.Trim() == ""))
            {
                txtCreditNoteNoCopies.Text = "1";
            }
        }
        private void txtDebitNoteNoCopies_Leave(System.Object sender, System.EventArgs e)
        {
            // An empty debit note copy count becomes "1" when focus leaves.
            clsFieldValidation.TextBoxLeaveColor(txtDebitNoteNoCopies);
            if ((txtDebitNoteNoCopies.Text.Trim() == ""))
            {
                txtDebitNoteNoCopies.Text = "1";
            }
        }

        /// <summary>
        /// Indices follow the order the pages are added to tabControl1: 0 Purchase, 1 Sales, 2
        /// CreditNote, 3 DebitNote, 4 Payments &amp; Receipts, 5 Others. Each branch focuses the
        /// first field of that page.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                // Purchase starts on cboDefaultPurchase, the same control frmSettings_Activated
                // focuses for the first showing.
                cboDefaultPurchase.Focus();
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                cboDefaultSales.Focus();
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                cboDefaultCreditNoteItemField.Focus();
            }
            else if (tabControl1.SelectedIndex == 3)
            {
                cboDefaultDebitNoteItemField.Focus();
            }
            else if (tabControl1.SelectedIndex == 4)
            {
                cboPaymentPrinterName.Focus();
            }
            else if (tabControl1.SelectedIndex == 5)
            {
                // On the Others page, focus starts in the export group rather than in the
                // statement or backup controls to its right.
                txtTallyContraName.Focus();
            }
        }

        private void txtLocation_Enter(System.Object sender, System.EventArgs e)
        {
            // txtLocation can only take focus while enabled, which means auto backup is checked.
            clsFieldValidation.TextBoxEnterColor(txtLocation);
        }

        private void txtLocation_Leave(System.Object sender, System.EventArgs e)
        {
            // Only the colour is reset here. An empty path is caught by btnSave_Click, not on
            // leave.
            clsFieldValidation.TextBoxLeaveColor(txtLocation);
        }

        private void cboStatementTamil_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboDebitNoteDiscountColumn_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboCreditNoteDiscountColumn_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboPurchaseDiscountColumn_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboPurchaseEwayBill_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboSalesEwayBill_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboCreditNoteEwayBill_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboDebitNoteEwayBill_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboPurchaseShowCustomerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboSalesShowVendorName_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboCreditNoteShowVendorName_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboDebitNoteShowCustomerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboPurchasePaperSize_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtTallyContraName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Tally name boxes accept any key. Unlike the copy-count boxes, they get no NumberKey
            // call.
            clsFieldValidation.NextField(e);
        }

        private void txtTallyPaymentName_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void txtTallyReceiptName_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void txtTallyJournalName_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void txtTallySalesName_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void txtTallyPurchaseName_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void txtTallyCreditNoteName_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void txtTallyDebitNoteName_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void txtTallyContraName_Enter(object sender, EventArgs e)
        {
            // The eight Tally Enter handlers each pass their own box to TextBoxEnterColor.
            clsFieldValidation.TextBoxEnterColor(txtTallyContraName);
        }

        private void txtTallyPaymentName_Enter(object sender, EventArgs e)
        {
            clsFieldValidation.TextBoxEnterColor(txtTallyPaymentName);
        }

        private void txtTallyReceiptName_Enter(object sender, EventArgs e)
        {
            clsFieldValidation.TextBoxEnterColor(txtTallyReceiptName);
        }

        private void txtTallyJournalName_Enter(object sender, EventArgs e)
        {
            clsFieldValidation.TextBoxEnterColor(txtTallyJournalName);
        }

        private void txtTallySalesName_Enter(object sender, EventArgs e)
        {
            clsFieldValidation.TextBoxEnterColor(txtTallySalesName);
        }

        private void txtTallyPurchaseName_Enter(object sender, EventArgs e)
        {
            clsFieldValidation.TextBoxEnterColor(txtTallyPurchaseName);
        }

        private void txtTallyCreditNoteName_Enter(object sender, EventArgs e)
        {
            clsFieldValidation.TextBoxEnterColor(txtTallyCreditNoteName);
        }

        private void txtTallyDebitNoteName_Enter(object sender, EventArgs e)
        {
            clsFieldValidation.TextBoxEnterColor(txtTallyDebitNoteName);
        }

        private void txtTallyContraName_Leave(object sender, EventArgs e)
        {
            // No default is filled in on leave, so an empty voucher name is saved as an empty
            // string.
            clsFieldValidation.TextBoxLeaveColor(txtTallyContraName);
        }

        private void txtTallyPaymentName_Leave(object sender, EventArgs e)
        {
            clsFieldValidation.TextBoxLeaveColor(txtTallyPaymentName);
        }

        private void txtTallyReceiptName_Leave(object sender, EventArgs e)
        {
            clsFieldValidation.TextBoxLeaveColor(txtTallyReceiptName);
        }

        private void txtTallyJournalName_Leave(object sender, EventArgs e)
        {
            clsFieldValidation.TextBoxLeaveColor(txtTallyJournalName);
        }

        private void txtTallySalesName_Leave(object sender, EventArgs e)
        {
            clsFieldValidation.TextBoxLeaveColor(txtTallySalesName);
        }

        private void txtTallyPurchaseName_Leave(object sender, EventArgs e)
        {
            clsFieldValidation.TextBoxLeaveColor(txtTallyPurchaseName);
        }

        private void txtTallyCreditNoteName_Leave(object sender, EventArgs e)
        {
            clsFieldValidation.TextBoxLeaveColor(txtTallyCreditNoteName);
        }

        private void txtTallyDebitNoteName_Leave(object sender, EventArgs e)
        {
            // This is the last of the eight Tally Leave handlers. Each one only calls
            // TextBoxLeaveColor, so a name reaches the save exactly as typed.
            clsFieldValidation.TextBoxLeaveColor(txtTallyDebitNoteName);
        }
        #endregion

    }
}
