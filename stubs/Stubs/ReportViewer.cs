// Stand-in for the Microsoft ReportViewer WinForms control (Microsoft.Reporting.WinForms): own
// code, only the members TaldaRa calls. It lays nothing out: RefreshReport reads the embedded RDLC
// for its data set name and field list and shows the parameters and the rows of those fields in a
// grid; Render gives the same content as UTF-8 text whatever format is asked for.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Stubs;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object dataSourceValue) { Name = name; Value = dataSourceValue; }
        public string Name { get; set; }
        /// <summary>A DataTable, DataView or BindingSource (or any list) holding the rows.</summary>
        public object Value { get; set; }
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    public class LocalReport
    {
        readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        /// <summary>Manifest resource name of the RDLC, looked up in the loaded assemblies.</summary>
        public string ReportEmbeddedResource { get; set; }

        /// <summary>Sets parameters; one with the name of an earlier one replaces it.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (var p in parameters)
            {
                int i = this.parameters.FindIndex(q => string.Equals(q.Name, p.Name, StringComparison.OrdinalIgnoreCase));
                if (i >= 0)
                    this.parameters[i] = p;
                else
                    this.parameters.Add(p);
            }
        }

        /// <summary>The report as UTF-8 text, for any format: parameters, a header line, one line per row.</summary>
        public byte[] Render(string format, string deviceInfo) => Encoding.UTF8.GetBytes(Build().ToText());

        internal ReportContent Build()
        {
            if (string.IsNullOrEmpty(ReportEmbeddedResource))
                throw new InvalidOperationException("No report is set (ReportEmbeddedResource is empty).");
            XDocument rdlc;
            using (var stream = FindResource(ReportEmbeddedResource))
            {
                if (stream == null)
                    throw new FileNotFoundException($"The report '{ReportEmbeddedResource}' is not embedded in the program.");
                rdlc = XDocument.Load(stream);
            }
            var dataSet = rdlc.Descendants().FirstOrDefault(e => e.Name.LocalName == "DataSet")
                ?? throw new InvalidDataException($"The report '{ReportEmbeddedResource}' has no DataSet.");
            string dataSetName = (string)dataSet.Attribute("Name");
            var fields = dataSet.Descendants().Where(e => e.Name.LocalName == "Field")
                .Select(f => new { Name = (string)f.Attribute("Name"), Column = f.Elements().FirstOrDefault(c => c.Name.LocalName == "DataField")?.Value })
                .Where(f => !string.IsNullOrEmpty(f.Column)).ToList();
            var source = DataSources.FirstOrDefault(d => string.Equals(d.Name, dataSetName, StringComparison.OrdinalIgnoreCase))
                ?? throw new InvalidOperationException($"No data source was given for the report data set '{dataSetName}'.");

            var content = new ReportContent { Title = ReportEmbeddedResource, Fields = fields.Select(f => f.Name).ToArray() };
            content.Parameters.AddRange(parameters.Select(p => p.Name + ": " + p.Value));
            foreach (var item in DataRows.Items(source.Value))
                content.Rows.Add(fields.Select(f => Format(DataRows.Value(item, f.Column))).ToArray());
            return content;
        }

        static Stream FindResource(string name)
        {
            var entry = Assembly.GetEntryAssembly();
            var assemblies = new[] { entry }.Concat(AppDomain.CurrentDomain.GetAssemblies().Where(a => a != entry));
            foreach (var a in assemblies.Where(a => a != null && !a.IsDynamic))
            {
                var s = a.GetManifestResourceStream(name);
                if (s != null)
                    return s;
            }
            return null;
        }

        static string Format(object value) =>
            value == null || value is DBNull ? "" :
            value is IFormattable f ? f.ToString(null, CultureInfo.CurrentCulture) : value.ToString();
    }

    internal class ReportContent
    {
        public string Title;
        public List<string> Parameters = new List<string>();
        public string[] Fields;
        public List<string[]> Rows = new List<string[]>();

        public string Heading => string.Join(Environment.NewLine, new[] { Title }.Concat(Parameters));

        public string ToText()
        {
            var text = new StringBuilder(Heading).AppendLine().AppendLine();
            text.AppendLine(string.Join("\t", Fields));
            foreach (var row in Rows)
                text.AppendLine(string.Join("\t", row));
            return text.ToString();
        }
    }

    /// <summary>The viewer control: the title and parameters above a grid of the report's rows.</summary>
    public class ReportViewer : Control
    {
        readonly Label heading = new Label { Dock = DockStyle.Top, AutoSize = false, Padding = new Padding(4) };
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells,
        };

        public ReportViewer()
        {
            Controls.Add(grid);
            Controls.Add(heading);
        }

        public LocalReport LocalReport { get; } = new LocalReport();
        public ServerReport ServerReport { get; } = new ServerReport();
        public DisplayMode DisplayMode { get; private set; }

        public void SetDisplayMode(DisplayMode mode) => DisplayMode = mode;

        /// <summary>Reads the report again and shows it; an error is shown as text in the control.</summary>
        public void RefreshReport()
        {
            string text;
            try
            {
                var content = LocalReport.Build();
                var table = new DataTable("Report");
                foreach (var f in content.Fields)
                    table.Columns.Add(f, typeof(string));
                foreach (var row in content.Rows)
                    table.Rows.Add(row);
                grid.DataSource = table;
                grid.Visible = true;
                text = content.Heading;
            }
            catch (Exception ex)
            {
                grid.DataSource = null;
                grid.Visible = false;
                text = "The report cannot be shown: " + ex.Message;
            }
            Text = heading.Text = text;
            heading.Height = (text.Split('\n').Length + 1) * heading.Font.Height;
        }
    }
}
