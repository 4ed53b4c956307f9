/*
 * Opens the shared ODBC connection Gcon through DSN EasyCon and records that DSN name in the
 * registry. It then loads the company with the lowest CompanyCode and that company's newest year
 * into clsMainClass's static fields, and calls GetSetingsInfo before running frmMain. The order
 * matters: the year query and GetSetingsInfo take GlCompanyCode, and frmMain's title reads
 * GstrMailingName. With no Profile row, Main shows an error and returns, so no window opens. With
 * no year row, the year fields keep whatever they held.
 */
using System;
using System.Windows.Forms;
using System.Data.Odbc;

namespace EasyInvoice
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Gcon stays open for the whole run, and clsDataAccess.FillItems builds its commands
            // on it.
            clsMainClass.Gcon = new OdbcConnection(@"DSN=EasyCon");
            clsMainClass.Gcon.Open();
            // The migration tool starts only once this DSN name is recorded.
            clsMainClass.WriteValueToRegKey("DSN", "EasyCon");

            OdbcCommand cmd = clsMainClass.Gcon.CreateCommand();
            cmd.CommandText = "Select * from Profile order by CompanyCode";
            using (OdbcDataReader dr = cmd.ExecuteReader())
            {
                if (!dr.Read())
                {
                    MessageBox.Show("There is no company in the database.", clsMainClass.GstrAppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                clsMainClass.GlCompanyCode = Convert.ToInt64(dr["CompanyCode"]);
                clsMainClass.GstrMailingName = dr["MailingName"].ToString();
                clsMainClass.GstrAddress1 = dr["Address1"].ToString();
                clsMainClass.GstrAddress2 = dr["Address2"].ToString();
                clsMainClass.GstrAddress3 = dr["Address3"].ToString();
                clsMainClass.GstrAddress4 = dr["Address4"].ToString();
                clsMainClass.GiStateCode = Convert.ToInt32(dr["StateCode"]);
                clsMainClass.GbEnableTamil = Convert.ToBoolean(dr["EnableTamil"]);
                clsMainClass.GbInclusiveSalesTax = Convert.ToBoolean(dr["InclusiveSalesTax"]);
                clsMainClass.GbShowDiscountColumn = Convert.ToBoolean(dr["DiscountColumn"]);
            }

            // The same command is reused, and ODBC binds ? by position, so the parameter's name is
            // never matched. Ordering by EntryNo desc makes the first row the newest year: with
            // entries 1 and 2, entry 2 (starting 2027-04-01) is loaded.
            cmd.CommandText = "Select * from YearClosing where CompanyCode=? order by EntryNo desc";
            cmd.Parameters.AddWithValue("CompanyCode", clsMainClass.GlCompanyCode);
            using (OdbcDataReader dr = cmd.ExecuteReader())
            {
                if (dr.Read())
                {
                    clsMainClass.GlFinancialNo = Convert.ToInt64(dr["EntryNo"]);
                    clsMainClass.GdtStartDate = Convert.ToDateTime(dr["StartDate"]);
                    clsMainClass.GdtEndDate = Convert.ToDateTime(dr["EndDate"]);
                }
            }

            clsMainClass.GetSetingsInfo(clsMainClass.GlCompanyCode);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
