/*
 * Lets the user pick an entry type and an inclusive date range, then sends the matching stored
 * entries to an accounting package over HTTP on a local port, or writes sales invoices to one XML
 * file. The load handler fills the entry list and selects the posting option, and the two option
 * handlers switch the port box or the location box on. btnExport_Click checks the voucher type
 * name held in clsMainClass for the chosen type, then hands off to ExportReceipt or ExportSales.
 * When posting, both methods read rows through the shared ODBC connection clsMainClass.Gcon and
 * probe the port with a GET first. They then post one XML envelope per row and scan each reply for
 * an error count and a line message, which goes to a temporary log opened in Notepad at the end.
 * ExportSales can also create a missing party ledger or stock item and post the same invoice
 * again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace EasyInvoice
{
    public partial class frmExport : Form
    {
        /// <summary>
        /// Built by the designer code behind InitializeComponent. Lists and defaults are filled
        /// later in frmExport_Load, once the controls exist.
        /// </summary>
        public frmExport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, when the form is first shown. It leaves the form with the first entry type
        /// selected, both dates set to today and the posting option chosen, so only the port box is
        /// active.
        /// </summary>
        private void frmExport_Load(object sender, EventArgs e)
        {

            // The entry types are matched by their text in btnExport_Click, so their spelling must
            // stay in step with those comparisons.
            cboEntryType.Items.Add("Contra");
            // Only Receipt and Sales lead to an export further down, so adding a type here also
            // needs a branch in btnExport_Click before it does anything.
            cboEntryType.Items.Add("Payment");
            cboEntryType.Items.Add("Receipt");
            cboEntryType.Items.Add("Journal");
            cboEntryType.Items.Add("Sales");
            cboEntryType.Items.Add("Purchase");
            cboEntryType.Items.Add("CreditNote");
            cboEntryType.Items.Add("DebitNote");

            // Index 0 selects "Contra".
            cboEntryType.SelectedIndex = 0;

            // Both pickers start at today. An export run without changing them covers only today's
            // entries, because ExportReceipt and ExportSales use these values as the inclusive
            // ends of their date queries.
            dtpFromDate.Value = DateTime.Today;
            dtpToDate.Value = DateTime.Today;
            // Setting rdoTally here raises CheckedChanged, which enables the port box and fills in
            // the default port.
            rdoTally.Checked = true;
            // These two are set directly rather than left to rdoFile_CheckedChanged, which runs
            // only when rdoFile's checked state actually changes. On a fresh form that may never
            // happen, so the location box and browse button would otherwise stay in their designer
            // state.
            txtLocation.Enabled = false;
            btnOpen.Enabled = false;

        }

        /// <summary>
        /// Closes the form. An export that already posted entries is not affected, since every post
        /// is sent as soon as its voucher is built.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Turns a chosen folder into the full path of the XML file that the file branch of
        /// ExportSales writes to. Cancelling the dialog leaves txtLocation as it was.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // The description is shown above the folder tree in the dialog, so it is the only
            // guidance the user gets while picking the target folder.
            folderBrowserDialog1.Description = "Easy Invoice-Select the back file location from the below box.";
            // The path is built only on OK. The name depends on today's date, not on the date
            // range being exported, so two exports on the same day into the same folder give the
            // same file name.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // The file name is "Invoice" followed by today's year, month and day, month and
                // day padded to two digits, so each day gets its own name: Invoice20260111.xml.
                txtLocation.Text = folderBrowserDialog1.SelectedPath + "\\Invoice" + DateTime.Today.Year.ToString() + 
                    DateTime.Today.Month.ToString("00") + DateTime.Today.Day.ToString("00") + ".xml";
            }
        }

        /// <summary>
        /// CheckedChanged fires both when this option becomes checked and when it becomes
        /// unchecked, so a single handler covers both states of the port box.
        /// </summary>
        private void rdoTally_CheckedChanged(object sender, EventArgs e)
        {
            // Reads the new state directly instead of tracking it, so the handler works whichever
            // control caused the change.
            if (rdoTally.Checked == true)
            {
                txtPortNo.Enabled = true;
                // Each time this option is picked again the port is reset to 9000, replacing any
                // typed value.
                txtPortNo.Text = "9000";
            }
            else
            {
                // When the file option takes over, the port text is cleared and the box disabled.
                // The file branch of ExportSales never reads the port, and the blank-port check
                // only runs in the posting branches.
                txtPortNo.Text = "";
                txtPortNo.Enabled = false;
            }
        }

        /// <summary>
        /// Pairs with rdoTally_CheckedChanged: whichever option is chosen, only its own input stays
        /// enabled, so the user can't fill in the field of the other mode by mistake.
        /// </summary>
        private void rdoFile_CheckedChanged(object sender, EventArgs e)
        {
            // The location is cleared on every change of this option, checked or unchecked.
            txtLocation.Text = "";
            // The box and the browse button are enabled together. The path can then come either
            // from btnOpen_Click or be typed in directly; ExportSales only checks that it is not
            // blank.
            if (rdoFile.Checked == true)
            {
                txtLocation.Enabled = true;
                btnOpen.Enabled = true;
            }
            else
            {
                // Disabling both keeps the user from editing a path that the posting branch would
                // ignore.
                txtLocation.Enabled = false;
                btnOpen.Enabled = false;
            }
        }

        /// <summary>
        /// Only Receipt and Sales lead to an export. Each first requires its voucher type name to
        /// be filled in on the settings screen.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // cboEntryType.Text is compared with the exact strings added in frmExport_Load. A
            // renamed item there would silently match no branch here.
            if (cboEntryType.Text == "Contra")
            {
                if (string.IsNullOrWhiteSpace(clsMainClass.GstrTallyContraName))
                {
                    clsMainClass.ShowInfoMessage("Tally contra voucher name is blank.\nPlease enter tally contra voucher name in setting screen.");
                    return;
                }
            }
            else if (cboEntryType.Text == "Receipt")
            {
                // This name is needed before anything is read, because ExportReceipt writes it
                // into VCHTYPE, VOUCHERTYPENAME and the name of each bank allocation.
                if (string.IsNullOrWhiteSpace(clsMainClass.GstrTallyReceiptName))
                {
                    clsMainClass.ShowInfoMessage("Tally receipt voucher name is blank.\nPlease enter tally receipt voucher name in setting screen.");
                    return;
                }
                // The export runs on the UI thread and returns only when every row has been
                // handled or an exception has ended it. Until then the form repaints only through
                // its explicit Refresh calls.
                ExportReceipt();
            }
            else if (cboEntryType.Text == "Sales")
            {
                // Only this emptiness test reads GstrTallySalesName. ExportSales writes the fixed
                // text 'Invoice' as the voucher type of every voucher it builds.
                if (string.IsNullOrWhiteSpace(clsMainClass.GstrTallySalesName))
                {
                    clsMainClass.ShowInfoMessage("Tally sales voucher name is blank.\nPlease enter tally sales voucher name in setting screen.");
                    return;
                }

                // ExportSales handles both the posting and the file output itself, choosing
                // between them by rdoTally.
                ExportSales();
            }

        }


        /// <summary>
        /// Exports receipts dated between the two pickers, both ends included, for the current
        /// company and year, in ReceiptNo order. Work happens only when the local posting option is
        /// chosen.
        /// </summary>
        private void ExportReceipt()
        {
            // The outer try covers the database reads, the voucher posts and the reply parsing.
            // The inner try around the probe handles only the first connection, so its failures
            // get their own message and title.
            try
            {
                // Commands are made on the shared open connection clsMainClass.Gcon. This form
                // neither opens nor closes it, so it must already be connected when an export
                // starts.
                OdbcCommand cmd = clsMainClass.Gcon.CreateCommand();
                // BETWEEN includes both end dates. The GSqlCompanyAndYear condition is appended to
                // this and every later query.
                cmd.CommandText = "Select * from ReceiptNote where ReceiptDate between cdate('" + clsFieldValidation.GetDateOnly(dtpFromDate.Value) + "') and cdate('" + clsFieldValidation.GetDateOnly(dtpToDate.Value) + "') and " + clsFieldValidation.GSqlCompanyAndYear + " Order by ReceiptNo";
                // dr stays open for the whole run. Each Read in the loop below moves to the next
                // receipt while nested readers fetch its bill-by-bill rows.
                OdbcDataReader dr = cmd.ExecuteReader();


                // An empty range ends here with a message, before the port number is checked.
                if (dr.HasRows == false)
                {
                    // A range with no rows ends before the progress box appears, so nothing on the
                    // form changes apart from the message.
                    clsMainClass.ShowInfoMessage("There is no receipt entry for export to tally.");
                    return;
                }

                // All the remaining work for receipts sits inside this branch. With the file
                // option chosen, the method ends here without further output.
                if (rdoTally.Checked == true)
                {
                    // Only a blank port is refused here. Any other text goes straight into the
                    // URL, and a value that can't form a valid address makes the probe below
                    // throw, which its catch reports.
                    if (txtPortNo.Text.Trim() == "")
                    {
                        clsMainClass.ShowInfoMessage("You must enter the port number.");
                        txtPortNo.Focus();
                        return;
                    }

                    // The progress box is shown before any network call. Refresh repaints it at
                    // once, because the blocking loop below stops the form's messages from being
                    // handled until it ends.
                    grbProgress.Visible = true;
                    label2.Text = "Please wait... Receipt export into tally is in progress...";
                    this.Refresh();


                    try
                    {
                        // A plain GET to the local port checks that the accounting package is
                        // listening before any entry is posted. A failure here ends the export
                        // with nothing sent.
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://LocalHost:" + txtPortNo.Text);
                        // GetResponse throws a WebException when the connection is refused or the
                        // reply carries an error status. That lands in the catch below and ends
                        // the export before any voucher is built.
                        HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                        StreamReader sr = new StreamReader(response.GetResponseStream());

                        // The probe reply is split on '\n' only, so each line may keep a trailing
                        // '\r'. The message below drops the last two characters of its line for
                        // that reason or for any other ending the reply carries.
                        string[] ress = sr.ReadToEnd().Split('\n');
                        sr.Close();
                        // A reply of more than four lines is shown to the user as its second line
                        // minus its last two characters.
                        if (ress.Length > 4)
                        {
                            clsMainClass.ShowInfoMessage(ress[1].Substring(0, ress[1].Length - 2));
                        }
                    }
                    catch (Exception ex)
                    {
                        // The progress box is hidden before the message is shown, so the dialog
                        // doesn't appear over a stale "in progress" label.
                        grbProgress.Visible = false;
                        this.Refresh();

                        // This compares the exception's message text, so only that exact text gets
                        // the hint to open the package. Every other failure shows the inner
                        // exception's message when there is one, else its own.
                        if (ex.Message == "Unable to connect to the remote server")
                        {
                            clsMainClass.ShowErrorMessage("Tally Connection", "Plese open the tally and check whether the tally ODBC server is running or not.");
                        }
                        else
                        {
                            // The inner exception's message is preferred when present, since a
                            // WebException often wraps the socket error that says why the
                            // connection failed.
                            clsMainClass.ShowErrorMessage("Tally Connection", ex.InnerException != null ? ex.InnerException.Message : ex.Message);
                        }


                        // Returning here sends nothing at all: the loop below only starts once the
                        // probe has succeeded.
                        return;
                    }


                    // HaveLineErrors records whether the error log has been started during this
                    // run. It decides both whether the header still has to be written and whether
                    // the log is closed off and opened once the loop ends.
                    bool HaveLineErrors = false;

                    // Rows arrive in ReceiptNo order, so the log lists rejected receipts in the
                    // same order.
                    while (dr.Read())
                    {

                        // Each receipt is posted as its own envelope holding one voucher. A
                        // rejected entry is logged and the loop goes on to the next.
                        string strVoucherXml = "<ENVELOPE>";
                        strVoucherXml = strVoucherXml + "<HEADER>";
                        strVoucherXml = strVoucherXml + "<TALLYREQUEST>Import Data</TALLYREQUEST>";
                        strVoucherXml = strVoucherXml + "</HEADER>";
                        strVoucherXml = strVoucherXml + "<BODY>";
                        strVoucherXml = strVoucherXml + "<IMPORTDATA>";
                        strVoucherXml = strVoucherXml + "<REQUESTDESC>";
                        strVoucherXml = strVoucherXml + "<REPORTNAME>Vouchers</REPORTNAME>";
                        strVoucherXml = strVoucherXml + "</REQUESTDESC>";
                        strVoucherXml = strVoucherXml + "<REQUESTDATA>";
                        strVoucherXml = strVoucherXml + "<TALLYMESSAGE>";

                        // Every name taken from settings or data passes through Funamp, Funquot
                        // and Funapos, in that order, before going into the XML. The same chain is
                        // used for each ledger, party, bank, unit and item name in both export
                        // methods, so a change to it has to be made everywhere.
                        strVoucherXml = strVoucherXml + "<VOUCHER VCHTYPE='" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(clsMainClass.GstrTallyReceiptName))) + "' ACTION='Create'>";
                        // Dates are sent as yyyyMMdd text.
                        strVoucherXml = strVoucherXml + "<DATE>" + Convert.ToDateTime(dr["ReceiptDate"]).ToString("yyyyMMdd") + "</DATE>";
                        strVoucherXml = strVoucherXml + "<VOUCHERTYPENAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(clsMainClass.GstrTallyReceiptName))) + "</VOUCHERTYPENAME>";
                        // ReceiptNo goes in as plain text with no escaping. The same value names
                        // the receipt in the error log and forms part of the bank allocation name.
                        strVoucherXml = strVoucherXml + "<VOUCHERNUMBER>" + dr["ReceiptNo"].ToString() + "</VOUCHERNUMBER>";
                        // The credit ledger is treated as the party. It is credited with CrAmount
                        // and, when BillbyBill is set, split across the rows of ReceiptBillbyBill
                        // in SlNo order as "Agst Ref" allocations.
                        strVoucherXml = strVoucherXml + "<PARTYLEDGERNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["CrLedger"].ToString()))) + "</PARTYLEDGERNAME>";
                        // The effective date is the receipt date as well, in the same yyyyMMdd
                        // text.
                        strVoucherXml = strVoucherXml + "<EFFECTIVEDATE>" + Convert.ToDateTime(dr["ReceiptDate"]).ToString("yyyyMMdd") + "</EFFECTIVEDATE>";
                        strVoucherXml = strVoucherXml + "<ISINVOICE>No</ISINVOICE>";

                        strVoucherXml = strVoucherXml + "<ALLLEDGERENTRIES.LIST>";
                        strVoucherXml = strVoucherXml + "<LEDGERNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["CrLedger"].ToString()))) + "</LEDGERNAME>";
                        strVoucherXml = strVoucherXml + "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>";
                        strVoucherXml = strVoucherXml + "<LEDGERFROMITEM>No</LEDGERFROMITEM>";
                        strVoucherXml = strVoucherXml + "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>";
                        strVoucherXml = strVoucherXml + "<ISPARTYLEDGER>Yes</ISPARTYLEDGER>";
                        // The "#########.00" format gives two decimals, no thousands separator and
                        // the current culture's decimal mark, so 1234.5 prints as 1234.50.
                        strVoucherXml = strVoucherXml + "<AMOUNT>" + Convert.ToDouble(dr["CrAmount"]).ToString("#########.00") + "</AMOUNT>";
                        // Convert.ToBoolean throws on a DBNull BillbyBill, and the outer catch
                        // then ends the whole run, leaving earlier receipts already posted.
                        if (Convert.ToBoolean(dr["BillbyBill"]))
                        {
                            // The bill rows are read with a second command while dr is still
                            // positioned on the current receipt, so its values remain available
                            // for the rest of this voucher.
                            OdbcCommand cmd1 = clsMainClass.Gcon.CreateCommand();
                            // dr is still open on the same connection while this reader runs. The
                            // ODBC driver behind Gcon must therefore allow several active readers
                            // at once. Every nested query in this form relies on the same thing.
                            cmd1.CommandText = "SELECT * FROM ReceiptBillbyBill where ReceiptNo=" + dr["ReceiptNo"].ToString() + " and " + clsFieldValidation.GSqlCompanyAndYear + " Order BY SlNo";
                            OdbcDataReader dr1 = cmd1.ExecuteReader();

                            // Each ReceiptBillbyBill row becomes one allocation inside the credit
                            // ledger entry. A BillbyBill receipt with no such rows gets no
                            // allocations at all.
                            while (dr1.Read())
                            {
                                strVoucherXml = strVoucherXml + "<BILLALLOCATIONS.LIST>";
                                strVoucherXml = strVoucherXml + "<NAME>" + dr1["BillNo"].ToString() + "</NAME>";
                                strVoucherXml = strVoucherXml + "<BILLTYPE>Agst Ref</BILLTYPE>";
                                // ReceivedAmount is written per bill exactly as stored, with the
                                // same two-decimal format as the ledger amount above.
                                strVoucherXml = strVoucherXml + "<AMOUNT>" + Convert.ToDouble(dr1["ReceivedAmount"]).ToString("#########.00") + "</AMOUNT>";
                                strVoucherXml = strVoucherXml + "</BILLALLOCATIONS.LIST>";
                            }
                        }
                        // The credit entry is closed only after its allocations, because they have
                        // to be nested inside it.
                        strVoucherXml = strVoucherXml + "</ALLLEDGERENTRIES.LIST>";


                        // Second ledger entry: the debit side of the receipt, built from DrLedger.
                        strVoucherXml = strVoucherXml + "<ALLLEDGERENTRIES.LIST>";
                        strVoucherXml = strVoucherXml + "<LEDGERNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["DrLedger"].ToString()))) + "</LEDGERNAME>";
                        strVoucherXml = strVoucherXml + "<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>";
                        strVoucherXml = strVoucherXml + "<LEDGERFROMITEM>No</LEDGERFROMITEM>";
                        strVoucherXml = strVoucherXml + "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>";
                        strVoucherXml = strVoucherXml + "<ISPARTYLEDGER>Yes</ISPARTYLEDGER>";
                        strVoucherXml = strVoucherXml + "<ISLASTDEEMEDPOSITIVE>Yes</ISLASTDEEMEDPOSITIVE>";
                        // The debit ledger takes DrAmount with a leading minus and is marked
                        // deemed positive, balancing the credit line above.
                        strVoucherXml = strVoucherXml + "<AMOUNT>-" + Convert.ToDouble(dr["DrAmount"]).ToString("#########.00") + "</AMOUNT>";
                        // Any ReceiptMode other than "Cash" gets a bank allocation. "Cheque" and
                        // "D.D." map to Cheque/DD, "OnLine" to e-Fund Transfer, and anything else
                        // to Others. These comparisons are case-sensitive.
                        if (dr["ReceiptMode"].ToString() != "Cash")
                        {
                            strVoucherXml = strVoucherXml + "<BANKALLOCATIONS.LIST>";
                            strVoucherXml = strVoucherXml + "<DATE>" + Convert.ToDateTime(dr["ReceiptDate"]).ToString("yyyyMMdd") + "</DATE>";
                            strVoucherXml = strVoucherXml + "<INSTRUMENTDATE>" + Convert.ToDateTime(dr["ReceiptDate"]).ToString("yyyyMMdd") + "</INSTRUMENTDATE>";
                            // The allocation name joins the voucher type name, the receipt number
                            // and the date. For example, a voucher name of "Receipt" and number 12
                            // give "Receipt-12-" followed by the yyyyMMdd date.
                            strVoucherXml = strVoucherXml + "<NAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(clsMainClass.GstrTallyReceiptName))) + "-" + dr["ReceiptNo"].ToString() + "-" + Convert.ToDateTime(dr["ReceiptDate"]).ToString("yyyyMMdd") + "</NAME>";
                            // A case-sensitive match: "cheque" or "DD" would fall through to the
                            // Others transaction type.
                            if (dr["ReceiptMode"].ToString() == "Cheque" || dr["ReceiptMode"].ToString() == "D.D.")
                            {
                                strVoucherXml = strVoucherXml + "<TRANSACTIONTYPE>Cheque/DD</TRANSACTIONTYPE>";
                            }
                            else if (dr["ReceiptMode"].ToString() == "OnLine")
                            {
                                strVoucherXml = strVoucherXml + "<TRANSACTIONTYPE>e-Fund Transfer</TRANSACTIONTYPE>";
                            }
                            else
                            {
                                strVoucherXml = strVoucherXml + "<TRANSACTIONTYPE>Others</TRANSACTIONTYPE>";
                            }
                            // BankName comes from the receipt row itself and goes through the same
                            // escaping chain as the other names.
                            strVoucherXml = strVoucherXml + "<BANKNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["BankName"].ToString()))) + "</BANKNAME>";
                            // Both the favouring name and the bank party name are the credit
                            // ledger, which is treated as the party of this receipt.
                            strVoucherXml = strVoucherXml + "<PAYMENTFAVOURING>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["CrLedger"].ToString()))) + "</PAYMENTFAVOURING>";
                            strVoucherXml = strVoucherXml + "<PAYMENTMODE>Transacted</PAYMENTMODE>";
                            strVoucherXml = strVoucherXml + "<BANKPARTYNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["CrLedger"].ToString()))) + "</BANKPARTYNAME>";
                            // The bank allocation amount is taken from CrAmount and written
                            // negative.
                            strVoucherXml = strVoucherXml + "<AMOUNT>-" + Convert.ToDouble(dr["CrAmount"]).ToString("#########.00") + "</AMOUNT>";
                            // The bank allocation sits inside the debit ledger entry, which is why
                            // that entry's closing tag comes only after this block.
                            strVoucherXml = strVoucherXml + "</BANKALLOCATIONS.LIST>";
                        }
                        strVoucherXml = strVoucherXml + "</ALLLEDGERENTRIES.LIST>";



                        // The closing tags mirror the opening ones in reverse, ending the single
                        // voucher this envelope carries.
                        strVoucherXml = strVoucherXml + "</VOUCHER>";
                        strVoucherXml = strVoucherXml + "</TALLYMESSAGE>";
                        strVoucherXml = strVoucherXml + "</REQUESTDATA>";
                        strVoucherXml = strVoucherXml + "</IMPORTDATA>";
                        strVoucherXml = strVoucherXml + "</BODY>";
                        strVoucherXml = strVoucherXml + "</ENVELOPE>";


                        // A new request is created for each voucher because an HttpWebRequest can
                        // be sent only once.
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://LocalHost:" + txtPortNo.Text);
                        // Every post in this form uses the same settings: POST with an XML body,
                        // to the same local port the probe used.
                        request.Method = "POST";
                        request.ContentType = "application/xml";
                        request.Accept = "application/xml";

                        // The voucher is encoded as UTF-8, so names with non-ASCII characters
                        // reach the package in that encoding.
                        Byte[] arrData = System.Text.Encoding.UTF8.GetBytes(strVoucherXml);
                        // ContentLength must be the UTF-8 byte count, not the string length,
                        // because non-ASCII characters in names take more than one byte each.
                        request.ContentLength = arrData.Length;

                        // Disposing the request stream completes the body. GetResponse must come
                        // after this block, or the request would still be waiting for its body.
                        using (Stream requestStream = request.GetRequestStream())
                        {
                            requestStream.Write(arrData, 0, arrData.Length);
                        }

                        // A failed status makes GetResponse throw. The outer catch then reports it
                        // and stops the loop, so later receipts are not sent.
                        HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                        StreamReader sr = new StreamReader(response.GetResponseStream());



                        string[] res = sr.ReadToEnd().Split('\n');
                        sr.Close();

                        // Both indexes start at 0. If a reply holds no "<ERRORS>" line, the count
                        // below is read from the first line of the reply instead.
                        int iErrorsLine = 0, iLineErrorLine = 0;

                        // The reply is split on '\n' and scanned line by line, so this parsing
                        // depends on each tag arriving on its own line. When a tag occurs on
                        // several lines, the last one wins.
                        for (int i = 0; i < res.Length; i++)
                        {
                            if (res[i].Contains("<LINEERROR>"))
                            {
                                iLineErrorLine = i;
                            }
                            if (res[i].Contains("<ERRORS>"))
                            {
                                iErrorsLine = i;
                            }
                        }

                        // The error count is the text between "<ERRORS>" (8 characters) and
                        // "</ERRORS>" (9), hence start 8 and length minus 17. A trimmed
                        // "<ERRORS>1</ERRORS>" of 18 characters yields Substring(8, 1) = "1".
                        // Convert.ToInt16 throws if that text is not a number in short range, and
                        // the outer catch then ends the whole run.
                        int NoOfErrors = Convert.ToInt16(res[iErrorsLine].Trim().Substring(8, res[iErrorsLine].Trim().Length - 17));
                        // ReplaceFunapos is applied to the raw reply line before it is trimmed and
                        // cut, and the logged message is taken from that result.
                        string LineErrors = clsMainClass.ReplaceFunapos(res[iLineErrorLine]);
                        // iLineErrorLine stays 0 when no LINEERROR line is found. A positive count
                        // with no line message therefore writes nothing to the log.
                        if (NoOfErrors > 0 && iLineErrorLine > 0)
                        {
                            // The first rejection in a run creates the log file and writes its
                            // header. Later rejections only append rows to it.
                            if (HaveLineErrors == false)
                            {
                                // The log is err.txt in the temp folder. CreateFile is called on
                                // the first rejected entry of a run, and HaveLineErrors keeps the
                                // header from being written twice.
                                clsMainClass.GstrExportFileLocation = Path.GetTempPath() + "err.txt";
                                // CreateFile acts on GstrExportFileLocation, so the path has to be
                                // assigned first.
                                clsMainClass.CreateFile();
                                clsMainClass.WriteInFile("-----------------------------------------------------------------------------------------\r\n");
                                clsMainClass.WriteInFile("         Receipt No           |   Error Message\r\n");
                                clsMainClass.WriteInFile("-----------------------------------------------------------------------------------------\r\n");
                                HaveLineErrors = true;
                            }
                            // The message is the text between "<LINEERROR>" (11 characters) and
                            // "</LINEERROR>" (12), hence start 11 and length minus 23. The receipt
                            // number is padded to 30 so the "|" lines up with the header column.
                            clsMainClass.WriteInFile(dr["ReceiptNo"].ToString().PadRight(30, ' ') + "| " + LineErrors.Trim().Substring(11, LineErrors.Trim().Length - 23) + "\r\n");
                        }
                        // Closing the response releases its connection. Unclosed responses count
                        // against the per-host connection limit and can hold up later requests.
                        response.Close();
                    }
                    // Reached only when every receipt has been sent without an exception. Rejected
                    // entries are listed in the log but do not stop this point from being reached.
                    grbProgress.Visible = false;
                    this.Refresh();
                    clsMainClass.ShowInfoMessage("Receipt export is completed");
                    // The closing rule and the Notepad window appear only when at least one entry
                    // was rejected. The completion message is shown either way.
                    if (HaveLineErrors == true)
                    {
                        // This last rule is written without a line break, since nothing follows it
                        // in the log.
                        clsMainClass.WriteInFile("-----------------------------------------------------------------------------------------");
                        // Process.Start returns at once, so the form carries on while Notepad
                        // shows the log.
                        System.Diagnostics.Process.Start("notepad.exe", clsMainClass.GstrExportFileLocation);
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception ends the remaining entries. Entries already sent before it are not
                // undone.
                grbProgress.Visible = false;
                // The progress box is hidden and repainted before the error dialog, the same way
                // as in the probe's catch.
                this.Refresh();
                // Only the exception message is shown, under the method name as its title. The
                // receipt being built when it failed is not named.
                clsMainClass.ShowErrorMessage("ExportReceipt", ex.Message);
            }

        }

        /// <summary>
        /// Exports sales invoices dated between the two pickers, both ends included, in EntryNo
        /// order. They are either posted one by one to the local port, creating missing party
        /// ledgers and stock items, or written to a single XML file.
        /// </summary>
        private void ExportSales()
        {
            // One try covers both output modes, so any exception in either branch ends the run
            // with the same kind of message.
            try
            {
                OdbcCommand cmd = clsMainClass.Gcon.CreateCommand();
                cmd.CommandText = "Select * from SalesMaster where EntryDate between cdate('" + clsFieldValidation.GetDateOnly(dtpFromDate.Value) + "') and cdate('" + clsFieldValidation.GetDateOnly(dtpToDate.Value) + "') and " + clsFieldValidation.GSqlCompanyAndYear + " Order by EntryNo";
                // dr stays open across the whole loop in either branch. All the detail readers
                // below run while it is positioned on the current invoice.
                OdbcDataReader dr = cmd.ExecuteReader();

                // The empty check comes before the mode branch, so an empty range stops both the
                // posting and the file output before anything is shown or written.
                if (dr.HasRows == false)
                {
                    clsMainClass.ShowInfoMessage("There is no invoice entry for export to tally.");
                    return;
                }

                if (rdoTally.Checked == true)
                {
                    if (txtPortNo.Text.Trim() == "")
                    {
                        clsMainClass.ShowInfoMessage("You must enter the port number.");
                        txtPortNo.Focus();
                        return;
                    }

                    grbProgress.Visible = true;
                    label2.Text = "Please wait... Invoice export into tally is in progress...";
                    this.Refresh();

                    // These three are declared once because the probe, every voucher post and
                    // every master post below reuse them, each time replacing the previous object.
                    HttpWebRequest request;
                    HttpWebResponse response;
                    StreamReader sr;

                    try
                    {
                        // The probe has the same behaviour as in ExportReceipt: a GET to the local
                        // port, with an optional message taken from the reply.
                        request = (HttpWebRequest)WebRequest.Create("http://LocalHost:" + txtPortNo.Text);
                        response = (HttpWebResponse)request.GetResponse();
                        sr = new StreamReader(response.GetResponseStream());

                        string[] ress = sr.ReadToEnd().Split('\n');
                        sr.Close();
                        if (ress.Length > 4)
                        {
                            clsMainClass.ShowInfoMessage(ress[1].Substring(0, ress[1].Length - 2));
                        }
                    }
                    catch (Exception ex)
                    {
                        grbProgress.Visible = false;
                        this.Refresh();

                        if (ex.Message == "Unable to connect to the remote server")
                        {
                            clsMainClass.ShowErrorMessage("Tally Connection", "Plese open the tally and check whether the tally ODBC server is running or not.");
                        }
                        else
                        {
                            clsMainClass.ShowErrorMessage("Tally Connection", ex.InnerException != null ? ex.InnerException.Message : ex.Message);
                        }


                        return;
                    }


                    // As in ExportReceipt, this tracks whether the error log has already been
                    // started during this run.
                    bool HaveLineErrors = false;

                    while (dr.Read())
                    {
                        // retry lets one invoice be posted more than once. After a missing party
                        // ledger or stock item has been created, the same voucher is built and
                        // sent again. This repeats for as long as each attempt fails on something
                        // that can be created. The party ledger is created once at most: if the
                        // voucher is refused for it again, that refusal is logged.
                        bool retry;
                        // partyCreated is reset for each invoice, so every invoice may trigger one
                        // party ledger creation of its own.
                        bool partyCreated = false;
                        do
                        {
                            // retry has to be cleared at the start of every pass. Otherwise a pass
                            // that ends by logging an error would keep the previous pass's true
                            // value and run again.
                            retry = false;

                            // The voucher is rebuilt from scratch on each pass, so a retry after
                            // creating a master sends exactly the same content as before.
                            string strVoucherXml = "<ENVELOPE>";
                            strVoucherXml = strVoucherXml + "<HEADER>";
                            strVoucherXml = strVoucherXml + "<TALLYREQUEST>Import Data</TALLYREQUEST>";
                            strVoucherXml = strVoucherXml + "</HEADER>";
                            strVoucherXml = strVoucherXml + "<BODY>";
                            strVoucherXml = strVoucherXml + "<IMPORTDATA>";
                            strVoucherXml = strVoucherXml + "<REQUESTDESC>";
                            strVoucherXml = strVoucherXml + "<REPORTNAME>Vouchers</REPORTNAME>";
                            strVoucherXml = strVoucherXml + "</REQUESTDESC>";
                            strVoucherXml = strVoucherXml + "<REQUESTDATA>";
                            strVoucherXml = strVoucherXml + "<TALLYMESSAGE>";

                            // Voucher type and VOUCHERTYPENAME are the fixed text 'Invoice' in
                            // this branch and in the file branch alike.
                            strVoucherXml = strVoucherXml + "<VOUCHER VCHTYPE='Invoice' ACTION='Create'>";
                            strVoucherXml = strVoucherXml + "<DATE>" + Convert.ToDateTime(dr["EntryDate"]).ToString("yyyyMMdd") + "</DATE>";
                            strVoucherXml = strVoucherXml + "<STATENAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["ShipStateName"].ToString()))) + "</STATENAME>";
                            // GSTINNo goes in as stored, without the escaping chain used for
                            // names.
                            strVoucherXml = strVoucherXml + "<PARTYGSTIN>" + dr["GSTINNo"].ToString() + "</PARTYGSTIN>";
                            strVoucherXml = strVoucherXml + "<PARTYNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["PartyName"].ToString()))) + "</PARTYNAME>";
                            strVoucherXml = strVoucherXml + "<VOUCHERTYPENAME>Invoice</VOUCHERTYPENAME>";
                            // EntryNo serves as the reference, the voucher number and, further on,
                            // the name of the new bill. It also identifies the invoice in the
                            // error log.
                            strVoucherXml = strVoucherXml + "<REFERENCE>" + dr["EntryNo"].ToString() + "</REFERENCE>";
                            strVoucherXml = strVoucherXml + "<VOUCHERNUMBER>" + dr["EntryNo"].ToString() + "</VOUCHERNUMBER>";
                            strVoucherXml = strVoucherXml + "<PARTYLEDGERNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["PartyName"].ToString()))) + "</PARTYLEDGERNAME>";
                            strVoucherXml = strVoucherXml + "<EFFECTIVEDATE>" + Convert.ToDateTime(dr["EntryDate"]).ToString("yyyyMMdd") + "</EFFECTIVEDATE>";
                            strVoucherXml = strVoucherXml + "<ISINVOICE>No</ISINVOICE>";

                            // HASDISCOUNTS and the per-item DISCOUNT are written only when
                            // GbShowDiscountColumn is set.
                            if (clsMainClass.GbShowDiscountColumn)
                            {
                                strVoucherXml = strVoucherXml + "<HASDISCOUNTS>Yes</HASDISCOUNTS>";
                            }

                            strVoucherXml = strVoucherXml + "<ALLLEDGERENTRIES.LIST>";
                            strVoucherXml = strVoucherXml + "<LEDGERNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["PartyName"].ToString()))) + "</LEDGERNAME>";
                            strVoucherXml = strVoucherXml + "<ISDEEMEDPOSITIVE>YES</ISDEEMEDPOSITIVE>";
                            strVoucherXml = strVoucherXml + "<LEDGERFROMITEM>No</LEDGERFROMITEM>";
                            strVoucherXml = strVoucherXml + "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>";
                            strVoucherXml = strVoucherXml + "<ISPARTYLEDGER>Yes</ISPARTYLEDGER>";
                            // The party line is the debit side. It is marked deemed positive and
                            // its amount gets a leading minus, while sales, tax, charge and
                            // round-off lines carry positive credit amounts. The "#########.00"
                            // format prints no leading zero, so 0.5 becomes ".50".
                            strVoucherXml = strVoucherXml + "<AMOUNT>-" + Convert.ToDouble(dr["NetAmount"]).ToString("#########.00") + "</AMOUNT>";

                            strVoucherXml = strVoucherXml + "<BILLALLOCATIONS.LIST>";
                            strVoucherXml = strVoucherXml + "<NAME>" + dr["EntryNo"].ToString() + "</NAME>";
                            // Each invoice opens a new bill reference named after its EntryNo, for
                            // the full NetAmount.
                            strVoucherXml = strVoucherXml + "<BILLTYPE>New Ref</BILLTYPE>";
                            strVoucherXml = strVoucherXml + "<AMOUNT>-" + Convert.ToDouble(dr["NetAmount"]).ToString("#########.00") + "</AMOUNT>";
                            strVoucherXml = strVoucherXml + "</BILLALLOCATIONS.LIST>";

                            strVoucherXml = strVoucherXml + "</ALLLEDGERENTRIES.LIST>";

                            //----------------------Tax Details---------------------------//

                            OdbcCommand cmd2 = clsMainClass.Gcon.CreateCommand();
                            // When ShipStateCode equals GiStateCode the grouped totals come from
                            // the SGST and CGST rows; otherwise they come from the IGST rows. The
                            // HAVING clause keeps only this invoice within the current company and
                            // year. Convert.ToInt16 throws for a state code that is not a number
                            // in short range.
                            cmd2.CommandText = "SELECT CompanyCode, FinancialYear, EntryNo, TaxPresent, Sum(SalesTaxDetails.SaleAmount) AS SalesAmount FROM SalesTaxDetails where " + ((clsMainClass.GiStateCode == Convert.ToInt16(dr["ShipStateCode"].ToString())) ? "(TaxType='SGST' or TaxType='CGST')" : "TaxType='IGST'") + " GROUP BY CompanyCode, FinancialYear, EntryNo, TaxPresent HAVING EntryNo=" + dr["EntryNo"].ToString() + " and " + clsFieldValidation.GSqlCompanyAndYear;
                            // Each row of dr2 is one TaxPresent group of this invoice. Its
                            // SalesAmount is the sum of SaleAmount over every tax row in the
                            // group, so for same-state sales both the SGST and the CGST rows count
                            // toward it.
                            OdbcDataReader dr2 = cmd2.ExecuteReader();

                            // Each rate group becomes one sales ledger entry, with the items at
                            // that rate nested inside it as inventory allocations.
                            while (dr2.Read())
                            {
                                strVoucherXml = strVoucherXml + "<ALLLEDGERENTRIES.LIST>";
                                // TaxPresent is compared as text here, so only a value that reads
                                // exactly "0" maps to "Sales Exempt".
                                if (dr2["TaxPresent"].ToString() == "0")
                                {
                                    strVoucherXml = strVoucherXml + "<LEDGERNAME>Sales Exempt</LEDGERNAME>";
                                }
                                else
                                {
                                    if (clsMainClass.GiStateCode == Convert.ToInt16(dr["ShipStateCode"].ToString()))
                                    {
                                        // For same-state sales the ledger name doubles the
                                        // per-head rate, so a TaxPresent of 9 gives "Sales
                                        // GST@18%". Other states use the IGST rate as it is, e.g.
                                        // "Sales IGST@18%". These names must match sales ledgers
                                        // already present in the accounting company; a missing one
                                        // is only logged.
                                        strVoucherXml = strVoucherXml + "<LEDGERNAME>Sales GST@" + (Convert.ToDouble(dr2["TaxPresent"].ToString()) * 2).ToString() + "%</LEDGERNAME>";
                                    }
                                    else
                                    {
                                        strVoucherXml = strVoucherXml + "<LEDGERNAME>Sales IGST@" + dr2["TaxPresent"].ToString() + "%</LEDGERNAME>";
                                    }
                                }
                                strVoucherXml = strVoucherXml + "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>";
                                strVoucherXml = strVoucherXml + "<LEDGERFROMITEM>No</LEDGERFROMITEM>";
                                strVoucherXml = strVoucherXml + "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>";
                                strVoucherXml = strVoucherXml + "<ISPARTYLEDGER>No</ISPARTYLEDGER>";
                                // The group's summed SalesAmount is posted as a positive credit to
                                // the sales ledger chosen above.
                                strVoucherXml = strVoucherXml + "<AMOUNT>" + Convert.ToDouble(dr2["SalesAmount"]).ToString("#########.00") + "</AMOUNT>";

                                //Item Details
                                OdbcCommand cmd1 = clsMainClass.Gcon.CreateCommand();
                                cmd1.CommandText = "SELECT * FROM Q_SalesDetails where EntryNo=" + dr["EntryNo"].ToString() + " and " + ((clsMainClass.GiStateCode == Convert.ToInt16(dr["ShipStateCode"].ToString())) ? "CGSTPresent=" + dr2["TaxPresent"].ToString() : "IGSTPresent=" + (Convert.ToDouble(dr2["TaxPresent"].ToString())).ToString()) + " and " + clsFieldValidation.GSqlCompanyAndYear;
                                OdbcDataReader dr1 = cmd1.ExecuteReader();

                                // An item whose rate matches no tax group is never read, so it
                                // does not appear in the voucher.
                                while (dr1.Read())
                                {
                                    strVoucherXml = strVoucherXml + "<INVENTORYALLOCATIONS.LIST>";
                                    // The item name must match a stock item in the package. If
                                    // not, the reply names it and the missing-item branch below
                                    // may create it.
                                    strVoucherXml = strVoucherXml + "<STOCKITEMNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr1["ItemName"].ToString()))) + "</STOCKITEMNAME>";
                                    strVoucherXml = strVoucherXml + "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>";
                                    strVoucherXml = strVoucherXml + "<ISLASTDEEMEDPOSITIVE>No</ISLASTDEEMEDPOSITIVE>";
                                    strVoucherXml = strVoucherXml + "<ISAUTONEGATE>No</ISAUTONEGATE>";
                                    strVoucherXml = strVoucherXml + "<ISCUSTOMSCLEARANCE>No</ISCUSTOMSCLEARANCE>";
                                    strVoucherXml = strVoucherXml + "<ISTRACKCOMPONENT>No</ISTRACKCOMPONENT>";
                                    strVoucherXml = strVoucherXml + "<ISTRACKPRODUCTION>No</ISTRACKPRODUCTION>";
                                    strVoucherXml = strVoucherXml + "<ISPRIMARYITEM>No</ISPRIMARYITEM>";
                                    strVoucherXml = strVoucherXml + "<ISSCRAP>No</ISSCRAP>";

                                    // RATE is written only for tax-exclusive pricing, as price "/"
                                    // unit, e.g. "250.00/Nos".
                                    if (!clsMainClass.GbInclusiveSalesTax)
                                    {
                                        // Rate and unit are joined with "/", e.g. 250 and Nos give
                                        // "250.00/Nos". The unit goes through the same escaping
                                        // chain as the quantities below.
                                        strVoucherXml = strVoucherXml + "<RATE>" + Convert.ToDouble(dr1["Rate"]).ToString("############.00") + "/" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr1["UnitName"].ToString()))) + "</RATE>";
                                    }

                                    if (clsMainClass.GbShowDiscountColumn)
                                    {
                                        // DiscPresent is written as stored, with the same
                                        // two-decimal format.
                                        strVoucherXml = strVoucherXml + "<DISCOUNT>" + Convert.ToDouble(dr1["DiscPresent"]).ToString("############.00") + "</DISCOUNT>";
                                    }

                                    if (clsMainClass.GbInclusiveSalesTax)
                                    {
                                        // With tax-inclusive pricing the stored ItemAmount
                                        // includes tax, so the three tax heads are taken off. For
                                        // example, 1180 - (90 + 0 + 90) gives 1000.00.
                                        strVoucherXml = strVoucherXml + "<AMOUNT>" + ((Convert.ToDouble(dr1["ItemAmount"])) - (Convert.ToDouble(dr1["SGSTAmount"]) + Convert.ToDouble(dr1["IGSTAmount"]) + Convert.ToDouble(dr1["CGSTAmount"]))).ToString("#########.00") + "</AMOUNT>";

                                    }
                                    else
                                    {
                                        strVoucherXml = strVoucherXml + "<AMOUNT>" + (Convert.ToDouble(dr1["ItemAmount"])).ToString("#########.00") + "</AMOUNT>";
                                    }

                                    // The quantity is Qty's default text, a space and the escaped
                                    // unit name, e.g. "5 Nos". The same text is repeated as the
                                    // billed quantity and again inside the batch allocation.
                                    strVoucherXml = strVoucherXml + "<ACTUALQTY>" + dr1["Qty"].ToString() + " " + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr1["UnitName"].ToString()))) + "</ACTUALQTY>";
                                    strVoucherXml = strVoucherXml + "<BILLEDQTY>" + dr1["Qty"].ToString() + " " + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr1["UnitName"].ToString()))) + "</BILLEDQTY>";
                                    // Every item goes to the fixed location 'Main Location' and
                                    // batch 'Primary Batch', whatever the stored item data says.
                                    strVoucherXml = strVoucherXml + "<BATCHALLOCATIONS.LIST>";
                                    strVoucherXml = strVoucherXml + "<GODOWNNAME>Main Location</GODOWNNAME>";
                                    strVoucherXml = strVoucherXml + "<BATCHNAME>Primary Batch</BATCHNAME>";
                                    strVoucherXml = strVoucherXml + "<DYNAMICCSTISCLEARED>No</DYNAMICCSTISCLEARED>";

                                    // The batch amount repeats the inventory amount under the same
                                    // inclusive-tax rule; the two must stay in step.
                                    if (clsMainClass.GbInclusiveSalesTax)
                                    {
                                        strVoucherXml = strVoucherXml + "<AMOUNT>" + ((Convert.ToDouble(dr1["ItemAmount"])) - (Convert.ToDouble(dr1["SGSTAmount"]) + Convert.ToDouble(dr1["IGSTAmount"]) + Convert.ToDouble(dr1["CGSTAmount"]))).ToString("#########.00") + "</AMOUNT>";
                                    }
                                    else
                                    {
                                        strVoucherXml = strVoucherXml + "<AMOUNT>" + (Convert.ToDouble(dr1["ItemAmount"])).ToString("#########.00") + "</AMOUNT>";
                                    }

                                    strVoucherXml = strVoucherXml + "<ACTUALQTY>" + dr1["Qty"].ToString() + " " + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr1["UnitName"].ToString()))) + "</ACTUALQTY>";
                                    strVoucherXml = strVoucherXml + "<BILLEDQTY>" + dr1["Qty"].ToString() + " " + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr1["UnitName"].ToString()))) + "</BILLEDQTY>";
                                    strVoucherXml = strVoucherXml + "</BATCHALLOCATIONS.LIST>";
                                    strVoucherXml = strVoucherXml + "</INVENTORYALLOCATIONS.LIST>";
                                }
                                // The sales ledger entry closes after its items. The duty ledgers
                                // that follow are separate entries, not nested in it.
                                strVoucherXml = strVoucherXml + "</ALLLEDGERENTRIES.LIST>";
                                //Gst Details

                                if (Convert.ToDouble(dr2["TaxPresent"].ToString()) > 0)
                                {
                                    // Duty ledgers are added only for a non-zero rate, one entry
                                    // per tax row in TaxType order. Each is named like "CGST
                                    // Output@9%".
                                    OdbcCommand cmd3 = clsMainClass.Gcon.CreateCommand();
                                    // The query filters on this invoice and this rate only, not on
                                    // the tax type. For same-state sales a 9 percent group
                                    // therefore returns both its CGST and SGST rows, which become
                                    // two duty ledgers, CGST first by the sort.
                                    cmd3.CommandText = "SELECT TaxType, TaxPresent, TaxAmount FROM SalesTaxDetails Where EntryNo=" + dr["EntryNo"].ToString() + " and TaxPresent=" + dr2["TaxPresent"].ToString() + " and " + clsFieldValidation.GSqlCompanyAndYear + " Order by TaxType";
                                    OdbcDataReader dr3 = cmd3.ExecuteReader();

                                    while (dr3.Read())
                                    {
                                        // A second, per-row test on the rate, applied to each tax
                                        // row before it becomes a duty ledger entry.
                                        if (Convert.ToDouble(dr3["TaxPresent"].ToString()) != 0)
                                        {
                                            strVoucherXml = strVoucherXml + "<ALLLEDGERENTRIES.LIST>";
                                            strVoucherXml = strVoucherXml + "<LEDGERNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr3["TaxType"].ToString() + " Output@" + dr3["TaxPresent"].ToString()))) + "%</LEDGERNAME>";
                                            strVoucherXml = strVoucherXml + "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>";
                                            strVoucherXml = strVoucherXml + "<LEDGERFROMITEM>No</LEDGERFROMITEM>";
                                            strVoucherXml = strVoucherXml + "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>";
                                            strVoucherXml = strVoucherXml + "<ISPARTYLEDGER>No</ISPARTYLEDGER>";
                                            // TaxAmount is written as stored, positive, on the
                                            // credit side next to the sales ledger.
                                            strVoucherXml = strVoucherXml + "<AMOUNT>" + Convert.ToDouble(dr3["TaxAmount"]).ToString("#########.00") + "</AMOUNT>";
                                            strVoucherXml = strVoucherXml + "</ALLLEDGERENTRIES.LIST>";
                                        }
                                    }
                                }
                            }
                            //----------------------Charges Details---------------------------//
                            OdbcCommand cmd4 = clsMainClass.Gcon.CreateCommand();
                            // Charges are read after every tax group has been written, so they
                            // always follow the sales and duty ledgers in SlNo order.
                            cmd4.CommandText = "SELECT * FROM SalesChargesDetails Where EntryNo=" + dr["EntryNo"].ToString() + " and " + clsFieldValidation.GSqlCompanyAndYear + " Order by SlNo";
                            OdbcDataReader dr4 = cmd4.ExecuteReader();
                            while (dr4.Read())
                            {
                                // Zero charges are left out. A negative charge is marked deemed
                                // positive and keeps its own sign from the format, so -25 prints
                                // as "-25.00".
                                if (Convert.ToDouble(dr4["Amount"]) != 0)
                                {
                                    strVoucherXml = strVoucherXml + "<ALLLEDGERENTRIES.LIST>";
                                    // ChargesName is used as the ledger name, so a matching ledger
                                    // has to exist in the package. Otherwise the reply names it
                                    // and the invoice is logged.
                                    strVoucherXml = strVoucherXml + "<LEDGERNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr4["ChargesName"].ToString()))) + "</LEDGERNAME>";
                                    if (Convert.ToDouble(dr4["Amount"]) > 0)
                                    {
                                        strVoucherXml = strVoucherXml + "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>";
                                    }
                                    else
                                    {
                                        strVoucherXml = strVoucherXml + "<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>";
                                    }
                                    strVoucherXml = strVoucherXml + "<LEDGERFROMITEM>No</LEDGERFROMITEM>";
                                    strVoucherXml = strVoucherXml + "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>";
                                    strVoucherXml = strVoucherXml + "<ISPARTYLEDGER>No</ISPARTYLEDGER>";

                                    if (Convert.ToDouble(dr4["Amount"]) > 0)
                                    {
                                        strVoucherXml = strVoucherXml + "<AMOUNT>" + Convert.ToDouble(dr4["Amount"]).ToString("#########.00") + "</AMOUNT>";
                                    }
                                    else
                                    {
                                        strVoucherXml = strVoucherXml + "<AMOUNT>" + Convert.ToDouble(dr4["Amount"]).ToString("#########.00") + "</AMOUNT>";
                                    }
                                    strVoucherXml = strVoucherXml + "</ALLLEDGERENTRIES.LIST>";
                                }
                            }
                            //----------------------Round Off---------------------------//
                            if (Convert.ToDouble(dr["RoundOff"]) != 0)
                            {
                                // RoundOff posts to a ledger named 'Roundoff'. A positive value is
                                // credited; a negative one is marked deemed positive and keeps its
                                // minus, so -0.40 prints as "-.40".
                                strVoucherXml = strVoucherXml + "<ALLLEDGERENTRIES.LIST>";
                                strVoucherXml = strVoucherXml + "<LEDGERNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp("Roundoff"))) + "</LEDGERNAME>";
                                if (Convert.ToDouble(dr["RoundOff"]) > 0)
                                {
                                    strVoucherXml = strVoucherXml + "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>";
                                }
                                else
                                {
                                    strVoucherXml = strVoucherXml + "<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>";
                                }
                                strVoucherXml = strVoucherXml + "<LEDGERFROMITEM>No</LEDGERFROMITEM>";
                                strVoucherXml = strVoucherXml + "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>";
                                strVoucherXml = strVoucherXml + "<ISPARTYLEDGER>No</ISPARTYLEDGER>";

                                if (Convert.ToDouble(dr["RoundOff"]) > 0)
                                {
                                    strVoucherXml = strVoucherXml + "<AMOUNT>" + Convert.ToDouble(dr["RoundOff"]).ToString("#########.00") + "</AMOUNT>";
                                }
                                else
                                {
                                    strVoucherXml = strVoucherXml + "<AMOUNT>" + Convert.ToDouble(dr["RoundOff"]).ToString("#########.00") + "</AMOUNT>";
                                }
                                strVoucherXml = strVoucherXml + "</ALLLEDGERENTRIES.LIST>";
                            }

                            // The same closing tags as for receipts. Each post carries exactly one
                            // invoice voucher.
                            strVoucherXml = strVoucherXml + "</VOUCHER>";
                            strVoucherXml = strVoucherXml + "</TALLYMESSAGE>";
                            strVoucherXml = strVoucherXml + "</REQUESTDATA>";
                            strVoucherXml = strVoucherXml + "</IMPORTDATA>";
                            strVoucherXml = strVoucherXml + "</BODY>";
                            strVoucherXml = strVoucherXml + "</ENVELOPE>";

                            // A fresh request object is made for each post, since a request can be
                            // sent only once, as in ExportReceipt.
                            request = (HttpWebRequest)WebRequest.Create("http://LocalHost:" + txtPortNo.Text);
                            request.Method = "POST";
                            request.ContentType = "application/xml";
                            request.Accept = "application/xml";

                            Byte[] arrData = System.Text.Encoding.UTF8.GetBytes(strVoucherXml);
                            request.ContentLength = arrData.Length;

                            using (Stream requestStream = request.GetRequestStream())
                            {
                                requestStream.Write(arrData, 0, arrData.Length);
                            }

                            // A failed status here throws into the outer catch, ending the run
                            // with the current invoice unsent.
                            response = (HttpWebResponse)request.GetResponse();
                            sr = new StreamReader(response.GetResponseStream());



                            string[] res = sr.ReadToEnd().Split('\n');
                            sr.Close();

                            // The reply is parsed the same way as in ExportReceipt: the last line
                            // holding each tag wins, and both indexes fall back to 0.
                            int iErrorsLine = 0, iLineErrorLine = 0;

                            for (int i = 0; i < res.Length; i++)
                            {
                                if (res[i].Contains("<LINEERROR>"))
                                {
                                    iLineErrorLine = i;
                                }
                                if (res[i].Contains("<ERRORS>"))
                                {
                                    iErrorsLine = i;
                                }
                            }

                            int NoOfErrors = Convert.ToInt16(res[iErrorsLine].Trim().Substring(8, res[iErrorsLine].Trim().Length - 17));
                            string LineErrors = clsMainClass.ReplaceFunapos(res[iLineErrorLine]);
                            // Only a positive error count together with a LINEERROR line leads to
                            // creating a master or to logging. A reply with errors but no line
                            // message leaves this invoice unlogged.
                            if (NoOfErrors > 0 && iLineErrorLine > 0)
                            {
                                // Only an exact "Ledger '<party>' does not exist!" message naming
                                // this invoice's own party leads to automatic ledger creation. The
                                // expected text is built with the same Funamp/Funquot/Funapos
                                // chain used when posting, and the reply side goes through
                                // ReplaceFunapos. Both sides must come out alike for the match to
                                // hold. Any other missing ledger, such as a sales, tax or charge
                                // ledger, goes to the stock-item test and then to the log.
                                if (!partyCreated && LineErrors.Trim().Substring(11, LineErrors.Trim().Length - 23) == "Ledger '" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["PartyName"].ToString().Trim()))) + "' does not exist!")
                                {

                                    // Masters are sent in their own envelope, an 'All Masters'
                                    // import with an XML format variable, separate from the
                                    // voucher post.
                                    string strMasterXml = "<ENVELOPE>";
                                    strMasterXml = strMasterXml + "<HEADER>";
                                    strMasterXml = strMasterXml + "<TALLYREQUEST>Import Data</TALLYREQUEST>";
                                    strMasterXml = strMasterXml + "</HEADER>";
                                    strMasterXml = strMasterXml + "<BODY>";
                                    strMasterXml = strMasterXml + "<IMPORTDATA>";
                                    strMasterXml = strMasterXml + "<REQUESTDESC>";
                                    strMasterXml = strMasterXml + "<REPORTNAME>All Masters</REPORTNAME>";
                                    strMasterXml = strMasterXml + "<STATICVARIABLES>";
                                    strMasterXml = strMasterXml + "<SVEXPORTFORMAT>$$SYSNAME:XML</SVEXPORTFORMAT>";
                                    strMasterXml = strMasterXml + "</STATICVARIABLES>";
                                    strMasterXml = strMasterXml + "</REQUESTDESC>";
                                    strMasterXml = strMasterXml + "<REQUESTDATA>";
                                    strMasterXml = strMasterXml + "<TALLYMESSAGE>";
                                    // The missing party is created under Sundry Debtors with
                                    // bill-wise tracking on. It uses the invoice's PAN, GSTIN and
                                    // shipping state.
                                    strMasterXml = strMasterXml + "<LEDGER>";
                                    strMasterXml = strMasterXml + "<NAME.LIST>";
                                    strMasterXml = strMasterXml + "<NAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["PartyName"].ToString().Trim()))) + "</NAME>";
                                    strMasterXml = strMasterXml + "</NAME.LIST>";
                                    // PANNo and GSTINNo are trimmed but not escaped, unlike the
                                    // name and state.
                                    strMasterXml = strMasterXml + "<INCOMETAXNUMBER>" + dr["PANNo"].ToString().Trim() + "</INCOMETAXNUMBER>";
                                    // Country and registration type are fixed values for every
                                    // party created this way.
                                    strMasterXml = strMasterXml + "<COUNTRYNAME>India</COUNTRYNAME>";
                                    strMasterXml = strMasterXml + "<GSTREGISTRATIONTYPE>Regular</GSTREGISTRATIONTYPE>";
                                    strMasterXml = strMasterXml + "<PARENT>Sundry Debtors</PARENT>";
                                    strMasterXml = strMasterXml + "<COUNTRYOFRESIDENCE>India</COUNTRYOFRESIDENCE>";
                                    strMasterXml = strMasterXml + "<PARTYGSTIN>" + dr["GSTINNo"].ToString().Trim() + "</PARTYGSTIN>";
                                    strMasterXml = strMasterXml + "<LEDSTATENAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["ShipStateName"].ToString().Trim()))) + "</LEDSTATENAME>";
                                    // Bill-wise tracking is turned on, which the voucher's New Ref
                                    // allocation relies on once the invoice is posted again.
                                    strMasterXml = strMasterXml + "<ISBILLWISEON>Yes</ISBILLWISEON>";
                                    strMasterXml = strMasterXml + "<ISCOSTCENTRESON>No</ISCOSTCENTRESON>";
                                    strMasterXml = strMasterXml + "</LEDGER>";
                                    strMasterXml = strMasterXml + "</TALLYMESSAGE>";
                                    strMasterXml = strMasterXml + "</REQUESTDATA>";
                                    strMasterXml = strMasterXml + "</IMPORTDATA>";
                                    strMasterXml = strMasterXml + "</BODY>";
                                    strMasterXml = strMasterXml + "</ENVELOPE>";


                                    // Posting the master uses the same request setup as the
                                    // voucher post above.
                                    request = (HttpWebRequest)WebRequest.Create("http://LocalHost:" + txtPortNo.Text);
                                    request.Method = "POST";
                                    request.ContentType = "application/xml";
                                    request.Accept = "application/xml";

                                    Byte[] arrData1 = System.Text.Encoding.UTF8.GetBytes(strMasterXml);
                                    request.ContentLength = arrData1.Length;

                                    using (Stream requestStream = request.GetRequestStream())
                                    {
                                        requestStream.Write(arrData1, 0, arrData1.Length);
                                    }

                                    response = (HttpWebResponse)request.GetResponse();
                                    // The reply to the ledger creation is not read, but it is
                                    // closed: an unclosed reply holds its connection, and after two
                                    // such the next request waits for ever.
                                    response.Close();
                                    // Set before retrying, so that a second "does not exist" for
                                    // this party skips the creation branch and moves on to the
                                    // tests below.
                                    partyCreated = true;
                                    // Inside a do-while, continue jumps straight to the while
                                    // (retry) test. The whole voucher is rebuilt from the same dr
                                    // row and posted again, so the next voucher reply decides what
                                    // happens.
                                    retry = true;
                                    // Nothing after this point in the pass runs for this attempt,
                                    // including the response.Close at the end of the loop body.
                                    continue;
                                }
                                else if (LineErrors.Trim().Substring(11, LineErrors.Trim().Length - 23).Contains("Stock Item '") && LineErrors.Trim().Substring(11, LineErrors.Trim().Length - 23).Contains("' does not exist!"))
                                {
                                    // strMasterXml is assigned below only inside the ItemMaster
                                    // loop, after first being set to empty.
                                    string strMasterXml;
                                    // codeno starts empty, and the first non-blank ItemCode read
                                    // below is kept.
                                    string codeno = "";
                                    // StockName cuts away the fixed text around the item name. 23
                                    // is the 11 characters of "<LINEERROR>" plus the 12 of "Stock
                                    // Item '". 52 is those 23 plus the 17 of "' does not exist!"
                                    // and the 12 of "</LINEERROR>". For "<LINEERROR>Stock Item
                                    // 'Bolt' does not exist!</LINEERROR>" (56 characters) this
                                    // gives Substring(23, 4) = "Bolt".
                                    string StockName = LineErrors.Trim().Substring(23, LineErrors.Trim().Length - 52);

                                    OdbcCommand cmd1 = clsMainClass.Gcon.CreateCommand();
                                    // The item name is bound as a parameter instead of being
                                    // joined into the text. ODBC placeholders are positional, so
                                    // the name given to AddWithValue is only a label.
                                    cmd1.CommandText = "SELECT * FROM Q_SalesDetails where EntryNo=" + dr["EntryNo"].ToString() + " and ItemName=? and " + clsFieldValidation.GSqlCompanyAndYear;
                                    // The name cut from the reply goes through FunaposChar,
                                    // FunampChar and FunquotChar before the lookup. If the result
                                    // differs from the stored ItemName, no row matches and codeno
                                    // stays empty.
                                    cmd1.Parameters.AddWithValue("ItemName", clsMainClass.FunquotChar(clsMainClass.FunampChar(clsMainClass.FunaposChar(StockName))));
                                    OdbcDataReader dr1 = cmd1.ExecuteReader();

                                    // Only the first ItemCode found for this item name on this
                                    // invoice is used for the ItemMaster lookup.
                                    while (dr1.Read())
                                    {
                                        if (string.IsNullOrWhiteSpace(codeno))
                                        {
                                            codeno = dr1["ItemCode"].ToString();
                                        }
                                    }

                                    // ItemMaster is looked up by the ItemCode found on this
                                    // invoice, inside the current company and year.
                                    OdbcCommand cmdItemMaster = clsMainClass.Gcon.CreateCommand();
                                    cmdItemMaster.CommandText = "SELECT * FROM ItemMaster where ItemCode=? and " + clsFieldValidation.GSqlCompanyAndYear;
                                    cmdItemMaster.Parameters.AddWithValue("ItemCode", codeno);
                                    OdbcDataReader drItemMaster = cmdItemMaster.ExecuteReader();

                                    // strMasterXml stays empty when ItemMaster has no row for codeno.
                                    // With several rows, each pass overwrites it, so only the last
                                    // row's envelope is sent.
                                    strMasterXml = "";
                                    while (drItemMaster.Read())
                                    {
                                        strMasterXml = "<ENVELOPE>";
                                        strMasterXml = strMasterXml + "<HEADER>";
                                        strMasterXml = strMasterXml + "<TALLYREQUEST>Import Data</TALLYREQUEST>";
                                        strMasterXml = strMasterXml + "</HEADER>";
                                        strMasterXml = strMasterXml + "<BODY>";
                                        strMasterXml = strMasterXml + "<IMPORTDATA>";
                                        strMasterXml = strMasterXml + "<REQUESTDESC>";
                                        strMasterXml = strMasterXml + "<REPORTNAME>All Masters</REPORTNAME>";
                                        strMasterXml = strMasterXml + "<STATICVARIABLES>";
                                        strMasterXml = strMasterXml + "<SVEXPORTFORMAT>$$SYSNAME:XML</SVEXPORTFORMAT>";
                                        strMasterXml = strMasterXml + "</STATICVARIABLES>";
                                        strMasterXml = strMasterXml + "</REQUESTDESC>";
                                        strMasterXml = strMasterXml + "<REQUESTDATA>";
                                        strMasterXml = strMasterXml + "<TALLYMESSAGE>";
                                        // The stock item is built from the ItemMaster row: base
                                        // unit, HSN code and the CGST, SGST and IGST rates as
                                        // stored. The cess head carries no rate.
                                        strMasterXml = strMasterXml + "<STOCKITEM>";
                                        // Name, unit and HSN entry go through the escaping chain;
                                        // the HSN code, supply type and rates are written as
                                        // trimmed text.
                                        strMasterXml = strMasterXml + "<NAME.LIST>";
                                        strMasterXml = strMasterXml + "<NAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(drItemMaster["ItemName"].ToString().Trim()))) + "</NAME>";
                                        strMasterXml = strMasterXml + "</NAME.LIST>";
                                        strMasterXml = strMasterXml + "<GSTAPPLICABLE>&#4; Applicable</GSTAPPLICABLE>";
                                        // ItemType from ItemMaster becomes the supply type as it
                                        // is stored.
                                        strMasterXml = strMasterXml + "<GSTTYPEOFSUPPLY>" + drItemMaster["ItemType"].ToString().Trim() + "</GSTTYPEOFSUPPLY>";
                                        strMasterXml = strMasterXml + "<EXCISEAPPLICABILITY>&#4; Applicable</EXCISEAPPLICABILITY>";
                                        strMasterXml = strMasterXml + "<VATAPPLICABLE>&#4; Applicable</VATAPPLICABLE>";
                                        strMasterXml = strMasterXml + "<COSTINGMETHOD>Avg. Cost</COSTINGMETHOD>";
                                        strMasterXml = strMasterXml + "<VALUATIONMETHOD>Avg. Price</VALUATIONMETHOD>";
                                        strMasterXml = strMasterXml + "<BASEUNITS>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(drItemMaster["UnitName"].ToString().Trim()))) + "</BASEUNITS>";
                                        strMasterXml = strMasterXml + "<ASORIGINAL>Yes</ASORIGINAL>";
                                        strMasterXml = strMasterXml + "<GSTDETAILS.LIST>";
                                        strMasterXml = strMasterXml + "<APPLICABLEFROM>20170701</APPLICABLEFROM>";
                                        strMasterXml = strMasterXml + "<CALCULATIONTYPE>On Value</CALCULATIONTYPE>";
                                        strMasterXml = strMasterXml + "<HSNCODE>" + drItemMaster["HSNCode"].ToString().Trim() + "</HSNCODE>";
                                        strMasterXml = strMasterXml + "<HSNMASTERNAME/>";
                                        strMasterXml = strMasterXml + "<HSN>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(drItemMaster["ItemName"].ToString().Trim()))) + "</HSN>";
                                        strMasterXml = strMasterXml + "<TAXABILITY>Taxable</TAXABILITY>";
                                        strMasterXml = strMasterXml + "<ISREVERSECHARGEAPPLICABLE>No</ISREVERSECHARGEAPPLICABLE>";
                                        strMasterXml = strMasterXml + "<ISNONGSTGOODS>No</ISNONGSTGOODS>";
                                        strMasterXml = strMasterXml + "<GSTINELIGIBLEITC>No</GSTINELIGIBLEITC>";
                                        strMasterXml = strMasterXml + "<STATEWISEDETAILS.LIST>";
                                        strMasterXml = strMasterXml + "<STATENAME>&#4; Any</STATENAME>";
                                        strMasterXml = strMasterXml + "<RATEDETAILS.LIST>";
                                        strMasterXml = strMasterXml + "<GSTRATEDUTYHEAD>Central Tax</GSTRATEDUTYHEAD>";
                                        strMasterXml = strMasterXml + "<GSTRATEVALUATIONTYPE>Based on Value</GSTRATEVALUATIONTYPE>";
                                        // Each rate is written as stored in ItemMaster. No
                                        // same-state check applies here, so all three heads are
                                        // always included.
                                        strMasterXml = strMasterXml + "<GSTRATE>" + drItemMaster["CGST"].ToString().Trim() + "</GSTRATE>";
                                        strMasterXml = strMasterXml + "</RATEDETAILS.LIST>";
                                        strMasterXml = strMasterXml + "<RATEDETAILS.LIST>";
                                        strMasterXml = strMasterXml + "<GSTRATEDUTYHEAD>State Tax</GSTRATEDUTYHEAD>";
                                        strMasterXml = strMasterXml + "<GSTRATEVALUATIONTYPE>Based on Value</GSTRATEVALUATIONTYPE>";
                                        strMasterXml = strMasterXml + "<GSTRATE>" + drItemMaster["SGST"].ToString().Trim() + "</GSTRATE>";
                                        strMasterXml = strMasterXml + "</RATEDETAILS.LIST>";
                                        strMasterXml = strMasterXml + "<RATEDETAILS.LIST>";
                                        strMasterXml = strMasterXml + "<GSTRATEDUTYHEAD>Integrated Tax</GSTRATEDUTYHEAD>";
                                        strMasterXml = strMasterXml + "<GSTRATEVALUATIONTYPE>Based on Value</GSTRATEVALUATIONTYPE>";
                                        strMasterXml = strMasterXml + "<GSTRATE>" + drItemMaster["IGST"].ToString().Trim() + "</GSTRATE>";
                                        strMasterXml = strMasterXml + "</RATEDETAILS.LIST>";
                                        strMasterXml = strMasterXml + "<RATEDETAILS.LIST>";
                                        strMasterXml = strMasterXml + "<GSTRATEDUTYHEAD>Cess</GSTRATEDUTYHEAD>";
                                        strMasterXml = strMasterXml + "<GSTRATEVALUATIONTYPE>Based on Value</GSTRATEVALUATIONTYPE>";
                                        strMasterXml = strMasterXml + "</RATEDETAILS.LIST>";
                                        strMasterXml = strMasterXml + "</STATEWISEDETAILS.LIST>";
                                        strMasterXml = strMasterXml + "</GSTDETAILS.LIST>";
                                        strMasterXml = strMasterXml + "</STOCKITEM>";
                                        strMasterXml = strMasterXml + "</TALLYMESSAGE>";
                                        strMasterXml = strMasterXml + "</REQUESTDATA>";
                                        strMasterXml = strMasterXml + "</IMPORTDATA>";
                                        strMasterXml = strMasterXml + "</BODY>";
                                        strMasterXml = strMasterXml + "</ENVELOPE>";
                                    }


                                    // The master post reuses request and response, as the party
                                    // branch does.
                                    request = (HttpWebRequest)WebRequest.Create("http://LocalHost:" + txtPortNo.Text);
                                    request.Method = "POST";
                                    request.ContentType = "application/xml";
                                    request.Accept = "application/xml";

                                    Byte[] arrData1 = System.Text.Encoding.UTF8.GetBytes(strMasterXml);
                                    request.ContentLength = arrData1.Length;

                                    using (Stream requestStream = request.GetRequestStream())
                                    {
                                        requestStream.Write(arrData1, 0, arrData1.Length);
                                    }

                                    response = (HttpWebResponse)request.GetResponse();
                                    sr = new StreamReader(response.GetResponseStream());



                                    // res is reassigned to the master reply, and the same scan
                                    // runs over it to find its error count and line message.
                                    res = sr.ReadToEnd().Split('\n');
                                    sr.Close();

                                    for (int i = 0; i < res.Length; i++)
                                    {
                                        if (res[i].Contains("<LINEERROR>"))
                                        {
                                            iLineErrorLine = i;
                                        }
                                        if (res[i].Contains("<ERRORS>"))
                                        {
                                            iErrorsLine = i;
                                        }
                                    }

                                    // The same position-based parse as for vouchers, applied to
                                    // the master import reply.
                                    NoOfErrors = Convert.ToInt16(res[iErrorsLine].Trim().Substring(8, res[iErrorsLine].Trim().Length - 17));

                                    // A stock item created without errors sends the invoice round
                                    // the loop again. The next reply may then report another
                                    // missing item, which is handled the same way.
                                    if (NoOfErrors == 0)
                                    {
                                        // continue goes to the while (retry) test, so the invoice
                                        // is built and posted again.
                                        retry = true;
                                        continue;
                                    }


                                    // When creating the stock item fails, the message logged comes
                                    // from the master import reply, not from the voucher, and the
                                    // invoice is not tried again.
                                    LineErrors = clsMainClass.ReplaceFunapos(res[iLineErrorLine]);

                                    // The log header is started here on the first rejection of the
                                    // run, as in every other logging branch.
                                    if (HaveLineErrors == false)
                                    {
                                        clsMainClass.GstrExportFileLocation = Path.GetTempPath() + "err.txt";
                                        clsMainClass.CreateFile();
                                        clsMainClass.WriteInFile("-----------------------------------------------------------------------------------------\r\n");
                                        clsMainClass.WriteInFile("         Invoice No           |   Error Message\r\n");
                                        clsMainClass.WriteInFile("-----------------------------------------------------------------------------------------\r\n");
                                        HaveLineErrors = true;
                                    }
                                    // Logged under the invoice number, with the master import's
                                    // own line message.
                                    clsMainClass.WriteInFile(dr["EntryNo"].ToString().PadRight(30, ' ') + "| " + LineErrors.Trim().Substring(11, LineErrors.Trim().Length - 23) + "\r\n");

                                }
                                else
                                {
                                    // Any other line message, such as a missing sales, tax or
                                    // charge ledger, or the party still missing after one
                                    // creation, is logged. The invoice is then not tried again.
                                    if (HaveLineErrors == false)
                                    {
                                        clsMainClass.GstrExportFileLocation = Path.GetTempPath() + "err.txt";
                                        clsMainClass.CreateFile();
                                        clsMainClass.WriteInFile("-----------------------------------------------------------------------------------------\r\n");
                                        clsMainClass.WriteInFile("         Invoice No           |   Error Message\r\n");
                                        clsMainClass.WriteInFile("-----------------------------------------------------------------------------------------\r\n");
                                        HaveLineErrors = true;
                                    }
                                    // The logged text is the line message with its tags cut off by
                                    // position, padded like the receipt log.
                                    clsMainClass.WriteInFile(dr["EntryNo"].ToString().PadRight(30, ' ') + "| " + LineErrors.Trim().Substring(11, LineErrors.Trim().Length - 23) + "\r\n");
                                }
                            }
                            // Closes whichever reply response holds at the end of a pass that did
                            // not continue.
                            response.Close();
                        } while (retry);
                    }
                    // Reached after every invoice has been tried. Invoices that were logged still
                    // count as done, and the completion message follows.
                    grbProgress.Visible = false;
                    this.Refresh();
                    clsMainClass.ShowInfoMessage("Invoice export is completed");
                    // The log is closed off and opened only if something was written to it during
                    // this run.
                    if (HaveLineErrors == true)
                    {
                        clsMainClass.WriteInFile("-----------------------------------------------------------------------------------------");
                        System.Diagnostics.Process.Start("notepad.exe", clsMainClass.GstrExportFileLocation);
                    }
                }
                else
                {
                    // The file branch needs only a location. No port is read and no connection is
                    // made.
                    if (txtLocation.Text.Trim() == "")
                    {
                        clsMainClass.ShowInfoMessage("Please select the location for export the invoice entries as tally XML file.");
                        txtLocation.Focus();
                        return;
                    }

                    grbProgress.Visible = true;
                    label2.Text = "Please wait... Invoice entries export as tally XML file is in progress...";
                    this.Refresh();

                    // All WriteInFile calls go to the path in txtLocation. Every invoice becomes
                    // its own TALLYMESSAGE inside one shared envelope, which is closed after the
                    // loop.
                    clsMainClass.GstrExportFileLocation = txtLocation.Text;
                    // CreateFile acts on GstrExportFileLocation, so the path is assigned first.
                    // The same pair of calls starts the error log in the posting branch.
                    clsMainClass.CreateFile();

                    clsMainClass.WriteInFile("<ENVELOPE>");
                    clsMainClass.WriteInFile("<HEADER>");
                    clsMainClass.WriteInFile("<TALLYREQUEST>Import Data</TALLYREQUEST>");
                    clsMainClass.WriteInFile("</HEADER>");
                    clsMainClass.WriteInFile("<BODY>");
                    clsMainClass.WriteInFile("<IMPORTDATA>");
                    clsMainClass.WriteInFile("<REQUESTDESC>");
                    clsMainClass.WriteInFile("<REPORTNAME>Vouchers</REPORTNAME>");
                    clsMainClass.WriteInFile("</REQUESTDESC>");
                    clsMainClass.WriteInFile("<REQUESTDATA>");
                    // Rows are written in EntryNo order, one TALLYMESSAGE each, with no reply to
                    // check and no master creation.
                    while (dr.Read())
                    {
                        clsMainClass.WriteInFile("<TALLYMESSAGE>");

                        // This branch builds the voucher separately from the posting branch, so a
                        // layout change has to be made in both. Here RATE is always written, the
                        // item Amount column is used, and no discount is added.
                        clsMainClass.WriteInFile("<VOUCHER VCHTYPE='Invoice' ACTION='Create'>");
                        clsMainClass.WriteInFile("<DATE>" + Convert.ToDateTime(dr["EntryDate"]).ToString("yyyyMMdd") + "</DATE>");
                        clsMainClass.WriteInFile("<STATENAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["ShipStateName"].ToString()))) + "</STATENAME>");
                        clsMainClass.WriteInFile("<PARTYGSTIN>" + dr["GSTINNo"].ToString() + "</PARTYGSTIN>");
                        clsMainClass.WriteInFile("<PARTYNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["PartyName"].ToString()))) + "</PARTYNAME>");
                        clsMainClass.WriteInFile("<VOUCHERTYPENAME>Invoice</VOUCHERTYPENAME>");
                        clsMainClass.WriteInFile("<REFERENCE>" + dr["EntryNo"].ToString() + "</REFERENCE>");
                        clsMainClass.WriteInFile("<VOUCHERNUMBER>" + dr["EntryNo"].ToString() + "</VOUCHERNUMBER>");
                        clsMainClass.WriteInFile("<PARTYLEDGERNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["PartyName"].ToString()))) + "</PARTYLEDGERNAME>");
                        clsMainClass.WriteInFile("<EFFECTIVEDATE>" + Convert.ToDateTime(dr["EntryDate"]).ToString("yyyyMMdd") + "</EFFECTIVEDATE>");
                        clsMainClass.WriteInFile("<ISINVOICE>No</ISINVOICE>");

                        clsMainClass.WriteInFile("<ALLLEDGERENTRIES.LIST>");
                        clsMainClass.WriteInFile("<LEDGERNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr["PartyName"].ToString()))) + "</LEDGERNAME>");
                        clsMainClass.WriteInFile("<ISDEEMEDPOSITIVE>YES</ISDEEMEDPOSITIVE>");
                        clsMainClass.WriteInFile("<LEDGERFROMITEM>No</LEDGERFROMITEM>");
                        clsMainClass.WriteInFile("<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>");
                        clsMainClass.WriteInFile("<ISPARTYLEDGER>Yes</ISPARTYLEDGER>");
                        // The party side matches the posting branch: deemed positive, with the net
                        // amount written with a leading minus.
                        clsMainClass.WriteInFile("<AMOUNT>-" + Convert.ToDouble(dr["NetAmount"]).ToString("#########.00") + "</AMOUNT>");

                        clsMainClass.WriteInFile("<BILLALLOCATIONS.LIST>");
                        clsMainClass.WriteInFile("<NAME>" + dr["EntryNo"].ToString() + "</NAME>");
                        clsMainClass.WriteInFile("<BILLTYPE>New Ref</BILLTYPE>");
                        clsMainClass.WriteInFile("<AMOUNT>-" + Convert.ToDouble(dr["NetAmount"]).ToString("#########.00") + "</AMOUNT>");
                        clsMainClass.WriteInFile("</BILLALLOCATIONS.LIST>");

                        clsMainClass.WriteInFile("</ALLLEDGERENTRIES.LIST>");


                        //----------------------Tax Details---------------------------//
                        OdbcCommand cmd2 = clsMainClass.Gcon.CreateCommand();
                        // The same tax grouping as in the posting branch, so the file holds one
                        // sales ledger entry per rate group.
                        cmd2.CommandText = "SELECT CompanyCode, FinancialYear, EntryNo, TaxPresent, Sum(SalesTaxDetails.SaleAmount) AS SalesAmount FROM SalesTaxDetails where " + ((clsMainClass.GiStateCode == Convert.ToInt16(dr["ShipStateCode"].ToString())) ? "(TaxType='SGST' or TaxType='CGST')" : "TaxType='IGST'") + " GROUP BY CompanyCode, FinancialYear, EntryNo, TaxPresent HAVING EntryNo=" + dr["EntryNo"].ToString() + " and " + clsFieldValidation.GSqlCompanyAndYear;
                        OdbcDataReader dr2 = cmd2.ExecuteReader();

                        while (dr2.Read())
                        {
                            clsMainClass.WriteInFile("<ALLLEDGERENTRIES.LIST>");
                            if (dr2["TaxPresent"].ToString() == "0")
                            {
                                clsMainClass.WriteInFile("<LEDGERNAME>Sales Exempt</LEDGERNAME>");
                            }
                            else
                            {
                                if (clsMainClass.GiStateCode == Convert.ToInt16(dr["ShipStateCode"].ToString()))
                                {
                                    // Same-state rates are doubled for the ledger name, as in the
                                    // posting branch.
                                    clsMainClass.WriteInFile("<LEDGERNAME>Sales GST@" + (Convert.ToDouble(dr2["TaxPresent"].ToString()) * 2).ToString() + "%</LEDGERNAME>");
                                }
                                else
                                {
                                    clsMainClass.WriteInFile("<LEDGERNAME>Sales IGST@" + dr2["TaxPresent"].ToString() + "%</LEDGERNAME>");
                                }
                            }
                            clsMainClass.WriteInFile("<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>");
                            clsMainClass.WriteInFile("<LEDGERFROMITEM>No</LEDGERFROMITEM>");
                            clsMainClass.WriteInFile("<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>");
                            clsMainClass.WriteInFile("<ISPARTYLEDGER>No</ISPARTYLEDGER>");
                            clsMainClass.WriteInFile("<AMOUNT>" + Convert.ToDouble(dr2["SalesAmount"]).ToString("#########.00") + "</AMOUNT>");

                            //Item Details
                            OdbcCommand cmd1 = clsMainClass.Gcon.CreateCommand();
                            // Items are picked by CGSTPresent or IGSTPresent exactly as in the
                            // posting branch.
                            cmd1.CommandText = "SELECT * FROM Q_SalesDetails where EntryNo=" + dr["EntryNo"].ToString() + " and " + ((clsMainClass.GiStateCode == Convert.ToInt16(dr["ShipStateCode"].ToString())) ? "CGSTPresent=" + dr2["TaxPresent"].ToString() : "IGSTPresent=" + (Convert.ToDouble(dr2["TaxPresent"].ToString())).ToString()) + " and " + clsFieldValidation.GSqlCompanyAndYear;
                            OdbcDataReader dr1 = cmd1.ExecuteReader();

                            while (dr1.Read())
                            {
                                clsMainClass.WriteInFile("<INVENTORYALLOCATIONS.LIST>");
                                clsMainClass.WriteInFile("<STOCKITEMNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr1["ItemName"].ToString()))) + "</STOCKITEMNAME>");
                                clsMainClass.WriteInFile("<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>");
                                clsMainClass.WriteInFile("<ISLASTDEEMEDPOSITIVE>No</ISLASTDEEMEDPOSITIVE>");
                                clsMainClass.WriteInFile("<ISAUTONEGATE>No</ISAUTONEGATE>");
                                clsMainClass.WriteInFile("<ISCUSTOMSCLEARANCE>No</ISCUSTOMSCLEARANCE>");
                                clsMainClass.WriteInFile("<ISTRACKCOMPONENT>No</ISTRACKCOMPONENT>");
                                clsMainClass.WriteInFile("<ISTRACKPRODUCTION>No</ISTRACKPRODUCTION>");
                                clsMainClass.WriteInFile("<ISPRIMARYITEM>No</ISPRIMARYITEM>");
                                clsMainClass.WriteInFile("<ISSCRAP>No</ISSCRAP>");
                                // RATE is written here for every item, whatever
                                // GbInclusiveSalesTax says.
                                clsMainClass.WriteInFile("<RATE>" + Convert.ToDouble(dr1["Rate"]).ToString("############.00") + "/" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr1["UnitName"].ToString()))) + "</RATE>");
                                // The Amount column is used here, not ItemAmount, with no
                                // subtraction of tax heads.
                                clsMainClass.WriteInFile("<AMOUNT>" + Convert.ToDouble(dr1["Amount"]).ToString("#########.00") + "</AMOUNT>");
                                clsMainClass.WriteInFile("<ACTUALQTY>" + dr1["Qty"].ToString() + " " + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr1["UnitName"].ToString()))) + "</ACTUALQTY>");
                                clsMainClass.WriteInFile("<BILLEDQTY>" + dr1["Qty"].ToString() + " " + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr1["UnitName"].ToString()))) + "</BILLEDQTY>");
                                clsMainClass.WriteInFile("<BATCHALLOCATIONS.LIST>");
                                clsMainClass.WriteInFile("<GODOWNNAME>Main Location</GODOWNNAME>");
                                clsMainClass.WriteInFile("<BATCHNAME>Primary Batch</BATCHNAME>");
                                clsMainClass.WriteInFile("<DYNAMICCSTISCLEARED>No</DYNAMICCSTISCLEARED>");
                                // The batch amount repeats the same Amount column, keeping the two
                                // allocation amounts equal.
                                clsMainClass.WriteInFile("<AMOUNT>" + Convert.ToDouble(dr1["Amount"]).ToString("#########.00") + "</AMOUNT>");
                                clsMainClass.WriteInFile("<ACTUALQTY>" + dr1["Qty"].ToString() + " " + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr1["UnitName"].ToString()))) + "</ACTUALQTY>");
                                clsMainClass.WriteInFile("<BILLEDQTY>" + dr1["Qty"].ToString() + " " + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr1["UnitName"].ToString()))) + "</BILLEDQTY>");
                                clsMainClass.WriteInFile("</BATCHALLOCATIONS.LIST>");
                                clsMainClass.WriteInFile("</INVENTORYALLOCATIONS.LIST>");
                            }
                            clsMainClass.WriteInFile("</ALLLEDGERENTRIES.LIST>");
                            //Gst Details

                            if (Convert.ToDouble(dr2["TaxPresent"].ToString()) > 0)
                            {
                                OdbcCommand cmd3 = clsMainClass.Gcon.CreateCommand();
                                // Duty rows are read by rate only, as in the posting branch,
                                // giving one ledger per tax row.
                                cmd3.CommandText = "SELECT TaxType, TaxPresent, TaxAmount FROM SalesTaxDetails Where EntryNo=" + dr["EntryNo"].ToString() + " and TaxPresent=" + dr2["TaxPresent"].ToString() + " and " + clsFieldValidation.GSqlCompanyAndYear + " Order by TaxType";
                                OdbcDataReader dr3 = cmd3.ExecuteReader();

                                while (dr3.Read())
                                {
                                    if (Convert.ToDouble(dr3["TaxPresent"].ToString()) != 0)
                                    {
                                        clsMainClass.WriteInFile("<ALLLEDGERENTRIES.LIST>");
                                        clsMainClass.WriteInFile("<LEDGERNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr3["TaxType"].ToString() + " Output@" + dr3["TaxPresent"].ToString()))) + "%</LEDGERNAME>");
                                        clsMainClass.WriteInFile("<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>");
                                        clsMainClass.WriteInFile("<LEDGERFROMITEM>No</LEDGERFROMITEM>");
                                        clsMainClass.WriteInFile("<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>");
                                        clsMainClass.WriteInFile("<ISPARTYLEDGER>No</ISPARTYLEDGER>");
                                        clsMainClass.WriteInFile("<AMOUNT>" + Convert.ToDouble(dr3["TaxAmount"]).ToString("#########.00") + "</AMOUNT>");
                                        clsMainClass.WriteInFile("</ALLLEDGERENTRIES.LIST>");
                                    }
                                }
                            }
                        }
                        //----------------------Charges Details---------------------------//
                        OdbcCommand cmd4 = clsMainClass.Gcon.CreateCommand();
                        // Charges follow the tax groups in SlNo order, with zero amounts skipped,
                        // as when posting.
                        cmd4.CommandText = "SELECT * FROM SalesChargesDetails Where EntryNo=" + dr["EntryNo"].ToString() + " and " + clsFieldValidation.GSqlCompanyAndYear + " Order by SlNo";
                        OdbcDataReader dr4 = cmd4.ExecuteReader();
                        while (dr4.Read())
                        {
                            if (Convert.ToDouble(dr4["Amount"]) != 0)
                            {
                                clsMainClass.WriteInFile("<ALLLEDGERENTRIES.LIST>");
                                clsMainClass.WriteInFile("<LEDGERNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp(dr4["ChargesName"].ToString()))) + "</LEDGERNAME>");
                                if (Convert.ToDouble(dr4["Amount"]) > 0)
                                {
                                    clsMainClass.WriteInFile("<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>");
                                }
                                else
                                {
                                    clsMainClass.WriteInFile("<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>");
                                }
                                clsMainClass.WriteInFile("<LEDGERFROMITEM>No</LEDGERFROMITEM>");
                                clsMainClass.WriteInFile("<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>");
                                clsMainClass.WriteInFile("<ISPARTYLEDGER>No</ISPARTYLEDGER>");

                                if (Convert.ToDouble(dr4["Amount"]) > 0)
                                {
                                    clsMainClass.WriteInFile("<AMOUNT>" + Convert.ToDouble(dr4["Amount"]).ToString("#########.00") + "</AMOUNT>");
                                }
                                else
                                {
                                    clsMainClass.WriteInFile("<AMOUNT>" + Convert.ToDouble(dr4["Amount"]).ToString("#########.00") + "</AMOUNT>");
                                }
                                clsMainClass.WriteInFile("</ALLLEDGERENTRIES.LIST>");
                            }
                        }
                        //----------------------Round Off---------------------------//
                        if (Convert.ToDouble(dr["RoundOff"]) != 0)
                        {
                            clsMainClass.WriteInFile("<ALLLEDGERENTRIES.LIST>");
                            // The fixed 'Roundoff' ledger name is the same as in the posting
                            // branch.
                            clsMainClass.WriteInFile("<LEDGERNAME>" + clsMainClass.Funapos(clsMainClass.Funquot(clsMainClass.Funamp("Roundoff"))) + "</LEDGERNAME>");
                            if (Convert.ToDouble(dr["RoundOff"]) > 0)
                            {
                                clsMainClass.WriteInFile("<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>");
                            }
                            else
                            {
                                clsMainClass.WriteInFile("<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>");
                            }
                            clsMainClass.WriteInFile("<LEDGERFROMITEM>No</LEDGERFROMITEM>");
                            clsMainClass.WriteInFile("<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>");
                            clsMainClass.WriteInFile("<ISPARTYLEDGER>No</ISPARTYLEDGER>");

                            if (Convert.ToDouble(dr["RoundOff"]) > 0)
                            {
                                clsMainClass.WriteInFile("<AMOUNT>" + Convert.ToDouble(dr["RoundOff"]).ToString("#########.00") + "</AMOUNT>");
                            }
                            else
                            {
                                clsMainClass.WriteInFile("<AMOUNT>" + Convert.ToDouble(dr["RoundOff"]).ToString("#########.00") + "</AMOUNT>");
                            }
                            clsMainClass.WriteInFile("</ALLLEDGERENTRIES.LIST>");
                        }
                        // Each invoice closes its own voucher and message; the shared envelope
                        // stays open for the next row.
                        clsMainClass.WriteInFile("</VOUCHER>");
                        clsMainClass.WriteInFile("</TALLYMESSAGE>");
                    }
                    // The closing tags are written only after the loop. An exception partway
                    // through reaches the outer catch without writing them.
                    clsMainClass.WriteInFile("</REQUESTDATA>");
                    clsMainClass.WriteInFile("</IMPORTDATA>");
                    clsMainClass.WriteInFile("</BODY>");
                    clsMainClass.WriteInFile("</ENVELOPE>");

                    grbProgress.Visible = false;
                    this.Refresh();
                    // The file branch opens nothing afterwards; the path remains in txtLocation
                    // for the user.
                    clsMainClass.ShowInfoMessage("Invoice export is completed");
                }
            }
            catch (Exception ex)
            {
                grbProgress.Visible = false;
                this.Refresh();
                // The title names the method, and only the exception message is shown. The invoice
                // being handled is not named.
                clsMainClass.ShowErrorMessage("ExportSales", ex.Message);
            }
            return;
        }

        /// <summary>
        /// Both helpers get the same KeyPressEventArgs, NextField first. Their effect on the key
        /// comes from clsFieldValidation.
        /// </summary>
        private void txtPortNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsFieldValidation.NextField(e);
            clsFieldValidation.NumberKey(e);
        }

        private void txtPortNo_Enter(object sender, EventArgs e)
        {
            // The port box is highlighted while it has focus and returns to white on leave, the
            // same way as txtLocation below.
            txtPortNo.BackColor = System.Drawing.Color.DarkTurquoise;
        }

        private void txtPortNo_Leave(object sender, EventArgs e)
        {
            txtPortNo.BackColor = System.Drawing.Color.White;
        }

        private void txtLocation_Enter(object sender, EventArgs e)
        {
            // Same focus highlight as the port box, so both input boxes behave alike.
            txtLocation.BackColor = System.Drawing.Color.DarkTurquoise;
        }

        private void txtLocation_Leave(object sender, EventArgs e)
        {
            txtLocation.BackColor = System.Drawing.Color.White;
        }

        private void btnPrerequisites_Click(object sender, EventArgs e)
        {
            // Opens LedgersAndItems.txt from ReportPath in Notepad.
            Process.Start("notepad.exe", clsFieldValidation.ReportPath + "\\LedgersAndItems.txt");
        }

        /// <summary>
        /// Keeps groupBox1 centred in the form, with groupBox2 2 pixels below it on the same left
        /// edge.
        /// </summary>
        private void frmExport_Resize(object sender, EventArgs e)
        {
            // Subtracts fixed allowances from the form size and halves the rest, using integer
            // division. A form 600 high with a 300-high groupBox1 gives Top = (600 - 394) / 2 =
            // 103, and 800 wide with a 400-wide group gives Left = (800 - 406) / 2 = 197.
            groupBox1.Top = (this.Height - (groupBox1.Height + 94)) / 2;
            groupBox1.Left = (this.Width - (groupBox1.Width + 6)) / 2;
            // groupBox2 is placed from groupBox1's new Top, so it has to be set after the two
            // lines above.
            groupBox2.Top = groupBox1.Height + groupBox1.Top + 2;
            groupBox2.Left = groupBox1.Left;
        }
    }
}
