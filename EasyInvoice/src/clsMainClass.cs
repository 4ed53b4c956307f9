using System;
using System.Data.Odbc;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace EasyInvoice
{
    /// <summary>
    /// Static helpers and the globals of the loaded company and year; every dialog uses
    /// GstrAppName as its caption.
    /// </summary>
    class clsMainClass
    {
        public static System.Data.Odbc.OdbcConnection Gcon;

        public static string GstrAppName = "Easy Invoice 3.0";

        // The loaded company (Profile) and its year (YearClosing).
        public static long GlCompanyCode;
        public static long GlFinancialNo;
        public static DateTime GdtStartDate;
        public static DateTime GdtEndDate;
        public static string GstrMailingName = "";
        public static string GstrAddress1 = "";
        public static string GstrAddress2 = "";
        public static string GstrAddress3 = "";
        public static string GstrAddress4 = "";
        public static int GiStateCode;
        public static bool GbEnableTamil;
        public static bool GbInclusiveSalesTax;
        public static bool GbShowDiscountColumn;

        public static bool GbDataModified;

        // The Tally voucher type names saved in Settings.
        public static string GstrTallyContraName = "";
        public static string GstrTallyReceiptName = "";
        public static string GstrTallySalesName = "";

        public static string GstrExportFileLocation = "";

        public static void ShowInfoMessage(string strMessage)
        {
            try
            {
                MessageBox.Show(strMessage, GstrAppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception excep)
            {
                ShowErrorMessage("ShowInfoMessage", excep.Message);
            }
        }

        public static void ShowErrorMessage(string MethodName, string ErrorMessage)
        {
            // No try/catch here, since the other helpers call this from their own catch blocks.
            MessageBox.Show("Method Name: " + MethodName + ".\n" +
                            "Error Message: " + ErrorMessage, GstrAppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static string AddEscapingChar(string sValue)
        {
            try
            {
                // Doubling each single quote keeps text inside a quoted SQL literal.
                string strValue = sValue.Replace("'", "''");

                return strValue;
            }
            catch (Exception excep)
            {
                ShowErrorMessage("AddEscapingChar", excep.Message);
                return sValue;
            }
        }

        /// <summary>
        /// The current user's key under Software named after the folder the program runs from, as
        /// the migration tool's ReadDSNName names it, so both programs in one folder share it.
        /// </summary>
        private static RegistryKey AppRegKey()
        {
            string appstartup = Application.StartupPath;
            int endindex = appstartup.LastIndexOf("\\") + 1;
            return Registry.CurrentUser.CreateSubKey(@"Software\" + appstartup.Substring(endindex, appstartup.Length - endindex));
        }

        /// <summary>
        /// Returns "" when the value is missing.
        /// </summary>
        public static string GetValueFromRegKey(string strName)
        {
            try
            {
                using (RegistryKey reg_key = AppRegKey())
                {
                    return Convert.ToString(reg_key.GetValue(strName, ""));
                }
            }
            catch (Exception excep)
            {
                ShowErrorMessage("GetValueFromRegKey", excep.Message);
                return "";
            }
        }

        public static void WriteValueToRegKey(string strName, string strValue)
        {
            try
            {
                using (RegistryKey reg_key = AppRegKey())
                {
                    reg_key.SetValue(strName, strValue);
                }
            }
            catch (Exception excep)
            {
                ShowErrorMessage("WriteValueToRegKey", excep.Message);
            }
        }

        /// <summary>
        /// Loads the settings that other screens use from the keys frmSettings saves.
        /// </summary>
        public static void GetSetingsInfo(long lCompanyCode)
        {
            GstrTallyContraName = GetValueFromRegKey(lCompanyCode + "TallyContraName");
            GstrTallyReceiptName = GetValueFromRegKey(lCompanyCode + "TallyReceiptName");
            GstrTallySalesName = GetValueFromRegKey(lCompanyCode + "TallySalesName");
        }

        /// <summary>
        /// Starts the file at GstrExportFileLocation anew.
        /// </summary>
        public static void CreateFile()
        {
            try
            {
                File.WriteAllText(GstrExportFileLocation, "");
            }
            catch (Exception excep)
            {
                ShowErrorMessage("CreateFile", excep.Message);
            }
        }

        public static void WriteInFile(string strText)
        {
            try
            {
                File.AppendAllText(GstrExportFileLocation, strText);
            }
            catch (Exception excep)
            {
                ShowErrorMessage("WriteInFile", excep.Message);
            }
        }

        // XML text escapes of &, " and ' for what is posted to Tally, and back.
        public static string Funamp(string sValue)
        {
            return sValue.Replace("&", "&amp;");
        }

        public static string Funquot(string sValue)
        {
            return sValue.Replace("\"", "&quot;");
        }

        public static string Funapos(string sValue)
        {
            return sValue.Replace("'", "&apos;");
        }

        public static string FunampChar(string sValue)
        {
            return sValue.Replace("&amp;", "&");
        }

        public static string FunquotChar(string sValue)
        {
            return sValue.Replace("&quot;", "\"");
        }

        public static string FunaposChar(string sValue)
        {
            return sValue.Replace("&apos;", "'");
        }

        /// <summary>
        /// Tally's replies write an apostrophe as &amp;#39;; this turns it into the form Funapos writes.
        /// </summary>
        public static string ReplaceFunapos(string sValue)
        {
            return sValue.Replace("&#39;", "&apos;");
        }

        public static void FillStateNameToDataGridComboBox(DataGridViewComboBoxCell cboState)
        {
            cboState.Items.Clear();
            cboState.Items.AddRange(new object[] {"Andaman and Nicobar Islands", "Andhra Pradesh", "Arunachal Pradesh", "Assam", "Bihar",
                "Chandigarh", "Chhattisgarh", "Dadra and Nagar Haveli and Daman and Diu", "Delhi", "Goa", "Gujarat", "Haryana",
                "Himachal Pradesh", "Jammu and Kashmir", "Jharkhand", "Karnataka", "Kerala", "Ladakh", "Lakshadweep",
                "Madhya Pradesh", "Maharashtra", "Manipur", "Meghalaya", "Mizoram", "Nagaland", "Odisha", "Puducherry",
                "Punjab", "Rajasthan", "Sikkim", "Tamil Nadu", "Telangana", "Tripura", "Uttar Pradesh", "Uttarakhand",
                "West Bengal"});
        }
    }
}
