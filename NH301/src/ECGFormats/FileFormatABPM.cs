/*
 * Derives an ABPM test's patient and test time from its file name, then gets the order number from
 * the database when read. The constructor takes the text after the last Hebrew.Text(1516)
 * separator, up to its last Hebrew.Text(1522), as an upper-cased suffix. Five suffix values mean
 * the name is a separator-delimited record of patient fields and test date. Any other name is read
 * by position: a date, an optional time, then a key used to look up the patient in m_db. read runs
 * after construction and relies on Patient and m_db being set there.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;

namespace ECGFormats
{
    internal class FileFormatABPM : ECGFormats.Fileformat
    {
        /// <summary>
        /// Database handle kept from the constructor. read calls getOrder on it, so it must be set
        /// before read runs.
        /// </summary>
        private EMSDB_dll.DataBaseClass m_db;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileFormatABPM(string fileName, int fileType, EMSDB_dll.DataBaseClass db) : base(fileName, fileType)
        {
            string tmp = "";
            string fileBase = "";
            string suffix = "";
            string fName = "";
            string strtime = "";
            string order = "";
            string siteCode = "";
            int id = -1;
            int ind = 0;
            int stt = 0;
            string[] parts = new string[7];

            fileBase = Path.GetFileName(FileName);
            if (fileBase.Equals(""))
                throw new System.Exception(Hebrew.Text(1478));
            // Only the text after the last separator counts as the suffix, so separators earlier
            // in the name do not affect which branch is taken.
            id = fileBase.LastIndexOf(Hebrew.Text(1516));
            if (id >= 0)
            {
                suffix = fileBase.Substring(id + 1, fileBase.Length - id - 1);
                id = suffix.LastIndexOf(Hebrew.Text(1522));
                if (id >= 0)
                {
                    suffix = suffix.Substring(0, id);
                    suffix = suffix.ToUpper();
                }
            }
            m_db = db;
            if (!suffix.Equals(""))
            {
                if (suffix.Equals(Hebrew.Text(1528)) || suffix.Equals(Hebrew.Text(1546)) || suffix.Equals(Hebrew.Text(1564)) || suffix.Equals(Hebrew.Text(1584)) || suffix.Equals(Hebrew.Text(1600)))
                {
                    // Cuts fileBase at each separator from the left. The pieces are, in order, ID
                    // number, last name, first name, birth date, then test date and test time. The
                    // text after the final separator goes into parts[ind].
                    do
                    {
                        id = fileBase.IndexOf(Hebrew.Text(1516));
                        if (id >= 0)
                        {
                            parts[ind++] = fileBase.Substring(0, id);
                            fileBase = fileBase.Substring(id + 1, fileBase.Length - id - 1);
                        }
                    } while (fileBase.Contains(Hebrew.Text(1516)));
                    parts[ind] = fileBase;
                    if (parts[0] != null)
                        Patient.IDNumber = parts[0];
                    if (parts[1] != null)
                        Patient.LastName = parts[1];
                    if (parts[2] != null)
                        Patient.FirstName = parts[2];
                    try
                    {
                        // A missing or malformed birth-date field makes ParseExact throw. The
                        // error is rethrown with a prefix text and the parser's message.
                        Patient.BirthDate = DateTime.ParseExact(parts[3], Hebrew.Text(1616), CultureInfo.InvariantCulture);
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Hebrew.Text(1640) + e.Message);
                    }
                    // Test date and time are separate name fields. They are joined with
                    // Hebrew.Text(1104) so one format string can parse both.
                    strtime = parts[4] + Hebrew.Text(1104) + parts[5];
                    try
                    {
                        TestDateTime = DateTime.ParseExact(strtime, Hebrew.Text(1668), CultureInfo.InvariantCulture);
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Hebrew.Text(1704) + e.Message);
                    }
                    // This branch takes patient data from the name alone, so the database lookup
                    // below is skipped.
                    return;
                }
            }
            // Names without a listed suffix begin with a 10-character date in the same format as
            // the birth date. A parse failure is rethrown with only the parser's message.
            tmp = fileBase.Substring(0, 10);
            if (!tmp.Equals(""))
            {
                try
                {
                    TestDateTime = DateTime.ParseExact(tmp, Hebrew.Text(1616), CultureInfo.InvariantCulture);
                }
                catch (System.Exception e)
                {
                    throw new System.Exception(e.Message);
                }
            }
            else
                throw new System.Exception(Hebrew.Text(1732));
            // Characters 11 to 15 are tried as a time of day. If they parse, stt = 6 and the key
            // starts at index 17. If not, the error is swallowed, stt stays 0 and the key starts
            // at index 11.
            tmp = fileBase.Substring(11, 5);
            if (!tmp.Equals(""))
            {
                DateTime ttime;
                try
                {
                    ttime = DateTime.ParseExact(tmp, Hebrew.Text(1766), CultureInfo.InvariantCulture);
                    stt = 6;
                    TestDateTime = new DateTime(TestDateTime.Year, TestDateTime.Month,
                    TestDateTime.Day, ttime.Hour, ttime.Minute, 0);
                }
                catch
                {
                }
            }
            tmp = fileBase.Substring(11 + stt, fileBase.Length - 11 - stt);
            id = tmp.LastIndexOf(Hebrew.Text(1522));
            if (id >= 0)
                tmp = tmp.Substring(0, id);
            else
                throw new System.Exception(Hebrew.Text(1780));
            // Splits the key at its last Hebrew.Text(1820), or at its last Hebrew.Text(1516) if
            // there is none. The text after the split is the file name passed to the search. The
            // first two characters before it become the order and site code.
            id = tmp.LastIndexOf(Hebrew.Text(1820));
            if (id < 0)
                id = tmp.LastIndexOf(Hebrew.Text(1516));
            if (id >= 0)
            {
                id++;
                fName = tmp.Substring(id, tmp.Length - id);
                tmp = tmp.Substring(0, id);
                order = tmp.Substring(0, 1);
                siteCode = tmp.Substring(1, 1);
            }
            else
                throw new System.Exception(Hebrew.Text(1826));
            if (m_db == null)
            {
                throw new System.Exception(Hebrew.Text(1854));
            }
            m_db.searchPatientABPM(fName, order, siteCode);
            EvdaTix.Patient patient = null;
            // Only the last object enumerated from m_db after the search is kept. If that object
            // is not an EvdaTix.Patient, patient is null and the constructor throws.
            foreach (EvdaTix.ObjectDB objJ in m_db)
            {
                patient = (EvdaTix.ObjectDB)objJ as EvdaTix.Patient;
            }
            if (patient != null)
                Patient = patient;
            else
                throw new System.Exception(Hebrew.Text(1918));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void read(BinaryReader br, int param)
        {
            string orderObj = "";

            // Closes the reader without reading any bytes, because all data comes from the name
            // and the database. The report is always number 1, stamped with the current time.
            br.Close();
            m_db.getOrder(ref orderObj, Patient, FileType);
            Order = orderObj;
            ReportNumber = 1;
            ReportDate = System.DateTime.Now;
        }
    }
}
