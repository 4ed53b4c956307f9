/*
 * Static helpers for the migration tool: message boxes titled with GstrAppName, and doubling of
 * single quotes so a value can sit inside a SQL string literal. Gcon is one process-wide ODBC
 * connection, though nothing here opens or closes it.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;

namespace EasyInvoiceMigrationTool
{
    class clsMainClass
    {
        public static System.Data.Odbc.OdbcConnection Gcon;

        public static string GstrAppName = "Easy Invoice Data Migration Tool 3.0";

        public static void ShowInfoMessage(string strMessage)
        {
            try
            {
                
                MessageBox.Show(strMessage, GstrAppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception excep)
            {
                // ShowErrorMessage has no catch of its own, so if it fails too, the exception
                // reaches the caller.
                ShowErrorMessage("ShowInfoMessage", excep.Message);
            }
        }

        public static void ShowErrorMessage(string MethodName, string ErrorMessage)
        {
            MessageBox.Show("Method Name: " + MethodName + ".\n" +
                            "Error Message: " + ErrorMessage, GstrAppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static string AddEscapingChar(string sValue)
        {
            try
            {
                // For example, O'Brien becomes O''Brien. A null value throws here, and the catch
                // then returns null unchanged.
                return sValue.Replace("'", "''");
            }
            catch (Exception excep)
            {
                ShowErrorMessage("AddEscapingChar", excep.Message);
                return sValue;
            }
        }

        public static DialogResult ShowConfirmMessage(string strMessage)
        {
            try
            {
                return MessageBox.Show(strMessage, GstrAppName, MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question);
            }
            catch (Exception excep)
            {
                ShowErrorMessage("ShowConfirmMessage", excep.Message);
                // When the dialog fails, callers get No, so a failed prompt counts as declined.
                return DialogResult.No;
            }
        }


    }
}
