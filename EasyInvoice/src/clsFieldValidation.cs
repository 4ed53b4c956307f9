using System;
using System.Windows.Forms;

namespace EasyInvoice
{
    /// <summary>
    /// Input helpers shared by the forms, and the condition of the loaded company and year.
    /// </summary>
    class clsFieldValidation
    {
        public static string GSqlCompanyAndYear
        {
            get { return "CompanyCode=" + clsMainClass.GlCompanyCode + " and FinancialYear=" + clsMainClass.GlFinancialNo; }
        }

        /// <summary>
        /// The program's folder, which holds Reports and LedgersAndItems.txt. It ends with the
        /// folder separator, so the "\name" that callers append still names a file in it where a
        /// backslash is no separator.
        /// </summary>
        public static string ReportPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// Enter moves to the next field.
        /// </summary>
        public static void NextField(KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                SendKeys.Send("{Tab}");
                e.Handled = true;
            }
        }

        public static void NumberKey(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Digits and one decimal point.
        /// </summary>
        public static void DecimalKey(KeyPressEventArgs e, string strText)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != '.' || strText.Contains(".")))
            {
                e.Handled = true;
            }
        }

        public static void TextBoxEnterColor(TextBox txtBox)
        {
            txtBox.BackColor = System.Drawing.Color.DarkTurquoise;
        }

        public static void TextBoxLeaveColor(TextBox txtBox)
        {
            txtBox.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// The date as dd/MM/yyyy text, which cdate reads.
        /// </summary>
        public static string GetDateOnly(DateTime dtDate)
        {
            return dtDate.ToString("dd/MM/yyyy");
        }

        public static bool IsDateInPeriod(DateTime dtDate, string strFieldName)
        {
            if (dtDate.Date < clsMainClass.GdtStartDate.Date || dtDate.Date > clsMainClass.GdtEndDate.Date)
            {
                clsMainClass.ShowInfoMessage(strFieldName + " should be within the financial year " + clsMainClass.GdtStartDate.ToString("dd/MM/yyyy") + " to " + clsMainClass.GdtEndDate.ToString("dd/MM/yyyy") + ".");
                return false;
            }
            return true;
        }
    }
}
