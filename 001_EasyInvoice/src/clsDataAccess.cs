using System;
using System.Data.Odbc;
using System.Windows.Forms;

namespace EasyInvoice
{
    /// <summary>
    /// Fills lists with a column's values from a table where the given condition holds.
    /// </summary>
    class clsDataAccess
    {
        private static OdbcDataReader ReadColumn(string strTable, string strColumn, string strCondition)
        {
            OdbcCommand cmd = clsMainClass.Gcon.CreateCommand();
            cmd.CommandText = "Select " + strColumn + " from " + strTable + " where " + strCondition;
            return cmd.ExecuteReader();
        }

        public static void FillComboText(ComboBox cboBox, string strTable, string strColumn, bool bAddAll, string strCondition)
        {
            try
            {
                cboBox.Items.Clear();
                if (bAddAll)
                {
                    cboBox.Items.Add("All");
                }
                using (OdbcDataReader dr = ReadColumn(strTable, strColumn, strCondition))
                {
                    while (dr.Read())
                    {
                        cboBox.Items.Add(dr[0].ToString());
                    }
                }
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
                cboCell.Items.Clear();
                if (bAddAll)
                {
                    cboCell.Items.Add("All");
                }
                using (OdbcDataReader dr = ReadColumn(strTable, strColumn, strCondition))
                {
                    while (dr.Read())
                    {
                        cboCell.Items.Add(dr[0].ToString());
                    }
                }
            }
            catch (Exception excep)
            {
                clsMainClass.ShowErrorMessage("FillDataGridViewComboText", excep.Message);
            }
        }
    }
}
