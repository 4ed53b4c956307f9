// Stand-in for Microsoft ReportViewer (Microsoft.Reporting.WinForms), which is not served here.
// It holds only the members Easy Invoice calls. It reads the .rdlc file at ReportPath, refuses a
// parameter or a data set that the file does not declare (as the real control does), and renders
// plainly: the parameters as text and the rows of the data set in a grid.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { FullPage, PageWidth, Percent }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }
        internal string Name;
        internal string Value;
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        internal string Name;
        internal object Value;
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();

        XElement Definition()
        {
            return XDocument.Load(ReportPath).Root;
        }

        static IEnumerable<string> Declared(XElement report, string element)
        {
            return report.Descendants().Where(e => e.Name.LocalName == element).Select(e => (string)e.Attribute("Name"));
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            var declared = Declared(Definition(), "ReportParameter").ToList();
            foreach (var p in parameters)
            {
                if (!declared.Contains(p.Name))
                    throw new InvalidOperationException("An attempt was made to set a report parameter '" + p.Name + "' that is not defined in this report.");
                Parameters.RemoveAll(q => q.Name == p.Name);
                Parameters.Add(p);
            }
        }

        public void Refresh()
        {
            var declared = Declared(Definition(), "DataSet").ToList();
            foreach (var d in DataSources)
                if (!declared.Contains(d.Name))
                    throw new InvalidOperationException("The data source '" + d.Name + "' is not part of this report.");
        }
    }

    public class ReportViewer : UserControl
    {
        readonly TextBox parameters = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Top, Height = 120, ScrollBars = ScrollBars.Vertical };
        readonly DataGridView rows = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public ReportViewer()
        {
            Controls.Add(rows);
            Controls.Add(parameters);
        }

        public LocalReport LocalReport { get; private set; } = new LocalReport();

        /// <summary>
        /// This stub only stores the value, while the real control zooms the report by it.
        /// </summary>
        public ZoomMode ZoomMode { get; set; }

        public void Reset()
        {
            LocalReport = new LocalReport();
            parameters.Text = "";
            rows.DataSource = null;
        }

        /// <summary>
        /// The body is empty, so the stub looks the same in every mode, while the real control
        /// shows a print-layout page view for PrintLayout.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode) { }

        public void RefreshReport()
        {
            LocalReport.Refresh();
            parameters.Lines = LocalReport.Parameters.Select(p => p.Name + ": " + p.Value).ToArray();
            // Only the data source named DataSet1 is shown, as a plain grid, instead of the report
            // layout the real control renders.
            var data = LocalReport.DataSources.FirstOrDefault(d => d.Name == "DataSet1");
            rows.DataSource = data == null ? null : data.Value;
        }
    }
}
