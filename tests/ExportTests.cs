using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace EasyInvoice.Tests
{
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// Every seeded row is dated 2026-06-10, and Export sets both ends of the date range to
        /// this day.
        /// </summary>
        static readonly DateTime Day = new DateTime(2026, 6, 10);
        readonly string notepadLog = Path.GetTempFileName();
        readonly List<string> tally = new List<string>();
        Process standIn;
        string port;

        public ExportTests()
        {
            Db.Company();
            clsMainClass.GstrTallyReceiptName = "Receipt";
            clsMainClass.GstrTallySalesName = "Sales";
            Environment.SetEnvironmentVariable("NOTEPAD_LOG", notepadLog);
            File.Delete(Path.GetTempPath() + "err.txt");
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            port = ((IPEndPoint)free.LocalEndpoint).Port.ToString();
            free.Stop();
        }

        public void Dispose()
        {
            if (standIn != null && !standIn.HasExited) standIn.Kill();
        }

        // Starts the Tally stand-in on this test's port, holding the given ledgers.
        void StartTally(params string[] ledgers)
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, ledgers);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "bin", "TallyStandIn", "TallyStandIn.exe");
            standIn = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + file + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Output arrives on another thread, hence the lock; a null line marks the end of the
            // stream.
            standIn.OutputDataReceived += (s, e) => { if (e.Data != null) lock (tally) tally.Add(e.Data); };
            standIn.BeginOutputReadLine();
            while (!Tally().Any(l => l.Contains("listening")) && !standIn.HasExited) Thread.Sleep(50);
        }

        /// <summary>
        /// Returns a copy taken under the lock, so callers can enumerate it while more lines
        /// arrive.
        /// </summary>
        List<string> Tally() { lock (tally) return tally.ToList(); }

        // What the Notepad stand-in has shown once it has shown the given text (or after 5 s).
        static string NotepadShows(string log, string text)
        {
            // Polls up to 100 times, 50 ms apart (about 5 s), then returns the log as it is, so a
            // failing assert shows what was logged.
            for (int i = 0; i < 100 && !File.ReadAllText(log).Contains(text); i++) Thread.Sleep(50);
            return File.ReadAllText(log);
        }

        // Opens the export screen from the main window's menu, sets it up and presses Export.
        List<string> Export(string entryType, string portNo = null, string file = null)
        {
            using (var main = new frmMain())
            {
                return UI.Run(() =>
                {
                    var f = UI.Open(main, "Export to Tally");
                    ((ComboBox)UI.Get(f, "cboEntryType")).SelectedItem = entryType;
                    ((DateTimePicker)UI.Get(f, "dtpFromDate")).Value = Day;
                    ((DateTimePicker)UI.Get(f, "dtpToDate")).Value = Day;
                    // With a file, the export writes XML there through rdoFile. Otherwise
                    // txtPortNo gets portNo, or this test's port when none is given, so passing "
                    // " tests a blank port.
                    if (file != null)
                    {
                        ((RadioButton)UI.Get(f, "rdoFile")).Checked = true;
                        ((TextBox)UI.Get(f, "txtLocation")).Text = file;
                    }
                    else
                    {
                        ((TextBox)UI.Get(f, "txtPortNo")).Text = portNo ?? port;
                    }
                    UI.Click(f, "btnExport_Click");
                }, DialogResult.OK);
            }
        }

        /// <summary>
        /// The amount goes to both CrAmount and DrAmount. Only the party name has its quotes
        /// doubled, and billByBill is written as C#'s True or False text.
        /// </summary>
        static void Receipt(int no, string from, string mode, double amount, string to, bool billByBill)
        {
            Db.Exec("INSERT INTO ReceiptNote (CompanyCode, FinancialYear, ReceiptNo, ReceiptDate, BillbyBill, CrLedger, ReceiptMode, CrAmount, DrLedger, DrAmount, BankName) VALUES (1, 1, " +
                    no + ", '2026-06-10', " + billByBill + ", '" + from.Replace("'", "''") + "', '" + mode + "', " + amount + ", '" + to + "', " + amount + ", 'Indian Bank')");
        }

        // An invoice of qty x 100 of one item at the given GST rate, to a party in the given state.
        static void Sale(int no, string party, int state, string itemCode, string itemName, int qty, double rate)
        {
            // For example, qty 2 at 18% gives taxable 200, tax 36 and NetAmount 236.
            double taxable = qty * 100, tax = taxable * rate / 100;
            Db.Exec("INSERT INTO SalesMaster (CompanyCode, FinancialYear, EntryNo, EntryDate, PartyName, GSTINNo, PANNo, ShipStateName, ShipStateCode, GrossAmount, ChargesAmount, RoundOff, NetAmount) VALUES (1, 1, " +
                    no + ", '2026-06-10', '" + party.Replace("'", "''") + "', '', '', 'Somewhere', '" + state + "', " + taxable + ", 0, 0, " + (taxable + tax) + ")");
            // The six values fill CGSTPresent through IGSTAmount. In state 33, the company's own,
            // the rate and tax are halved between CGST and SGST (9 and 18 each in the example
            // above); elsewhere they go wholly to IGST.
            string cgst = state == 33 ? rate / 2 + ", " + tax / 2 + ", " + rate / 2 + ", " + tax / 2 + ", 0, 0" : "0, 0, 0, 0, " + rate + ", " + tax;
            Db.Exec("INSERT INTO SalesDetails (CompanyCode, FinancialYear, EntryNo, SlNo, ItemCode, ItemName, UnitName, Qty, Rate, Amount, DiscPresent, DiscAmount, ItemAmount, CGSTPresent, CGSTAmount, SGSTPresent, SGSTAmount, IGSTPresent, IGSTAmount, TotalAmount) " +
                    "VALUES (1, 1, " + no + ", 1, '" + itemCode + "', '" + itemName.Replace("'", "''") + "', 'Nos', " + qty + ", 100, " + taxable + ", 0, 0, " + taxable + ", " + cgst + ", " + (taxable + tax) + ")");
            // These inserts list no columns, so they rely on the table's column order. State 33
            // gets two rows, each carrying half the taxable amount.
            if (state == 33)
                Db.Exec("INSERT INTO SalesTaxDetails VALUES (1, 1, " + no + ", 1, 'CGST', " + rate / 2 + ", " + taxable / 2 + ", " + tax / 2 + "), (1, 1, " + no + ", 2, 'SGST', " + rate / 2 + ", " + taxable / 2 + ", " + tax / 2 + ")");
            else
                Db.Exec("INSERT INTO SalesTaxDetails VALUES (1, 1, " + no + ", 1, 'IGST', " + rate + ", " + taxable + ", " + tax + ")");
        }

        static void Item(string code, string name)
        {
            // Every item gets 9, 9 and 18 in the master, whatever rate a sale uses.
            Db.Exec("INSERT INTO ItemMaster (CompanyCode, FinancialYear, ItemCode, ItemName, UnitName, ItemType, HSNCode, CGST, SGST, IGST) VALUES (1, 1, '" + code + "', '" + name.Replace("'", "''") + "', 'Nos', 'GOODS', '7318', 9, 9, 18)");
        }

        [Fact]
        public void ReceiptsArePostedWithTheirAllocationsAndRejectedOnesLogged()
        {
            // Tally holds the party and the two ledgers that receipts 1 and 2 need, but not Kannan
            // & Sons. Receipt 3 must therefore be rejected and logged, with the name XML-escaped
            // as &amp;.
            StartTally("Cash", "State Bank", "Murugan's Stores");
            Receipt(1, "Murugan's Stores", "Cash", 50, "Cash", false);
            Receipt(2, "Murugan's Stores", "Cheque", 80, "State Bank", true);
            // Receipt 2 is bill-by-bill, and its two allocations of 30 and 50 add up to its 80.
            Db.Exec("INSERT INTO ReceiptBillbyBill VALUES (1, 1, 2, 1, 'Agst Ref', 'S1', '2026-05-01', 'Murugan''s Stores', 30), (1, 1, 2, 2, 'Agst Ref', 'S2', '2026-05-09', 'Murugan''s Stores', 50)");
            Receipt(3, "Kannan & Sons", "Cash", 25, "Cash", false);

            Assert.Equal(new[] { "Receipt export is completed" }, Export("Receipt"));

            Assert.Contains("Rejected voucher 3: Ledger 'Kannan &amp; Sons' does not exist!", Tally());
            // Skip(1) drops the first output line, which comes before any voucher. Each receipt is
            // expected positive on the party and negative on the cash or bank ledger.
            Assert.Equal(new[] { "Accepted Receipt voucher 1 dated 20260610", "  ledger Murugan's Stores 50.00", "  ledger Cash -50.00",
                "Accepted Receipt voucher 2 dated 20260610", "  ledger Murugan's Stores 80.00", "    bill Agst Ref S1 30.00", "    bill Agst Ref S2 50.00",
                "  ledger State Bank -80.00", "    bank Cheque/DD Indian Bank -80.00" }, Tally().Where(l => !l.StartsWith("Rejected")).Skip(1));
            string log = NotepadShows(notepadLog, "-------\n");
            Assert.Contains("Notepad: " + Path.GetTempPath() + "err.txt", log);
            Assert.Contains("3                             | Ledger 'Kannan &amp; Sons' does not exist!", log);
        }

        [Fact]
        public void SalesCreateAMissingPartyAndStockItemAndPostAgain()
        {
            // Tally holds one party and only the 18% sales and tax ledgers: no stock items, no 12%
            // sales ledger, and neither Kannan & Sons nor Devi Traders.
            StartTally("Murugan's Stores", "Sales GST@18%", "CGST Output@9%", "SGST Output@9%", "Sales IGST@18%", "IGST Output@18%");
            Item("B1", "Bolt");
            Item("N1", "Nut \"M8\"");
            Sale(1, "Murugan's Stores", 33, "B1", "Bolt", 2, 18);
            Sale(2, "Kannan & Sons", 29, "N1", "Nut \"M8\"", 5, 18);
            Sale(3, "Murugan's Stores", 33, "B1", "Bolt", 1, 12);
            Sale(4, "Devi Traders", 29, "N1", "Nut \"M8\"", 1, 18);
            Sale(5, "", 33, "B1", "Bolt", 1, 18);

            Assert.Equal(new[] { "Invoice export is completed" }, Export("Sales"));

            var accepted = Tally();
            // A missing party or stock item is expected to be created and the voucher posted
            // again, one missing master per retry, as voucher 2 shows. A missing sales ledger
            // (voucher 3 at 12%) is not created. Voucher 5's blank party cannot be created, so its
            // retry fails once more.
            Assert.Equal(new[] { "Rejected voucher 1: Stock Item 'Bolt' does not exist!", "Created stock item Bolt", "Accepted Invoice voucher 1 dated 20260610",
                "Rejected voucher 2: Ledger 'Kannan &amp; Sons' does not exist!", "Created ledger Kannan & Sons",
                "Rejected voucher 2: Stock Item 'Nut &quot;M8&quot;' does not exist!", "Created stock item Nut \"M8\"", "Accepted Invoice voucher 2 dated 20260610",
                "Rejected voucher 3: Ledger 'Sales GST@12%' does not exist!",
                "Rejected voucher 4: Ledger 'Devi Traders' does not exist!", "Created ledger Devi Traders", "Accepted Invoice voucher 4 dated 20260610",
                "Rejected voucher 5: Ledger '' does not exist!", "Rejected a ledger with no name", "Rejected voucher 5: Ledger '' does not exist!" }, accepted.Where(l => !l.StartsWith(" ")).Skip(1));
            // Voucher 1 is 2 x 100 at 18% in state 33, so tax is 36 and CGST is 18.00. Voucher 2
            // is 5 x 100 in state 29, giving sales of 500.00 and IGST of 90.00.
            Assert.Contains("  ledger CGST Output@9% 18.00", accepted);
            Assert.Contains("  ledger Sales IGST@18% 500.00", accepted);
            Assert.Contains("    item Nut \"M8\" 5 Nos 500.00", accepted);
            Assert.Contains("  ledger IGST Output@18% 90.00", accepted);
            string log = NotepadShows(notepadLog, "-------\n");
            Assert.Contains("3                             | Ledger 'Sales GST@12%' does not exist!", log);
            Assert.Contains("5                             | Ledger '' does not exist!", log);
            // Only vouchers still rejected at the end reach the log, and Kannan & Sons was posted
            // once created.
            Assert.DoesNotContain("Kannan", log);
        }

        [Fact]
        public void SalesGoToOneXmlFile()
        {
            Sale(1, "Murugan's Stores", 33, "B1", "Bolt", 2, 18);
            Sale(2, "Kannan & Sons", 29, "N1", "Nut", 5, 18);
            Db.Exec("UPDATE SalesMaster SET ShipStateName = 'Jammu & Kashmir' WHERE EntryNo = 2");
            string file = Path.GetTempFileName();

            Assert.Equal(new[] { "Invoice export is completed" }, Export("Sales", file: file));

            var envelope = XDocument.Load(file).Root;
            Assert.Equal("ENVELOPE", envelope.Name.LocalName);
            Assert.Equal(new[] { "Murugan's Stores", "Kannan & Sons" }, envelope.Descendants("VOUCHER").Select(v => (string)v.Element("PARTYLEDGERNAME")));
            Assert.Equal(new[] { "Somewhere", "Jammu & Kashmir" }, envelope.Descendants("VOUCHER").Select(v => (string)v.Element("STATENAME")));
            // Voucher 1's first ledger entry is skipped; the rest are expected as sales, then
            // CGST, then SGST.
            Assert.Equal(new[] { "Sales GST@18%", "CGST Output@9%", "SGST Output@9%" },
                envelope.Descendants("VOUCHER").First().Elements("ALLLEDGERENTRIES.LIST").Skip(1).Select(e => (string)e.Element("LEDGERNAME")));
        }

        [Fact]
        public void PrerequisitesOpenInNotepad()
        {
            // The screen is created directly, not from the menu, and its handler is called by
            // name.
            using (var f = new frmExport())
                UI.Click(f, "btnPrerequisites_Click");
            string shown = NotepadShows(notepadLog, "Created by the export itself");
            Assert.Contains("LedgersAndItems.txt", shown);
            Assert.Contains("Sales GST@n%", shown);
        }

        [Fact]
        public void ExportRefusesWhatItCannotDoWithItsMessages()
        {
            // A single space counts as blank, the same as an empty name.
            clsMainClass.GstrTallyReceiptName = " ";
            Assert.Equal(new[] { "Tally receipt voucher name is blank.\nPlease enter tally receipt voucher name in setting screen." }, Export("Receipt"));
            clsMainClass.GstrTallySalesName = "";
            Assert.Equal(new[] { "Tally sales voucher name is blank.\nPlease enter tally sales voucher name in setting screen." }, Export("Sales"));
            clsMainClass.GstrTallyReceiptName = "Receipt";
            clsMainClass.GstrTallySalesName = "Sales";

            Assert.Equal(new[] { "There is no receipt entry for export to tally." }, Export("Receipt"));
            Assert.Equal(new[] { "There is no invoice entry for export to tally." }, Export("Sales"));

            Receipt(1, "Murugan's Stores", "Cash", 50, "Cash", false);
            Sale(1, "Murugan's Stores", 33, "B1", "Bolt", 2, 18);
            Assert.Equal(new[] { "You must enter the port number." }, Export("Receipt", " "));
            var shown = Export("Sales");
            Assert.StartsWith("Method Name: Tally Connection.\nError Message: ", Assert.Single(shown));
            Assert.Equal(new[] { "Please select the location for export the invoice entries as tally XML file." }, Export("Sales", file: " "));
        }
    }
}
