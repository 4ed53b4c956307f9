// Stand-in for Tally, the accounting package that Easy Invoice posts to on http://LocalHost:<port>.
// Usage: TallyStandIn [port (9000)] [file of ledger names, one a line]
// Serves HTTP on the loopback address only. A GET answers that it runs. A POST imports
// "All Masters" (LEDGER and STOCKITEM, kept by name; one with a blank name is refused) or
// "Vouchers": a voucher is accepted only when its party ledger, every ledger line and every stock
// item exist; otherwise the reply counts one error and names the first missing one in a LINEERROR.
// Replies hold one tag a line. What it accepts and rejects is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace TallyStandIn
{
    static class Program
    {
        static readonly HashSet<string> Ledgers = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        static readonly HashSet<string> StockItems = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 9000;
            if (args.Length > 1)
                foreach (var name in File.ReadAllLines(args[1]).Select(l => l.Trim()).Where(l => l != ""))
                    Ledgers.Add(name);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Tally stand-in listening on 127.0.0.1:" + port + " with " + Ledgers.Count + " ledgers");
            while (true)
            {
                using (var client = listener.AcceptTcpClient())
                {
                    try { Serve(client.GetStream()); }
                    catch (Exception ex) { Console.WriteLine("Bad request: " + ex.Message); }
                }
            }
        }

        static void Serve(NetworkStream stream)
        {
            var head = new StringBuilder();
            while (!head.ToString().EndsWith("\r\n\r\n"))
            {
                int b = stream.ReadByte();
                if (b < 0) return;
                head.Append((char)b);
            }
            var lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            var headers = lines.Skip(1).Select(l => l.Split(new[] { ':' }, 2)).ToDictionary(h => h[0].Trim().ToLowerInvariant(), h => h[1].Trim());
            string reply;
            if (lines[0].StartsWith("POST"))
            {
                if (headers.ContainsKey("expect")) Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                var body = new byte[int.Parse(headers["content-length"])];
                for (int read = 0; read < body.Length; )
                    read += stream.Read(body, read, body.Length - read);
                reply = Import(Encoding.UTF8.GetString(body));
            }
            else
            {
                reply = "<RESPONSE>Tally stand-in is running</RESPONSE>";
            }
            Write(stream, "HTTP/1.1 200 OK\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + Encoding.UTF8.GetByteCount(reply) + "\r\nConnection: close\r\n\r\n" + reply);
        }

        static void Write(Stream stream, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        static string Import(string xml)
        {
            // Masters carry &#4; in some fields, which XML 1.0 does not allow: read without that check.
            XDocument doc;
            using (var reader = XmlReader.Create(new StringReader(xml), new XmlReaderSettings { CheckCharacters = false }))
                doc = XDocument.Load(reader);
            int created = 0;
            var errors = new List<string>();
            foreach (var e in doc.Descendants("LEDGER").Concat(doc.Descendants("STOCKITEM")))
            {
                string name = e.Descendants("NAME").First().Value;
                if (name.Trim() == "")
                {
                    errors.Add("A master needs a name!");
                    Console.WriteLine("Rejected a " + (e.Name == "LEDGER" ? "ledger" : "stock item") + " with no name");
                    continue;
                }
                (e.Name == "LEDGER" ? Ledgers : StockItems).Add(name);
                Console.WriteLine("Created " + (e.Name == "LEDGER" ? "ledger" : "stock item") + " " + name);
                created++;
            }
            foreach (var v in doc.Descendants("VOUCHER"))
            {
                string missing = Missing(v);
                if (missing != null)
                {
                    errors.Add(missing);
                    Console.WriteLine("Rejected voucher " + (string)v.Element("VOUCHERNUMBER") + ": " + missing);
                    continue;
                }
                created++;
                Console.WriteLine("Accepted " + (string)v.Attribute("VCHTYPE") + " voucher " + (string)v.Element("VOUCHERNUMBER") + " dated " + (string)v.Element("DATE"));
                foreach (var entry in v.Elements("ALLLEDGERENTRIES.LIST"))
                {
                    Console.WriteLine("  ledger " + (string)entry.Element("LEDGERNAME") + " " + (string)entry.Element("AMOUNT"));
                    foreach (var item in entry.Elements("INVENTORYALLOCATIONS.LIST"))
                        Console.WriteLine("    item " + (string)item.Element("STOCKITEMNAME") + " " + (string)item.Element("BILLEDQTY") + " " + (string)item.Element("AMOUNT"));
                    foreach (var bill in entry.Elements("BILLALLOCATIONS.LIST"))
                        Console.WriteLine("    bill " + (string)bill.Element("BILLTYPE") + " " + (string)bill.Element("NAME") + " " + (string)bill.Element("AMOUNT"));
                    foreach (var bank in entry.Elements("BANKALLOCATIONS.LIST"))
                        Console.WriteLine("    bank " + (string)bank.Element("TRANSACTIONTYPE") + " " + (string)bank.Element("BANKNAME") + " " + (string)bank.Element("AMOUNT"));
                }
            }
            var reply = new StringBuilder();
            reply.Append("<RESPONSE>\r\n<CREATED>" + created + "</CREATED>\r\n<ERRORS>" + errors.Count + "</ERRORS>\r\n");
            foreach (var error in errors)
                reply.Append("<LINEERROR>" + error + "</LINEERROR>\r\n");
            return reply.Append("</RESPONSE>\r\n").ToString();
        }

        // The first ledger or stock item the voucher names that is not held, as the reply words it.
        static string Missing(XElement voucher)
        {
            foreach (var e in new[] { voucher.Element("PARTYLEDGERNAME") }.Concat(voucher.Descendants().Where(d => d.Name == "LEDGERNAME" || d.Name == "STOCKITEMNAME")))
            {
                if (e == null) continue;
                bool ledger = e.Name != "STOCKITEMNAME";
                if (!(ledger ? Ledgers : StockItems).Contains(e.Value))
                    return (ledger ? "Ledger '" : "Stock Item '") + Escape(e.Value) + "' does not exist!";
            }
            return null;
        }

        // Names in replies are written with &amp; and &quot; and an apostrophe as &#39;.
        static string Escape(string name)
        {
            return name.Replace("&", "&amp;").Replace("\"", "&quot;").Replace("'", "&#39;").Replace("<", "&lt;");
        }
    }
}
