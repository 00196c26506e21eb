using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using EMSDB_dll;
using EvdaTix;

namespace LanriviaExportImportXmlData
{
    /// <summary>
    /// Writes the studies of a site (StudyView ▸ export) into an XML file: a Study element per study
    /// with an element per property of the study.
    /// </summary>
    public class LanriviaGenerator
    {
        public bool ExportXML(string fileName, int siteID, string connectionString)
        {
            if (string.IsNullOrEmpty(fileName))
                return false;
            DataBaseClass db = new DataBaseClass((int)DataBaseClass.PARAM.SQLServer, connectionString);
            db.searchStudiesBySite(siteID);
            XElement root = new XElement("Studies", new XAttribute("Site", siteID));
            foreach (ObjectDB obj in db)
            {
                Study st = obj as Study;
                if (st != null)
                    root.Add(StudyXml.ToXml(st));
            }
            new XDocument(root).Save(fileName);
            return root.HasElements;
        }
    }

    /// <summary>The properties of a study as XML elements and back.</summary>
    internal static class StudyXml
    {
        private static PropertyInfo[] Properties()
        {
            return typeof(Study).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 &&
                            (p.PropertyType == typeof(string) || p.PropertyType == typeof(int) || p.PropertyType == typeof(DateTime)))
                .ToArray();
        }

        internal static XElement ToXml(Study st)
        {
            XElement e = new XElement("Study");
            foreach (PropertyInfo p in Properties())
            {
                object v = p.GetValue(st, null);
                e.Add(new XElement(p.Name, v is DateTime ? ((DateTime)v).ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture)));
            }
            return e;
        }

        internal static Study FromXml(XElement e)
        {
            Study st = new Study();
            foreach (PropertyInfo p in Properties())
            {
                XElement v = e.Element(p.Name);
                if (v == null)
                    continue;
                if (p.PropertyType == typeof(DateTime))
                    p.SetValue(st, DateTime.Parse(v.Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind), null);
                else if (p.PropertyType == typeof(int))
                    p.SetValue(st, int.Parse(v.Value, CultureInfo.InvariantCulture), null);
                else
                    p.SetValue(st, v.Value, null);
            }
            return st;
        }
    }
}

namespace NoravExportImportXmlData
{
    /// <summary>Reads the studies of an XML file written by LanriviaGenerator into the database (File ▸ Import studies).</summary>
    public class NoravGenerator
    {
        public bool ImportXml(string fileName, string connectionString)
        {
            if (!File.Exists(fileName))
                return false;
            XDocument doc = XDocument.Load(fileName);
            DataBaseClass db = new DataBaseClass((int)DataBaseClass.PARAM.SQLServer, connectionString);
            bool any = false;
            foreach (XElement e in doc.Root.Elements("Study"))
            {
                if (!db.insertStudy(LanriviaExportImportXmlData.StudyXml.FromXml(e)))
                    return false;
                any = true;
            }
            return any;
        }
    }
}
