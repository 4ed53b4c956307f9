/*
 * Checks the reports reached from the main window's Reports menu against a small fixed set of
 * entries. Entries writes one company's ledgers, an item, two sales with their tax and charge
 * lines and a receipt straight into the database. Each test then opens a report form, sets the
 * date range and perhaps a party, and Show presses Preview. Show returns the message boxes
 * followed by the lines of the viewer's text box, which list the report parameters. It also hands
 * out the DataTable behind the viewer's grid, which Lines reduces to type, ledger, debit and
 * credit per row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace EasyInvoice.Tests
{
    public class ReportTests
    {
        // Company 1 with Cash (opening 1000), a customer (opening 500) and a vendor; an item of 10 at 50;
        // a sale in May (1 x 100 + 9% CGST and SGST = 118), a sale in June (2 x 100 + tax + freight 10 = 246)
        // and a cash receipt of 100 from the customer in June.
        static void Entries()
        {
            // All rows below use company code 1 and financial year 1, matching the company set up
            // here.
            Db.Company();
            // The creditor's opening balance is stored negative, and the ledger statement reports
            // it with that sign.
            Db.Exec("INSERT INTO LedgerMaster (CompanyCode, FinancialYear, LedgerName, MailingName, AccountType, OpeningBalance, LedgerMode, Address1, ContactPerson) VALUES " +
                    "(1, 1, 'Cash', 'Cash', 'Cash-in-hand', 1000, 1, '', ''), (1, 1, 'Murugan''s Stores', 'Murugan''s Stores', 'Sundry Debtors', 500, 0, '4 Bazaar St', 'Murugan'), " +
                    "(1, 1, 'Steel Suppliers', 'Steel Suppliers', 'Sundry Creditors', -200, 0, '9 Mill Rd', 'Ravi')");
            // Opening quantity 10 at purchase rate 50 gives the opening stock of 500 seen from the
            // year start.
            Db.Exec("INSERT INTO ItemMaster (CompanyCode, FinancialYear, ItemCode, ItemName, UnitName, PurchaseRate, OpeningQty, CGST, SGST, IGST) VALUES (1, 1, 'B1', 'Bolt', 'Nos', 50, 10, 9, 9, 18)");
            Sale(1, "2026-05-10", 1, 0);
            Sale(2, "2026-06-10", 2, 10);
            // Credits the customer 100 and debits Cash 100 on 15 June.
            Db.Exec("INSERT INTO ReceiptNote (CompanyCode, FinancialYear, ReceiptNo, ReceiptDate, BillbyBill, CrLedger, ReceiptMode, CrAmount, DrLedger, DrAmount) VALUES (1, 1, 1, '2026-06-15', 0, 'Murugan''s Stores', 'Cash', 100, 'Cash', 100)");
        }

        static void Sale(int no, string date, int qty, double freight)
        {
            // For qty 1 with no freight: taxable 100, tax 9 each for CGST and SGST, net 118. For
            // qty 2 with freight 10: taxable 200, tax 18 each, net 200 + 36 + 10 = 246.
            double taxable = qty * 100, tax = taxable * 0.09;
            Db.Exec("INSERT INTO SalesMaster (CompanyCode, FinancialYear, EntryNo, EntryDate, PartyName, ShipStateCode, GrossAmount, ChargesAmount, RoundOff, NetAmount) VALUES (1, 1, " +
                    no + ", '" + date + "', 'Murugan''s Stores', '33', " + taxable + ", " + freight + ", 0, " + (taxable + 2 * tax + freight) + ")");
            Db.Exec("INSERT INTO SalesDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ItemCode, ItemName, Qty, Rate, Amount, DiscPresent, DiscAmount, ItemAmount, CGSTPresent, CGSTAmount, SGSTPresent, SGSTAmount, IGSTPresent, IGSTAmount, TotalAmount) " +
                    "VALUES (1, 1, " + no + ", 1, 'B1', 'Bolt', " + qty + ", 100, " + taxable + ", 0, 0, " + taxable + ", 9, " + tax + ", 9, " + tax + ", 0, 0, " + (taxable + 2 * tax) + ")");
            // Two tax rows per sale, CGST then SGST, each 9% of the taxable amount.
            Db.Exec("INSERT INTO SalesTaxDetails VALUES (1, 1, " + no + ", 1, 'CGST', 9, " + taxable + ", " + tax + "), (1, 1, " + no + ", 2, 'SGST', 9, " + taxable + ", " + tax + ")");
            // Only sales with freight get a charge row, so only the June sale carries the freight
            // of 10.
            if (freight != 0) Db.Exec("INSERT INTO SalesChargesDetails VALUES (1, 1, " + no + ", 1, 'Freight', " + freight + ")");
        }

        // Sets the range, presses Show and returns what the viewer shows: "name: value" lines and the rows.
        static List<string> Show(Form f, DateTime from, DateTime to, out DataTable rows, string party = null)
        {
            ((DateTimePicker)UI.Get(f, "dtpFromDate")).Value = from;
            ((DateTimePicker)UI.Get(f, "dtpToDate")).Value = to;
            // Set only when a party is given; the name is typed into the box, not picked from the
            // list.
            if (party != null) ((ComboBox)UI.Get(f, "cboPartyName")).Text = party;
            return Show(f, out rows);
        }

        static List<string> Show(Form f, out DataTable rows)
        {
            // Every box is answered OK; the messages come first in the returned list, then the
            // parameter lines.
            var messages = UI.Run(() => UI.Click(f, "btnPreview_Click"), DialogResult.OK);
            var viewer = (ReportViewer)UI.Get(f, "reportViewer1");
            // Single fails the test unless the viewer holds exactly one grid; its DataSource stays
            // null when no report was made.
            rows = (DataTable)viewer.Controls.OfType<DataGridView>().Single().DataSource;
            return messages.Concat(viewer.Controls.OfType<TextBox>().Single().Lines).ToList();
        }

        static IEnumerable<string> Lines(DataTable rows)
        {
            // One string per row lets tests compare rows as a list, sorted where the report's
            // order is not asserted.
            return rows.Rows.Cast<DataRow>().Select(r => r["TransType"] + " " + r["LedgerName"] + " " + r["Debit"] + " " + r["Credit"]);
        }

        /// <summary>
        /// YearStart opens the financial year the date check enforces: 1 April to 31 March.
        /// </summary>
        static readonly DateTime June1 = new DateTime(2026, 6, 1), June30 = new DateTime(2026, 6, 30), YearStart = new DateTime(2026, 4, 1);

        [Fact]
        public void TaxRegisterListsTheDutyLinesInTheRange()
        {
            Entries();
            DataTable rows;
            using (var main = new frmMain())
            {
                var shown = Show(UI.Open(main, "Reports", "Tax Register"), June1, June30, out rows);
                Assert.Equal(new[] { "paramCompanyName: Sri Traders", "paramAddress: 12 Main Road Anna Nagar Chennai, 600040",
                    "paramReportName: Tax Register from 01/06/2026 to 30/06/2026" }, shown);
            }
            // Only the June sale falls in the range: 18 each of CGST and SGST on its taxable 200,
            // both as credits.
            Assert.Equal(new[] { "Sales CGST Output@9% 0 18", "Sales SGST Output@9% 0 18" }, Lines(rows).OrderBy(l => l));
        }

        [Fact]
        public void ProfitAndLossWorksOutStockGrossAndNet()
        {
            Entries();
            DataTable rows;
            using (var main = new frmMain())
            {
                // && is how WinForms menu text writes a literal ampersand, so this opens the
                // Profit & Loss item.
                var shown = Show(UI.Open(main, "Reports", "Profit && Loss"), June1, June30, out rows);
                // By hand: opening stock 9 x 50 = 450 (debit), sales 200 and closing stock 7 x 50 = 350
                // (credit): gross 550 - 450 = 100; freight 10 is an indirect income: net 110.
                Assert.Equal(new[] { "paramTotal1: 550", "paramTotal2: 110", "paramGross: 100", "paramNett: 110",
                    "paramOpenStock: 450", "paramCloseStock: 350" }, shown.Skip(3));
                Assert.Equal(7, rows.Rows.Count);

                // From the year start the opening stock is the item master's: 10 x 50.
                shown = Show(main.ActiveMdiChild, YearStart, June30, out rows);
                Assert.Contains("paramOpenStock: 500", shown);

                // A company with no items has no stock at either end.
                Db.Exec("DELETE FROM ItemMaster");
                shown = Show(main.ActiveMdiChild, June1, June30, out rows);
                Assert.Contains("paramOpenStock: 0", shown);
                Assert.Contains("paramCloseStock: 0", shown);
            }
        }

        [Fact]
        public void LedgerStatementOpensWithTheSameSignFromTheYearStartOrLater()
        {
            Entries();
            DataTable rows;
            using (var main = new frmMain())
            {
                var f = UI.Open(main, "Reports", "Ledger Statement");
                var shown = Show(f, YearStart, June30, out rows, "Murugan's Stores");
                // From the year start the customer opens at its master balance 500, and all three
                // of its entries are listed.
                Assert.Contains("paramOpeningValue: 500", shown);
                Assert.Contains("paramIsDayBook: 0", shown);
                Assert.Equal(new[] { "Sales Murugan's Stores 118 0", "Sales Murugan's Stores 246 0", "Receipt Murugan's Stores 0 100" }, Lines(rows));

                // From 1 June the May sale is carried into the opening, 500 + 118 = 618, leaving
                // two June rows: sale 246 and receipt 100.
                Assert.Contains("paramOpeningValue: 618", Show(f, June1, June30, out rows, "Murugan's Stores"));
                Assert.Equal(2, rows.Rows.Count);
                Assert.Contains("paramOpeningValue: 1000", Show(f, YearStart, June30, out rows, "Cash"));
                // One day after the year start Cash still opens at 1000, as nothing is dated
                // before 2 April.
                Assert.Contains("paramOpeningValue: 1000", Show(f, YearStart.AddDays(1), June30, out rows, "Cash"));
                // The vendor has no entries, so its negative master balance carries through with
                // its sign.
                Assert.Contains("paramOpeningValue: -200", Show(f, June1, June30, out rows, "Steel Suppliers"));
                // A ledger with no entries before the From Date opens at 0.
                Assert.Contains("paramOpeningValue: 0", Show(f, June1, June30, out rows, "Devi Traders"));
            }
        }

        [Fact]
        public void DayBookListsTheRangeWithoutCashAndOpensWithCash()
        {
            Entries();
            // A second cash receipt of 40 in May puts cash movement before June, so from 1 June
            // the day book opens at 1000 + 40 = 1040.
            Db.Exec("INSERT INTO ReceiptNote (CompanyCode, FinancialYear, ReceiptNo, ReceiptDate, BillbyBill, CrLedger, ReceiptMode, CrAmount, DrLedger, DrAmount) VALUES (1, 1, 2, '2026-05-20', 0, 'Murugan''s Stores', 'Cash', 40, 'Cash', 40)");
            DataTable rows;
            using (var main = new frmMain())
            {
                var f = UI.Open(main, "Reports", "Day Book");
                var shown = Show(f, June1, June30, out rows);
                Assert.Contains("paramIsDayBook: 1", shown);
                Assert.Contains("paramOpeningValue: 1040", shown);
                // June's entries without the Cash side: the receipt, the sale's customer debit of
                // 246 and its credits of 200 sales, 18 CGST, 18 SGST and 10 freight.
                Assert.Equal(new[] { "Receipt Murugan's Stores 0 100", "Sales CGST Output@9% 0 18", "Sales Freight 0 10", "Sales Murugan's Stores 246 0",
                    "Sales Sales GST@18% 0 200", "Sales SGST Output@9% 0 18" }, Lines(rows).OrderBy(l => l));
                // From the year start nothing precedes the range, so the opening is Cash's master
                // balance of 1000.
                Assert.Contains("paramOpeningValue: 1000", Show(f, YearStart, June30, out rows));

                // No cash entries before the From Date: the day book opens at 0.
                Db.Exec("DELETE FROM LedgerMaster WHERE LedgerName = 'Cash'");
                Db.Exec("DELETE FROM ReceiptNote");
                Assert.Contains("paramOpeningValue: 0", Show(f, June1, June30, out rows));
            }
        }

        [Fact]
        public void ADateOutsideTheYearGivesTheMessageAndNoReport()
        {
            Entries();
            DataTable rows;
            using (var main = new frmMain())
            {
                var f = UI.Open(main, "Reports", "Tax Register");
                // 31 March 2026 is one day before the year start; the box is answered and no
                // report is built, so rows is null.
                Assert.Equal(new[] { "From Date should be within the financial year 01-04-2026 to 31-03-2027." },
                    Show(f, new DateTime(2026, 3, 31), June30, out rows));
                Assert.Null(rows);
                // 1 April 2027 is one day after the year end, refused by the To Date check.
                Assert.Equal(new[] { "To Date should be within the financial year 01-04-2026 to 31-03-2027." },
                    Show(f, June1, new DateTime(2027, 4, 1), out rows));
            }
        }

        [Fact]
        public void PartyMasterAndEnvelopeSlips()
        {
            Entries();
            DataTable rows = null;
            using (var main = new frmMain())
            {
                var f = UI.Open(main, "Reports", "Customer/Vendor Master");
                var show = (ComboBox)UI.Get(f, "cboShowParty");
                var party = (ComboBox)UI.Get(f, "cboPartyName");
                // Reads rows when called, so each use sees the table from the latest Show.
                Func<IEnumerable<string>> names = () => rows.Rows.Cast<DataRow>().Select(r => (string)r["LedgerName"]).OrderBy(n => n);

                var shown = Show(f, out rows);
                // Index 0 lists customers and vendors, 1 only customers, 2 only vendors, named in
                // the third parameter line.
                Assert.Contains("paramCustomerType: 0", shown);
                Assert.Equal(new[] { "Murugan's Stores", "Steel Suppliers" }, names());
                show.SelectedIndex = 1;
                Assert.Contains("paramCustomerType: 1", Show(f, out rows));
                Assert.Equal(new[] { "Murugan's Stores" }, names());
                show.SelectedIndex = 2;
                Assert.StartsWith("paramReportName: Vendor Master as on ", Show(f, out rows)[2]);
                Assert.Equal(new[] { "Steel Suppliers" }, names());
                show.SelectedIndex = 0;
                // With the filter back at all, choosing one party narrows the list to that ledger.
                party.SelectedIndex = party.Items.IndexOf("Murugan's Stores");
                Show(f, out rows);
                Assert.Equal(new[] { "Murugan's Stores" }, names());

                ((CheckBox)UI.Get(f, "chkEnvelopeSlip")).Checked = true;
                ((CheckBox)UI.Get(f, "chkContactPerson")).Checked = true;
                // With envelope slips only the two flag parameters are shown, and the rows carry
                // the contact person.
                Assert.Equal(new[] { "paramShowContactPerson: True", "paramShowShippingAddress: False" }, Show(f, out rows));
                Assert.Equal("Murugan", rows.Rows[0]["ContactPerson"]);
                ((CheckBox)UI.Get(f, "chkContactPerson")).Checked = false;
                ((CheckBox)UI.Get(f, "chkShipping")).Checked = true;
                Assert.Equal(new[] { "paramShowContactPerson: False", "paramShowShippingAddress: True" }, Show(f, out rows));
            }
        }
    }
}
