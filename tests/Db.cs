/*
 * Puts the test database into a known state through the same EasyCon DSN the program opens. Exec
 * and Scalar each open a connection for one statement and dispose it, apart from the program's
 * Gcon. Company empties the listed tables, inserts one company and one year, and sets
 * clsMainClass's globals to the values Program.Main would read, so screens can be opened without
 * running Main.
 */
using System;
using System.Data.Odbc;

namespace EasyInvoice.Tests
{
    /// <summary>The tests' own database (DSN EasyCon in tests/odbc.ini is easyinvoice_test): emptied and given a company.</summary>
    static class Db
    {
        /// <summary>
        /// Empty deletes from exactly these tables, so any other table keeps its rows between
        /// tests.
        /// </summary>
        static readonly string[] Tables = { "Profile", "YearClosing", "UserMaster", "Unit", "Charges", "ItemCategory", "ItemMaster",
            "LedgerMaster", "LedgerBillDetails", "SalesPerson", "InwardMaster", "InwardDetails", "SalesMaster", "SalesDetails",
            "SalesTaxDetails", "SalesChargesDetails", "StockAdjMaster", "StockAdjDetails", "ReceiptNote", "ReceiptBillbyBill" };

        public static OdbcConnection Connect()
        {
            var con = new OdbcConnection("DSN=EasyCon");
            con.Open();
            return con;
        }

        public static void Exec(string sql)
        {
            using (var con = Connect()) new OdbcCommand(sql, con).ExecuteNonQuery();
        }

        public static object Scalar(string sql)
        {
            // ExecuteScalar gives the first column of the first row, or null when the query
            // returns no rows.
            using (var con = Connect()) return new OdbcCommand(sql, con).ExecuteScalar();
        }

        public static void Empty()
        {
            foreach (var t in Tables) Exec("DELETE FROM " + t);
        }

        /// <summary>An empty database with company 1 (Tamil Nadu, state 33) and its year 2026-27 loaded as the start loads it.</summary>
        public static void Company(bool tamil = false)
        {
            Empty();
            Exec("INSERT INTO Profile (CompanyCode, CompanyName, MailingName, Address1, Address2, Address3, Address4, StateCode, StateName, DiscountColumn, EnableTamil, InclusiveSalesTax, GSTComposition, SalesPersonOption) " +
                 "VALUES (1, 'Sri Traders', 'Sri Traders', '12 Main Road', 'Anna Nagar', 'Chennai', '600040', 33, 'Tamil Nadu', 0, " + (tamil ? 1 : 0) + ", 0, 0, 0)");
            // EntryNo 1 and these dates match the GlFinancialNo, GdtStartDate and GdtEndDate set
            // below.
            Exec("INSERT INTO YearClosing (CompanyCode, EntryNo, StartDate, EndDate, YearMode, InvoiceNo) VALUES (1, 1, '2026-04-01', '2027-03-31', 0, 1)");
            // Gcon gets its own open connection, used by code such as clsDataAccess and separate
            // from the short-lived ones Exec opens.
            clsMainClass.Gcon = Connect();
            clsMainClass.GlCompanyCode = 1;
            clsMainClass.GlFinancialNo = 1;
            clsMainClass.GdtStartDate = new DateTime(2026, 4, 1);
            clsMainClass.GdtEndDate = new DateTime(2027, 3, 31);
            clsMainClass.GstrMailingName = "Sri Traders";
            clsMainClass.GstrAddress1 = "12 Main Road";
            clsMainClass.GstrAddress2 = "Anna Nagar";
            clsMainClass.GstrAddress3 = "Chennai";
            clsMainClass.GstrAddress4 = "600040";
            clsMainClass.GiStateCode = 33;
            clsMainClass.GbEnableTamil = tamil;
            clsMainClass.GbInclusiveSalesTax = false;
            clsMainClass.GbShowDiscountColumn = false;
        }
    }
}
