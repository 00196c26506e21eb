// Stand-in for the Microsoft ReportViewer WinForms control (Microsoft.Reporting.WinForms; proprietary,
// Windows-only). This file: LocalReport, a plain renderer. It reads the report definition (.rdlc) the program
// embedded under ReportEmbeddedResource for the data sets and parameters it declares, and fails as the viewer
// does when the definition, a declared data source or a declared parameter is missing; it does not lay out the
// definition's body. Render writes the report's display name, the declared parameters and, for each declared
// data set, the rows of its data source (public properties of the bound objects, columns of a DataTable) and
// the external images they name (file:/// paths, when EnableExternalImages is set) as plain pages of a PDF
// made with PDFsharp. The "Image" (EMF) format used for printing needs a metafile recorder, which Mono's
// System.Drawing lacks: it writes no streams.
namespace Microsoft.Reporting.WinForms
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Xml.Linq;

    public class LocalReport
    {
        private readonly ReportDataSourceCollection m_DataSources = new ReportDataSourceCollection();
        private readonly List<ReportParameter> m_Parameters = new List<ReportParameter>();

        private string m_ReportEmbeddedResource;
        private Assembly m_DefinitionAssembly;
        private XElement m_Definition;

        internal event EventHandler Refreshed;

        public ReportDataSourceCollection DataSources
        {
            get { return m_DataSources; }
        }

        /// <summary>Name of the report definition among the resources of the assembly that sets it.</summary>
        public string ReportEmbeddedResource
        {
            get { return m_ReportEmbeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_ReportEmbeddedResource = value;
                m_DefinitionAssembly = Assembly.GetCallingAssembly();
                m_Definition = null;
            }
        }

        public string DisplayName { get; set; }

        public bool EnableExternalImages { get; set; }

        public void SetParameters(ReportParameter parameter)
        {
            if (!Declared("ReportParameter").Contains(parameter.Name))
                throw new LocalProcessingException("An attempt was made to set a report parameter '" + parameter.Name + "' that is not defined in this report.");
            m_Parameters.RemoveAll(p => p.Name == parameter.Name);
            m_Parameters.Add(parameter);
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters) SetParameters(p);
        }

        /// <summary>Reads the data sources again and shows the report anew in its viewer.</summary>
        public void Refresh()
        {
            if (Refreshed != null) Refreshed(this, EventArgs.Empty);
        }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            if (!IsPdf(format)) throw new NotSupportedException("Rendering format not supported: " + format);
            mimeType = "application/pdf";
            encoding = null;
            fileNameExtension = "pdf";
            streams = new string[0];
            warnings = new Warning[0];
            return PdfWriter.Write(DisplayName, Lines());
        }

        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            warnings = new Warning[0];
            if (IsPdf(format))
            {
                byte[] pdf = PdfWriter.Write(DisplayName, Lines());
                Stream s = createStream(DisplayName ?? "report", "pdf", null, "application/pdf", false);
                s.Write(pdf, 0, pdf.Length);
                return;
            }
            if (!string.Equals(format, "Image", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Rendering format not supported: " + format);
            // EMF pages cannot be recorded with Mono's System.Drawing: no stream is written.
        }

        private static bool IsPdf(string format)
        {
            return string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The report's content as lines of text; headings are marked.</summary>
        internal List<ReportLine> Lines()
        {
            List<ReportLine> lines = new List<ReportLine>();
            lines.Add(new ReportLine(string.IsNullOrEmpty(DisplayName) ? ReportEmbeddedResource ?? string.Empty : DisplayName, 2));
            XElement description = Definition().Elements().FirstOrDefault(e => e.Name.LocalName == "Description");
            lines.Add(new ReportLine("Report: " + ReportEmbeddedResource + (description != null ? " - " + description.Value : string.Empty), 0));
            List<string> parameters = Declared("ReportParameter");
            if (parameters.Count > 0)
            {
                lines.Add(new ReportLine("Parameters", 1));
                foreach (string name in parameters)
                {
                    ReportParameter p = m_Parameters.Find(x => x.Name == name);
                    lines.Add(new ReportLine(name + ": " + (p != null ? p.Value : string.Empty), 0));
                }
            }
            foreach (string name in Declared("DataSet"))
            {
                ReportDataSource ds = m_DataSources.FirstOrDefault(d => d.Name == name);
                if (ds == null)
                    throw new LocalProcessingException("A data source instance has not been supplied for the data source '" + name + "'.");
                List<List<KeyValuePair<string, string>>> rows = new List<List<KeyValuePair<string, string>>>();
                foreach (object item in Items(ds.Value)) rows.Add(Fields(item));
                lines.Add(new ReportLine(name, 1));
                if (rows.Count == 1)
                {
                    foreach (KeyValuePair<string, string> f in rows[0])
                    {
                        lines.Add(new ReportLine(f.Key + ": " + f.Value, 0));
                        if (EnableExternalImages && f.Value.StartsWith("file:///") && File.Exists(f.Value.Substring(8)))
                            lines.Add(new ReportLine(f.Value.Substring(8), 3));
                    }
                    continue;
                }
                for (int i = 0; i < rows.Count; i++)
                {
                    StringBuilder sb = new StringBuilder((i + 1).ToString(CultureInfo.InvariantCulture)).Append(". ");
                    for (int j = 0; j < rows[i].Count; j++)
                        sb.Append(j == 0 ? string.Empty : "; ").Append(rows[i][j].Key).Append('=').Append(rows[i][j].Value);
                    lines.Add(new ReportLine(sb.ToString(), 0));
                }
            }
            return lines;
        }

        /// <summary>
        /// The report definition (RDL) embedded under ReportEmbeddedResource in the assembly that named it; the
        /// viewer's error when there is none.
        /// </summary>
        private XElement Definition()
        {
            if (m_Definition != null) return m_Definition;
            Stream s = string.IsNullOrEmpty(m_ReportEmbeddedResource) || m_DefinitionAssembly == null
                ? null : m_DefinitionAssembly.GetManifestResourceStream(m_ReportEmbeddedResource);
            if (s == null)
                throw new LocalProcessingException("The report definition for report '" + (m_ReportEmbeddedResource ?? string.Empty) + "' has not been specified");
            using (s) m_Definition = XDocument.Load(s).Root;
            return m_Definition;
        }

        /// <summary>The names of the data sets ("DataSet") or parameters ("ReportParameter") the definition declares.</summary>
        private List<string> Declared(string element)
        {
            return Definition().Descendants().Where(e => e.Name.LocalName == element)
                .Select(e => (string)e.Attribute("Name")).ToList();
        }

        private static IEnumerable Items(object value)
        {
            if (value == null) return new object[0];
            if (value is DataTable) return ((DataTable)value).Rows;
            if (value is IListSource && !(value is IEnumerable)) return ((IListSource)value).GetList();
            if (value is IEnumerable && !(value is string)) return (IEnumerable)value;
            return new[] { value };
        }

        private static List<KeyValuePair<string, string>> Fields(object item)
        {
            List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
            DataRow row = item is DataRowView ? ((DataRowView)item).Row : item as DataRow;
            if (row != null)
            {
                foreach (DataColumn c in row.Table.Columns) fields.Add(new KeyValuePair<string, string>(c.ColumnName, Text(row[c])));
                return fields;
            }
            if (item is string || item.GetType().IsPrimitive)
            {
                fields.Add(new KeyValuePair<string, string>("Value", Text(item)));
                return fields;
            }
            foreach (PropertyInfo p in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || p.GetIndexParameters().Length > 0) continue;
                object v;
                try { v = p.GetValue(item, null); }
                catch (TargetInvocationException e) { v = "#Error: " + e.InnerException.Message; }
                fields.Add(new KeyValuePair<string, string>(p.Name, Text(v)));
            }
            return fields;
        }

        private static string Text(object v)
        {
            if (v == null || v is DBNull) return string.Empty;
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }
    }

    internal class ReportLine
    {
        internal ReportLine(string text, int level)
        {
            Text = text;
            Level = level;
        }

        internal string Text { get; private set; }

        /// <summary>0 for text, 1 for a heading, 2 for the title, 3 for an image (Text is its file).</summary>
        internal int Level { get; private set; }
    }
}
