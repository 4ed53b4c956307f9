/*
 * Copies the data of an older invoice database, picked by the user as an .mdb or .accdb file, into
 * the database behind clsMainClass.Gcon. btnMigrate_Click opens the picked file through the ACE
 * OLE DB provider and reads the version string from its AppInfo table, assuming "1.0.0" when that
 * table is absent. It then calls the Migrate routine for that version. Each routine refuses to run
 * if the target Profile table has rows, asks for confirmation, and copies table after table with
 * one concatenated INSERT per source row on a single reused OdbcCommand, reporting progress in
 * lstStatus. Three joined UPDATEs at the end refresh item and unit names in the detail tables.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Odbc;
using System.IO;
using EasyInvoiceMigrationTool.Properties;

namespace EasyInvoiceMigrationTool
{    
    /// <summary>
    /// Window with a read-only path box, a browse button, Migrate and Close buttons, and a status
    /// list that stays hidden until a migration starts. All work runs on the UI thread inside the
    /// button handlers, so nothing else on the form responds while a copy is in progress, and the
    /// routines repaint the form themselves after each status line.
    /// </summary>
    public class frmMigration : Form
    {
        /// <summary>
        /// Container for designer-created components. InitializeComponent never assigns it, so it
        /// stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnOpen;
        /// <summary>
        /// Holds the chosen database path. The box is read-only, so its text comes only from the
        /// dialog in btnOpen_Click. btnMigrate_Click validates this text, and each Migrate routine
        /// then rebuilds its own OLE DB connection string from the same text.
        /// </summary>
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnMigrate;
        /// <summary>
        /// One dialog instance is reused for every browse; btnOpen_Click resets its title, filter
        /// and file name before each showing.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Progress log for a migration. It sits over the same area as the path row and buttons
        /// inside groupBox1 and hides them while visible, until Escape is pressed in it.
        /// </summary>
        private System.Windows.Forms.ListBox lstStatus;

        /// <summary>
        /// Only builds the controls; no database connection is opened until Migrate is clicked.
        /// </summary>
        public frmMigration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the form. A running migration cannot be interrupted this way, because the click
        /// is not handled until the migration handler has returned.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lets the user pick the source database and puts its full path into txtLocation.
        /// Cancelling the dialog leaves the previous path unchanged.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            openFileDialog1.CheckFileExists = true;
            openFileDialog1.Title = "Easy Invoice Software - Select database file.";
            // Clearing the name keeps the dialog from proposing the placeholder name set in
            // InitializeComponent or the file picked last time.
            openFileDialog1.FileName = "";
            // Accepts both .mdb and .accdb files; btnMigrate_Click repeats the same extension rule
            // itself before it opens anything.
            openFileDialog1.Filter = "MS Access File(*.accdb;*.mdb)|*.accdb;*.mdb";
            // With CheckFileExists set, an OK result only comes back for a file that existed at
            // the moment it was picked.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtLocation.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Validates the chosen path, detects the source version and hands off to the matching
        /// Migrate routine. The checks run in order: blank path, missing file, wrong extension, and
        /// each one shows a message and returns. A routine returning false produces the generic
        /// failure text. That also happens when the target already holds companies or the user
        /// declines the confirmation, because those paths return false as well.
        /// </summary>
        private void btnMigrate_Click(object sender, EventArgs e)
        {
            // Trimming makes a path of only spaces count as blank. Every later use trims again, so
            // surrounding spaces never reach File.Exists or a connection string.
            if(txtLocation.Text.Trim() == "")
            {
                clsMainClass.ShowInfoMessage("Location can not be blank.");
                return;
            }

            // A missing file goes straight to the "does not exists" message at the bottom without
            // opening any connection. This also covers a file renamed or deleted after it was
            // picked.
            if (File.Exists(txtLocation.Text.Trim()))
            {
                // Compares the last three characters with MDB and the last five with ACCDB, both
                // upper-cased, so letter case does not matter. For "D:\Data\Books.accdb" the
                // three-character test sees "CDB" and fails, and the five-character test sees
                // "ACCDB" and passes, so the file is accepted.
                if (txtLocation.Text.Trim().Substring(txtLocation.Text.Trim().Length - 3, 3).ToUpper() != "MDB" && txtLocation.Text.Trim().Substring(txtLocation.Text.Trim().Length - 5, 5).ToUpper() != "ACCDB")
                {
                    clsMainClass.ShowInfoMessage("Selected file format is worng.");
                    return;
                }

                // Once the test above has passed, one of these two comparisons always holds:
                // lower-casing against "accdb" is the same test as upper-casing against "ACCDB".
                // So this block runs for every accepted file.
                if (txtLocation.Text.Trim().Substring(txtLocation.Text.Trim().Length - 3, 3).ToUpper() == "MDB" || txtLocation.Text.Trim().Substring(txtLocation.Text.Trim().Length - 5, 5).ToLower() == "accdb")
                {
                    string scon;
                    // The OLE DB Tables schema takes four restrictions: catalog, schema, table
                    // name and table type. The first three are left null and only the type is set
                    // to TABLE, so the result lists every user table but no views or system
                    // tables.
                    string[] restrictions = new String[4];
                    restrictions[3] = "TABLE";
                    DataTable schema;
                    bool hasAppInfo;
                    string sversion;

                    sversion = "";

                    // This connection is used only to find the version and is closed before
                    // dispatch. Each Migrate routine opens its own connection to the same file
                    // from the same text.
                    scon = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtLocation.Text.Trim() + ";Persist Security Info=False;";
                    OleDbConnection opencon = new OleDbConnection();
                    opencon.ConnectionString = scon;
                    opencon.Open();
                    // Column 2 of each returned schema row is the table name, which the loop below
                    // compares with AppInfo.
                    schema = opencon.GetSchema("Tables", restrictions);

                    hasAppInfo = false;
                    foreach (DataRow row in schema.Rows)
                    {
                        // The comparison is exact and case-sensitive, so a table named appinfo
                        // would not be found and the file would be treated as version 1.0.0.
                        if (row.ItemArray[2].ToString() == "AppInfo")
                        {
                            hasAppInfo = true;
                            break;
                        }
                    }

                    // A file without an AppInfo table is taken to be the oldest layout. A file
                    // with one uses whatever AppVersion value it holds.
                    if (hasAppInfo)
                    {
                        string SQLString;
                        SQLString = "SELECT * FROM AppInfo";
                        OleDbCommand DBCommand = new OleDbCommand(SQLString, opencon);
                        OleDbDataReader DBReader;
                        DBReader = DBCommand.ExecuteReader();

                        // Every row overwrites sversion, so with several AppInfo rows the last one
                        // read decides the version. An AppInfo table with no rows leaves sversion
                        // empty; that matches no branch below and ends in the failure message.
                        while (DBReader.Read())
                        {
                            sversion = DBReader["AppVersion"].ToString();
                        }
                    }
                    else
                    {
                        sversion = "1.0.0";
                    }
                    // Closing the connection also ends DBReader, which is not closed on its own.
                    opencon.Close();

                    // The version string is matched exactly, so "1.0.0", "1.1.0", "1.2.0", "2.0.0"
                    // and "2.1.0" each pick their own routine. Any other value, such as "1.0" or
                    // an empty string, falls to the final else and is reported as a failure
                    // without the target being touched.
                    if (sversion == "1.0.0")
                    {
                        // Reached both for files lacking AppInfo and for files whose AppInfo names
                        // 1.0.0.
                        if (!MigrateOneDotZeroToThreeDotZero())
                        {
                            clsMainClass.ShowInfoMessage("Migration process failed." + "\nData problem is there." + "\nPlease contact to administrator.");
                            return;
                        }
                    }
                    else if (sversion == "1.1.0")
                    {
                        // The same failure text is shown whether the routine stopped at the
                        // Profile check or at the confirmation.
                        if (!MigrateOneDotOneToThreeDotZero())
                        {                            
                            clsMainClass.ShowInfoMessage("Migration process failed." + "\nData problem is there." + "\nPlease contact to administrator.");
                            return;
                        }
                    }
                    else if (sversion == "1.2.0")
                    {
                        if (!MigrateOneDotTwoToThreeDotZero())
                        {
                            clsMainClass.ShowInfoMessage("Migration process failed." + "\nData problem is there." + "\nPlease contact to administrator.");
                            return;
                        }
                    }
                    else if (sversion == "2.0.0")
                    {
                        if (!MigrateTwoDotZeroToThreeDotZero())
                        {
                            clsMainClass.ShowInfoMessage("Migration process failed." + "\nData problem is there." + "\nPlease contact to administrator.");
                            return;
                        }
                    }
                    else if (sversion == "2.1.0")
                    {
                        if (!MigrateTwoDotOneToThreeDotZero())
                        {
                            clsMainClass.ShowInfoMessage("Migration process failed." + "\nData problem is there." + "\nPlease contact to administrator.");
                            return;
                        }
                    }
                    else
                    {
                        // Unknown or empty version strings end here; no routine runs and no
                        // connection to the target is opened.
                        clsMainClass.ShowInfoMessage("Migration process failed." + "\nData problem is there." + "\nPlease contact to administrator.");
                        return;
                    }

                    // Shown only after a routine returned true. The status list is still visible
                    // at this point and keeps covering the buttons until Escape is pressed in it.
                    clsMainClass.ShowInfoMessage("Migration completed successfully.");
                }
            }
            else
            {
                // Reached when File.Exists is false for the trimmed path.
                clsMainClass.ShowInfoMessage("Selected file does not exists.");
            }
        }

        /// <summary>
        /// Copies a version 1.0.0 source into the target. If the target Profile table has any row,
        /// or the user declines, it returns false and writes nothing. Otherwise it copies each
        /// table in a fixed order and returns true. Columns this layout does not supply get fixed
        /// defaults or values derived from other columns, as noted at each INSERT.
        /// </summary>
        private bool MigrateOneDotZeroToThreeDotZero()
        {
            string scon;
            // Written into CreatedBy and UpdateBy of every audited row this routine inserts.
            string sAdmin = "admin";
            // Taken once, so every row inserted in this run carries the same created and updated
            // time. It is inserted as quoted text in the current culture's default DateTime
            // format.
            DateTime dUpdateDateTime = DateTime.Now;
            string SQLString;

            // Opens the shared target connection only if it is closed, so a connection that is
            // already open is reused for the emptiness check.
            if (clsMainClass.Gcon.State == ConnectionState.Closed)
            {
                clsMainClass.Gcon.Open();
            }

            // DBCommand is created here for the check and then reused for every INSERT and UPDATE
            // that follows. Only its CommandText and parameters change, and it stays bound to Gcon
            // across each Close and Open.
            OdbcCommand DBCommand = new OdbcCommand("SELECT * FROM Profile", clsMainClass.Gcon);
            // Runs the Profile query against the target. Only HasRows is used; no row is read.
            OdbcDataReader DBReader = DBCommand.ExecuteReader();

            // The target must have an empty Profile table. With even one company present nothing
            // is copied, and the user is told to delete the companies first. The reader is closed
            // on both paths before DBCommand is used again.
            if (DBReader.HasRows)
            {
                DBReader.Close();
                clsMainClass.ShowInfoMessage("Please delete existing all the companies and start migration.");
                return false;
            }

            DBReader.Close();

            // Declining returns false, which btnMigrate_Click reports with its generic failure
            // message.
            if (clsMainClass.ShowConfirmMessage("Do you want to start the migration?") == DialogResult.No)
            {
                return false;
            }

            // The info box is modal, so copying starts only after the user closes it.
            clsMainClass.ShowInfoMessage("Click Ok button to start the migration and wait till you get migration success message.");

            // Built from the trimmed path in the same way as in btnMigrate_Click, so this opens
            // the same file whose version was just read.
            scon = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtLocation.Text.Trim() + ";Persist Security Info=False;";
            OleDbConnection opencon = new OleDbConnection();
            opencon.ConnectionString = scon;
            // opencon is the only source connection for the whole routine. It is closed and
            // reopened between tables rather than replaced.
            opencon.Open();

            // The status list is shown over the buttons and given focus, so that a later Escape
            // reaches lstStatus_KeyPress.
            lstStatus.Visible = true;
            lstStatus.Focus();
            lstStatus.Items.Add("Migration process started...");
            // Selecting the newest line scrolls the list so that line stays in view as more are
            // added.
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            // The copy runs on the UI thread without pumping messages. This forced repaint is what
            // makes each new status line appear before the next table starts.
            this.Refresh();

            //Profile
            SQLString = "SELECT * FROM Profile";
            // cReader walks the source rows on opencon while DBCommand writes to the target on
            // Gcon, so both connections stay open for the whole loop.
            OleDbCommand cCommand = new OleDbCommand(SQLString, opencon);
            OleDbDataReader cReader;
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Builds one INSERT per company by joining source values into the text. Text
                // values go through clsMainClass.AddEscapingChar and are wrapped in single quotes;
                // numbers such as CompanyCode, StateCode and DiscountColumn go in bare.
                // MailingName is filled with CompanyName, FSSAINo is empty, and EnableTamil,
                // InclusiveSalesTax, GSTComposition and SalesPersonOption are false. The single ?
                // marker takes the LogoImage value bound below.
                SQLString = "Insert Into Profile (CompanyCode, CompanyName, MailingName, Address1, Address2, Address3, Address4, PinCode, Phone, Fax, CompanyMobile, Email, Website, ContactName, Designation, MobileNo, PANNo, GSTINNo, StateCode, StateName, BankName, ACNo, IFSCode, BankBranch, SalesBillName, DiscountColumn, LogoImage, FSSAINo, EnableTamil, InclusiveSalesTax, GSTComposition, SalesPersonOption, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["CompanyName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["CompanyName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address1"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address3"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address4"].ToString()) + "', '" + cReader["PinCode"].ToString() + "', '" + cReader["Phone"].ToString() + "', '" + cReader["Fax"].ToString() + "', '" + cReader["CompanyMobile"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["Email"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Website"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ContactName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Designation"].ToString()) + "', '" + cReader["MobileNo"].ToString() + "', '" + cReader["PANNo"].ToString() + "', '" + cReader["GSTINNo"].ToString() + "'," + cReader["StateCode"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["StateName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["BankName"].ToString()) + "', '" + cReader["ACNo"].ToString() + "', '" + cReader["IFSCode"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["BankBranch"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["SalesBillName"].ToString()) + "', " + cReader["DiscountColumn"].ToString() + ", ?" + ",'', false, false, false, false, '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";

                // The same command serves every row. Clearing first leaves exactly one parameter
                // for the one ? marker; otherwise each row would add another.
                DBCommand.Parameters.Clear();
                // ODBC binds ? markers by position, so the parameter name is only a label. A
                // missing logo is bound as DBNull.Value.
                if (cReader["LogoImage"] != DBNull.Value)
                {
                    // The logo is passed as the object the source reader returned, with no
                    // conversion.
                    DBCommand.Parameters.Add(new OdbcParameter("@sLogoImage", cReader["LogoImage"]));
                }
                else
                {
                    DBCommand.Parameters.Add(new OdbcParameter("@sLogoImage", DBNull.Value));
                }

                // The statement text and its bound value are both replaced before each execute, so
                // each row pairs its own SQL with its own logo.
                DBCommand.CommandText = SQLString;
                // One row per call. If a row throws, the exception leaves the routine and the rows
                // already inserted stay in the target.
                DBCommand.ExecuteNonQuery();
            }

            // Closing both connections after each table also ends cReader. Every following step
            // reopens both before it reads.
            clsMainClass.Gcon.Close();
            opencon.Close();

            // Added only after the whole Profile loop has finished, so a line in the list means
            // that table is fully copied.
            lstStatus.Items.Add("Prfile table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            // YearClosing
            opencon.Open();
            // Each table below follows the same cycle: reopen both connections, read all source
            // rows, insert them one at a time, close both, add a status line and repaint.
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM YearClosing";
            cCommand = new OleDbCommand(SQLString, opencon);
            // A fresh OleDbCommand is made for each table and cReader is reassigned; the previous
            // reader ended when opencon was closed.
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // YearClosing has no FinancialYear column. StartDate and EndDate go in as the text
                // form of the source values. The invoice and debit-note counters start at 1 with
                // empty prefixes and suffixes, none of them read from the source.
                SQLString = "Insert Into YearClosing (CompanyCode, EntryNo, StartDate, EndDate, YearMode, InvoiceNo, InvoicePrefix, InvoiceSuffix, DebitNoteNo, DebitNotePrefix, DebitNoteSuffix, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["EntryNo"].ToString() + ",'" + cReader["StartDate"].ToString() + "', '" + cReader["EndDate"].ToString() + "', " + cReader["YearMode"].ToString() + ", 1, '', '', 1, '', '', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("YearClosing table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //UserMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM UserMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // UserName and Password pass through AddEscapingChar and are quoted; UserType is
                // quoted as is and Mode goes in bare.
                SQLString = "Insert Into UserMaster (CompanyCode, UserName, Password, UserType, Mode, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["UserName"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["Password"].ToString()) + "', '" + cReader["UserType"].ToString() + "'," + cReader["Mode"].ToString() + ", '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("UserMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //Unit
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM Unit";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Unit names are kept per CompanyCode and FinancialYear, both inserted as bare
                // numbers. Items copied later refer to units by this name text.
                SQLString = "Insert Into Unit (CompanyCode, FinancialYear, UnitName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("Unit table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //Charges
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM Charges";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Same shape as Unit, for charge names that SalesChargesDetails rows later carry
                // as text.
                SQLString = "Insert Into Charges (CompanyCode, FinancialYear, ChargesName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ChargesName"].ToString()) + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("Charges table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //ItemCategory
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM ItemCategory";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Category names are copied per company and financial year; ItemMaster rows refer
                // to them by the CategoryName text.
                SQLString = "Insert Into ItemCategory (CompanyCode, FinancialYear, ItemCategoryName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCategoryName"].ToString()) + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("ItemCategory table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //ItemMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM ItemMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // ItemDescription and TamilItemName are empty, MRPRate is 0 and the six Show flags
                // are all 1. The single source SaleRate lands in SaleRateC, with 0 in SaleRateA
                // and SaleRateB, so a source rate of 120 becomes 0, 0, 120. A NULL CGST, SGST or
                // IGST is written as 0, so the value list never has an empty gap.
                SQLString = "Insert Into ItemMaster (CompanyCode, FinancialYear, ItemCode, ItemName, ItemDescription, UnitName, CategoryName, ItemType, PurchaseRate, SaleRateA, SaleRateB, SaleRateC, OpeningQty, HSNCode, CGST, SGST, IGST, ItemMode, TamilItemName, MRPRate, ShowPurchase, ShowSales, ShowCreditNote, ShowDebitNote, ShowProduction, ShowConsumption, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCode"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["ItemName"].ToString()) + "', '', '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["CategoryName"].ToString()) + "', '" + cReader["ItemType"].ToString() + "', " + cReader["PurchaseRate"].ToString() + ", 0, 0, " + cReader["SaleRate"].ToString() + ", " + cReader["OpeningQty"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["HSNCode"].ToString()) + "', " + (cReader["CGST"] == null || cReader["CGST"] == DBNull.Value ? "0" : cReader["CGST"].ToString()) + ", " + (cReader["SGST"] == null || cReader["SGST"] == DBNull.Value ? "0" : cReader["SGST"].ToString()) + ", " + (cReader["IGST"] == null || cReader["IGST"] == DBNull.Value ? "0" : cReader["IGST"].ToString()) + ", " + cReader["ItemMode"].ToString() + ", '', 0, 1, 1, 1, 1, 1, 1, '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("ItemMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //LedgerMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM LedgerMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // MailingName repeats LedgerName. AccountType becomes Cash-in-hand when the
                // upper-cased ledger name is exactly CASH, so "cash" qualifies but "Cash A/c" does
                // not. GSTTaxType is derived: an empty GSTINNo gives Unregistered, anything else
                // gives Regular. BillByBill is 0, the bank fields, VendorCode and TransportName
                // are empty, and CustomerGroup is C.
                SQLString = "Insert Into LedgerMaster (CompanyCode, FinancialYear, LedgerName, MailingName, AccountType, OpeningBalance, ClosingBalance, GSTINNo, Address1, Address2, Address3, PinNo, District, StateName, StateCode, PhoneNo, ShipAddress1, ShipAddress2, ShipAddress3, ShipPinNo, ShipDistrict, ShipStateName, ShipStateCode, ShipPhoneNo, EmailID, ContactPerson, Designation, MobileNo, PANNo, AADHAARNo, LedgerMode, GSTTaxType, BillByBill, BankName, ACHolderName, ACNo, IFSCode, Branch, BranchAddress, VendorCode, CustomerGroup, TransportName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["LedgerName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["LedgerName"].ToString()) + "','" + (cReader["LedgerName"].ToString().ToUpper() == "CASH" ? "Cash-in-hand" : clsMainClass.AddEscapingChar(cReader["AccountType"].ToString())) + "', " + cReader["OpeningBalance"].ToString() + ", " + cReader["ClosingBalance"].ToString() + ", '" + cReader["GSTINNo"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["Address1"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["Address2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address3"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["PinNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["District"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["StateName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["StateCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["PhoneNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress1"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["ShipAddress2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress3"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipPinNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipDistrict"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipStateName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipStateCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipPhoneNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["EmailID"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ContactPerson"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Designation"].ToString()) + "', '" + cReader["MobileNo"].ToString() + "', '" + cReader["PANNo"].ToString() + "', '" + cReader["AADHAARNo"].ToString() + "', " + cReader["LedgerMode"].ToString() + ", '" + (cReader["GSTINNo"].ToString().Length == 0 ? "Unregistered" : "Regular") + "', 0, '', '', '', '', '', '', '', 'C', '', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("LedgerMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //InwardMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM InwardMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Only the entry number, date and audit columns are copied for inward headers;
                // EntryDate goes in as quoted text.
                SQLString = "Insert Into InwardMaster (CompanyCode, FinancialYear, EntryNo, EntryDate, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values(" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", '" + cReader["EntryDate"].ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("InwardMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //InwardDetails
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM InwardDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Detail rows keep their EntryNo and SlNo, which tie them to the InwardMaster rows
                // inserted just before. ItemName and UnitName are overwritten from ItemMaster by
                // the UPDATE near the end.
                SQLString = "Insert Into InwardDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ItemCode, ItemName, UnitName, Qty) values(" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', " + cReader["Qty"].ToString() + ")"; ;
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("InwardDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SalesMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM SalesMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // MailingName repeats PartyName, and GSTTaxType uses the same GSTINNo rule as
                // LedgerMaster. SalesPersonName and EwayBillNo are empty. Amounts go in as bare
                // numbers and dates as quoted text. The ? marker stands for EwayBillDate, which is
                // bound below.
                SQLString = "Insert Into SalesMaster (CompanyCode, FinancialYear, EntryNo, EntryDate, BillType, PartyName, MailingName, GSTINNo, Address1, Address2, Address3, StateName, StateCode, ShipAddress1, ShipAddress2, ShipAddress3, ShipStateName, ShipStateCode, TotalQty, GrossAmount, ChargesAmount, RoundOff, NetAmount, AmountWord, TransportMode, VehicleNo, DateTimeSupply, PANNo, ModePayment, OrderNo, OrderDate, ChallanNo, ChallanDate, OtherRef, GSTTaxType, SalesPersonName, EwayBillNo, EwayBillDate, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", '" + cReader["EntryDate"].ToString() + "', '" + cReader["BillType"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["PartyName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["PartyName"].ToString()) + "', '" + cReader["GSTINNo"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["Address1"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address3"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["StateName"].ToString()) + "', '" + cReader["StateCode"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress1"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress3"].ToString()) + "',  '" + clsMainClass.AddEscapingChar(cReader["ShipStateName"].ToString()) + "', '" + cReader["ShipStateCode"].ToString() + "', " + cReader["TotalQty"].ToString() + ", " + cReader["GrossAmount"].ToString() + ", " + cReader["ChargesAmount"].ToString() + ", " + cReader["RoundOff"].ToString() + ", " + cReader["NetAmount"].ToString() + ", '" + cReader["AmountWord"].ToString() + "', '" + cReader["TransportMode"].ToString() + "', '" + cReader["VehicleNo"].ToString() + "', '" + cReader["DateTimeSupply"].ToString() + "', '" + cReader["PANNo"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["ModePayment"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["OrderNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["OrderDate"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ChallanNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ChallanDate"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["OtherRef"].ToString()) + "', '" + (cReader["GSTINNo"].ToString().Length == 0 ? "Unregistered" : "Regular") + "', '', '', ?, '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                // Clearing drops the parameter left by the previous row or step, so exactly one
                // value is bound to the single marker.
                DBCommand.Parameters.Clear();
                // EwayBillDate is always bound to DBNull.Value, so every migrated bill gets a NULL
                // e-way date.
                DBCommand.Parameters.Add(new OdbcParameter("@EwayBillDate", DBNull.Value));
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("SalesMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SalesDetails
            opencon.Open();
            clsMainClass.Gcon.Open();
            
            SQLString = "SELECT * FROM SalesDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // ItemDescription and TamilItemName are empty; every quantity, rate, discount and
                // tax figure is copied unchanged. ItemName and UnitName are refreshed from
                // ItemMaster afterwards.
                SQLString = "Insert Into SalesDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ItemCode, ItemName, ItemDescription, UnitName, Qty, Rate, Amount, DiscPresent, DiscAmount, ItemAmount, CGSTPresent, CGSTAmount, SGSTPresent, SGSTAmount, IGSTPresent, IGSTAmount, TotalAmount, TamilItemName) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemName"].ToString()) + "', '', '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', " + cReader["Qty"].ToString() + ", " + cReader["Rate"].ToString() + ", " + cReader["Amount"].ToString() + ", " + cReader["DiscPresent"].ToString() + ", " + cReader["DiscAmount"].ToString() + ", " + cReader["ItemAmount"].ToString() + ", " + cReader["CGSTPresent"].ToString() + ", " + cReader["CGSTAmount"].ToString() + ", " + cReader["SGSTPresent"].ToString() + ", " + cReader["SGSTAmount"].ToString() + ", " + cReader["IGSTPresent"].ToString() + ", " + cReader["IGSTAmount"].ToString() + ", " + cReader["TotalAmount"].ToString() + ", '')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("SalesDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SalesTaxDetails
            opencon.Open();
            clsMainClass.Gcon.Open();
            
            SQLString = "SELECT * FROM SalesTaxDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Tax lines are copied with TaxType quoted and every percentage and amount bare.
                SQLString = "Insert Into SalesTaxDetails (CompanyCode, FinancialYear, EntryNo, SlNo, TaxType, TaxPresent, SaleAmount, TaxAmount) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + cReader["TaxType"].ToString() + "', " + cReader["TaxPresent"].ToString() + ", " + cReader["SaleAmount"].ToString() + ", " + cReader["TaxAmount"].ToString() + ")";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            //SalesChargesDetails
            SQLString = "SELECT * FROM SalesChargesDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Charge lines keep the charge name as escaped text, next to their entry number,
                // serial number and amount.
                SQLString = "Insert Into SalesChargesDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ChargesName, Amount) values(" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ChargesName"].ToString()) + "', " + cReader["Amount"].ToString() + ")";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("SalesChargesDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //StockAdjMaster
            opencon.Open();
            clsMainClass.Gcon.Open();
            
            SQLString = "SELECT * FROM StockAdjMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // The Comments text goes in through the ? marker instead of being joined into the
                // statement, so its quotes need no escaping.
                SQLString = "Insert Into StockAdjMaster (CompanyCode, FinancialYear, EntryNo, EntryDate, Comments, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", '" + cReader["EntryDate"].ToString() + "', ?, '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.Parameters.Clear();
                // Binding the ToString() form turns a NULL comment into an empty string rather
                // than NULL.
                DBCommand.Parameters.Add(new OdbcParameter("@sComments", cReader["Comments"].ToString()));
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("StockAdjMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //StockAdjDetails
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM StockAdjDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // StockQty is copied alongside Qty unchanged; item and unit names are refreshed by
                // the UPDATE near the end.
                SQLString = "Insert Into StockAdjDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ItemCode, ItemName, UnitName, Qty, StockQty) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', " + cReader["Qty"].ToString() + ", " + cReader["StockQty"].ToString() + ")";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("StockAdjDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //Sales Details
            clsMainClass.Gcon.Open();
            // Runs only after ItemMaster and all detail tables are filled. Every detail row whose
            // ItemCode, FinancialYear and CompanyCode match an ItemMaster row gets that item's
            // ItemName and UnitName. Rows with no matching item keep the names copied from the
            // source, because of the inner join.
            SQLString = "UPDATE ItemMaster INNER JOIN SalesDetails ON (ItemMaster.ItemCode = SalesDetails.ItemCode) AND (ItemMaster.FinancialYear = SalesDetails.FinancialYear) AND (ItemMaster.CompanyCode = SalesDetails.CompanyCode) SET SalesDetails.ItemName = [ItemMaster].[ItemName], SalesDetails.UnitName = [ItemMaster].[UnitName]";
            DBCommand.CommandText = SQLString;
            DBCommand.ExecuteNonQuery();
            clsMainClass.Gcon.Close();

            //Inward
            clsMainClass.Gcon.Open();
            // Same name refresh for inward detail rows, matched on the same three columns.
            SQLString = "UPDATE ItemMaster INNER JOIN InwardDetails ON (ItemMaster.ItemCode = InwardDetails.ItemCode) AND (ItemMaster.FinancialYear = InwardDetails.FinancialYear) AND (ItemMaster.CompanyCode = InwardDetails.CompanyCode) SET InwardDetails.ItemName = [ItemMaster].[ItemName], InwardDetails.UnitName = [ItemMaster].[UnitName]";
            DBCommand.CommandText = SQLString;
            DBCommand.ExecuteNonQuery();
            clsMainClass.Gcon.Close();

            //Stock Adj
            clsMainClass.Gcon.Open();
            // Same refresh for stock adjustment lines. Gcon is opened and closed around each
            // UPDATE and is left closed at the end.
            SQLString = "UPDATE ItemMaster INNER JOIN StockAdjDetails ON (ItemMaster.ItemCode = StockAdjDetails.ItemCode) AND (ItemMaster.FinancialYear = StockAdjDetails.FinancialYear) AND (ItemMaster.CompanyCode = StockAdjDetails.CompanyCode) SET StockAdjDetails.ItemName = [ItemMaster].[ItemName], StockAdjDetails.UnitName = [ItemMaster].[UnitName]";
            DBCommand.CommandText = SQLString;
            DBCommand.ExecuteNonQuery();
            clsMainClass.Gcon.Close();
            
            // These closing lines tell the user how to dismiss the status list before the caller
            // shows its success message.
            lstStatus.Items.Add("Migrattion process completed...");
            lstStatus.Items.Add("Press Esc key to close this status box...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            // Once copying has begun, no step in this routine returns false. The statements run
            // without a transaction, so an exception leaves the tables already copied in place,
            // and the Profile check then refuses a rerun until those companies are removed.
            return true;
        }        

        /// <summary>
        /// Copies a version 1.1.0 source. The guard, confirmation, connection cycle, table order
        /// and final UPDATEs match the 1.0.0 routine. This layout also supplies FSSAINo and
        /// EnableTamil for companies and ItemDescription and TamilItemName for items and sales
        /// lines, so those are copied instead of defaulted.
        /// </summary>
        private bool MigrateOneDotOneToThreeDotZero()
        {
            string scon;
            string sAdmin = "admin";
            DateTime dUpdateDateTime = DateTime.Now;
            string SQLString;

            // As in every routine, the shared target connection is opened only when closed.
            if (clsMainClass.Gcon.State == ConnectionState.Closed)
            {
                clsMainClass.Gcon.Open();
            }
            
            // The Profile query on the target only tests for existing companies; the same command
            // object later performs all inserts.
            OdbcCommand DBCommand = new OdbcCommand("SELECT * FROM Profile", clsMainClass.Gcon);
            OdbcDataReader DBReader = DBCommand.ExecuteReader();

            // Any existing target company stops the routine before the source file is even opened.
            if (DBReader.HasRows)
            {
                DBReader.Close();
                clsMainClass.ShowInfoMessage("Please delete existing all the companies and start migration.");
                return false;
            }
            
            DBReader.Close();
                        
            // A No answer returns false before any write, so the target stays untouched.
            if (clsMainClass.ShowConfirmMessage("Do you want to start the migration?") == DialogResult.No)
            {
                return false;
            }

            clsMainClass.ShowInfoMessage("Click Ok button to start the migration and wait till you get migration success message.");

            // Opens the same file that btnMigrate_Click just read the version from, using the
            // trimmed path.
            scon = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtLocation.Text.Trim() + ";Persist Security Info=False;";
            OleDbConnection opencon = new OleDbConnection();
            opencon.ConnectionString = scon;
            opencon.Open();

            // Making the list visible and focused here means Escape dismisses it once the copy is
            // done.
            lstStatus.Visible = true;
            lstStatus.Focus();
            lstStatus.Items.Add("Migration process started...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            
            //Profile
            SQLString = "SELECT * FROM Profile";
            OleDbCommand cCommand = new OleDbCommand(SQLString, opencon);
            OleDbDataReader cReader;
            // The source Profile rows are read in whatever order the provider returns them; no
            // ORDER BY is applied.
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // FSSAINo is escaped and quoted, and EnableTamil is copied as a bare value.
                // MailingName still repeats CompanyName, and InclusiveSalesTax, GSTComposition and
                // SalesPersonOption are still false.
                SQLString = "Insert Into Profile (CompanyCode, CompanyName, MailingName, Address1, Address2, Address3, Address4, PinCode, Phone, Fax, CompanyMobile, Email, Website, ContactName, Designation, MobileNo, PANNo, GSTINNo, StateCode, StateName, BankName, ACNo, IFSCode, BankBranch, SalesBillName, DiscountColumn, LogoImage, FSSAINo, EnableTamil, InclusiveSalesTax, GSTComposition, SalesPersonOption, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["CompanyName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["CompanyName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address1"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address3"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address4"].ToString()) + "', '" + cReader["PinCode"].ToString() + "', '" + cReader["Phone"].ToString() + "', '" + cReader["Fax"].ToString() + "', '" + cReader["CompanyMobile"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["Email"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Website"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ContactName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Designation"].ToString()) + "', '" + cReader["MobileNo"].ToString() + "', '" + cReader["PANNo"].ToString() + "', '" + cReader["GSTINNo"].ToString() + "'," + cReader["StateCode"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["StateName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["BankName"].ToString()) + "', '" + cReader["ACNo"].ToString() + "', '" + cReader["IFSCode"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["BankBranch"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["SalesBillName"].ToString()) + "', " + cReader["DiscountColumn"].ToString() + ", ?" + ",'" + clsMainClass.AddEscapingChar(cReader["FSSAINo"].ToString()) + "', " + cReader["EnableTamil"].ToString() + ", false, false, false, '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";

                // Keeps the parameter list at one entry per row for the single ? marker.
                DBCommand.Parameters.Clear();
                // A NULL logo becomes a NULL LogoImage in the target; any other value is bound as
                // read.
                if (cReader["LogoImage"] != DBNull.Value)
                {                  
                    DBCommand.Parameters.Add(new OdbcParameter("@sLogoImage", cReader["LogoImage"]));
                }
                else
                {
                    DBCommand.Parameters.Add(new OdbcParameter("@sLogoImage", DBNull.Value));
                }
                
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            // Both connections are closed once the Profile loop ends, which also ends cReader.
            clsMainClass.Gcon.Close();
            opencon.Close();
                        
            lstStatus.Items.Add("Prfile table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            // YearClosing
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM YearClosing";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // The invoice and debit-note counters still start at 1 with empty prefixes and
                // suffixes, not read from the source.
                SQLString = "Insert Into YearClosing (CompanyCode, EntryNo, StartDate, EndDate, YearMode, InvoiceNo, InvoicePrefix, InvoiceSuffix, DebitNoteNo, DebitNotePrefix, DebitNoteSuffix, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["EntryNo"].ToString() + ",'" + cReader["StartDate"].ToString() + "', '" + cReader["EndDate"].ToString() + "', " + cReader["YearMode"].ToString() + ", 1, '', '', 1, '', '', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("YearClosing table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //UserMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM UserMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // User rows are copied with their CompanyCode, so each user stays attached to the
                // company copied in the Profile step.
                SQLString = "Insert Into UserMaster (CompanyCode, UserName, Password, UserType, Mode, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["UserName"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["Password"].ToString()) + "', '" + cReader["UserType"].ToString() + "'," + cReader["Mode"].ToString() + ", '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("UserMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //Unit
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM Unit";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Units are copied before items, so the unit names ItemMaster rows refer to
                // already exist when the items arrive.
                SQLString = "Insert Into Unit (CompanyCode, FinancialYear, UnitName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("Unit table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //Charges
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM Charges";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Charge names are copied per company and financial year before any sales charge
                // lines.
                SQLString = "Insert Into Charges (CompanyCode, FinancialYear, ChargesName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ChargesName"].ToString()) + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("Charges table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //ItemCategory
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM ItemCategory";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Categories precede ItemMaster, whose CategoryName values refer to them by text.
                SQLString = "Insert Into ItemCategory (CompanyCode, FinancialYear, ItemCategoryName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCategoryName"].ToString()) + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("ItemCategory table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //ItemMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM ItemMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // ItemDescription and TamilItemName are now copied. The rate mapping is unchanged:
                // the source SaleRate still fills SaleRateC, SaleRateA and SaleRateB get 0, and
                // MRPRate stays 0.
                SQLString = "Insert Into ItemMaster (CompanyCode, FinancialYear, ItemCode, ItemName, ItemDescription, UnitName, CategoryName, ItemType, PurchaseRate, SaleRateA, SaleRateB, SaleRateC, OpeningQty, HSNCode, CGST, SGST, IGST, ItemMode, TamilItemName, MRPRate, ShowPurchase, ShowSales, ShowCreditNote, ShowDebitNote, ShowProduction, ShowConsumption, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCode"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["ItemName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemDescription"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["CategoryName"].ToString()) + "', '" + cReader["ItemType"].ToString() + "', " + cReader["PurchaseRate"].ToString() + ", 0, 0, " + cReader["SaleRate"].ToString() + ", " + cReader["OpeningQty"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["HSNCode"].ToString()) + "', " + (cReader["CGST"] == null || cReader["CGST"] == DBNull.Value ? "0" : cReader["CGST"].ToString()) + ", " + (cReader["SGST"] == null || cReader["SGST"] == DBNull.Value ? "0" : cReader["SGST"].ToString()) + ", " + (cReader["IGST"] == null || cReader["IGST"] == DBNull.Value ? "0" : cReader["IGST"].ToString()) + ", " + cReader["ItemMode"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["TamilItemName"].ToString()) + "', 0, 1, 1, 1, 1, 1, 1, '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("ItemMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //LedgerMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM LedgerMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // AccountType is copied exactly as stored, with no Cash-in-hand override.
                // MailingName still repeats LedgerName, GSTTaxType still follows the GSTINNo rule,
                // and CustomerGroup is still C.
                SQLString = "Insert Into LedgerMaster (CompanyCode, FinancialYear, LedgerName, MailingName, AccountType, OpeningBalance, ClosingBalance, GSTINNo, Address1, Address2, Address3, PinNo, District, StateName, StateCode, PhoneNo, ShipAddress1, ShipAddress2, ShipAddress3, ShipPinNo, ShipDistrict, ShipStateName, ShipStateCode, ShipPhoneNo, EmailID, ContactPerson, Designation, MobileNo, PANNo, AADHAARNo, LedgerMode, GSTTaxType, BillByBill, BankName, ACHolderName, ACNo, IFSCode, Branch, BranchAddress, VendorCode, CustomerGroup, TransportName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["LedgerName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["LedgerName"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["AccountType"].ToString()) + "', " + cReader["OpeningBalance"].ToString() + ", " + cReader["ClosingBalance"].ToString() + ", '" + cReader["GSTINNo"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["Address1"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["Address2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address3"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["PinNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["District"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["StateName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["StateCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["PhoneNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress1"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["ShipAddress2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress3"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipPinNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipDistrict"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipStateName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipStateCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipPhoneNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["EmailID"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ContactPerson"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Designation"].ToString()) + "', '" + cReader["MobileNo"].ToString() + "', '" + cReader["PANNo"].ToString() + "', '" + cReader["AADHAARNo"].ToString() + "', " + cReader["LedgerMode"].ToString() + ", '" + (cReader["GSTINNo"].ToString().Length == 0 ? "Unregistered" : "Regular") + "', 0, '', '', '', '', '', '', '', 'C', '', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("LedgerMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //InwardMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM InwardMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Inward headers carry only entry number and date besides the audit columns.
                SQLString = "Insert Into InwardMaster (CompanyCode, FinancialYear, EntryNo, EntryDate, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values(" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", '" + cReader["EntryDate"].ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("InwardMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //InwardDetails
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM InwardDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Item and unit names copied here are provisional; the final UPDATE replaces them
                // with ItemMaster values where the item matches.
                SQLString = "Insert Into InwardDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ItemCode, ItemName, UnitName, Qty) values(" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', " + cReader["Qty"].ToString() + ")"; ;
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("InwardDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SalesMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM SalesMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Same mapping as the 1.0.0 step: MailingName from PartyName, GSTTaxType derived
                // from GSTINNo, SalesPersonName and EwayBillNo empty.
                SQLString = "Insert Into SalesMaster (CompanyCode, FinancialYear, EntryNo, EntryDate, BillType, PartyName, MailingName, GSTINNo, Address1, Address2, Address3, StateName, StateCode, ShipAddress1, ShipAddress2, ShipAddress3, ShipStateName, ShipStateCode, TotalQty, GrossAmount, ChargesAmount, RoundOff, NetAmount, AmountWord, TransportMode, VehicleNo, DateTimeSupply, PANNo, ModePayment, OrderNo, OrderDate, ChallanNo, ChallanDate, OtherRef, GSTTaxType, SalesPersonName, EwayBillNo, EwayBillDate, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", '" + cReader["EntryDate"].ToString() + "', '" + cReader["BillType"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["PartyName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["PartyName"].ToString()) + "', '" + cReader["GSTINNo"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["Address1"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address3"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["StateName"].ToString()) + "', '" + cReader["StateCode"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress1"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress3"].ToString()) + "',  '" + clsMainClass.AddEscapingChar(cReader["ShipStateName"].ToString()) + "', '" + cReader["ShipStateCode"].ToString() + "', " + cReader["TotalQty"].ToString() + ", " + cReader["GrossAmount"].ToString() + ", " + cReader["ChargesAmount"].ToString() + ", " + cReader["RoundOff"].ToString() + ", " + cReader["NetAmount"].ToString() + ", '" + cReader["AmountWord"].ToString() + "', '" + cReader["TransportMode"].ToString() + "', '" + cReader["VehicleNo"].ToString() + "', '" + cReader["DateTimeSupply"].ToString() + "', '" + cReader["PANNo"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["ModePayment"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["OrderNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["OrderDate"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ChallanNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ChallanDate"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["OtherRef"].ToString()) + "', '" + (cReader["GSTINNo"].ToString().Length == 0 ? "Unregistered" : "Regular") + "', '', '', ?, '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.Parameters.Clear();
                // The e-way date is bound to NULL for every bill, as in the 1.0.0 routine.
                DBCommand.Parameters.Add(new OdbcParameter("@EwayBillDate", DBNull.Value));
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("SalesMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SalesDetails
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM SalesDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // ItemDescription and TamilItemName are copied from each source line; all figures
                // go in bare.
                SQLString = "Insert Into SalesDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ItemCode, ItemName, ItemDescription, UnitName, Qty, Rate, Amount, DiscPresent, DiscAmount, ItemAmount, CGSTPresent, CGSTAmount, SGSTPresent, SGSTAmount, IGSTPresent, IGSTAmount, TotalAmount, TamilItemName) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemDescription"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', " + cReader["Qty"].ToString() + ", " + cReader["Rate"].ToString() + ", " + cReader["Amount"].ToString() + ", " + cReader["DiscPresent"].ToString() + ", " + cReader["DiscAmount"].ToString() + ", " + cReader["ItemAmount"].ToString() + ", " + cReader["CGSTPresent"].ToString() + ", " + cReader["CGSTAmount"].ToString() + ", " + cReader["SGSTPresent"].ToString() + ", " + cReader["SGSTAmount"].ToString() + ", " + cReader["IGSTPresent"].ToString() + ", " + cReader["IGSTAmount"].ToString() + ", " + cReader["TotalAmount"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["TamilItemName"].ToString()) + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("SalesDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SalesTaxDetails
            opencon.Open();
            // SalesTaxDetails and SalesChargesDetails each get their own reopen, close and status
            // line in this routine.
            clsMainClass.Gcon.Open();
            
            SQLString = "SELECT * FROM SalesTaxDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Tax rows keep EntryNo and SlNo, so they stay aligned with the SalesMaster rows
                // copied earlier.
                SQLString = "Insert Into SalesTaxDetails (CompanyCode, FinancialYear, EntryNo, SlNo, TaxType, TaxPresent, SaleAmount, TaxAmount) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + cReader["TaxType"].ToString() + "', " + cReader["TaxPresent"].ToString() + ", " + cReader["SaleAmount"].ToString() + ", " + cReader["TaxAmount"].ToString() + ")";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("SalesTaxDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SalesChargesDetails
            opencon.Open();
            clsMainClass.Gcon.Open();
            
            SQLString = "SELECT * FROM SalesChargesDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Charge rows are copied with the charge name escaped and the amount bare.
                SQLString = "Insert Into SalesChargesDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ChargesName, Amount) values(" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ChargesName"].ToString()) + "', " + cReader["Amount"].ToString() + ")";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("SalesChargesDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //StockAdjMaster
            opencon.Open();
            clsMainClass.Gcon.Open();
            
            SQLString = "SELECT * FROM StockAdjMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                SQLString = "Insert Into StockAdjMaster (CompanyCode, FinancialYear, EntryNo, EntryDate, Comments, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", '" + cReader["EntryDate"].ToString() + "', ?, '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.Parameters.Clear();
                // A NULL comment is bound as an empty string, since its ToString() form is passed.
                DBCommand.Parameters.Add(new OdbcParameter("@sComments", cReader["Comments"].ToString()));
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("StockAdjMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //StockAdjDetails
            opencon.Open();
            clsMainClass.Gcon.Open();
            
            SQLString = "SELECT * FROM StockAdjDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // StockQty and Qty are copied unchanged, with item and unit names refreshed
                // afterwards.
                SQLString = "Insert Into StockAdjDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ItemCode, ItemName, UnitName, Qty, StockQty) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', " + cReader["Qty"].ToString() + ", " + cReader["StockQty"].ToString() + ")";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("StockAdjDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();
            
            //Sales Details
            clsMainClass.Gcon.Open();
            // The three refreshing UPDATEs are the same as in the 1.0.0 routine and still have to
            // follow every insert.
            SQLString = "UPDATE ItemMaster INNER JOIN SalesDetails ON (ItemMaster.ItemCode = SalesDetails.ItemCode) AND (ItemMaster.FinancialYear = SalesDetails.FinancialYear) AND (ItemMaster.CompanyCode = SalesDetails.CompanyCode) SET SalesDetails.ItemName = [ItemMaster].[ItemName], SalesDetails.UnitName = [ItemMaster].[UnitName]";
            DBCommand.CommandText = SQLString;
            DBCommand.ExecuteNonQuery();
            clsMainClass.Gcon.Close();

            //Inward
            clsMainClass.Gcon.Open();
            // Refreshes inward detail names from ItemMaster with the same three-column match.
            SQLString = "UPDATE ItemMaster INNER JOIN InwardDetails ON (ItemMaster.ItemCode = InwardDetails.ItemCode) AND (ItemMaster.FinancialYear = InwardDetails.FinancialYear) AND (ItemMaster.CompanyCode = InwardDetails.CompanyCode) SET InwardDetails.ItemName = [ItemMaster].[ItemName], InwardDetails.UnitName = [ItemMaster].[UnitName]";
            DBCommand.CommandText = SQLString;
            DBCommand.ExecuteNonQuery();
            clsMainClass.Gcon.Close();

            //Stock Adj
            clsMainClass.Gcon.Open();
            // Refreshes stock adjustment line names last; Gcon is closed afterwards.
            SQLString = "UPDATE ItemMaster INNER JOIN StockAdjDetails ON (ItemMaster.ItemCode = StockAdjDetails.ItemCode) AND (ItemMaster.FinancialYear = StockAdjDetails.FinancialYear) AND (ItemMaster.CompanyCode = StockAdjDetails.CompanyCode) SET StockAdjDetails.ItemName = [ItemMaster].[ItemName], StockAdjDetails.UnitName = [ItemMaster].[UnitName]";
            DBCommand.CommandText = SQLString;
            DBCommand.ExecuteNonQuery();
            clsMainClass.Gcon.Close();

            // Final status lines; the caller shows the success message once true is returned.
            lstStatus.Items.Add("Migrattion process completed...");
            lstStatus.Items.Add("Press Esc key to close this status box...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            return true;

        }

        /// <summary>
        /// Copies a version 1.2.0 source with the same flow as the other routines. This layout
        /// supplies its own MailingName for companies, ledgers and sales bills, plus
        /// InclusiveSalesTax and GSTComposition, invoice numbering in YearClosing, three sale rates
        /// and an MRP for items, and stored GSTTaxType, VendorCode, CustomerGroup and TransportName
        /// for ledgers. Fewer values are therefore defaulted.
        /// </summary>
        private bool MigrateOneDotTwoToThreeDotZero()
        {
            string scon;
            string sAdmin = "admin";
            DateTime dUpdateDateTime = DateTime.Now;
            string SQLString;

            // The shared target connection is opened only if it is closed.
            if (clsMainClass.Gcon.State == ConnectionState.Closed)
            {
                clsMainClass.Gcon.Open();
            }
            
            // A single OdbcCommand on Gcon checks for companies here and executes every later
            // statement.
            OdbcCommand DBCommand = new OdbcCommand("SELECT * FROM Profile", clsMainClass.Gcon);
            OdbcDataReader DBReader = DBCommand.ExecuteReader();

            // A non-empty target Profile table ends the routine with false before anything is
            // copied.
            if (DBReader.HasRows)
            {
                DBReader.Close();
                clsMainClass.ShowInfoMessage("Please delete existing all the companies and start migration.");
                return false;
            }
            
            DBReader.Close();
            
            // Declining ends the routine before the source file is opened.
            if (clsMainClass.ShowConfirmMessage("Do you want to start the migration?") == DialogResult.No)
            {
                return false;
            }

            clsMainClass.ShowInfoMessage("Click Ok button to start the migration and wait till you get migration success message.");

            // The source connection string uses the trimmed path, so it opens the same file
            // btnMigrate_Click checked.
            scon = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtLocation.Text.Trim() + ";Persist Security Info=False;";
            OleDbConnection opencon = new OleDbConnection();
            opencon.ConnectionString = scon;
            opencon.Open();

            // The status list comes into view only after both prompts have been answered.
            lstStatus.Visible = true;
            lstStatus.Focus();
            lstStatus.Items.Add("Migration process started...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //Profile
            SQLString = "SELECT * FROM Profile";
            OleDbCommand cCommand = new OleDbCommand(SQLString, opencon);
            OleDbDataReader cReader;
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // MailingName now comes from its own source column. InclusiveSalesTax and
                // GSTComposition are copied as bare values, and only SalesPersonOption stays
                // false.
                SQLString = "Insert Into Profile (CompanyCode, CompanyName, MailingName, Address1, Address2, Address3, Address4, PinCode, Phone, Fax, CompanyMobile, Email, Website, ContactName, Designation, MobileNo, PANNo, GSTINNo, StateCode, StateName, BankName, ACNo, IFSCode, BankBranch, SalesBillName, DiscountColumn, LogoImage, FSSAINo, EnableTamil, InclusiveSalesTax, GSTComposition, SalesPersonOption, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["CompanyName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["MailingName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address1"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address3"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address4"].ToString()) + "', '" + cReader["PinCode"].ToString() + "', '" + cReader["Phone"].ToString() + "', '" + cReader["Fax"].ToString() + "', '" + cReader["CompanyMobile"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["Email"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Website"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ContactName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Designation"].ToString()) + "', '" + cReader["MobileNo"].ToString() + "', '" + cReader["PANNo"].ToString() + "', '" + cReader["GSTINNo"].ToString() + "'," + cReader["StateCode"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["StateName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["BankName"].ToString()) + "', '" + cReader["ACNo"].ToString() + "', '" + cReader["IFSCode"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["BankBranch"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["SalesBillName"].ToString()) + "', " + cReader["DiscountColumn"].ToString() + ", ?" + ",'" + clsMainClass.AddEscapingChar(cReader["FSSAINo"].ToString()) + "', " + cReader["EnableTamil"].ToString() + ", " + cReader["InclusiveSalesTax"].ToString() + ", " + cReader["GSTComposition"].ToString() + ", false, '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";

                // One parameter per row, matching the single ? marker for LogoImage.
                DBCommand.Parameters.Clear();
                if (cReader["LogoImage"] != DBNull.Value)
                {
                    DBCommand.Parameters.Add(new OdbcParameter("@sLogoImage", cReader["LogoImage"]));
                }
                else
                {
                    DBCommand.Parameters.Add(new OdbcParameter("@sLogoImage", DBNull.Value));
                }

                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("Prfile table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            // YearClosing
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM YearClosing";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // InvoiceNo, InvoicePrefix and InvoiceSuffix are read from the source, with the
                // prefix and suffix escaped. The debit-note counter still starts at 1 with an
                // empty prefix and suffix.
                SQLString = "Insert Into YearClosing (CompanyCode, EntryNo, StartDate, EndDate, YearMode, InvoiceNo, InvoicePrefix, InvoiceSuffix, DebitNoteNo, DebitNotePrefix, DebitNoteSuffix, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["EntryNo"].ToString() + ",'" + cReader["StartDate"].ToString() + "', '" + cReader["EndDate"].ToString() + "', " + cReader["YearMode"].ToString() + ", " + cReader["InvoiceNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["InvoicePrefix"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["InvoiceSuffix"].ToString()) + "', 1, '', '', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("YearClosing table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //UserMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM UserMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // User rows are copied unchanged apart from the audit columns.
                SQLString = "Insert Into UserMaster (CompanyCode, UserName, Password, UserType, Mode, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["UserName"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["Password"].ToString()) + "', '" + cReader["UserType"].ToString() + "'," + cReader["Mode"].ToString() + ", '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("UserMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //Unit
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM Unit";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Unit names are copied ahead of ItemMaster, which refers to them by text.
                SQLString = "Insert Into Unit (CompanyCode, FinancialYear, UnitName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("Unit table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //Charges
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM Charges";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Charge names per company and year, as in the older routines.
                SQLString = "Insert Into Charges (CompanyCode, FinancialYear, ChargesName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ChargesName"].ToString()) + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("Charges table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //ItemCategory
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM ItemCategory";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Category names are copied ahead of ItemMaster.
                SQLString = "Insert Into ItemCategory (CompanyCode, FinancialYear, ItemCategoryName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCategoryName"].ToString()) + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("ItemCategory table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //ItemMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM ItemMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // SaleRateA, SaleRateB, SaleRateC and MRPRate are copied, with NULL written as 0
                // in the same way as the tax rates. A source row with SaleRateA 50 and SaleRateB
                // NULL yields 50 and 0.
                SQLString = "Insert Into ItemMaster (CompanyCode, FinancialYear, ItemCode, ItemName, ItemDescription, UnitName, CategoryName, ItemType, PurchaseRate, SaleRateA, SaleRateB, SaleRateC, OpeningQty, HSNCode, CGST, SGST, IGST, ItemMode, TamilItemName, MRPRate, ShowPurchase, ShowSales, ShowCreditNote, ShowDebitNote, ShowProduction, ShowConsumption, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCode"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["ItemName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemDescription"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["CategoryName"].ToString()) + "', '" + cReader["ItemType"].ToString() + "', " + cReader["PurchaseRate"].ToString() + ", " + (cReader["SaleRateA"] == null || cReader["SaleRateA"] == DBNull.Value ? "0" : cReader["SaleRateA"].ToString()) + ", " + (cReader["SaleRateB"] == null || cReader["SaleRateB"] == DBNull.Value ? "0" : cReader["SaleRateB"].ToString()) + ", " + (cReader["SaleRateC"] == null || cReader["SaleRateC"] == DBNull.Value ? "0" : cReader["SaleRateC"].ToString()) + ", " + cReader["OpeningQty"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["HSNCode"].ToString()) + "', " + (cReader["CGST"] == null || cReader["CGST"] == DBNull.Value ? "0" : cReader["CGST"].ToString()) + ", " + (cReader["SGST"] == null || cReader["SGST"] == DBNull.Value ? "0" : cReader["SGST"].ToString()) + ", " + (cReader["IGST"] == null || cReader["IGST"] == DBNull.Value ? "0" : cReader["IGST"].ToString()) + ", " + cReader["ItemMode"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["TamilItemName"].ToString()) + "', " + (cReader["MRPRate"] == null || cReader["MRPRate"] == DBNull.Value ? "0" : cReader["MRPRate"].ToString()) + ", 1, 1, 1, 1, 1, 1, '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("ItemMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //LedgerMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM LedgerMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // MailingName and GSTTaxType are copied rather than derived, and VendorCode,
                // CustomerGroup and TransportName come from the source. BillByBill stays 0 and the
                // six bank fields stay empty.
                SQLString = "Insert Into LedgerMaster (CompanyCode, FinancialYear, LedgerName, MailingName, AccountType, OpeningBalance, ClosingBalance, GSTINNo, Address1, Address2, Address3, PinNo, District, StateName, StateCode, PhoneNo, ShipAddress1, ShipAddress2, ShipAddress3, ShipPinNo, ShipDistrict, ShipStateName, ShipStateCode, ShipPhoneNo, EmailID, ContactPerson, Designation, MobileNo, PANNo, AADHAARNo, LedgerMode, GSTTaxType, BillByBill, BankName, ACHolderName, ACNo, IFSCode, Branch, BranchAddress, VendorCode, CustomerGroup, TransportName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["LedgerName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["MailingName"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["AccountType"].ToString()) + "', " + cReader["OpeningBalance"].ToString() + ", " + cReader["ClosingBalance"].ToString() + ", '" + cReader["GSTINNo"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["Address1"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["Address2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address3"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["PinNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["District"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["StateName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["StateCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["PhoneNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress1"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["ShipAddress2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress3"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipPinNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipDistrict"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipStateName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipStateCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipPhoneNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["EmailID"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ContactPerson"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Designation"].ToString()) + "', '" + cReader["MobileNo"].ToString() + "', '" + cReader["PANNo"].ToString() + "', '" + cReader["AADHAARNo"].ToString() + "', " + cReader["LedgerMode"].ToString() + ", '" + cReader["GSTTaxType"].ToString() + "', 0, '', '', '', '', '', '', '" + clsMainClass.AddEscapingChar(cReader["VendorCode"].ToString()) + "', '" + cReader["CustomerGroup"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["TransportName"].ToString()) + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("LedgerMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //InwardMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM InwardMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Inward headers are copied as in the other routines.
                SQLString = "Insert Into InwardMaster (CompanyCode, FinancialYear, EntryNo, EntryDate, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values(" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", '" + cReader["EntryDate"].ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("InwardMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //InwardDetails
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM InwardDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Inward lines keep provisional names until the final UPDATE.
                SQLString = "Insert Into InwardDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ItemCode, ItemName, UnitName, Qty) values(" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', " + cReader["Qty"].ToString() + ")"; ;
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("InwardDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SalesMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM SalesMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // MailingName and GSTTaxType are copied from each bill. SalesPersonName and
                // EwayBillNo stay empty, and the ? marker still stands for EwayBillDate.
                SQLString = "Insert Into SalesMaster (CompanyCode, FinancialYear, EntryNo, EntryDate, BillType, PartyName, MailingName, GSTINNo, Address1, Address2, Address3, StateName, StateCode, ShipAddress1, ShipAddress2, ShipAddress3, ShipStateName, ShipStateCode, TotalQty, GrossAmount, ChargesAmount, RoundOff, NetAmount, AmountWord, TransportMode, VehicleNo, DateTimeSupply, PANNo, ModePayment, OrderNo, OrderDate, ChallanNo, ChallanDate, OtherRef, GSTTaxType, SalesPersonName, EwayBillNo, EwayBillDate, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", '" + cReader["EntryDate"].ToString() + "', '" + cReader["BillType"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["PartyName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["MailingName"].ToString()) + "', '" + cReader["GSTINNo"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["Address1"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address3"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["StateName"].ToString()) + "', '" + cReader["StateCode"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress1"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress3"].ToString()) + "',  '" + clsMainClass.AddEscapingChar(cReader["ShipStateName"].ToString()) + "', '" + cReader["ShipStateCode"].ToString() + "', " + cReader["TotalQty"].ToString() + ", " + cReader["GrossAmount"].ToString() + ", " + cReader["ChargesAmount"].ToString() + ", " + cReader["RoundOff"].ToString() + ", " + cReader["NetAmount"].ToString() + ", '" + cReader["AmountWord"].ToString() + "', '" + cReader["TransportMode"].ToString() + "', '" + cReader["VehicleNo"].ToString() + "', '" + cReader["DateTimeSupply"].ToString() + "', '" + cReader["PANNo"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["ModePayment"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["OrderNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["OrderDate"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ChallanNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ChallanDate"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["OtherRef"].ToString()) + "', '" + cReader["GSTTaxType"].ToString() + "', '', '', ?, '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.Parameters.Clear();
                // Bound to DBNull.Value for every bill, so migrated bills have no e-way date.
                DBCommand.Parameters.Add(new OdbcParameter("@EwayBillDate", DBNull.Value));
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("SalesMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SalesDetails
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM SalesDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Sales lines carry their description and Tamil name from the source.
                SQLString = "Insert Into SalesDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ItemCode, ItemName, ItemDescription, UnitName, Qty, Rate, Amount, DiscPresent, DiscAmount, ItemAmount, CGSTPresent, CGSTAmount, SGSTPresent, SGSTAmount, IGSTPresent, IGSTAmount, TotalAmount, TamilItemName) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemDescription"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', " + cReader["Qty"].ToString() + ", " + cReader["Rate"].ToString() + ", " + cReader["Amount"].ToString() + ", " + cReader["DiscPresent"].ToString() + ", " + cReader["DiscAmount"].ToString() + ", " + cReader["ItemAmount"].ToString() + ", " + cReader["CGSTPresent"].ToString() + ", " + cReader["CGSTAmount"].ToString() + ", " + cReader["SGSTPresent"].ToString() + ", " + cReader["SGSTAmount"].ToString() + ", " + cReader["IGSTPresent"].ToString() + ", " + cReader["IGSTAmount"].ToString() + ", " + cReader["TotalAmount"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["TamilItemName"].ToString()) + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("SalesDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SalesTaxDetails
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM SalesTaxDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Tax lines are copied with figures bare and TaxType quoted.
                SQLString = "Insert Into SalesTaxDetails (CompanyCode, FinancialYear, EntryNo, SlNo, TaxType, TaxPresent, SaleAmount, TaxAmount) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + cReader["TaxType"].ToString() + "', " + cReader["TaxPresent"].ToString() + ", " + cReader["SaleAmount"].ToString() + ", " + cReader["TaxAmount"].ToString() + ")";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("SalesTaxDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SalesChargesDetails
            opencon.Open();
            clsMainClass.Gcon.Open();
            
            SQLString = "SELECT * FROM SalesChargesDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Charge lines are copied per bill and serial number.
                SQLString = "Insert Into SalesChargesDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ChargesName, Amount) values(" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ChargesName"].ToString()) + "', " + cReader["Amount"].ToString() + ")";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("SalesChargesDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //StockAdjMaster
            opencon.Open();
            clsMainClass.Gcon.Open();
            
            SQLString = "SELECT * FROM StockAdjMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                SQLString = "Insert Into StockAdjMaster (CompanyCode, FinancialYear, EntryNo, EntryDate, Comments, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", '" + cReader["EntryDate"].ToString() + "', ?, '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.Parameters.Clear();
                // Comments are bound as text; a NULL becomes an empty string.
                DBCommand.Parameters.Add(new OdbcParameter("@sComments", cReader["Comments"].ToString()));
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("StockAdjMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //StockAdjDetails
            opencon.Open();
            clsMainClass.Gcon.Open();
            
            SQLString = "SELECT * FROM StockAdjDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Stock adjustment lines keep provisional names until the refresh below.
                SQLString = "Insert Into StockAdjDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ItemCode, ItemName, UnitName, Qty, StockQty) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', " + cReader["Qty"].ToString() + ", " + cReader["StockQty"].ToString() + ")";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("StockAdjDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SALES
            clsMainClass.Gcon.Open();

            // Same refresh as the other routines, run only after all detail tables are filled.
            SQLString = "UPDATE ItemMaster INNER JOIN SalesDetails ON (ItemMaster.ItemCode = SalesDetails.ItemCode) AND (ItemMaster.FinancialYear = SalesDetails.FinancialYear) AND (ItemMaster.CompanyCode = SalesDetails.CompanyCode) SET SalesDetails.ItemName = [ItemMaster].[ItemName], SalesDetails.UnitName = [ItemMaster].[UnitName]";
            DBCommand.CommandText = SQLString;
            DBCommand.ExecuteNonQuery();
            clsMainClass.Gcon.Close();

            //INWARD
            clsMainClass.Gcon.Open();
            // Inward detail names are refreshed from the matching ItemMaster row.
            SQLString = "UPDATE ItemMaster INNER JOIN InwardDetails ON (ItemMaster.ItemCode = InwardDetails.ItemCode) AND (ItemMaster.FinancialYear = InwardDetails.FinancialYear) AND (ItemMaster.CompanyCode = InwardDetails.CompanyCode) SET InwardDetails.ItemName = [ItemMaster].[ItemName], InwardDetails.UnitName = [ItemMaster].[UnitName]";
            DBCommand.CommandText = SQLString;
            DBCommand.ExecuteNonQuery();
            clsMainClass.Gcon.Close();

            //STOCK
            clsMainClass.Gcon.Open();
            // Stock adjustment names are refreshed last, and Gcon is left closed.
            SQLString = "UPDATE ItemMaster INNER JOIN StockAdjDetails ON (ItemMaster.ItemCode = StockAdjDetails.ItemCode) AND (ItemMaster.FinancialYear = StockAdjDetails.FinancialYear) AND (ItemMaster.CompanyCode = StockAdjDetails.CompanyCode) SET StockAdjDetails.ItemName = [ItemMaster].[ItemName], StockAdjDetails.UnitName = [ItemMaster].[UnitName]";
            DBCommand.CommandText = SQLString;
            DBCommand.ExecuteNonQuery();
            clsMainClass.Gcon.Close();
            
            // The user is told to press Escape to uncover the buttons again.
            lstStatus.Items.Add("Migrattion process completed...");
            lstStatus.Items.Add("Press Esc key to close this status box...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            return true;
        }

        private bool MigrateTwoDotZeroToThreeDotZero()
        {
            return true;
        }

        /// <summary>
        /// Copies a version 2.1.0 source, the fullest layout handled here. It copies every Profile
        /// flag, the bill-by-bill and bank fields of ledgers and the sales person of each bill. It
        /// also migrates four tables no other routine touches: SalesPerson, LedgerBillDetails,
        /// ReceiptNote and ReceiptBillbyBill. The guard, confirmation, connection cycle and final
        /// UPDATEs follow the same pattern as the other routines.
        /// </summary>
        private bool MigrateTwoDotOneToThreeDotZero()
        {
            string scon;
            string sAdmin = "admin";
            DateTime dUpdateDateTime = DateTime.Now;
            string SQLString;

            // Opened only if closed, as in the other routines.
            if (clsMainClass.Gcon.State == ConnectionState.Closed)
            {
                clsMainClass.Gcon.Open();
            }
            
            // This command does the emptiness check and every later write on Gcon.
            OdbcCommand DBCommand = new OdbcCommand("SELECT * FROM Profile", clsMainClass.Gcon);
            OdbcDataReader DBReader = DBCommand.ExecuteReader();

            // Existing target companies stop the routine with false and no writes.
            if (DBReader.HasRows)
            {
                DBReader.Close();
                clsMainClass.ShowInfoMessage("Please delete existing all the companies and start migration.");
                return false;
            }
            
            DBReader.Close();
            
            // A No answer returns false and leaves both databases untouched.
            if (clsMainClass.ShowConfirmMessage("Do you want to start the migration?") == DialogResult.No)
            {
                return false;
            }

            clsMainClass.ShowInfoMessage("Click Ok button to start the migration and wait till you get migration success message.");

            // Opens the file chosen on the form, using the trimmed path.
            scon = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtLocation.Text.Trim() + ";Persist Security Info=False;";
            OleDbConnection opencon = new OleDbConnection();
            opencon.ConnectionString = scon;
            opencon.Open();

            // The status list is shown and focused so that Escape can dismiss it at the end.
            lstStatus.Visible = true;
            lstStatus.Focus();
            lstStatus.Items.Add("Migration process started...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //Profile
            SQLString = "SELECT * FROM Profile";
            OleDbCommand cCommand = new OleDbCommand(SQLString, opencon);
            OleDbDataReader cReader;
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Every option flag, including SalesPersonOption, is copied from the source.
                // LogoImage is still bound through the single ? marker.
                SQLString = "Insert Into Profile (CompanyCode, CompanyName, MailingName, Address1, Address2, Address3, Address4, PinCode, Phone, Fax, CompanyMobile, Email, Website, ContactName, Designation, MobileNo, PANNo, GSTINNo, StateCode, StateName, BankName, ACNo, IFSCode, BankBranch, SalesBillName, DiscountColumn, LogoImage, FSSAINo, EnableTamil, InclusiveSalesTax, GSTComposition, SalesPersonOption, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["CompanyName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["MailingName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address1"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address3"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address4"].ToString()) + "', '" + cReader["PinCode"].ToString() + "', '" + cReader["Phone"].ToString() + "', '" + cReader["Fax"].ToString() + "', '" + cReader["CompanyMobile"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["Email"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Website"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ContactName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Designation"].ToString()) + "', '" + cReader["MobileNo"].ToString() + "', '" + cReader["PANNo"].ToString() + "', '" + cReader["GSTINNo"].ToString() + "'," + cReader["StateCode"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["StateName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["BankName"].ToString()) + "', '" + cReader["ACNo"].ToString() + "', '" + cReader["IFSCode"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["BankBranch"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["SalesBillName"].ToString()) + "', " + cReader["DiscountColumn"].ToString() + ", ?" + ",'" + clsMainClass.AddEscapingChar(cReader["FSSAINo"].ToString()) + "', " + cReader["EnableTamil"].ToString() + ", " + cReader["InclusiveSalesTax"].ToString() + ", " + cReader["GSTComposition"].ToString() + ", " + cReader["SalesPersonOption"].ToString()  + ", '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";

                // Keeps exactly one parameter for the logo marker on each row.
                DBCommand.Parameters.Clear();
                if (cReader["LogoImage"] != DBNull.Value)
                {
                    DBCommand.Parameters.Add(new OdbcParameter("@sLogoImage", cReader["LogoImage"]));
                }
                else
                {
                    DBCommand.Parameters.Add(new OdbcParameter("@sLogoImage", DBNull.Value));
                }
                
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("Prfile table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            // YearClosing
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM YearClosing";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Invoice numbering is copied as in the 1.2.0 routine, and the debit-note counter
                // still starts at 1.
                SQLString = "Insert Into YearClosing (CompanyCode, EntryNo, StartDate, EndDate, YearMode, InvoiceNo, InvoicePrefix, InvoiceSuffix, DebitNoteNo, DebitNotePrefix, DebitNoteSuffix, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["EntryNo"].ToString() + ",'" + cReader["StartDate"].ToString() + "', '" + cReader["EndDate"].ToString() + "', " + cReader["YearMode"].ToString() + ", " + cReader["InvoiceNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["InvoicePrefix"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["InvoiceSuffix"].ToString()) + "', 1, '', '', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("YearClosing table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //UserMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM UserMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // User rows are copied with escaped name and password and fresh audit columns.
                SQLString = "Insert Into UserMaster (CompanyCode, UserName, Password, UserType, Mode, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["UserName"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["Password"].ToString()) + "', '" + cReader["UserType"].ToString() + "'," + cReader["Mode"].ToString() + ", '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("UserMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SalesPerson
            opencon.Open();
            clsMainClass.Gcon.Open();

            // Sales person names are copied per company and financial year, ahead of the sales
            // bills that name them.
            SQLString = "SELECT * FROM SalesPerson";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                SQLString = "Insert Into SalesPerson (CompanyCode, FinancialYear, SalesPersonName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["SalesPersonName"].ToString()) + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("SalesPerson table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //Unit
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM Unit";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Units precede items, which refer to them by name.
                SQLString = "Insert Into Unit (CompanyCode, FinancialYear, UnitName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("Unit table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //Charges
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM Charges";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Charge names are copied before sales charge lines.
                SQLString = "Insert Into Charges (CompanyCode, FinancialYear, ChargesName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ChargesName"].ToString()) + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("Charges table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //ItemCategory
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM ItemCategory";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Categories precede items.
                SQLString = "Insert Into ItemCategory (CompanyCode, FinancialYear, ItemCategoryName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCategoryName"].ToString()) + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("ItemCategory table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            //ItemMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM ItemMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Same item mapping as in the 1.2.0 routine, with every NULL rate written as 0.
                SQLString = "Insert Into ItemMaster (CompanyCode, FinancialYear, ItemCode, ItemName, ItemDescription, UnitName, CategoryName, ItemType, PurchaseRate, SaleRateA, SaleRateB, SaleRateC, OpeningQty, HSNCode, CGST, SGST, IGST, ItemMode, TamilItemName, MRPRate, ShowPurchase, ShowSales, ShowCreditNote, ShowDebitNote, ShowProduction, ShowConsumption, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCode"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["ItemName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemDescription"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["CategoryName"].ToString()) + "', '" + cReader["ItemType"].ToString() + "', " + cReader["PurchaseRate"].ToString() + ", " + (cReader["SaleRateA"] == null || cReader["SaleRateA"] == DBNull.Value ? "0" : cReader["SaleRateA"].ToString()) + ", " + (cReader["SaleRateB"] == null || cReader["SaleRateB"] == DBNull.Value ? "0" : cReader["SaleRateB"].ToString()) + ", " + (cReader["SaleRateC"] == null || cReader["SaleRateC"] == DBNull.Value ? "0" : cReader["SaleRateC"].ToString()) + ", " + cReader["OpeningQty"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["HSNCode"].ToString()) + "', " + (cReader["CGST"] == null || cReader["CGST"] == DBNull.Value ? "0" : cReader["CGST"].ToString()) + ", " + (cReader["SGST"] == null || cReader["SGST"] == DBNull.Value ? "0" : cReader["SGST"].ToString()) + ", " + (cReader["IGST"] == null || cReader["IGST"] == DBNull.Value ? "0" : cReader["IGST"].ToString()) + ", " + cReader["ItemMode"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["TamilItemName"].ToString()) + "', " + (cReader["MRPRate"] == null || cReader["MRPRate"] == DBNull.Value ? "0" : cReader["MRPRate"].ToString()) + ", 1, 1, 1, 1, 1, 1, '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("ItemMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //LedgerMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM LedgerMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Every ledger column is copied, including BillByBill and the bank details;
                // nothing is defaulted except the audit columns.
                SQLString = "Insert Into LedgerMaster (CompanyCode, FinancialYear, LedgerName, MailingName, AccountType, OpeningBalance, ClosingBalance, GSTINNo, Address1, Address2, Address3, PinNo, District, StateName, StateCode, PhoneNo, ShipAddress1, ShipAddress2, ShipAddress3, ShipPinNo, ShipDistrict, ShipStateName, ShipStateCode, ShipPhoneNo, EmailID, ContactPerson, Designation, MobileNo, PANNo, AADHAARNo, LedgerMode, GSTTaxType, BillByBill, BankName, ACHolderName, ACNo, IFSCode, Branch, BranchAddress, VendorCode, CustomerGroup, TransportName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["LedgerName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["MailingName"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["AccountType"].ToString()) + "', " + cReader["OpeningBalance"].ToString() + ", " + cReader["ClosingBalance"].ToString() + ", '" + cReader["GSTINNo"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["Address1"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["Address2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address3"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["PinNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["District"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["StateName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["StateCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["PhoneNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress1"].ToString()) + "','" + clsMainClass.AddEscapingChar(cReader["ShipAddress2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress3"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipPinNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipDistrict"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipStateName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipStateCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipPhoneNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["EmailID"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ContactPerson"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Designation"].ToString()) + "', '" + cReader["MobileNo"].ToString() + "', '" + cReader["PANNo"].ToString() + "', '" + cReader["AADHAARNo"].ToString() + "', " + cReader["LedgerMode"].ToString() + ", '" + cReader["GSTTaxType"].ToString() + "', " + cReader["BillByBill"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["BankName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ACHolderName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ACNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["IFSCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Branch"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["BranchAddress"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["VendorCode"].ToString()) + "', '" + cReader["CustomerGroup"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["TransportName"].ToString()) + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("LedgerMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //Ledger Bill table
            clsMainClass.Gcon.Open();
            // Here Gcon is opened before opencon, the reverse of the other steps. Both are open
            // before the loop, and the order does not change what is copied.
            opencon.Open();

            SQLString = "SELECT * FROM LedgerBillDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // RefAmount is inserted with a minus sign written in front of its text, so a
                // source amount of 250 is stored as -250. RefDate goes in as quoted text and the
                // ledger name is escaped.
                SQLString = "Insert Into LedgerBillDetails (CompanyCode, FinancialYear, LedgerName, SLNo, EntryType, RefNo, RefDate, RefAmount) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["LedgerName"].ToString()) + "', " + cReader["SLNo"].ToString() + ", '" + cReader["EntryType"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["RefNo"].ToString()) + "', '" + cReader["RefDate"].ToString() + "', " + "-" + cReader["RefAmount"].ToString() + ")";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("LedgerBillDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //InwardMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM InwardMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Inward headers are copied with entry number and date.
                SQLString = "Insert Into InwardMaster (CompanyCode, FinancialYear, EntryNo, EntryDate, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values(" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", '" + cReader["EntryDate"].ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("InwardMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //InwardDetails
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM InwardDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Inward lines keep provisional names until the final refresh.
                SQLString = "Insert Into InwardDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ItemCode, ItemName, UnitName, Qty) values(" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', " + cReader["Qty"].ToString() + ")"; ;
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("InwardDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SalesMaster
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM SalesMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // SalesPersonName is copied from each bill, and this statement lists neither
                // EwayBillNo nor EwayBillDate, so it has no ? marker.
                SQLString = "Insert Into SalesMaster (CompanyCode, FinancialYear, EntryNo, EntryDate, BillType, PartyName, MailingName, GSTINNo, Address1, Address2, Address3, StateName, StateCode, ShipAddress1, ShipAddress2, ShipAddress3, ShipStateName, ShipStateCode, TotalQty, GrossAmount, ChargesAmount, RoundOff, NetAmount, AmountWord, TransportMode, VehicleNo, DateTimeSupply, PANNo, ModePayment, OrderNo, OrderDate, ChallanNo, ChallanDate, OtherRef, GSTTaxType, SalesPersonName, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", '" + cReader["EntryDate"].ToString() + "', '" + cReader["BillType"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["PartyName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["MailingName"].ToString()) + "', '" + cReader["GSTINNo"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["Address1"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Address3"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["StateName"].ToString()) + "', '" + cReader["StateCode"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress1"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress2"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ShipAddress3"].ToString()) + "',  '" + clsMainClass.AddEscapingChar(cReader["ShipStateName"].ToString()) + "', '" + cReader["ShipStateCode"].ToString() + "', " + cReader["TotalQty"].ToString() + ", " + cReader["GrossAmount"].ToString() + ", " + cReader["ChargesAmount"].ToString() + ", " + cReader["RoundOff"].ToString() + ", " + cReader["NetAmount"].ToString() + ", '" + cReader["AmountWord"].ToString() + "', '" + cReader["TransportMode"].ToString() + "', '" + cReader["VehicleNo"].ToString() + "', '" + cReader["DateTimeSupply"].ToString() + "', '" + cReader["PANNo"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["ModePayment"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["OrderNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["OrderDate"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ChallanNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ChallanDate"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["OtherRef"].ToString()) + "', '" + cReader["GSTTaxType"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["SalesPersonName"].ToString()) + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("SalesMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SalesDetails
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM SalesDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Sales lines are copied with description and Tamil name.
                SQLString = "Insert Into SalesDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ItemCode, ItemName, ItemDescription, UnitName, Qty, Rate, Amount, DiscPresent, DiscAmount, ItemAmount, CGSTPresent, CGSTAmount, SGSTPresent, SGSTAmount, IGSTPresent, IGSTAmount, TotalAmount, TamilItemName) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemDescription"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', " + cReader["Qty"].ToString() + ", " + cReader["Rate"].ToString() + ", " + cReader["Amount"].ToString() + ", " + cReader["DiscPresent"].ToString() + ", " + cReader["DiscAmount"].ToString() + ", " + cReader["ItemAmount"].ToString() + ", " + cReader["CGSTPresent"].ToString() + ", " + cReader["CGSTAmount"].ToString() + ", " + cReader["SGSTPresent"].ToString() + ", " + cReader["SGSTAmount"].ToString() + ", " + cReader["IGSTPresent"].ToString() + ", " + cReader["IGSTAmount"].ToString() + ", " + cReader["TotalAmount"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["TamilItemName"].ToString()) + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("SalesDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SalesTaxDetails
            opencon.Open();
            clsMainClass.Gcon.Open();
            
            SQLString = "SELECT * FROM SalesTaxDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Tax lines are copied unchanged.
                SQLString = "Insert Into SalesTaxDetails (CompanyCode, FinancialYear, EntryNo, SlNo, TaxType, TaxPresent, SaleAmount, TaxAmount) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + cReader["TaxType"].ToString() + "', " + cReader["TaxPresent"].ToString() + ", " + cReader["SaleAmount"].ToString() + ", " + cReader["TaxAmount"].ToString() + ")";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("SalesTaxDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SalesChargesDetails
            opencon.Open();
            clsMainClass.Gcon.Open();
            
            SQLString = "SELECT * FROM SalesChargesDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Charge lines are copied with escaped names.
                SQLString = "Insert Into SalesChargesDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ChargesName, Amount) values(" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ChargesName"].ToString()) + "', " + cReader["Amount"].ToString() + ")";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("SalesChargesDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //StockAdjMaster
            opencon.Open();
            clsMainClass.Gcon.Open();
            
            SQLString = "SELECT * FROM StockAdjMaster";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                SQLString = "Insert Into StockAdjMaster (CompanyCode, FinancialYear, EntryNo, EntryDate, Comments, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", '" + cReader["EntryDate"].ToString() + "', ?, '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.Parameters.Clear();
                // Comments are bound as text, so a NULL becomes an empty string.
                DBCommand.Parameters.Add(new OdbcParameter("@sComments", cReader["Comments"].ToString()));
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("StockAdjMaster table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //StockAdjDetails
            opencon.Open();
            clsMainClass.Gcon.Open();
            
            SQLString = "SELECT * FROM StockAdjDetails";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Stock adjustment lines are copied before the name refresh.
                SQLString = "Insert Into StockAdjDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ItemCode, ItemName, UnitName, Qty, StockQty) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["EntryNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["ItemCode"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ItemName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["UnitName"].ToString()) + "', " + cReader["Qty"].ToString() + ", " + cReader["StockQty"].ToString() + ")";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();
            
            lstStatus.Items.Add("StockAdjDetails table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //ReceiptNote
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM ReceiptNote";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Receipts go in with the BillbyBill flag, CrAmount and DrAmount bare and
                // ReceiptMode quoted. Ledger names, bank, cheque and narration fields are escaped.
                // Every migrated receipt gets IsSalesAdvance false and SalesNo 0.
                SQLString = "Insert Into ReceiptNote (CompanyCode, FinancialYear, ReceiptNo, ReceiptDate, BillbyBill, CrLedger, ReceiptMode, CrAmount, DrLedger, DrAmount, BankName, ChequeNo, ChequeDate, Narration, IsSalesAdvance, SalesNo, CreatedBy, CreatedDateTime, UpdateBy, UpdatedDateTime) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["ReceiptNo"].ToString() + ", '" + cReader["ReceiptDate"].ToString() + "', " + cReader["BillbyBill"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["CrLedger"].ToString()) + "', '" + cReader["ReceiptMode"].ToString() + "', " + cReader["CrAmount"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["DrLedger"].ToString()) + "', " + cReader["DrAmount"].ToString() + ", '" + clsMainClass.AddEscapingChar(cReader["BankName"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ChequeNo"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["ChequeDate"].ToString()) + "', '" + clsMainClass.AddEscapingChar(cReader["Narration"].ToString()) + "', false, 0, '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "', '" + sAdmin + "', '" + dUpdateDateTime.ToString() + "')";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("ReceiptNote table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //ReceiptBillByBill
            opencon.Open();
            clsMainClass.Gcon.Open();

            SQLString = "SELECT * FROM ReceiptBillbyBill";
            cCommand = new OleDbCommand(SQLString, opencon);
            cReader = cCommand.ExecuteReader();

            while (cReader.Read())
            {
                // Allocation rows keep ReceiptNo and SlNo, which tie them to the receipts inserted
                // in the step before. BillDate goes in as quoted text, and the bill number and
                // party name are escaped.
                SQLString = "Insert Into ReceiptBillbyBill (CompanyCode, FinancialYear, ReceiptNo, SlNo, EntryType, BillNo, BillDate, PartyName, ReceivedAmount) values (" + cReader["CompanyCode"].ToString() + ", " + cReader["FinancialYear"].ToString() + ", " + cReader["ReceiptNo"].ToString() + ", " + cReader["SlNo"].ToString() + ", '" + cReader["EntryType"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["BillNo"].ToString()) + "', '" + cReader["BillDate"].ToString() + "', '" + clsMainClass.AddEscapingChar(cReader["PartyName"].ToString()) + "', " + cReader["ReceivedAmount"].ToString() + ")";
                DBCommand.CommandText = SQLString;
                DBCommand.ExecuteNonQuery();
            }

            clsMainClass.Gcon.Close();
            opencon.Close();

            lstStatus.Items.Add("ReceiptBillbyBill table migrated...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();

            //SALES
            clsMainClass.Gcon.Open();
            // The item-name refresh runs after the receipt tables as well; it touches only
            // SalesDetails, InwardDetails and StockAdjDetails.
            SQLString = "UPDATE ItemMaster INNER JOIN SalesDetails ON (ItemMaster.ItemCode = SalesDetails.ItemCode) AND (ItemMaster.FinancialYear = SalesDetails.FinancialYear) AND (ItemMaster.CompanyCode = SalesDetails.CompanyCode) SET SalesDetails.ItemName = [ItemMaster].[ItemName], SalesDetails.UnitName = [ItemMaster].[UnitName]";
            DBCommand.CommandText = SQLString;
            DBCommand.ExecuteNonQuery();
            clsMainClass.Gcon.Close();

            //INWARD
            clsMainClass.Gcon.Open();
            // Inward detail names are refreshed with the same three-column match.
            SQLString = "UPDATE ItemMaster INNER JOIN InwardDetails ON (ItemMaster.ItemCode = InwardDetails.ItemCode) AND (ItemMaster.FinancialYear = InwardDetails.FinancialYear) AND (ItemMaster.CompanyCode = InwardDetails.CompanyCode) SET InwardDetails.ItemName = [ItemMaster].[ItemName], InwardDetails.UnitName = [ItemMaster].[UnitName]";
            DBCommand.CommandText = SQLString;
            DBCommand.ExecuteNonQuery();
            clsMainClass.Gcon.Close();

            //STOCK
            clsMainClass.Gcon.Open();
            // The last refresh covers stock adjustment lines, after which Gcon stays closed.
            SQLString = "UPDATE ItemMaster INNER JOIN StockAdjDetails ON (ItemMaster.ItemCode = StockAdjDetails.ItemCode) AND (ItemMaster.FinancialYear = StockAdjDetails.FinancialYear) AND (ItemMaster.CompanyCode = StockAdjDetails.CompanyCode) SET StockAdjDetails.ItemName = [ItemMaster].[ItemName], StockAdjDetails.UnitName = [ItemMaster].[UnitName]";
            DBCommand.CommandText = SQLString;
            DBCommand.ExecuteNonQuery();
            clsMainClass.Gcon.Close();
            
            // Final status lines before the routine reports success.
            lstStatus.Items.Add("Migrattion process completed...");
            lstStatus.Items.Add("Press Esc key to close this status box...");
            lstStatus.SelectedIndex = lstStatus.Items.Count - 1;
            this.Refresh();


            // Reached only after every step has run; the caller then shows its success message.
            return true;
        }

        /// <summary>
        /// Hooked to the form's Load event in InitializeComponent; it does nothing.
        /// </summary>
        private void frmMigration_Load(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Escape in the status list hides it and uncovers the controls beneath; other keys are
        /// ignored. The list receives focus when a migration starts, which is how this handler gets
        /// the key.
        /// </summary>
        private void lstStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == (char)Keys.Escape)
            {
                lstStatus.Visible = false;
            }
        }

        /// <summary>
        /// Releases components only on an explicit dispose, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. lstStatus is added to groupBox1 first, which puts it at
        /// the top of the z-order. Its 522 by 164 area overlaps the path row and both buttons,
        /// which is why it starts hidden. txtLocation is read-only, and the form has a fixed
        /// border, no maximize box and a centred start position.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMigration));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnMigrate = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lstStatus = new System.Windows.Forms.ListBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstStatus);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnMigrate);
            this.groupBox1.Controls.Add(this.btnOpen);
            this.groupBox1.Controls.Add(this.txtLocation);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(7, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(534, 179);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = Resources.Close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(282, 114);
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnClose.Size = new System.Drawing.Size(99, 44);
            this.btnClose.TabIndex = 119;
            this.btnClose.Text = "       &Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMigrate
            // 
            this.btnMigrate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMigrate.Image = Resources.reload;
            this.btnMigrate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMigrate.Location = new System.Drawing.Point(168, 114);
            this.btnMigrate.Name = "btnMigrate";
            this.btnMigrate.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnMigrate.Size = new System.Drawing.Size(99, 44);
            this.btnMigrate.TabIndex = 118;
            this.btnMigrate.Text = "&Migrate";
            this.btnMigrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMigrate.UseVisualStyleBackColor = true;
            this.btnMigrate.Click += new System.EventHandler(this.btnMigrate_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(484, 61);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(33, 19);
            this.btnOpen.TabIndex = 117;
            this.btnOpen.Text = "...";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // txtLocation
            // 
            this.txtLocation.BackColor = System.Drawing.Color.White;
            this.txtLocation.Location = new System.Drawing.Point(158, 60);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.ReadOnly = true;
            this.txtLocation.Size = new System.Drawing.Size(320, 20);
            this.txtLocation.TabIndex = 116;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(84)))), ((int)(((byte)(116)))));
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(20, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 20);
            this.label2.TabIndex = 115;
            this.label2.Text = "File Location :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // lstStatus
            // 
            this.lstStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstStatus.FormattingEnabled = true;
            this.lstStatus.ItemHeight = 16;
            this.lstStatus.Location = new System.Drawing.Point(6, 11);
            this.lstStatus.Name = "lstStatus";
            this.lstStatus.Size = new System.Drawing.Size(522, 164);
            this.lstStatus.TabIndex = 120;
            this.lstStatus.Visible = false;
            this.lstStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstStatus_KeyPress);
            // 
            // frmMigration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 185);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMigration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Easy Invoice Data Migration Tool V3.0";
            this.Load += new System.EventHandler(this.frmMigration_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }    
}
