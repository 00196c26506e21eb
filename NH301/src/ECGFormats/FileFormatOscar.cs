/*
 * Reads an Oscar recording and turns it into patient data and test start times, then stores or
 * matches those tests in the database. read can write a settings file for an external converter,
 * start it hidden through ShellExecute, wait for its .oeb export, and parse the export's second
 * line into name, ID, birth date and sex. It then reads numbered Oscar_N sections of the recording
 * itself, taken as an INI file, into the start-time array. saveTests uses that array and its
 * count, so read must run first; findTest only compares file names and write times against the
 * database folder.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using EMSDB_dll;
using EvdaTix;

namespace ECGFormats
{
    class FileFormatOscar : Fileformat
    {
        /// <summary>
        /// Number of Oscar_N sections read, up to the first empty one; saveTests looks only at this
        /// many slots of the array.
        /// </summary>
        private int m_nOscarTestTimeBeg;
        /// <summary>
        /// Start time per section, slot 0 for Oscar_1; a slot holds Common.DEFAULTDATETIME when its
        /// value was too short or, in saveTests, once a test has claimed it.
        /// </summary>
        private DateTime[] m_time_OscarTestTimeBegin;
        //======================================================================
        public FileFormatOscar(string fileName, int fileType) : base(fileName, fileType)
        {
            // 1000 slots match the 1000-section limit of the loop in read, so that loop cannot
            // index past the end.
            m_time_OscarTestTimeBegin = new DateTime[1000];
        }

        //======================================================================
        protected override void read(BinaryReader br, int param)
        { string sPath = "";
            string sFileName = "";
            string sExtractedName = "";
            string sExtractDir = "";
            string sPath1 = "";
            string sText = "";
            string sItem = "";
            string[] s = new string[8];
            int n1;
            int nYear = 0;
            int nMonth = 0;
            int nDay = 0;
            int nHour = 0;
            int nMinute = 0;
            int nSecond = 0;
            int m, k;
            StreamReader fp = null;
            string arg1 = "";
            sPath = System.IO.Path.GetDirectoryName(FileName);
            sFileName = System.IO.Path.GetFileName(FileName);

            if (!sFileName.Equals(""))
            {
                // Matches exports named after the full file name, extension included, plus
                // anything ending in .oeb; if one exists, read returns before parsing anything.
                string[] acSubFiles = Directory.GetFiles(sPath, sFileName + "*.oeb");
                for (int iSubFile = 0; iSubFile < acSubFiles.Length; iSubFile++)
                {
                    string acSubFile = acSubFiles[iSubFile];
                    return;
                }
            }

            // arg1 is the program that ShellExecute opens below; while it is empty, read ends
            // here.
            if (arg1.Equals(""))
                return ;

            // The settings file sits in the converter program's folder, not beside the recording.
            sExtractDir = System.IO.Path.GetDirectoryName(arg1);
            sExtractDir = System.IO.Path.Combine(sExtractDir, "WelteVio.Application.exe.config");
            sExtractedName = FileName;
            // Export goes to the recording's folder with the extension swapped for .oeb; an old
            // copy is deleted so the wait loop below only finds a new export.
            sExtractedName = System.IO.Path.Combine(sPath, System.IO.Path.GetFileNameWithoutExtension(sExtractedName) + ".oeb");
            System.IO.File.Delete(sExtractedName);
            ISettings ini = new FromIniFile(sExtractDir);
            ini.SaveSetting("OscarTool", "OscarTool", "1.0");
            ini.SaveSetting("OscarTool", "InFile", FileName);
            ini.SaveSetting("OscarTool", "OutFile", sExtractedName);
            ini.SaveSetting("OscarTool", "nParity", string.Concat("0"));
            ini.SaveSetting("OscarTool", "nStopbit", string.Concat("0"));
            ini.SaveSetting("OscarTool", "nDatabit", string.Concat("0"));

            // The converter's parameters are "1", the settings file path and "1", separated by
            // spaces.
            sPath1 = "1" + " " + sExtractDir + " " + "1";
            ShellExecute.ShowWindowCommands vCmdShow = ShellExecute.ShowWindowCommands.Hide;
            // The converter runs hidden and is not waited on, so the polling loop below decides
            // when its output is ready.
            System.IntPtr vRet = ShellApi.ShellExecute(System.IntPtr.Zero, ("open"), (arg1), (sPath1), (""), (int)vCmdShow);
            sFileName = System.IO.Path.GetFileName(sExtractedName);



            int k1 = 0;
            if (!sFileName.Equals(""))
            {
                // Sleeps 100 ms before each check, even the first; after the 20th sleep, about 2
                // seconds, read gives up without reading anything.
                do
                {
                    k1++;
                    System.Threading.Thread.Sleep(100);
                    if (k1 >= 20) return;
                }
                while (Directory.GetFiles(sPath, sFileName).Length == 0);
            }

            fp = File.OpenText(sExtractedName);
            if (fp == null)
                return;

            sText = fp.ReadLine();
            // Only the second line of the export is used; the first is read and dropped.
            sText = fp.ReadLine();
            fp.Close();
            if (sText == null) return;
            // Export and settings file are both removed once the line is in memory.
            File.Delete(sExtractedName);
            File.Delete(sExtractDir);

            //--------------------------------------------------
            //此段代码是从导出的文件*.oeb中读取病人信息
            for (m = 0; m < 7; m++)
            {
                // Takes up to seven fields that each end in ';'; text after the last ';' is
                // dropped, and a missing field leaves its slot null.
                n1 = sText.IndexOf(";");
                if (n1 >= 0)
                {
                    k = m;
                    // The fields from the second on are shifted by one so that index 1 stays free
                    // for the surname split off below.
                    if (m >= 1) k = m + 1;
                    s[k] = sText.Substring(0, n1);
                    sText = sText.Substring(n1 + 1, sText.Length - n1 - 1);
                }
            }

            // The first field is split at its first space: "Ab Cd" gives first name "Ab" in s[0]
            // and last name "Cd" in s[1].
            n1 = s[0].IndexOf(" ");
            if (n1 >= 0)
            {
                s[1] = s[0].Substring(n1 + 1, s[0].Length - n1 - 1);
                s[0] = s[0].Substring(0, n1);
            }

            // Given the shift above, s[2] is the second field, s[4] the fourth and s[5] the fifth.
            Patient.IDNumber = s[2];
            Patient.LastName = s[1];
            Patient.FirstName = s[0];

            // A birth date is taken only when it is exactly 10 characters, as year.month.day with
            // dots.
            if (!s[5].Equals("") && s[5].Length == 10)
            {
                n1 = s[5].IndexOf(".");
                if (n1 >= 0) nYear = Convert.ToInt32(s[5].Substring(0, n1));
                s[5] = s[5].Substring(n1 + 1, s[5].Length - n1 - 1);
                n1 = s[5].IndexOf(".");
                if (n1 >= 0) nMonth = Convert.ToInt32(s[5].Substring(0, n1));
                nDay = Convert.ToInt32(s[5].Substring(n1 + 1, s[5].Length - n1 - 1));
                Patient.BirthDate = new DateTime(nYear, nMonth, nDay);
            }

            // Upper-casing makes "m", "Male" and "MALE" all count as male; any other text leaves
            // the sex as no info.
            s[4] = s[4].ToUpper();
            Patient.Sex = (uint)Sexy.SEXNoInfo;
            if (!s[4].Equals(""))
            {
                if (s[4].Equals("M") || s[4].Equals("MALE"))
                    Patient.Sex = (uint)Sexy.SEXMale;
                else if (s[4].Equals("F") || s[4].Equals("FEMALE"))
                    Patient.Sex = (uint)Sexy.SEXFemale;
            }

            //--------------------------------------------------
            ISettings iniFile = new FromIniFile(FileName);
            sText = "";

            // Reads nTimeBegin from sections Oscar_1, Oscar_2 and so on, stopping at the first
            // empty value.
            for (k = 0; k < 1000; k++)
            {
                sItem = String.Format("Oscar_{0}", k + 1);
                if (System.IO.File.Exists(FileName))
                    sText = iniFile.GetSetting(sItem, "nTimeBegin", "");
                if (sText.Equals(""))
                    break;

                // Values of at least 16 characters are read as year.month.day hour:minute:second;
                // shorter ones fill the slot with the default time and do not stop the loop.
                if (sText.Length >= 16)
                {
                    n1 = sText.IndexOf(".");
                    if (n1 >= 0)
                        nYear = Convert.ToInt32(sText.Substring(0, n1));
                    sText = sText.Substring(n1 + 1, sText.Length - (n1 + 1));

                    n1 = sText.IndexOf(".");
                    if (n1 >= 0)
                        nMonth = Convert.ToInt32(sText.Substring(0, n1));
                    sText = sText.Substring(n1 + 1, sText.Length - (n1 + 1));

                    n1 = sText.IndexOf(" ");
                    if (n1 >= 0)
                        nDay = Convert.ToInt32(sText.Substring(0, n1));
                    sText = sText.Substring(n1 + 1, sText.Length - (n1 + 1));

                    n1 = sText.IndexOf(":");
                    if (n1 >= 0)
                        nHour = Convert.ToInt32(sText.Substring(0, n1));
                    sText = sText.Substring(n1 + 1, sText.Length - (n1 + 1));

                    n1 = sText.IndexOf(":");
                    if (n1 >= 0)
                    {
                        nMinute = Convert.ToInt32(sText.Substring(0, n1));
                        nSecond = Convert.ToInt32(sText.Substring(n1 + 1, sText.Length - (n1 + 1)));
                    }

                    m_time_OscarTestTimeBegin[k] = new DateTime(nYear, nMonth, nDay, nHour, nMinute, nSecond);
                }
                else
                {
                    m_time_OscarTestTimeBegin[k] = Common.DEFAULTDATETIME;
                }
            }

            // k is the index where the loop stopped, so it equals the number of sections read, or
            // 1000.
            m_nOscarTestTimeBeg = k;
        }

        //======================================================================
        public override int saveTests(DataBaseClass db, string fileName, uint tID)
        {
            DateTime time;
            DateTime time1;

            time1 = Common.DEFAULTDATETIME;
            bool bRes = false;
            FileInfo fi = new FileInfo(FileName);
            string s = "";
            // Loads this patient's stored tests of the same file type.
            s = db.getSQLForTest(Patient.ID, FileType);
            db.searchTests(s);

            foreach (object localVar in db)
            {
                var test = localVar as Test;
                bRes = false;
                time1 = Common.DEFAULTDATETIME;
                time = test.TestDateTime;
                // Each stored test takes the first unclaimed slot with the same start time;
                // clearing that slot means two stored tests with one time can never both match it.
                for (int i = 0; i < m_nOscarTestTimeBeg; i++)
                {
                    if (m_time_OscarTestTimeBegin[i] != Common.DEFAULTDATETIME && time == m_time_OscarTestTimeBegin[i])
                    {
                        bRes = true;
                        // A stored file name is kept; only an empty one is filled with this
                        // recording's name.
                        if (test.FileName.Equals("")) 
                            test.FileName = FileName;
                        m_time_OscarTestTimeBegin[i] = Common.DEFAULTDATETIME;
                        test.saveToDB(bRes, db.ConnectionString);
                        break;
                    }
                }
            }

            // Slots that no stored test claimed become new tests with ID 0, using the recording's
            // write time and size and this object's report fields.
            for (int i = 0; i < m_nOscarTestTimeBeg; i++)
            {
                if (m_time_OscarTestTimeBegin[i] != Common.DEFAULTDATETIME)
                {
                    var test = new Test(0, Patient, FileName, m_time_OscarTestTimeBegin[i], FileType, Description, TechName, fi.LastWriteTime, (uint)fi.Length, HospName, RefPhys, HospDoctor, ReportPhys, Category, ReportDate, RefDepart, Archive, Priority, 0, 0, Common.DEFAULTDATETIME, Common.DEFAULTDATETIME, Common.DEFAULTDATETIME, ReportNumber, Order, 0);
                    test.saveToDB(false, db.ConnectionString);
                }
            }

            return 0;
        }

        //======================================================================
        public override void findTest(ref bool bTestFileExist, DataBaseClass db, string dbpath)
        {
            string sFi1 = "";
            DateTime dTime;

            bTestFileExist = false;

            // Only a file outside the database folder can count as already stored; the folder
            // check is a plain string comparison.
            if (System.IO.Path.GetDirectoryName(FileName) != dbpath)
            {
                if (System.IO.File.Exists(FileName))
                {
                    dTime = System.IO.File.GetLastWriteTime(FileName);
                    sFi1 = System.IO.Path.GetFileName(FileName);
                    if (System.IO.File.Exists(System.IO.Path.Combine(dbpath, sFi1)))
                    {
                        // The copy in the database folder must have the same name and the same
                        // last write time; file size is not compared.
                        if (System.IO.File.GetLastWriteTime(System.IO.Path.Combine(dbpath, sFi1)).Equals(dTime))
                        {
                            bTestFileExist = true;
                        }
                    }
                }
            }
        }
    }
}
