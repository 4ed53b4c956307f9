/*
 * Lets the user bulk-edit either ledger rows (customers and vendors) or item rows in one grid, and
 * writes the changed rows back to the database. The caller sets iMasterType first, because Load,
 * LoadList, Save and the edit handlers all branch on it. Load builds template dropdown cells and
 * sets up the filter controls, then LoadList queries the chosen table into a DataTable and binds
 * it to the grid. Editing certain columns swaps in a clone of a template cell. Save reads only the
 * modified rows back from that DataTable and runs one UPDATE per row, reading values by column
 * position, so the SELECT order in LoadList must match Save. Any reload replaces the DataTable and
 * drops unsaved edits.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace EasyInvoice
{
    public partial class frmMasterUpdate : Form
    {
        /// <summary>
        /// Template cells that are never placed in the grid themselves; dataGridView1_CellBeginEdit
        /// clones them, so each edited cell gets its own instance carrying the same item list.
        /// </summary>
        DataGridViewComboBoxCell cboItemType;
        DataGridViewComboBoxCell cboItemCategory;
        DataGridViewComboBoxCell cboGSTTaxType;
        DataGridViewComboBoxCell cboCustomerGroup;
        DataGridViewComboBoxCell cboStateName;
        DataGridViewComboBoxCell cboShipStateName;

        /// <summary>
        /// Load tests this for 2, while LoadList, Save and the edit handlers test it for 1, so
        /// callers set 1 or 2 before the form loads.
        /// </summary>
        public int iMasterType = 0;  // 1 - Ledger Master ; 2 - Item Master
        public frmMasterUpdate()
        {
            InitializeComponent();
        }

        private void frmMasterUpdate_Load(object sender, EventArgs e)
        {
            // Dropdown choices for the ItemType column, grid column 5 in item mode.
            cboItemType = new DataGridViewComboBoxCell();
            cboItemType.Items.Add("GOODS");
            cboItemType.Items.Add("SERVICE");

            cboItemCategory = new DataGridViewComboBoxCell();
            // Category choices for grid column 4 in item mode, read from ItemCategory under the
            // shared company-and-year condition.
            clsDataAccess.FillDataGridViewComboText(cboItemCategory, "ItemCategory", "ItemCategoryName", false, clsFieldValidation.GSqlCompanyAndYear);

            if (iMasterType == 2)
            {
                // Fills the category filter from the same table, with the flag set to true instead
                // of false. LoadList treats index 0 as no category filter, so the first entry
                // shows every item.
                clsDataAccess.FillComboText(cboCategory, "ItemCategory", "ItemCategoryName", true, clsFieldValidation.GSqlCompanyAndYear);
                label10.Visible = true;
                cboCategory.Visible = true;
                // Changing SelectedIndex from -1 raises SelectedIndexChanged, which calls
                // LoadList, so the grid is queried here and again at the end of Load.
                cboCategory.SelectedIndex = 0;

                chkGSTWise.Visible = true;
                txtGST.Visible = true;
                btnRefresh.Visible = true;
            }
            else
            {
                // In ledger mode the same label and combo serve as an account-type filter. These
                // texts must match the strings LoadList compares against: "All" and "Customers",
                // with anything else treated as vendors.
                label10.Visible = true;
                label10.Text = "Type : ";
                cboCategory.Visible = true;
                cboCategory.Items.Add("All");
                cboCategory.Items.Add("Customers");
                cboCategory.Items.Add("Vendors");
                cboCategory.SelectedIndex = 0;
            }

            // Choices for GST tax type (ledger column 3); the customer-group list below is for
            // ledger column 2.
            cboGSTTaxType = new DataGridViewComboBoxCell();
            cboGSTTaxType.Items.Add("Unregistered");
            cboGSTTaxType.Items.Add("Regular");
            cboGSTTaxType.Items.Add("Deemed Export");
            cboGSTTaxType.Items.Add("SEZ");

            cboCustomerGroup = new DataGridViewComboBoxCell();
            cboCustomerGroup.Items.Add("A");
            cboCustomerGroup.Items.Add("B");
            cboCustomerGroup.Items.Add("C");

            cboStateName = new DataGridViewComboBoxCell();
            clsMainClass.FillStateNameToDataGridComboBox(cboStateName);

            cboShipStateName = new DataGridViewComboBoxCell();
            clsMainClass.FillStateNameToDataGridComboBox(cboShipStateName);

            // Queries the grid for the filter chosen above; setting SelectedIndex has already run
            // this once.
            LoadList();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // GetChanges(Modified) returns only edited rows, or null when none were edited.
                // The loop condition checks for null, so with no edits no command runs, but the
                // success message still shows.
                DataTable dTable = (DataTable)dataGridView1.DataSource;
                DataTable d1 = dTable.GetChanges(DataRowState.Modified);
                string sqlText = "";
                OdbcCommand cmd = clsMainClass.Gcon.CreateCommand();
                for (int i=0; d1 != null && i<=d1.Rows.Count-1; i++)
                {
                    if (iMasterType == 1)
                    {
                        // Indices follow LoadList's ledger SELECT. Column 0 (LedgerName) is
                        // read-only and serves only as the WHERE key. Columns 10, 11, 18 and 19
                        // are the read-only state name and code columns and are left out. Text
                        // values go through clsMainClass.AddEscapingChar before being quoted,
                        // while LedgerMode is inserted unquoted.
                        sqlText = "Update LedgerMaster set MailingName = '" + clsMainClass.AddEscapingChar(d1.Rows[i][1].ToString()) + "', CustomerGroup = '" + clsMainClass.AddEscapingChar(d1.Rows[i][2].ToString()) + "', " +
                                  "GSTTaxType='" + clsMainClass.AddEscapingChar(d1.Rows[i][3].ToString()) + "', GSTINNo='" + clsMainClass.AddEscapingChar(d1.Rows[i][4].ToString()) + "', " +
                                  "Address1='" + clsMainClass.AddEscapingChar(d1.Rows[i][5].ToString()) + "', Address2='" + clsMainClass.AddEscapingChar(d1.Rows[i][6].ToString()) + "', Address3='" + clsMainClass.AddEscapingChar(d1.Rows[i][7].ToString()) + "', PinNo='" + clsMainClass.AddEscapingChar(d1.Rows[i][8].ToString()) + "', District='" + clsMainClass.AddEscapingChar(d1.Rows[i][9].ToString()) + "', PhoneNo='" + clsMainClass.AddEscapingChar(d1.Rows[i][12].ToString()) + "', " +
                                  "ShipAddress1='" + clsMainClass.AddEscapingChar(d1.Rows[i][13].ToString()) + "', ShipAddress2='" + clsMainClass.AddEscapingChar(d1.Rows[i][14].ToString()) + "', ShipAddress3='" + clsMainClass.AddEscapingChar(d1.Rows[i][15].ToString()) + "', ShipPinNo='" + clsMainClass.AddEscapingChar(d1.Rows[i][16].ToString()) + "', ShipDistrict='" + clsMainClass.AddEscapingChar(d1.Rows[i][17].ToString()) + "', ShipPhoneNo='" + clsMainClass.AddEscapingChar(d1.Rows[i][20].ToString()) + "', " +
                                  "EmailID='" + clsMainClass.AddEscapingChar(d1.Rows[i][21].ToString()) + "', ContactPerson='" + clsMainClass.AddEscapingChar(d1.Rows[i][22].ToString()) + "', Designation='" + clsMainClass.AddEscapingChar(d1.Rows[i][23].ToString()) + "', MobileNo='" + clsMainClass.AddEscapingChar(d1.Rows[i][24].ToString()) + "', PANNo='" + clsMainClass.AddEscapingChar(d1.Rows[i][25].ToString()) + "', AADHAARNo='" + clsMainClass.AddEscapingChar(d1.Rows[i][26].ToString()) + "', VendorCode='" + clsMainClass.AddEscapingChar(d1.Rows[i][27].ToString()) + "', TransportName = '" + clsMainClass.AddEscapingChar(d1.Rows[i][28].ToString()) + "', LedgerMode=" + d1.Rows[i][29].ToString() + " " +
                                  "where " + clsFieldValidation.GSqlCompanyAndYear + " and LedgerName='" + clsMainClass.AddEscapingChar(d1.Rows[i][0].ToString()) + "'";
                    }
                    else
                    {
                        // Item rows are matched on ItemCode plus ItemName (columns 0 and 1, both
                        // read-only), and UnitName (column 3) is not written. For each numeric
                        // column, DBNull becomes "0"; otherwise the cell text is parsed in the
                        // current culture and written out with InvariantCulture, so the SQL always
                        // uses a dot decimal, for example 1250.5 becomes 1250.5 even under
                        // comma-decimal settings. The Show flags and ItemMode are inserted raw.
                        sqlText = "Update ItemMaster set ItemDescription = '" + clsMainClass.AddEscapingChar(d1.Rows[i][2].ToString()) + "', CategoryName='" + clsMainClass.AddEscapingChar(d1.Rows[i][4].ToString()) + "', ItemType='" + clsMainClass.AddEscapingChar(d1.Rows[i][5].ToString()) + "', PurchaseRate=" + Convert.ToDouble((d1.Rows[i][6] == DBNull.Value ? "0" : d1.Rows[i][6].ToString())).ToString(CultureInfo.InvariantCulture) + ", " +
                                  "MRPRate=" + Convert.ToDouble((d1.Rows[i][7] == DBNull.Value ? "0" : d1.Rows[i][7].ToString())).ToString(CultureInfo.InvariantCulture) + ", SaleRateA=" + Convert.ToDouble((d1.Rows[i][8] == DBNull.Value ? "0" : d1.Rows[i][8].ToString())).ToString(CultureInfo.InvariantCulture) + ", SaleRateB=" + Convert.ToDouble((d1.Rows[i][9] == DBNull.Value ? "0" : d1.Rows[i][9].ToString())).ToString(CultureInfo.InvariantCulture) + ", SaleRateC=" + Convert.ToDouble((d1.Rows[i][10] == DBNull.Value ? "0" : d1.Rows[i][10].ToString())).ToString(CultureInfo.InvariantCulture) + ", OpeningQty=" + Convert.ToDouble((d1.Rows[i][11] == DBNull.Value ? "0" : d1.Rows[i][11].ToString())).ToString(CultureInfo.InvariantCulture) + ", HSNCode='" + clsMainClass.AddEscapingChar(d1.Rows[i][12].ToString()) + "', CGST=" + Convert.ToDouble((d1.Rows[i][13] == DBNull.Value ? "0" : d1.Rows[i][13].ToString())).ToString(CultureInfo.InvariantCulture) + ", SGST=" + Convert.ToDouble((d1.Rows[i][14] == DBNull.Value ? "0" : d1.Rows[i][14].ToString())).ToString(CultureInfo.InvariantCulture) + ", IGST=" + Convert.ToDouble((d1.Rows[i][15] == DBNull.Value ? "0" : d1.Rows[i][15].ToString())).ToString(CultureInfo.InvariantCulture) + ", TamilItemName='" + clsMainClass.AddEscapingChar(d1.Rows[i][16].ToString()) + "'," +
                                  "ShowPurchase=" + d1.Rows[i][17].ToString() + ", ShowSales=" + d1.Rows[i][18].ToString() + ", ShowCreditNote=" + d1.Rows[i][19].ToString() + ", ShowDebitNote=" + d1.Rows[i][20].ToString() + ", ShowProduction=" + d1.Rows[i][21].ToString() + ", ShowConsumption=" + d1.Rows[i][22].ToString() + ", ItemMode=" + d1.Rows[i][23].ToString() + " " +
                                  "where " + clsFieldValidation.GSqlCompanyAndYear + " and ItemCode='" + clsMainClass.AddEscapingChar(d1.Rows[i][0].ToString()) + "' and ItemName='" + clsMainClass.AddEscapingChar(d1.Rows[i][1].ToString()) + "'";

                    }
                    // One command object is reused, and each row's UPDATE runs at once. If one
                    // fails, the loop stops at that row, rows before it stay updated, and the
                    // catch reports the error.
                    cmd.CommandText = sqlText;
                    cmd.ExecuteNonQuery();
                }
                clsMainClass.ShowInfoMessage("Changes are updated Successfully");
                // Set only after every modified row has executed without an exception.
                clsMainClass.GbDataModified = true;
            }
            catch (Exception ex)
            {
                clsMainClass.ShowErrorMessage("btnSave_Click", ex.Message);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Re-queries and rebinds a new DataTable, so edits not yet saved are discarded.
            LoadList();
        }

        /// <summary>
        /// Builds the SELECT for the current mode and filters, fills a new DataSet and binds its
        /// first table. Rebinding regenerates the grid columns, so every width, colour, read-only
        /// flag and format is reapplied by position on each call.
        /// </summary>
        private void LoadList()
        {
            OdbcCommand cmd = clsMainClass.Gcon.CreateCommand();
            string sqlText;
            OdbcDataAdapter da = new OdbcDataAdapter();
            DataSet ds = new DataSet();

            DataTable dTable;

            if (iMasterType == 1)
            {
                sqlText = "Select LedgerName, MailingName, CustomerGroup, GSTTaxType, GSTINNo, Address1, Address2, Address3, PinNo, District, StateName, StateCode, PhoneNo, ShipAddress1, ShipAddress2, ShipAddress3, ShipPinNo, ShipDistrict, ShipStateName, ShipStateCode, ShipPhoneNo, EmailID, ContactPerson, Designation, MobileNo, PANNo, AADHAARNo, VendorCode, TransportName, LedgerMode from LedgerMaster where " + clsFieldValidation.GSqlCompanyAndYear;
                // "All" takes both debtor and creditor ledgers, "Customers" only debtors, and any
                // other text only creditors.
                if (cboCategory.Text == "All")
                {
                    sqlText = sqlText + " and AccountType in ('Sundry Debtors', 'Sundry Creditors') order by LedgerName";
                }
                else if (cboCategory.Text == "Customers")
                {
                    sqlText = sqlText + " and AccountType in ('Sundry Debtors') order by LedgerName";
                }
                else
                {
                    sqlText = sqlText + " and AccountType in ('Sundry Creditors') order by LedgerName";
                }
                

                cmd.CommandText = sqlText;
                da.SelectCommand = cmd;
                da.Fill(ds);
                dTable = ds.Tables[0];
                dataGridView1.DataSource = dTable;
                // The key column stays visible while scrolling and is read-only because Save uses
                // it in the WHERE clause.
                dataGridView1.Columns[0].Frozen = true;
                dataGridView1.Columns[0].DefaultCellStyle.BackColor = Color.LightGray;
                dataGridView1.Columns[0].Width = 206;
                dataGridView1.Columns[0].ReadOnly = true;
                dataGridView1.Columns[1].Width = 206;
                dataGridView1.Columns[2].Width = 85;
                dataGridView1.Columns[3].Width = 106;
                dataGridView1.Columns[4].Width = 118;
                dataGridView1.Columns[5].Width = 188;
                dataGridView1.Columns[6].Width = 188;
                dataGridView1.Columns[7].Width = 188;
                dataGridView1.Columns[8].Width = 56;
                dataGridView1.Columns[9].Width = 100;
                dataGridView1.Columns[10].Width = 100;
                // State name and code columns (10/11, and 18/19 for shipping) are shaded and
                // read-only, and Save never writes them.
                dataGridView1.Columns[10].ReadOnly = true;
                dataGridView1.Columns[10].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                dataGridView1.Columns[11].Width = 64;
                dataGridView1.Columns[11].ReadOnly = true;
                dataGridView1.Columns[11].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                dataGridView1.Columns[12].Width = 100;
                dataGridView1.Columns[13].Width = 188;
                dataGridView1.Columns[14].Width = 188;
                dataGridView1.Columns[15].Width = 188;
                dataGridView1.Columns[16].Width = 60;
                dataGridView1.Columns[17].Width = 100;
                dataGridView1.Columns[18].Width = 110;
                dataGridView1.Columns[18].ReadOnly = true;
                dataGridView1.Columns[18].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                dataGridView1.Columns[19].Width = 80;
                dataGridView1.Columns[19].ReadOnly = true;
                dataGridView1.Columns[19].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                dataGridView1.Columns[20].Width = 100;
                dataGridView1.Columns[21].Width = 277;
                dataGridView1.Columns[22].Width = 218;
                dataGridView1.Columns[23].Width = 136;
                dataGridView1.Columns[24].Width = 132;
                dataGridView1.Columns[25].Width = 103;
                dataGridView1.Columns[26].Width = 100;
                dataGridView1.Columns[27].Width = 88;
                dataGridView1.Columns[28].Width = 180;
                dataGridView1.Columns[29].Width = 75;

                lblNoOfEntries.Text = dTable.Rows.Count.ToString();
            }
            else
            {
                sqlText = "Select ItemCode, ItemName, ItemDescription, UnitName, CategoryName, ItemType, PurchaseRate, MRPRate, SaleRateA, SaleRateB, SaleRateC, OpeningQty, HSNCode, CGST, SGST, IGST, TamilItemName, ShowPurchase, ShowSales, ShowCreditNote, ShowDebitNote, ShowProduction, ShowConsumption, ItemMode from ItemMaster where " + clsFieldValidation.GSqlCompanyAndYear;
                // Index 0 is the first entry of the category list, which applies no category
                // filter.
                if (cboCategory.SelectedIndex != 0)
                {
                    sqlText = sqlText + " and CategoryName='" + clsMainClass.AddEscapingChar(cboCategory.Text) + "'";
                }
                if (chkGSTWise.Checked)
                {
                    // The entered figure is taken as the total GST rate: CGST and SGST must each
                    // equal half of it and IGST the whole. For example, 18 gives CGST=9, SGST=9
                    // and IGST=18. A blank box counts as 0.
                    double d = Convert.ToDouble(txtGST.Text.Trim() == "" ? "0" : txtGST.Text) / 2;
                    sqlText = sqlText + " and CGST=" + d.ToString() + " and SGST=" + d.ToString() + " and IGST=" + Convert.ToDouble(txtGST.Text.Trim() == "" ? "0" : txtGST.Text).ToString();
                }
                sqlText = sqlText + " order by ItemName";
                cmd.CommandText = sqlText;
                da.SelectCommand = cmd;
                da.Fill(ds);

                DataTable d1 = ds.Tables[0];
                dataGridView1.DataSource = d1;

                // Columns 0 and 1 form the Save key and are grey and read-only. Freezing column 1
                // also freezes every column to its left, so both stay in view.
                dataGridView1.Columns[0].DefaultCellStyle.BackColor = Color.LightGray;
                dataGridView1.Columns[0].Width = 80;
                dataGridView1.Columns[0].ReadOnly = true;

                dataGridView1.Columns[1].Frozen = true;
                dataGridView1.Columns[1].Width = 240;
                dataGridView1.Columns[1].DefaultCellStyle.BackColor = Color.LightGray;
                dataGridView1.Columns[1].ReadOnly = true;

                dataGridView1.Columns[2].Width = 260;

                // UnitName is shown read-only and is not part of the item UPDATE.
                dataGridView1.Columns[3].Width = 100;
                dataGridView1.Columns[3].ReadOnly = true;
                dataGridView1.Columns[3].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                dataGridView1.Columns[4].Width = 120;
                dataGridView1.Columns[5].Width = 100;

                dataGridView1.Columns[6].Width = 100;
                dataGridView1.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Right-aligned with two decimals, for example 5 shows as 5.00. The commas turn on
                // digit grouping, whose group sizes come from the current culture rather than from
                // the pattern.
                dataGridView1.Columns[6].DefaultCellStyle.Format = "##,##,###.00";
                dataGridView1.Columns[7].Width = 100;
                dataGridView1.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns[7].DefaultCellStyle.Format = "##,##,###.00";
                dataGridView1.Columns[8].Width = 100;
                dataGridView1.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns[8].DefaultCellStyle.Format = "##,##,###.00";
                dataGridView1.Columns[9].Width = 100;
                dataGridView1.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns[9].DefaultCellStyle.Format = "##,##,###.00";
                dataGridView1.Columns[10].Width = 100;
                dataGridView1.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns[10].DefaultCellStyle.Format = "##,##,###.00";
                dataGridView1.Columns[11].Width = 100;
                dataGridView1.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns[11].DefaultCellStyle.Format = "##,##,###.00";
                dataGridView1.Columns[12].Width = 100;
                
                dataGridView1.Columns[13].Width = 60;
                dataGridView1.Columns[13].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns[13].DefaultCellStyle.Format = "##,##,###.00";
                dataGridView1.Columns[14].Width = 60;
                dataGridView1.Columns[14].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns[14].DefaultCellStyle.Format = "##,##,###.00";
                dataGridView1.Columns[15].Width = 60;
                dataGridView1.Columns[15].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns[15].DefaultCellStyle.Format = "##,##,###.00";
                dataGridView1.Columns[16].Width = 250;  // Tamil
                dataGridView1.Columns[16].DefaultCellStyle.Font = new Font("Tml Nedumaran", 12, FontStyle.Bold);
                dataGridView1.Columns[17].Width = 70;
                dataGridView1.Columns[18].Width = 70;
                dataGridView1.Columns[19].Width = 70;
                dataGridView1.Columns[20].Width = 70;
                dataGridView1.Columns[21].Width = 70;
                dataGridView1.Columns[22].Width = 70;
                dataGridView1.Columns[23].Width = 70;

                if (!clsMainClass.GbEnableTamil)
                {
                    // Hiding only affects display; the column stays in the DataTable, and Save
                    // still writes its value.
                    dataGridView1.Columns[16].Visible = false;
                }

            lblNoOfEntries.Text = d1.Rows.Count.ToString();
            }
        }

        /// <summary>
        /// Before the editor opens, the edited cell is replaced by a fresh clone of the matching
        /// template, so only that cell becomes a dropdown. In ledger mode this applies to column 2
        /// (customer group) and column 3 (GST type); in item mode to column 4 (category) and column
        /// 5 (item type).
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (iMasterType == 1)
            {
                if (e.ColumnIndex == 2)
                {
                    DataGridViewComboBoxCell cell1 = (DataGridViewComboBoxCell)cboCustomerGroup.Clone();
                    dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex] = cell1;
                }
                else if (e.ColumnIndex == 3)
                {
                    DataGridViewComboBoxCell cell1 = (DataGridViewComboBoxCell)cboGSTTaxType.Clone();
                    dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex] = cell1;
                }
            }
            else
            {
                if (e.ColumnIndex == 4)
                {
                    DataGridViewComboBoxCell cell1 = (DataGridViewComboBoxCell)cboItemCategory.Clone();
                    dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex] = cell1;
                }
                else if (e.ColumnIndex == 5)
                {
                    DataGridViewComboBoxCell cell1 = (DataGridViewComboBoxCell)cboItemType.Clone();
                    dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex] = cell1;
                }
            }
        }

        /// <summary>
        /// Only item column 5 gets an explicit commit of the edited value to the data source;
        /// ledger edits need nothing extra here.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (iMasterType == 1)
            {
            }
            else if (e.ColumnIndex == 5)
            {
                dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires on every filter change, including the SelectedIndex set in Load, and reloads
            // the grid, discarding unsaved edits.
            LoadList();
        }

        private void chkGSTWise_CheckedChanged(object sender, EventArgs e)
        {
            // Checking only enables entry and resets the value to 0.00; the filtered list loads
            // when Refresh is clicked. Unchecking resets the value, disables the box and Refresh,
            // and reloads without the GST filter.
            if (chkGSTWise.Checked)
            {
                txtGST.Enabled = true;
                txtGST.Text = "0.00";
                txtGST.Focus();
                btnRefresh.Enabled = true;
            }
            else
            {
                txtGST.Text = "0.00";
                txtGST.Enabled = false;
                btnRefresh.Enabled = false;
                LoadList();
            }

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Applies the current category and GST filters by re-querying the grid.
            LoadList();
        }

        private void cboCategory_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void txtGST_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
            // Both checks run on the same key event, with the current text passed along for the
            // decimal check; the designer also limits the box to 8 characters.
            clsFieldValidation.DecimalKey(e, txtGST.Text);
        }

        private void frmMasterUpdate_Resize(object sender, EventArgs e)
        {
            // Keeps the fixed-size group box centred after a resize. For example, a form height of
            // 600 gives Top = (600 - (560 + 24)) / 2 = 8.
            groupBox1.Top = (this.Height - (groupBox1.Height + 24)) / 2;
            groupBox1.Left = (this.Width - (groupBox1.Width + 6)) / 2;
        }
    }
}
