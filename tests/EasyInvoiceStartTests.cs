/*
 * Runs Program.Main end to end and records what appears. The first test adds a later year, blanks
 * the stored DSN and stores a Tally sales name for company 1. It then clicks every menu entry and
 * checks each child's type, title and window state, plus the globals Main loaded. The second test
 * empties the database and expects only the no-company message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyInvoice.Tests
{
    public class EasyInvoiceStartTests
    {
        /// <summary>
        /// Program has no access modifier, so it is internal and is looked up by name in frmMain's
        /// assembly.
        /// </summary>
        static readonly Type Program = typeof(frmMain).Assembly.GetType("EasyInvoice.Program");

        [Fact]
        public void LoadsTheCompanyRecordsTheDsnAndOpensEveryScreen()
        {
            Db.Company(tamil: true);
            // Year 2 starts after the year Db.Company inserts, so Main's descending EntryNo order
            // must pick it, giving GlFinancialNo 2 and a 2027-04-01 start.
            Db.Exec("INSERT INTO YearClosing (CompanyCode, EntryNo, StartDate, EndDate, YearMode, InvoiceNo) VALUES (1, 2, '2027-04-01', '2028-03-31', 0, 1)");
            // The DSN is blanked first so the check below proves Main wrote it.
            clsMainClass.WriteValueToRegKey("DSN", "");
            clsMainClass.WriteValueToRegKey("1TallySalesName", "GST Sales");
            string[] titles = null;
            var states = new List<FormWindowState>();
            var shown = UI.Run(() => UI.Call(Program, "Main"), DialogResult.OK, main =>
            {
                Action<ToolStripItem> open = i => { i.PerformClick(); states.Add(main.ActiveMdiChild.WindowState); };
                foreach (var item in ((frmMain)main).MainMenuStrip.Items.OfType<ToolStripMenuItem>().ToList())
                {
                    // Settings and Export to Tally have no drop-down and are clicked themselves,
                    // while Masters and Reports are opened only through their sub-items: nine
                    // children in all.
                    if (item.DropDownItems.Count == 0) open(item);
                    foreach (var sub in item.DropDownItems.OfType<ToolStripItem>().ToList()) open(sub);
                }
                titles = main.MdiChildren.Select(c => c.GetType().Name + ":" + c.Text).ToArray();
            }, typeof(frmMain));

            Assert.StartsWith("[frmMain] Easy Invoice 3.0 - Sri Traders", Assert.Single(shown));
            Assert.Equal(new[] { "frmSettings:Settings", "frmExport:Export to Tally", "frmMasterUpdate:Ledger Master Update",
                "frmMasterUpdate:Item Master Update", "frmReportLedger:Tax Register", "frmReportLedger:Profit & Loss",
                "frmReportLedger:Ledger Statement", "frmReportLedger:Day Book", "frmReportParty:Customer/Vendor Master" }, titles);
            Assert.Equal(Enumerable.Repeat(FormWindowState.Maximized, 9), states);
            Assert.Equal("EasyCon", clsMainClass.GetValueFromRegKey("DSN"));
            Assert.Equal(2, clsMainClass.GlFinancialNo);
            Assert.Equal(new DateTime(2027, 4, 1), clsMainClass.GdtStartDate);
            Assert.Equal(33, clsMainClass.GiStateCode);
            Assert.True(clsMainClass.GbEnableTamil);
            Assert.Equal("GST Sales", clsMainClass.GstrTallySalesName);
        }

        [Fact]
        public void EndsWithAMessageWhenThereIsNoCompany()
        {
            Db.Empty();
            var shown = UI.Run(() => UI.Call(Program, "Main"), DialogResult.OK, null, typeof(frmMain));
            Assert.Equal(new[] { "There is no company in the database." }, shown);
        }
    }
}
