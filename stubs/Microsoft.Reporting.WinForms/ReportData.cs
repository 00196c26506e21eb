// Stand-in for the Microsoft ReportViewer WinForms control (Microsoft.Reporting.WinForms; proprietary,
// Windows-only). This file: the report's inputs as EMSApplication's ReportViewForm gives them
// (ReportDataSource, ReportParameter, Warning, the DataSources collection and the stream callback) and its
// processing error.
namespace Microsoft.Reporting.WinForms
{
    using System;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Text;

    /// <summary>Called by Render for every stream (page) it writes.</summary>
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    /// <summary>A named data set of the report: a BindingSource, a DataTable, a list or a single object.</summary>
    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        internal string Name { get; private set; }

        internal string Value { get; private set; }
    }

    /// <summary>An error of local report processing: a missing definition, data source or parameter.</summary>
    public class LocalProcessingException : Exception
    {
        public LocalProcessingException(string message) : base(message)
        {
        }
    }

    /// <summary>A problem found while rendering; this renderer reports none.</summary>
    public sealed class Warning
    {
    }
}
