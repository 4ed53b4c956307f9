/*
 * MDI main window in which each menu click builds a new screen and opens it as a maximized child
 * titled with the menu text; frmMasterUpdate and frmReportLedger are first given iMasterType or
 * iReportType.
 */
using System;
using System.Windows.Forms;

namespace EasyInvoice
{
    /// <summary>
    /// The main window: its menu opens each screen as a child window.
    /// </summary>
    public class frmMain : Form
    {
        private MenuStrip menuStrip1;

        public frmMain()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.menuStrip1.Items.Add("Settings", null, (s, e) => OpenChild(new frmSettings(), "Settings"));
            this.menuStrip1.Items.Add("Export to Tally", null, (s, e) => OpenChild(new frmExport(), "Export to Tally"));
            ToolStripMenuItem masters = new ToolStripMenuItem("Masters");
            masters.DropDownItems.Add("Ledger Master Update", null, (s, e) => OpenChild(new frmMasterUpdate { iMasterType = 1 }, "Ledger Master Update"));
            masters.DropDownItems.Add("Item Master Update", null, (s, e) => OpenChild(new frmMasterUpdate { iMasterType = 2 }, "Item Master Update"));
            this.menuStrip1.Items.Add(masters);
            ToolStripMenuItem reports = new ToolStripMenuItem("Reports");
            reports.DropDownItems.Add("Tax Register", null, (s, e) => OpenChild(new frmReportLedger { iReportType = 2 }, "Tax Register"));
            reports.DropDownItems.Add("Profit && Loss", null, (s, e) => OpenChild(new frmReportLedger { iReportType = 3 }, "Profit & Loss"));
            reports.DropDownItems.Add("Ledger Statement", null, (s, e) => OpenChild(new frmReportLedger { iReportType = 4 }, "Ledger Statement"));
            reports.DropDownItems.Add("Day Book", null, (s, e) => OpenChild(new frmReportLedger { iReportType = 5 }, "Day Book"));
            reports.DropDownItems.Add("Customer/Vendor Master", null, (s, e) => OpenChild(new frmReportParty(), "Customer/Vendor Master"));
            this.menuStrip1.Items.Add(reports);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Controls.Add(this.menuStrip1);
            this.Text = clsMainClass.GstrAppName + " - " + clsMainClass.GstrMailingName;
            this.Size = new System.Drawing.Size(1280, 800);
            this.WindowState = FormWindowState.Maximized;
        }

        private void OpenChild(Form frmChild, string strTitle)
        {
            frmChild.MdiParent = this;
            frmChild.Text = strTitle;
            frmChild.WindowState = FormWindowState.Maximized;
            frmChild.Show();
        }
    }
}
