/*
 * Lets the user pick one customer/vendor ledger or the first list entry, plus a customer/vendor
 * filter, and then shows either a party master listing or envelope slips in the report viewer.
 * Load fills both combo boxes. The Show button builds a LedgerMaster query on the shared ODBC
 * connection, binds the result table to the chosen local report, sets that report's own parameters
 * and renders it. The envelope checkbox enables and clears the two option boxes, which are read
 * only for the envelope report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace EasyInvoice
{
    public partial class frmReportParty : Form
    {
        public frmReportParty()
        {
            InitializeComponent();
        }

        private void frmReportParty_Resize(object sender, EventArgs e)
        {
            // Fixed offsets keep the viewer filling the form below the group box. The group box is
            // centred 6 pixels left of middle: for a form width of 1000 and a box width of 772,
            // Left is (1000 - 772) / 2 - 6 = 108.
            reportViewer1.Left = 9; reportViewer1.Width = this.Width - 22;
            reportViewer1.Top = 77; reportViewer1.Height = this.Height - 112;
            groupBox1.Left = (this.Width - groupBox1.Width) / 2 - 6; groupBox1.Top = 0;
        }

        private void frmReportParty_Load(object sender, EventArgs e)
        {
            // Only non-ledger-mode creditor and debtor ledgers for the current company and year
            // are listed, sorted by name.
            clsDataAccess.FillComboText(cboPartyName, "LedgerMaster", "LedgerName", true, " AccountType in ( 'Sundry Creditors', 'Sundry Debtors') and ledgermode = false and " + clsFieldValidation.GSqlCompanyAndYear + " order by LedgerName");
            // btnPreview_Click treats index 0 as no single-party filter, so the first Show lists
            // every matching party.
            cboPartyName.SelectedIndex = 0;
            // Item order matters: indexes 0, 1 and 2 select both account types, Sundry Debtors or
            // Sundry Creditors in the query, and also pick the report title and paramCustomerType.
            cboShowParty.Items.Add("All");
            cboShowParty.Items.Add("Show Customers Only");
            cboShowParty.Items.Add("Show Vendors Only");
            cboShowParty.SelectedIndex = 0;
            cboPartyName.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Reset drops the previously loaded report definition, so switching between the
            // envelope and master report files takes effect.
            reportViewer1.Reset();
            if (chkEnvelopeSlip.Checked)
            {
                reportViewer1.LocalReport.ReportPath = clsFieldValidation.ReportPath + @"\Reports\rptPartyEnvelope.rdlc";
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = clsFieldValidation.ReportPath + @"\Reports\rptPartyMaster.rdlc";
            }
            string sqlComm;
            OdbcCommand cmd = clsMainClass.Gcon.CreateCommand();
            OdbcDataAdapter adapter = new OdbcDataAdapter();
            DataSet ds = new DataSet();
            // Every later filter is appended with "and" onto this base condition.
            sqlComm = "Select * from LedgerMaster where ledgermode = false and " + clsFieldValidation.GSqlCompanyAndYear;
            if (cboPartyName.SelectedIndex != 0)
            {
                // ODBC binds "?" markers by position, so the parameter name is only a label; this
                // is the only marker in the query.
                sqlComm = sqlComm + " and LedgerName=?";
                cmd.Parameters.AddWithValue("@LedgerName", cboPartyName.Text);
            }
            if (cboShowParty.SelectedIndex == 0)
            {
                sqlComm = sqlComm + " and AccountType in ( 'Sundry Creditors', 'Sundry Debtors')";
            }
            else if (cboShowParty.SelectedIndex == 1)
            {
                sqlComm = sqlComm + " and AccountType in ('Sundry Debtors')";
            }
            else if (cboShowParty.SelectedIndex == 2)
            {
                sqlComm = sqlComm + " and AccountType in ( 'Sundry Creditors')";
            }
            cmd.CommandText = sqlComm;
            adapter.SelectCommand = cmd;
            adapter.Fill(ds);

            DataTable dt = ds.Tables[0];
            // ReportViewer binds data sources by name, so the report file must read this table as
            // DataSet1.
            ReportDataSource rptDS = new ReportDataSource("DataSet1", dt);
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(rptDS);
            List<ReportParameter> paramList = new List<ReportParameter>();
            
            // The two report files take different parameter sets, so only the matching set is
            // sent. The envelope flags are passed as the strings "True" or "False".
            if (chkEnvelopeSlip.Checked)
            {
                paramList.Add(new ReportParameter("paramShowContactPerson", chkContactPerson.Checked.ToString()));
                paramList.Add(new ReportParameter("paramShowShippingAddress", chkShipping.Checked.ToString()));
            }
            else
            {

                paramList.Add(new ReportParameter("paramCompanyName", clsMainClass.GstrMailingName));
                // Address parts 1 and 2 are joined with a space, part 3 is added after a space
                // only if it is not blank, and part 4 after a comma; with part 3 blank this gives
                // "A1 A2, A4".
                paramList.Add(new ReportParameter("paramAddress", clsMainClass.GstrAddress1 + ' ' + clsMainClass.GstrAddress2 + (clsMainClass.GstrAddress3.Trim().Length == 0 ? "" : " " + clsMainClass.GstrAddress3) + (clsMainClass.GstrAddress4.Trim().Length == 0 ? "" : ", " + clsMainClass.GstrAddress4)));
                if (cboShowParty.SelectedIndex == 0)
                {
                    paramList.Add(new ReportParameter("paramReportName", "Customer/Vendor Master as on " + DateTime.Today.ToString("dd/MM/yyyy")));
                }
                else if (cboShowParty.SelectedIndex == 1)
                {
                    paramList.Add(new ReportParameter("paramReportName", "Customer Master as on " + DateTime.Today.ToString("dd/MM/yyyy")));
                }
                else if (cboShowParty.SelectedIndex == 2)
                {
                    paramList.Add(new ReportParameter("paramReportName", "Vendor Master as on " + DateTime.Today.ToString("dd/MM/yyyy")));
                }
                // The report receives the filter index as text: "0", "1" or "2".
                paramList.Add(new ReportParameter("paramCustomerType", cboShowParty.SelectedIndex.ToString()));
            }
            reportViewer1.LocalReport.SetParameters(paramList);
            reportViewer1.LocalReport.Refresh();
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.RefreshReport();

        }

        private void cboPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter acts like Tab and moves focus to the next control.
                SendKeys.Send("{Tab}");
            }
        }

        private void cboShowParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void chkHideZero_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
        }

        private void chkEnvelopeSlip_CheckedChanged(object sender, EventArgs e)
        {
            // Both option boxes are unchecked on every toggle, so envelope options always start
            // off, and they are disabled whenever the master report is selected.
            if (chkEnvelopeSlip.Checked)
            {
                chkContactPerson.Enabled = true; chkContactPerson.Checked = false;
                chkShipping.Enabled = true; chkShipping.Checked = false;
            }
            else
            {
                chkContactPerson.Checked = false; chkContactPerson.Enabled = false;
                chkShipping.Checked = false; chkShipping.Enabled = false;
            }
        }
    }
}
