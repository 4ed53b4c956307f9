/*
 * Builds one of several accounting reports in a ReportViewer, chosen by iReportType: 2 is a tax
 * register, 3 a profit and loss statement, 4 a statement for the ledger picked in the combo box,
 * and 5 a day book measured against the Cash ledger. Load sets the date range and fills the ledger
 * list, Activated hides the ledger controls for reports that never read them, and Resize keeps the
 * viewer and button bar fitted to the form. The Show button checks the dates, queries the shared
 * ODBC connection in clsMainClass, binds the rows as DataSet1 with header and total parameters,
 * and renders the result. Every ledger query is limited to the current company and financial year.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data.Odbc;

namespace EasyInvoice
{
    public partial class frmReportLedger : Form
    {
        /// <summary>
        /// Read by Load, Activated and the Show handler, so it must be set before the form loads.
        /// Load picks the ledger list from it. Any value other than 2 to 5 makes Show reset the
        /// viewer and render it with no report loaded.
        /// </summary>
        public int iReportType = 0;
    
        public frmReportLedger()
        {
            InitializeComponent();
        }

        private void frmReportLedger_Load(object sender, EventArgs e)
        {
            // From the first of the current month to today. Set as values: the pickers' Text must
            // match their dd/MM/yyyy format exactly under Mono.
            this.dtpFromDate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            this.dtpToDate.Value = DateTime.Today;

            // Only type 4 drops the AccountType filter and lists every ledger with ledgermode
            // false. Types other than 4 list sundry creditors and debtors only, and type 3 passes
            // false rather than true as the fourth argument, whose effect lies inside
            // FillComboText.
            if(this.iReportType == 4)
                clsDataAccess.FillComboText(this.cboPartyName, "LedgerMaster", "LedgerName", false, " ledgermode = false and " + clsFieldValidation.GSqlCompanyAndYear + " order by LedgerName");
            else if (this.iReportType == 3)
                clsDataAccess.FillComboText(this.cboPartyName, "LedgerMaster", "LedgerName", false, " AccountType in ( 'Sundry Creditors', 'Sundry Debtors') and ledgermode = false and " + clsFieldValidation.GSqlCompanyAndYear + " order by LedgerName");
            else
                clsDataAccess.FillComboText(this.cboPartyName, "LedgerMaster", "LedgerName", true, " AccountType in ( 'Sundry Creditors', 'Sundry Debtors') and ledgermode = false and " + clsFieldValidation.GSqlCompanyAndYear + " order by LedgerName");
            
            // An empty list is skipped, because setting SelectedIndex to 0 on an empty ComboBox
            // throws ArgumentOutOfRangeException.
            if (this.cboPartyName.Items.Count > 0)
            {
                this.cboPartyName.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Sizes are measured against the form's outer Width and Height, which include its border
        /// and title bar, so the offsets below leave room for them.
        /// </summary>
        private void frmReportLedger_Resize(object sender, EventArgs e)
        {
            // The viewer keeps a 9-pixel left margin and starts at 77, below the button bar. It
            // gives up 22 pixels of width and 112 of height to the frame and that band.
            this.reportViewer1.Left = 9;
            this.reportViewer1.Width = this.Width - 22;
            this.reportViewer1.Top = 77;
            this.reportViewer1.Height = this.Height - 112;

            // Centres the group box and then shifts it 6 pixels left. A 1000-wide form and the
            // 772-wide box give (1000 - 772) / 2 - 6 = 108.
            this.groupBox1.Left = ((this.Width - this.groupBox1.Width) / 2) - 6;
            this.groupBox1.Top = 0;
        }

        /// <summary>
        /// Runs on every activation, so focus goes back to From Date each time the window is
        /// brought to the front.
        /// </summary>
        private void frmReportLedger_Activated(object sender, EventArgs e)
        {
            this.dtpFromDate.Focus();
            // Only the type 4 branch of the Show handler reads cboPartyName, so types 2, 3 and 5
            // hide it along with its caption. Load still fills the list for them.
            if (this.iReportType == 2 || this.iReportType == 3 || this.iReportType == 5)
            {
                this.label2.Visible = false;
                this.cboPartyName.Visible = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each branch sets ReportPath, replaces the data sources with a single table named
        /// DataSet1 and sets its parameters. The closing lines then render whatever the branch
        /// configured.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            // A false result from IsDateInPeriod stops here, before Reset, so the report already
            // on screen stays visible.
            if (clsFieldValidation.IsDateInPeriod(this.dtpFromDate.Value, "From Date") == false) { return; }
            if (clsFieldValidation.IsDateInPeriod(this.dtpToDate.Value, "To Date") == false) { return; }
            
            // Clears the previously loaded report, so each branch starts from an empty
            // LocalReport.
            this.reportViewer1.Reset();
            if(this.iReportType == 2)
            {
                if (clsFieldValidation.IsDateInPeriod(this.dtpFromDate.Value, "From Date") == false) { return; }
                if (clsFieldValidation.IsDateInPeriod(this.dtpToDate.Value, "To Date") == false) { return; }

                // Report definitions are loaded from a Reports folder under
                // clsFieldValidation.ReportPath.
                this.reportViewer1.LocalReport.ReportPath = clsFieldValidation.ReportPath + @"\Reports\rptTaxRegister.rdlc";
                
                // Dates go into the SQL as the pickers' dd/MM/yyyy Text wrapped in cdate. BETWEEN
                // includes both end dates. Only rows with AccountType 'Duties & Taxes' are listed.
                string strSqlCmd = "Select * from [Q_LedgerDayBook] where CompanyCode=" + clsMainClass.GlCompanyCode 
                    + " and FinancialYear=" + clsMainClass.GlFinancialNo  + " and TransDate between cdate('" + this.dtpFromDate.Text + "') and cdate('" + this.dtpToDate.Text + "') and AccountType='Duties & Taxes'";
                
                OdbcCommand Gcmd = clsMainClass.Gcon.CreateCommand();
                OdbcDataAdapter GAdapter = new OdbcDataAdapter();
                DataSet gDataSet = new DataSet();
                Gcmd.CommandText = strSqlCmd;
                GAdapter.SelectCommand = Gcmd;
                GAdapter.Fill(gDataSet);
                DataTable g_dtbl = gDataSet.Tables[0];
                // "DataSet1" must match the dataset name declared inside the .rdlc file, and every
                // branch binds its single table under that name.
                Microsoft.Reporting.WinForms.ReportDataSource crDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", g_dtbl);
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(crDataSource);

                List<ReportParameter> paramList = new List<ReportParameter>();
                paramList.Add(new ReportParameter("paramCompanyName", clsMainClass.GstrMailingName));
                // Address1 and Address2 are always joined by a space. Address3 is added after a
                // space only when it is not blank, and Address4 after a comma. A blank third line
                // and a filled fourth give "A1 A2, A4". Trim() requires both fields to be
                // non-null.
                paramList.Add(new ReportParameter("paramAddress",
                   clsMainClass.GstrAddress1 + " " + clsMainClass.GstrAddress2 + (clsMainClass.GstrAddress3.Trim().Length == 0 ? "" : " " + clsMainClass.GstrAddress3)
                   + (clsMainClass.GstrAddress4.Trim().Length == 0 ? "" : ", " + clsMainClass.GstrAddress4)));
                paramList.Add(new ReportParameter("paramReportName", "Tax Register from " + this.dtpFromDate.Text + " to " + this.dtpToDate.Text));
                this.reportViewer1.LocalReport.SetParameters(paramList);
            }
            else if (this.iReportType == 3)
            {
                // dblTotal1 collects the debit side and dblTotal2 the credit side.
                // dblTotalPurchase and dblTotalSale hold the larger side of the trading and of the
                // profit and loss sections.
                double dblTotal1 = 0;
                double dblTotal2 = 0;
                double dblGross = 0;
                double dblNett = 0;
                double dblTotalSale = 0;
                double dblTotalPurchase = 0;
                double dOpenStock = 0;
                double dCloseStock = 0;

                // The statement has two sections. The trading accounts and stock form the first;
                // its balance is carried into the second, together with the indirect incomes and
                // expenses.
                this.reportViewer1.LocalReport.ReportPath = clsFieldValidation.ReportPath + @"\Reports\rptProfitLoss.rdlc";
                
                string strSqlCmd;
                OdbcCommand Gcmd = clsMainClass.Gcon.CreateCommand();
                OdbcDataAdapter GAdapter = new OdbcDataAdapter();
                DataSet gDataSet = new DataSet();

                //Opening Stock 
                if (this.dtpFromDate.Value == clsMainClass.GdtStartDate)
                {
                    // When From Date is the year start, opening stock is the item master's opening
                    // quantity times purchase rate, summed over the company and year.
                    strSqlCmd = "Select Sum(OpeningQty * PurchaseRate) as Part1 from ItemMaster where " + clsFieldValidation.GSqlCompanyAndYear;
                }
                else
                {
                    // Otherwise opening stock is the closing stock value from the year start to
                    // the day before From Date. These dates are written with DateTime.ToString,
                    // not with the picker Text.
                    strSqlCmd = "Select Sum(ClosingQty * PurchaseRate) as Part1 from Q_ItemStockDetails where EntryDate between cdate('" + clsMainClass.GdtStartDate.ToString()
                        + "') and cdate('" + this.dtpFromDate.Value.AddDays(-1).ToString() + "') and " + clsFieldValidation.GSqlCompanyAndYear;
                }
                Gcmd = clsMainClass.Gcon.CreateCommand();
                Gcmd.CommandType = System.Data.CommandType.Text;
                Gcmd.CommandText = strSqlCmd;
                OdbcDataReader gReader = Gcmd.ExecuteReader();
                while (gReader.Read())
                {
                    // Sum returns one row. When nothing matches, that row holds NULL, which counts
                    // as 0.
                    dOpenStock = dOpenStock + (gReader.IsDBNull(0) ? 0 : gReader.GetDouble(0));
                }


                //Closing Stock 
                strSqlCmd = "Select Sum(ClosingQty * PurchaseRate) as Part1 from Q_ItemStockDetails where EntryDate between cdate('" + clsMainClass.GdtStartDate.ToString()
                        + "') and cdate('" + this.dtpToDate.Text + "') and " + clsFieldValidation.GSqlCompanyAndYear;
                // Closing stock is valued the same way, from the year start through To Date.
                Gcmd = clsMainClass.Gcon.CreateCommand();
                Gcmd.CommandType = System.Data.CommandType.Text;
                Gcmd.CommandText = strSqlCmd;
                gReader = Gcmd.ExecuteReader();
                while (gReader.Read())
                {
                    dCloseStock = dCloseStock + (gReader.IsDBNull(0) ? 0 : gReader.GetDouble(0));
                }

                // Debit side of the trading section. GROUP BY gives one row per AccountType among
                // the four trading types. Each row holds that type's excess of debit over credit,
                // or 0 when credits are larger. The TransType list includes Purchase and
                // CreditNote but not Sales or DebitNote.
                strSqlCmd = "Select  IIf(((Sum(Debit)-Sum(Credit))>0),(Sum(Debit)-Sum(Credit)),0) AS Part1 from Q_LedgerDayBook where " 
                        + "TransDate between cdate('" + this.dtpFromDate.Text + "') and cdate('" + this.dtpToDate.Text + "') and "
                        + clsFieldValidation.GSqlCompanyAndYear 
                        + " and AccountType In ('Purchase Accounts','Direct Expenses','Sales Accounts','Direct Incomes') and TransType In('Open', 'Purchase', 'CreditNote', 'Receipt', 'Payment', 'Contra', 'Journal') GROUP BY AccountType";
                Gcmd = clsMainClass.Gcon.CreateCommand();
                Gcmd.CommandType = System.Data.CommandType.Text;
                Gcmd.CommandText = strSqlCmd;
                gReader = Gcmd.ExecuteReader();
                while (gReader.Read())
                {
                    dblTotal1 = dblTotal1 + Math.Abs(gReader.GetDouble(0));
                }

                // A positive opening stock goes on the debit side. A negative closing stock is
                // moved there as its absolute value. The credit side below mirrors both rules.
                if (dOpenStock > 0)
                    dblTotal1 = dblTotal1 + dOpenStock;

                if (dCloseStock < 0)
                    dblTotal1 = dblTotal1 + Math.Abs(dCloseStock);

                // Credit side: each AccountType's excess of credit over debit, with Sales and
                // DebitNote in the TransType list in place of Purchase and CreditNote.
                strSqlCmd = "Select IIf(((Sum(Credit)-Sum(Debit))>0),(Sum(Credit)-Sum(Debit)),0) AS Part2 from Q_LedgerDayBook where "
                        + "TransDate between cdate('" + this.dtpFromDate.Text + "') and cdate('" + this.dtpToDate.Text + "') and "
                        + clsFieldValidation.GSqlCompanyAndYear
                        + " and AccountType In ('Purchase Accounts','Direct Expenses','Sales Accounts','Direct Incomes') "
                        + " and TransType In('Open', 'Sales', 'DebitNote', 'Receipt', 'Payment', 'Contra', 'Journal') GROUP BY AccountType";
                Gcmd = clsMainClass.Gcon.CreateCommand();
                Gcmd.CommandType = System.Data.CommandType.Text;
                Gcmd.CommandText = strSqlCmd;
                gReader = Gcmd.ExecuteReader();
                while (gReader.Read())
                {
                    dblTotal2 = dblTotal2 + Math.Abs(gReader.GetDouble(0));
                }

                if(dOpenStock < 0)
                    dblTotal2 = dblTotal2 + Math.Abs(dOpenStock);

                if (dCloseStock > 0)
                    dblTotal2 = dblTotal2 + dCloseStock;

                // The larger side becomes paramTotal1. With debits of 800 and credits of 1000 it
                // is 1000.
                if (dblTotal1 > dblTotal2)
                    dblTotalPurchase = dblTotal1;
                else
                    dblTotalPurchase = dblTotal2;

                // Gross is credit minus debit. A positive gross is carried to the credit side of
                // the next section, otherwise its absolute value goes to the debit side. Debits
                // 800 and credits 1000 give a gross of 200, so dblTotal2 becomes 200 and dblTotal1
                // becomes 0. A gross of exactly 0 takes the else branch and leaves both sides at
                // 0.
                dblGross = dblTotal2 - dblTotal1;
                if (dblGross > 0)
                {
                    dblTotal2 = dblGross;
                    dblTotal1 = 0;
                }
                else
                {
                    dblTotal2 = 0;
                    dblTotal1 = dblGross * (-1);
                }

                // Indirect accounts: each AccountType's debit excess is added to the debit side.
                // The IIf floors every row at 0, so no Abs is needed here.
                strSqlCmd = "Select IIf(((Sum(Debit)-Sum(Credit))>0),(Sum(Debit)-Sum(Credit)),0)AS Part3 from Q_LedgerDayBook where "
                     + "TransDate between cdate('" + this.dtpFromDate.Text + "') and cdate('" + this.dtpToDate.Text + "') and "
                     + clsFieldValidation.GSqlCompanyAndYear
                     + " and AccountType In ('Indirect Incomes', 'Indirect Expenses') GROUP BY AccountType";
                Gcmd = clsMainClass.Gcon.CreateCommand();
                Gcmd.CommandType = System.Data.CommandType.Text;
                Gcmd.CommandText = strSqlCmd;
                gReader = Gcmd.ExecuteReader();
                while (gReader.Read())
                {
                    dblTotal1 = dblTotal1 + gReader.GetDouble(0);
                }

                // The matching credit excess of the indirect accounts is added to the credit side.
                strSqlCmd = "Select IIf(((Sum(Credit)-Sum(Debit))>0),(Sum(Credit)-Sum(Debit)),0)AS Part4 from Q_LedgerDayBook where "
                     + "TransDate between cdate('" + this.dtpFromDate.Text + "') and cdate('" + this.dtpToDate.Text + "') and "
                     + clsFieldValidation.GSqlCompanyAndYear
                     + " and AccountType In ('Indirect Incomes', 'Indirect Expenses') GROUP BY AccountType";
                Gcmd = clsMainClass.Gcon.CreateCommand();
                Gcmd.CommandType = System.Data.CommandType.Text;
                Gcmd.CommandText = strSqlCmd;
                gReader = Gcmd.ExecuteReader();
                while (gReader.Read())
                {
                    dblTotal2 = dblTotal2 + gReader.GetDouble(0);
                }

                // Continuing the example, indirect debits of 50 and indirect credits of 30 make
                // dblTotal1 50 and dblTotal2 230, so paramTotal2 is 230.
                if (dblTotal1 > dblTotal2)
                    dblTotalSale = dblTotal1;
                else
                    dblTotalSale = dblTotal2;

                // Net is credit minus debit: 230 - 50 = 180. A positive value is a profit and a
                // negative one a loss.
                dblNett = dblTotal2 - dblTotal1;
                
                // The detail table is every day-book row in the range, with no account-type
                // filter. The totals above come from their own queries, not from this table.
                strSqlCmd = "Select * from Q_LedgerDayBook where TransDate between cdate('" + this.dtpFromDate.Text + "') and cdate('"
                    + this.dtpToDate.Text + "') and " + clsFieldValidation.GSqlCompanyAndYear;
                Gcmd = clsMainClass.Gcon.CreateCommand();
                Gcmd.CommandText = strSqlCmd;
                GAdapter.SelectCommand = Gcmd;
                GAdapter.Fill(gDataSet);
                DataTable g_dtbl = gDataSet.Tables[0];
                Microsoft.Reporting.WinForms.ReportDataSource crDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", g_dtbl);
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(crDataSource1);

                List<ReportParameter> paramList = new List<ReportParameter>();
                paramList.Add(new ReportParameter("paramCompanyName", clsMainClass.GstrMailingName));
                // Unlike the other branches, this one joins Address4 with a space instead of a
                // comma.
                paramList.Add(new ReportParameter("paramAddress",
                   clsMainClass.GstrAddress1 + " " + clsMainClass.GstrAddress2 + (clsMainClass.GstrAddress3.Trim().Length == 0 ? "" : " " + clsMainClass.GstrAddress3)
                   + (clsMainClass.GstrAddress4.Trim().Length == 0 ? "" : " " + clsMainClass.GstrAddress4)));
                paramList.Add(new ReportParameter("paramReportName", "Profit & Loss Statement from " + this.dtpFromDate.Text + " to " + this.dtpToDate.Text));
                // Totals travel as text from double.ToString, which formats with the current
                // culture.
                paramList.Add(new ReportParameter("paramTotal1", dblTotalPurchase.ToString()));
                paramList.Add(new ReportParameter("paramTotal2", dblTotalSale.ToString()));
                paramList.Add(new ReportParameter("paramGross", dblGross.ToString()));
                paramList.Add(new ReportParameter("paramNett", dblNett.ToString()));
                paramList.Add(new ReportParameter("paramOpenStock", dOpenStock.ToString()));
                paramList.Add(new ReportParameter("paramCloseStock", dCloseStock.ToString()));
                this.reportViewer1.LocalReport.SetParameters(paramList);
            }
            else if (this.iReportType == 4)
            {
                if (clsFieldValidation.IsDateInPeriod(this.dtpFromDate.Value, "From Date") == false) { return; }
                if (clsFieldValidation.IsDateInPeriod(this.dtpToDate.Value, "To Date") == false) { return; }

                this.reportViewer1.LocalReport.ReportPath = clsFieldValidation.ReportPath + @"\Reports\rptLedgerStatement.rdlc";

                OdbcCommand Gcmd = clsMainClass.Gcon.CreateCommand();
                OdbcDataAdapter GAdapter = new OdbcDataAdapter();
                DataSet gDataSet = new DataSet();
                // The ledger name is bound through the ODBC positional ? marker. ODBC binds by
                // order, so the "@LedgerName" name plays no part. Rows with SLNO equal to 1 are
                // left out.
                Gcmd.CommandText = "Select * from [Q_LedgerDayBook] where CompanyCode=" + clsMainClass.GlCompanyCode 
                    + " and FinancialYear=" + clsMainClass.GlFinancialNo  + " and TransDate between cdate('" + this.dtpFromDate.Text + "') and cdate('" 
                    + this.dtpToDate.Text + "') and LedgerName=? and SLNO <> 1";
                // Uses the combo's Text, so a typed name that matches no ledger exactly returns no
                // rows and an opening value of 0.
                Gcmd.Parameters.AddWithValue("@LedgerName", this.cboPartyName.Text);
                GAdapter.SelectCommand = Gcmd;
                GAdapter.Fill(gDataSet);
                DataTable g_dtbl = gDataSet.Tables[0];
                Microsoft.Reporting.WinForms.ReportDataSource crDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", g_dtbl);
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(crDataSource1);

                List<ReportParameter> paramList = new List<ReportParameter>();
                paramList.Add(new ReportParameter("paramCompanyName", clsMainClass.GstrMailingName));
                paramList.Add(new ReportParameter("paramAddress",
                   clsMainClass.GstrAddress1 + " " + clsMainClass.GstrAddress2 + (clsMainClass.GstrAddress3.Trim().Length == 0 ? "" : " " + clsMainClass.GstrAddress3)
                   + (clsMainClass.GstrAddress4.Trim().Length == 0 ? "" : ", " + clsMainClass.GstrAddress4)));
                paramList.Add(new ReportParameter("paramReportName", this.cboPartyName.Text + " - statement from " + this.dtpFromDate.Text + " to " + this.dtpToDate.Text));
                paramList.Add(new ReportParameter("paramStartDate",this.dtpFromDate.Text));

                double dValue = 0;
                // The opening value for the ledger is its master opening balance at the exact year
                // start. Otherwise it is debit minus credit from year start to the day before From
                // Date, the same sign as OpeningBalance. Debits 700 and credits 200 give 500. The
                // loop keeps the last row read.
                if (dtpFromDate.Value == clsMainClass.GdtStartDate)
                {
                    // If no LedgerMaster row matches, dValue stays 0.
                    string strSqlCmd = "Select OpeningBalance from LedgerMaster where CompanyCode=" + clsMainClass.GlCompanyCode + " and FinancialYear=" + clsMainClass.GlFinancialNo
                            + " and LedgerName=?";
                    OdbcCommand Gcmd1 = clsMainClass.Gcon.CreateCommand();
                    Gcmd1.CommandText = strSqlCmd;
                    Gcmd1.Parameters.AddWithValue("@LedgerName", this.cboPartyName.Text);
                    OdbcDataReader GReader = Gcmd1.ExecuteReader();
                    while (GReader.Read())
                    {
                        dValue = GReader.GetDouble(0);
                    }
                }
                else
                {
                    string strSqlCmd = "Select Sum(Debit) As F_Debit, Sum(Credit) As F_Credit from Q_LedgerDayBook where CompanyCode=" + clsMainClass.GlCompanyCode + " and FinancialYear="
                            + clsMainClass.GlFinancialNo + " and TransDate between cdate('" + clsMainClass.GdtStartDate.ToString() + "') and cdate('"
                            + dtpFromDate.Value.AddDays(-1).ToString() + "') and LedgerName=?";
                    OdbcCommand Gcmd1 = clsMainClass.Gcon.CreateCommand();
                    Gcmd1.CommandText = strSqlCmd;
                    Gcmd1.Parameters.AddWithValue("@LedgerName", this.cboPartyName.Text);
                    OdbcDataReader GReader = Gcmd1.ExecuteReader();
                    while (GReader.Read())
                    {
                        dValue = (GReader.IsDBNull(0) ? 0 : GReader.GetDouble(0)) - (GReader.IsDBNull(1) ? 0 : GReader.GetDouble(1));
                    }
                }

                // Types 4 and 5 share rptLedgerStatement.rdlc and differ only in this flag: 0 here
                // and 1 for the day book.
                paramList.Add(new ReportParameter("paramIsDayBook", "0"));
                paramList.Add(new ReportParameter("paramOpeningValue", dValue.ToString()));
                this.reportViewer1.LocalReport.SetParameters(paramList);
            }
            else if (this.iReportType == 5)
            {
                // Checks To Date again under the caption "Date". Both dates have already passed
                // the checks at the top of the handler.
                if (clsFieldValidation.IsDateInPeriod(this.dtpToDate.Value, "Date") == false) { return; }

                this.reportViewer1.LocalReport.ReportPath = clsFieldValidation.ReportPath + @"\Reports\rptLedgerStatement.rdlc";

                OdbcCommand Gcmd = clsMainClass.Gcon.CreateCommand();
                OdbcDataAdapter GAdapter = new OdbcDataAdapter();
                DataSet gDataSet = new DataSet();
                // The day book lists the rows of every ledger except Cash in the range, with SLNO
                // 1 rows dropped. The opening value below comes from the Cash ledger alone.
                Gcmd.CommandText = "Select * from [Q_LedgerDayBook] where CompanyCode=" + clsMainClass.GlCompanyCode 
                    + " and FinancialYear=" + clsMainClass.GlFinancialNo  + " and TransDate between cdate('" + this.dtpFromDate.Text + "') and cdate('" + this.dtpToDate.Text + "') and LedgerName<>'Cash' and SLNO <> 1";
                GAdapter.SelectCommand = Gcmd;
                GAdapter.Fill(gDataSet);
                DataTable g_dtbl = gDataSet.Tables[0];
                Microsoft.Reporting.WinForms.ReportDataSource crDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", g_dtbl);
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(crDataSource1);

                List<ReportParameter> paramList = new List<ReportParameter>();
                paramList.Add(new ReportParameter("paramCompanyName", clsMainClass.GstrMailingName));
                paramList.Add(new ReportParameter("paramAddress", 
                    clsMainClass.GstrAddress1 + " " + clsMainClass.GstrAddress2 + (clsMainClass.GstrAddress3.Trim().Length == 0 ? "" : " " + clsMainClass.GstrAddress3)
                    + (clsMainClass.GstrAddress4.Trim().Length == 0 ? "" : ", " + clsMainClass.GstrAddress4)));
                paramList.Add(new ReportParameter("paramReportName", "DayBook from " + this.dtpFromDate.Text + " to " + this.dtpToDate.Text));
                paramList.Add(new ReportParameter("paramStartDate", this.dtpFromDate.Text));
            
                double dValue = 0;
                // The same year-start rule as type 4, applied to Cash. The == compares full
                // DateTime values, so the time of day must match as well as the date.
                if (dtpFromDate.Value == clsMainClass.GdtStartDate)
                {
                    // The ledger name is a fixed literal here, so no parameter is bound.
                    string strSqlCmd = "Select OpeningBalance from LedgerMaster where CompanyCode=" + clsMainClass.GlCompanyCode + " and FinancialYear=" 
                        + clsMainClass.GlFinancialNo + " and LedgerName='Cash'";
                    OdbcCommand Gcmd1 = clsMainClass.Gcon.CreateCommand();
                    Gcmd1.CommandText = strSqlCmd;
                    OdbcDataReader GReader = Gcmd1.ExecuteReader();
                    while (GReader.Read())
                    {
                        dValue = GReader.GetDouble(0);
                    }
                }
                else
                {
                    string strSqlCmd = "Select Sum(Debit) As F_Debit, Sum(Credit) As F_Credit from Q_LedgerDayBook where CompanyCode=" + clsMainClass.GlCompanyCode + " and FinancialYear="
                        + clsMainClass.GlFinancialNo + " and TransDate between cdate('" + clsMainClass.GdtStartDate.ToString() + "') and cdate('" + dtpFromDate.Value.AddDays(-1).ToString() + "') and LedgerName='Cash'";
                    OdbcCommand Gcmd1 = clsMainClass.Gcon.CreateCommand();
                    Gcmd1.CommandText = strSqlCmd;
                    OdbcDataReader GReader = Gcmd1.ExecuteReader();
                    while (GReader.Read())
                    {
                        // Debit minus credit, as in type 4. Debits 700 and credits 200 give 500.
                        dValue = (GReader.IsDBNull(0) ? 0 : GReader.GetDouble(0)) - (GReader.IsDBNull(1) ? 0 : GReader.GetDouble(1));
                    }
                }
                // The day-book flag for the shared layout. The opening value is Cash's balance
                // before From Date.
                paramList.Add(new ReportParameter("paramIsDayBook", "1"));
                paramList.Add(new ReportParameter("paramOpeningValue", dValue.ToString()));
                this.reportViewer1.LocalReport.SetParameters(paramList);
            }

            // Runs for every report type, including an unknown one. In that case the viewer shows
            // an empty report.
            this.reportViewer1.LocalReport.Refresh();
            // Print layout with full-page zoom, then RefreshReport renders the configured report.
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.FullPage;
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// The KeyPress of all three inputs goes to the same clsFieldValidation.NextField helper,
        /// which receives the event arguments unchanged.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void cboPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }
    }
}
