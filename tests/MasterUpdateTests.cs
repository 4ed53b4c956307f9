/*
 * Opens frmMasterUpdate from the Masters menu in its ledger and item modes and works it as a
 * person would. Each test reads the grid's bound DataTable, opens combo cells to see their
 * choices, changes the filters, edits rows and saves. After the window closes, Db.Scalar reads the
 * rows back to check what reached the database. The ledger test also checks that a reset reloads
 * saved values.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyInvoice.Tests
{
    public class MasterUpdateTests
    {
        static DataGridView Grid(frmMasterUpdate f) { return (DataGridView)UI.Get(f, "dataGridView1"); }

        /// <summary>
        /// Setting fields on these rows edits the bound data directly, without grid edit mode.
        /// </summary>
        static DataTable Rows(frmMasterUpdate f) { return (DataTable)Grid(f).DataSource; }

        // The cell a person starts editing, after the form's CellBeginEdit has swapped it.
        static DataGridViewCell Edit(frmMasterUpdate f, int row, int column)
        {
            // CurrentCell is set first so BeginEdit acts on that cell. The cell is read again
            // after BeginEdit because CellBeginEdit replaces it, so a reference taken earlier
            // would be the old cell. EndEdit then leaves edit mode.
            var grid = Grid(f);
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            var cell = grid.Rows[row].Cells[column];
            grid.EndEdit();
            return cell;
        }

        static void Ledger(string name, string type)
        {
            // Only the name has its quotes doubled, and every ledger is in Tamil Nadu, state 33.
            Db.Exec("INSERT INTO LedgerMaster (CompanyCode, FinancialYear, LedgerName, MailingName, AccountType, OpeningBalance, LedgerMode, StateName, StateCode) " +
                    "VALUES (1, 1, '" + name.Replace("'", "''") + "', '', '" + type + "', 0, 0, 'Tamil Nadu', '33')");
        }

        static void Item(string code, string name, string category, double gst)
        {
            // gst is halved for CGST and SGST, so 18 gives 9, 9 and 18. The name and category are
            // not escaped.
            Db.Exec("INSERT INTO ItemMaster (CompanyCode, FinancialYear, ItemCode, ItemName, UnitName, CategoryName, ItemType, PurchaseRate, OpeningQty, CGST, SGST, IGST, ItemMode, " +
                    "ShowPurchase, ShowSales, ShowCreditNote, ShowDebitNote, ShowProduction, ShowConsumption) VALUES (1, 1, '" + code + "', '" + name + "', 'Nos', '" + category +
                    "', 'GOODS', 10, 5, " + gst / 2 + ", " + gst / 2 + ", " + gst + ", 0, 1, 1, 1, 1, 1, 1)");
        }

        [Fact]
        public void LedgerMasterListsFiltersAndSavesCustomersAndVendors()
        {
            Db.Company();
            Ledger("Murugan's Stores", "Sundry Debtors");
            Ledger("Anbu Agencies", "Sundry Debtors");
            Ledger("Steel Suppliers", "Sundry Creditors");
            Ledger("Cash", "Cash-in-hand");
            using (var main = new frmMain())
            {
                var shown = UI.Run(() =>
                {
                    var f = (frmMasterUpdate)UI.Open(main, "Masters", "Ledger Master Update");
                    Assert.Equal("Ledger Master Update", f.Text);
                    // Cash, a Cash-in-hand ledger, is expected to be left out, and the rest are
                    // listed by name.
                    Assert.Equal(new[] { "Anbu Agencies", "Murugan's Stores", "Steel Suppliers" }, Rows(f).Rows.Cast<DataRow>().Select(r => (string)r[0]));
                    // The choices are read from the cell Edit returns, the one the form swapped
                    // in.
                    Assert.Equal(new object[] { "A", "B", "C" }, ((DataGridViewComboBoxCell)Edit(f, 0, 2)).Items.Cast<object>());
                    Assert.Contains("Regular", ((DataGridViewComboBoxCell)Edit(f, 0, 3)).Items.Cast<object>());

                    var type = (ComboBox)UI.Get(f, "cboCategory");
                    // Index 2 is expected to keep only the Sundry Creditors ledger, and index 1
                    // the two debtors.
                    type.SelectedIndex = 2;
                    Assert.Equal(new[] { "Steel Suppliers" }, Rows(f).Rows.Cast<DataRow>().Select(r => (string)r[0]));
                    type.SelectedIndex = 1;
                    Assert.Equal(2, Rows(f).Rows.Count);

                    // Filtered to debtors and in name order, row 0 is Anbu Agencies and row 1 is
                    // Murugan's Stores.
                    Rows(f).Rows[0]["MailingName"] = "Anbu & Co";
                    Rows(f).Rows[1]["MailingName"] = "Murugan's";
                    Rows(f).Rows[1]["CustomerGroup"] = "B";
                    UI.Click(f, "btnSave_Click");
                    // This change comes after the save, so the reset's reload must bring back the
                    // saved Anbu & Co.
                    Rows(f).Rows[0]["MailingName"] = "not saved";
                    UI.Click(f, "btnReset_Click");
                    Assert.Equal("Anbu & Co", Rows(f).Rows[0]["MailingName"]);
                });
                // Only the save shows a message; the reset shows none.
                Assert.Equal(new[] { "Changes are updated Successfully" }, shown);
            }
            Assert.Equal("Anbu & Co", Db.Scalar("SELECT MailingName FROM LedgerMaster WHERE LedgerName = 'Anbu Agencies'"));
            // CONCAT checks two columns in one scalar: Murugan's, a space, then B.
            Assert.Equal("Murugan's B", Db.Scalar("SELECT CONCAT(MailingName, ' ', CustomerGroup) FROM LedgerMaster WHERE LedgerName = 'Murugan''s Stores'"));
            Assert.True(clsMainClass.GbDataModified);
        }

        [Fact]
        public void ItemMasterFiltersByCategoryAndGstAndSavesTheEditedItems()
        {
            Db.Company();
            Db.Exec("INSERT INTO ItemCategory (CompanyCode, FinancialYear, ItemCategoryName) VALUES (1, 1, 'Hardware'), (1, 1, 'Services')");
            Item("B1", "Bolt", "Hardware", 18);
            Item("N1", "Nut", "Hardware", 12);
            Item("F1", "Fitting", "Services", 18);
            using (var main = new frmMain())
            {
                var shown = UI.Run(() =>
                {
                    var f = (frmMasterUpdate)UI.Open(main, "Masters", "Item Master Update");
                    Assert.Equal(3, Rows(f).Rows.Count);
                    // Column 16 is hidden while Tamil is off; the end of the test turns Tamil on
                    // and expects it shown.
                    Assert.False(Grid(f).Columns[16].Visible);
                    Assert.Equal(new object[] { "Hardware", "Services" }, ((DataGridViewComboBoxCell)Edit(f, 0, 4)).Items.Cast<object>());
                    Assert.Equal(new object[] { "GOODS", "SERVICE" }, ((DataGridViewComboBoxCell)Edit(f, 0, 5)).Items.Cast<object>());

                    var category = (ComboBox)UI.Get(f, "cboCategory");
                    Assert.Equal(new object[] { "All", "Hardware", "Services" }, category.Items.Cast<object>());
                    category.SelectedIndex = 1;
                    Assert.Equal(new[] { "Bolt", "Nut" }, Rows(f).Rows.Cast<DataRow>().Select(r => (string)r["ItemName"]));
                    ((CheckBox)UI.Get(f, "chkGSTWise")).Checked = true;
                    ((TextBox)UI.Get(f, "txtGST")).Text = "18";
                    // With GST-wise on and 18 entered, Refresh keeps the Hardware items at 18%, so
                    // Nut at 12% drops out.
                    UI.Click(f, "btnRefresh_Click");
                    Assert.Equal(new[] { "Bolt" }, Rows(f).Rows.Cast<DataRow>().Select(r => (string)r["ItemName"]));
                    ((TextBox)UI.Get(f, "txtGST")).Text = "";
                    UI.Click(f, "btnRefresh_Click");
                    // A blank GST with GST-wise on is expected to match no item, not all of them.
                    Assert.Equal(0, Rows(f).Rows.Count);

                    ((CheckBox)UI.Get(f, "chkGSTWise")).Checked = false;
                    category.SelectedIndex = 0;
                    // Back on All, the rows are in name order (Bolt, Fitting, Nut), so row 0 is
                    // Bolt and row 2 is Nut. Fitting is untouched and keeps 18.
                    Rows(f).Rows[0]["PurchaseRate"] = 12.5;
                    Rows(f).Rows[0]["CategoryName"] = "Services";
                    Rows(f).Rows[2]["CGST"] = 6.0;
                    Rows(f).Rows[2]["SGST"] = 6.0;
                    Rows(f).Rows[2]["IGST"] = 12.0;
                    UI.Click(f, "btnSave_Click");
                });
                Assert.Equal(new[] { "Changes are updated Successfully" }, shown);
            }
            Assert.Equal("12.5 Services", Db.Scalar("SELECT CONCAT(PurchaseRate, ' ', CategoryName) FROM ItemMaster WHERE ItemName = 'Bolt'"));
            Assert.Equal(12.0, Db.Scalar("SELECT IGST FROM ItemMaster WHERE ItemName = 'Nut'"));
            Assert.Equal(18.0, Db.Scalar("SELECT IGST FROM ItemMaster WHERE ItemName = 'Fitting'"));

            // Tamil is turned on in both Profile and the global before a fresh main window opens
            // the screen again.
            Db.Exec("UPDATE Profile SET EnableTamil = 1");
            clsMainClass.GbEnableTamil = true;
            using (var main = new frmMain())
                UI.Run(() => Assert.True(Grid((frmMasterUpdate)UI.Open(main, "Masters", "Item Master Update")).Columns[16].Visible));
        }
    }
}
