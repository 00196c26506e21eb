/*
 * Reads no binary content: read() takes test and patient data from the file name itself, and its
 * br and param arguments go unused. The last dot-separated token of the name without its extension
 * picks a layout in initFormat. The dot-separated parts are then mapped by position onto the
 * order, patient and test-date fields. FileType is set from that type token, and ReportDate comes
 * from the file's last write time.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Globalization;

namespace ECGFormats
{
    public class FileFormatSynoLinPDF : Fileformat
    {
        /// <summary>
        /// Eight field tags; a tag's position gives the meaning of the file-name part at the same
        /// index. It stays null for an unknown type token, which read() treats as an error.
        /// </summary>
        private string[] m_FileFormat;

        public FileFormatSynoLinPDF(string fileName, int fileType) : base(fileName, fileType)
        {
        }
        /// <summary>
        /// Only XML, LP2000, LP2000A, LP-2000S and DATA get a layout, and the comparison is
        /// case-sensitive, so typeStr must already be uppercase. An underscore anywhere in fName
        /// selects the layout that has a time field and no sex field.
        /// </summary>
        private void initFormat(string typeStr, string fName)
        {
            bool IndexOrderFirst = false;

            if ((typeStr == "XML") || (typeStr == "LP2000") || (typeStr == "LP2000A") || (typeStr == "LP-2000S") || (typeStr == "DATA"))
            {
                    IndexOrderFirst = true;
            }
            if (IndexOrderFirst)
            {
                if (fName.LastIndexOf('_') >= 0)
                    m_FileFormat = new string[8] { "orderFormat", "id_num", "last", "first", "dd/mmm/yyyy", "height", "time", "age" };

                else
                    m_FileFormat = new string[8] { "orderFormat", "id_num", "first", "last", "dd/mmm/yyyy", "sex", "height", "age" };

            }
        }

        protected override void read(BinaryReader br, int param)
        {
            string str;
            string typeStr = "";
            string[] names = new string[8];
            FileInfo fInfo = null;

            int cIndex = -1;
            int i = 0;
            // Strips the directory, then the extension. For "A.B.C.D.E.F.G.LP2000.pdf", str
            // becomes "A.B.C.D.E.F.G.LP2000" and typeStr becomes "LP2000".
            str = Path.GetFileName(this.FileName);
            str = Path.GetFileNameWithoutExtension(str);
            cIndex = str.LastIndexOf('.');
            if (cIndex >= 0)
                typeStr = str.Substring(cIndex + 1, str.Length - cIndex - 1);

            // A name with no dot leaves typeStr empty and stops here.
            if (typeStr.Equals(""))
                throw new Exception("Error: unknown format coding");

            if (typeStr.Equals(""))
                throw new Exception("Error: unknown format coding");

            // Uppercasing before initFormat lets "xml" or "lp2000" match its table.
            typeStr = typeStr.ToUpper();

            initFormat(typeStr, str);
            if (m_FileFormat == null)
                throw new Exception("Error: unknown format coding");

            // Splits str on dots into names, and the type token lands in the last used slot. names
            // has 8 slots, so more than 8 parts throws IndexOutOfRangeException. With fewer parts
            // the later slots stay null, and the Equals checks below then throw
            // NullReferenceException.
            while (str.Contains('.'))
            {
                cIndex = str.IndexOf('.');
                if (cIndex >= 0)
                {
                    names[i++] = str.Substring(0, cIndex);
                    cIndex++;
                    str = str.Substring(cIndex, str.Length - cIndex);
                }

            }
            names[i++] = str;

            // Each tag's position picks its part, and an empty part leaves the existing value as
            // it is. In the example above, "A" becomes Order and "B" becomes IDNumber.
            i = Array.IndexOf(m_FileFormat, "orderFormat");
            if (i >= 0)
                if (!names[i].Equals(""))
                    Order = names[i];

            i = Array.IndexOf(m_FileFormat, "id_num");
            if (i >= 0)
                if (!names[i].Equals(""))
                    Patient.IDNumber = names[i];

            i = Array.IndexOf(m_FileFormat, "first");
            if (i >= 0)
                if (!names[i].Equals(""))
                    Patient.FirstName = names[i];

            i = Array.IndexOf(m_FileFormat, "last");
            if (i >= 0)
                if (!names[i].Equals(""))
                    Patient.LastName = names[i];

            // A part containing '/' is parsed as day, English month abbreviation and year;
            // otherwise it is parsed as eight digits: month, day, year. A failure is rethrown with
            // only the original message kept.
            i = Array.IndexOf(m_FileFormat, "dd/mmm/yyyy");
            if (i >= 0)
                if (!names[i].Equals(""))
                {
                    try
                    {
                        cIndex = names[i].IndexOf('/');
                        if (cIndex >= 0)
                            Patient.BirthDate = DateTime.ParseExact(names[i], "dd/MMM/yyyy", CultureInfo.InvariantCulture);
                        else
                            Patient.BirthDate = DateTime.ParseExact(names[i], "MMddyyyy", CultureInfo.InvariantCulture);
                    }
                    catch (Exception e)
                    {
                        throw new Exception("Patient's birthdate format error:" + e.Message);
                    }
                }
            // Only the underscore-free layout has this tag. F, M and U map to 2, 1 and 0; any
            // other text leaves Sex unchanged.
            i = Array.IndexOf(m_FileFormat, "sex");
            if (i >= 0)
                switch (names[i])
                {
                    case "F":
                        Patient.Sex = 2;
                        break;
                    case "M":
                        Patient.Sex = 1;
                        break;
                    case "U":
                        Patient.Sex = 0;
                        break;
                    default:
                        break;
                }
            // The part at the "height" position is parsed as the test date. If it contains ':', it
            // is joined to the "time" part and parsed with a time of day; when the layout has no
            // "time" tag, TestDateTime is left unset. Without ':', it is parsed as eight digits:
            // month, day, year.
            i = Array.IndexOf(m_FileFormat, "height");
            if (i >= 0)
                if (!names[i].Equals(""))
                {
                    try
                    {
                        cIndex = names[i].IndexOf(':');
                        if (cIndex >= 0)
                        {
                            int i1 = Array.IndexOf(m_FileFormat, "time");
                            if (i1 >= 0)
                                if (!names[i1].Equals(""))
                                    TestDateTime = DateTime.ParseExact(names[i] + names[i1], "MM/dd/yyyyHH:mm:ss", CultureInfo.InvariantCulture);

                        }
                        else
                            TestDateTime = DateTime.ParseExact(names[i], "MMddyyyy", CultureInfo.InvariantCulture);
                    }
                    catch (Exception e)
                    {
                        throw new Exception("Test Date&time format error:" + e.Message);
                    }
                }

            // Maps the uppercase type token to the stored file type.
            switch (typeStr)
            {
                case "DATA": FileType = (int)fileTypes.ftLP98Norav;
                    break;
                case "XML": FileType = (int)fileTypes.ftLP98SynoLinXML;
                    break;
                case "LP2000A": FileType = (int)fileTypes.ftLP2000A;
                    break;
                case "LP-2000S": FileType = (int)fileTypes.ftLP2000S;
                    break;
                case "LP2000": FileType = (int)fileTypes.ftLP2000;
                    break;
                default:
                    break;
            }

          
            // file last write time may sufficiently differ from the test time
            try
            {
                // Any failure while reading the file information falls back to the current time.
                fInfo = new FileInfo(FileName);
                ReportDate = fInfo.LastWriteTime;
            }
            catch
            {
                ReportDate = DateTime.Now;
            }
        }
    }
}
