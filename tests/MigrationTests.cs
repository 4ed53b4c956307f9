/*
 * Drives the migration form end to end against a real target database. Each test builds an old
 * SQLite database file from a SQL script, types its path into the form and clicks Migrate through
 * the UI helper. It then checks the message boxes shown, the status list and what landed in the
 * target. The constructor empties the target and points clsMainClass.Gcon at a fresh connection,
 * so each test starts with no companies; Dispose restores the thread's culture. Migrate answers
 * every prompt with one DialogResult, which is how the Yes and No paths of the start question are
 * reached.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EasyInvoiceMigrationTool;
using Mono.Data.Sqlite;
using Xunit;

namespace EasyInvoice.Tests
{
    public class MigrationTests : IDisposable
    {
        /// <summary>
        /// Expected failure text, compared whole with its line breaks; it appears after an unknown
        /// version, a No answer and existing companies.
        /// </summary>
        const string Failed = "Migration process failed.\nData problem is there.\nPlease contact to administrator.";
        /// <summary>
        /// Read when the object is built, before the constructor changes the current culture, so
        /// Dispose can restore the runner's value.
        /// </summary>
        readonly CultureInfo culture = CultureInfo.CurrentCulture;

        public MigrationTests()
        {
            // The tool writes the machine's date text into date columns: run it year first, as the README does.
            CultureInfo.CurrentCulture = new CultureInfo("ne-IN");
            // Emptied before Gcon is set, so the row counts asserted later come only from this
            // test's migration and no company is present.
            Db.Empty();
            // The form uses this static connection, so it must be set before Migrate runs.
            EasyInvoiceMigrationTool.clsMainClass.Gcon = Db.Connect();
        }

        public void Dispose() { CultureInfo.CurrentCulture = culture; }

        // An old database of the given version (1.0.0 has no AppInfo table), made from data/OldDatabase.sql.
        static string OldFile(string version, string extension = ".mdb")
        {
            // A new GUID in the name gives each call its own file. The extension is a parameter so
            // the wrong-format case can still build a real database with a .txt name.
            string file = Path.Combine(Path.GetTempPath(), "EasyInvoice-" + version + "-" + Guid.NewGuid().ToString("N") + extension);
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "OldDatabase.sql"));
            // Every version but 1.0.0 gets an AppInfo row holding the version string; with 9.9.9
            // the tool answers with the failure message.
            if (version != "1.0.0") script += "CREATE TABLE AppInfo (AppVersion TEXT); INSERT INTO AppInfo VALUES ('" + version + "');";
            using (var con = new SqliteConnection("Data Source=" + file))
            {
                con.Open();
                // The whole script, appended statements included, runs as one command, and the
                // connection closes before the path is returned.
                new SqliteCommand(script, con).ExecuteNonQuery();
            }
            return file;
        }

        /// <summary>
        /// Returns the texts of the message boxes raised during the click, in order, each answered
        /// with answer. The form is handed out so callers can read its status list.
        /// </summary>
        static System.Collections.Generic.List<string> Migrate(string location, DialogResult answer, out frmMigration form)
        {
            var f = form = new frmMigration();
            f.Show();
            ((TextBox)UI.Get(f, "txtLocation")).Text = location;
            // UI.Run wraps the click so every box the handler raises is captured rather than
            // blocking the test.
            return UI.Run(() => UI.Click(f, "btnMigrate_Click"), answer);
        }

        [Theory]
        [InlineData("1.0.0")]
        [InlineData("1.1.0")]
        [InlineData("1.2.0")]
        [InlineData("2.1.0")]
        public void CopiesEveryTableOfTheOldDatabase(string version)
        {
            frmMigration form;
            var shown = Migrate(OldFile(version), DialogResult.Yes, out form);

            // Start question, then the wait instruction, then success, in that order.
            Assert.Equal(new[] { "Do you want to start the migration?",
                "Click Ok button to start the migration and wait till you get migration success message.",
                "Migration completed successfully." }, shown);
            var status = ((ListBox)UI.Get(form, "lstStatus")).Items.Cast<string>().ToList();
            Assert.Equal("Migration process started...", status.First());
            Assert.Contains("StockAdjDetails table migrated...", status);
            form.Dispose();

            // Only a 2.1.0 source fills the four tables checked with v21 below; from older
            // versions they stay empty.
            bool v21 = version == "2.1.0";
            foreach (var t in new[] { "Profile", "YearClosing", "UserMaster", "Unit", "Charges", "ItemCategory", "InwardMaster",
                "InwardDetails", "SalesMaster", "SalesDetails", "SalesChargesDetails", "StockAdjMaster", "StockAdjDetails" })
                Assert.Equal(t + " 1", t + " " + Db.Scalar("SELECT COUNT(*) FROM " + t));
            foreach (var t in new[] { "ItemMaster", "LedgerMaster", "SalesTaxDetails" })
                Assert.Equal(t + " 2", t + " " + Db.Scalar("SELECT COUNT(*) FROM " + t));
            foreach (var t in new[] { "SalesPerson", "LedgerBillDetails", "ReceiptNote", "ReceiptBillbyBill" })
                Assert.Equal(t + " " + (v21 ? 1 : 0), t + " " + Db.Scalar("SELECT COUNT(*) FROM " + t));

            Assert.Equal("Raja's Traders", Db.Scalar("SELECT CompanyName FROM Profile"));
            // The logo blob keeps its length of 8 bytes through the copy.
            Assert.Equal(8L, Convert.ToInt64(Db.Scalar("SELECT LENGTH(LogoImage) FROM Profile")));
            // Comparing with a DateTime shows the date text was stored in a form read back as a
            // date, which depends on the year-first culture set in the constructor.
            Assert.Equal(new DateTime(2026, 4, 1), Db.Scalar("SELECT StartDate FROM YearClosing"));
            // The doubled quote escapes the apostrophe in SQL; the name must come through with its
            // apostrophe and opening balance 500.
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM LedgerMaster WHERE LedgerName = 'Murugan''s Stores' AND OpeningBalance = 500")));
            Assert.Equal(0.0, Db.Scalar("SELECT CGST + SGST + IGST FROM ItemMaster WHERE ItemCode = 'S1'"));
            // Before 1.2.0 an item had one sale rate, which becomes rate C.
            Assert.Equal(version == "1.0.0" || version == "1.1.0" ? 4.0 : 3.8, Db.Scalar("SELECT SaleRateC FROM ItemMaster WHERE ItemCode = 'B1'"));
            foreach (var t in new[] { "SalesDetails", "InwardDetails", "StockAdjDetails" })
                Assert.Equal(t + " Bolt Nos", t + " " + Db.Scalar("SELECT CONCAT(ItemName, ' ', UnitName) FROM " + t));
            Assert.Equal(new DateTime(2026, 4, 10), Db.Scalar("SELECT EntryDate FROM SalesMaster"));
            // The apostrophe and comma in the comment text must survive the copy.
            Assert.Equal("Damaged, can't sell", Db.Scalar("SELECT Comments FROM StockAdjMaster"));
            // GST composition is copied from 1.2.0 on.
            Assert.Equal(version == "1.2.0" || v21, Convert.ToBoolean(Db.Scalar("SELECT GSTComposition FROM Profile")));
        }

        [Fact]
        public void RefusesWrongInputWithItsMessages()
        {
            frmMigration form;
            // Each bad input stops at its own check: one box and no start question.
            Assert.Equal(new[] { "Location can not be blank." }, Migrate(" ", DialogResult.Yes, out form));
            Assert.Equal(new[] { "Selected file does not exists." }, Migrate("/no/such/file.mdb", DialogResult.Yes, out form));
            Assert.Equal(new[] { "Selected file format is worng." }, Migrate(OldFile("2.1.0", ".txt"), DialogResult.Yes, out form));
            // A file claiming version 9.9.9 passes the location checks but fails without asking to
            // start.
            Assert.Equal(new[] { Failed }, Migrate(OldFile("9.9.9"), DialogResult.Yes, out form));

            // Answering No still ends with the failure text, and Profile stays empty.
            Assert.Equal(new[] { "Do you want to start the migration?", Failed }, Migrate(OldFile("2.1.0"), DialogResult.No, out form));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Profile")));

            // With a company already in the target, the form refuses with the delete-companies
            // message; Gcon is reset to a new connection first.
            Db.Company();
            EasyInvoiceMigrationTool.clsMainClass.Gcon = Db.Connect();
            Assert.Equal(new[] { "Please delete existing all the companies and start migration.", Failed },
                Migrate(OldFile("1.2.0"), DialogResult.Yes, out form));
            // UserMaster stays empty, so the refusal comes before any table is copied.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM UserMaster")));
        }
    }
}
