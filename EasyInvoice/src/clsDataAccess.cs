/*
 * Fills a combo box or a grid combo cell with one column of a table, read through Gcon, optionally
 * after an "All" entry. Both public methods pass the control's item list to FillItems and turn any
 * exception into a ShowErrorMessage call naming the method, so the exception is never thrown to
 * callers.
 */
using System;
using System.Collections;
using System.Data.Odbc;
using System.Windows.Forms;

namespace EasyInvoice
{
    /// <summary>
    /// Fills lists with a column's values from a table where the given condition holds.
    /// </summary>
    class clsDataAccess
    {
        /// <summary>
        /// The list is cleared first, so a repeat call replaces the items rather than adding to
        /// them. If the query fails, the list keeps "All" and any rows already read. Only dr[0] is
        /// kept, as text.
        /// </summary>
        private static void FillItems(IList lstItems, string strTable, string strColumn, bool bAddAll, string strCondition)
        {
            lstItems.Clear();
            if (bAddAll)
            {
                lstItems.Add("All");
            }
            OdbcCommand cmd = clsMainClass.Gcon.CreateCommand();
            // The three strings go into the SQL as given. WHERE is always present, so an empty
            // condition makes the query fail.
            cmd.CommandText = "Select " + strColumn + " from " + strTable + " where " + strCondition;
            using (OdbcDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    lstItems.Add(dr[0].ToString());
                }
            }
        }

        public static void FillComboText(ComboBox cboBox, string strTable, string strColumn, bool bAddAll, string strCondition)
        {
            try
            {
                FillItems(cboBox.Items, strTable, strColumn, bAddAll, strCondition);
            }
            catch (Exception excep)
            {
                clsMainClass.ShowErrorMessage("FillComboText", excep.Message);
            }
        }

        public static void FillDataGridViewComboText(DataGridViewComboBoxCell cboCell, string strTable, string strColumn, bool bAddAll, string strCondition)
        {
            try
            {
                FillItems(cboCell.Items, strTable, strColumn, bAddAll, strCondition);
            }
            catch (Exception excep)
            {
                clsMainClass.ShowErrorMessage("FillDataGridViewComboText", excep.Message);
            }
        }
    }
}
