/*
 * Reads and writes a monitoring-recording file as a sequence of binary fields, building on the
 * Fileformat base class. The version string at the start controls which later fields are present.
 * Each later block only appears from a given version number onward. read fills the header, then
 * optional lead, interval, rate, pressure, event and parameter sections. Most list sections are
 * read only to move past them. Text is converted to Unicode after reading, and back to one-byte
 * text before write emits the same header fields in the same order.
 */
using System;
using System.IO;

namespace ECGFormats
{
    public class FileFormatMonitoring : Fileformat
    {
        public FileFormatMonitoring(string fileName, int fileType)
            : base(fileName, fileType)
        {
            // One slot per displayed lead; it stays all zeros unless read reaches the lead block.
            this.m_LeadDisplay = new int[12];
            // Empty strings mean convertData and write skip conversion when the file holds no such
            // text.
            this.m_Conclusions = this.m_OrigSummaryStr = "";
        }

        protected override void read(BinaryReader br, int param)
        {
            this.FileVer = this.ReadCString(br);
            // The version number is the string's last four characters, so "SCPMONITORV02005" gives
            // 2005. Parsing comes before the list check below, so a string shorter than four
            // characters, or one not ending in digits, throws a library exception here.
            int iVernum = int.Parse(this.FileVer.Substring(this.FileVer.Length - 4, 4));

            // Only the exact version strings listed here are accepted; any other throws.
            if (!this.FileVer.Equals("SCPMONITORV01000") &&
                !this.FileVer.Equals("SCPMONITORV02000") && !this.FileVer.Equals("SCPMONITORV02001") && !this.FileVer.Equals("SCPMONITORV02002") &&
                !this.FileVer.Equals("SCPMONITORV02003") && !this.FileVer.Equals("SCPMONITORV02004") && !this.FileVer.Equals("SCPMONITORV02005") &&
                !this.FileVer.Equals("SCPMONITORV02006") && !this.FileVer.Equals("SCPMONITORV02007") && !this.FileVer.Equals("SCPMONITORV02008") &&
                !this.FileVer.Equals("SCPMONITORV02009") && !this.FileVer.Equals("SCPMONITORV02010") && !this.FileVer.Equals("SCPMONITORV02011") &&
                !this.FileVer.Equals("SCPMONITORV02012"))
                throw new System.Exception("Неподдерживаемый формат файла");
            // Each version gate below must match the writer's order exactly, because fields have
            // no tags and a skipped read shifts every later field.
            if (iVernum >= 3060)
            {
                HospName = this.ReadCString(br);
                HospAddr = this.ReadCString(br);
                HospDoctor = this.ReadCString(br);
            }
            if (iVernum >= 4600)
                this.RefPhys = ReadCString(br);

            if (iVernum >= 4210)
                this.TechName = this.ReadCString(br);

            TestSmp = br.ReadInt32();
            TotalLeadNum = br.ReadInt32();
            StartLead = br.ReadInt32();
            SampleRate = br.ReadInt32();

            TestDateTime = this.readTime(iVernum, 3, br);
            EcgFlt50 = br.ReadInt32();
            EcgFltLow = br.ReadInt32();
            EcgFltHigh = br.ReadInt32();

            TestRem = this.ReadCString(br);
            Patient = this.readPatient(iVernum, br);
            if (iVernum >= 5050)
            {
                ECGAmpl = br.ReadInt32();
                m_SerialNumber = (uint)br.ReadInt32();
            }

            // A param of 0 or 99 stops after the header, so the lead and list sections are left
            // unread and getDescr is not called.
            if (param == 0 || param == 99)
            {
                this.convertData();
                return;
            }
            if (iVernum >= 2000)
            {
                for (int i = 0; i < 12; i++)
                    this.m_LeadDisplay[i] = br.ReadInt32();
            }

            this.readIntervalList(br, iVernum);
            if (iVernum >= 5360)
            {
                m_PatHeight = br.ReadInt32();
                Patient.Height = m_PatHeight;
            }

            if (iVernum >= 5361)
            {
                this.readHRList(br, iVernum);

                m_Conclusions = this.ReadCString(br);
                m_OrigSummaryStr = this.ReadCString(br);

                m_TachVal = br.ReadInt32();
                m_BradVal = br.ReadInt32();
                m_MaxHr = br.ReadInt32();
                m_MinHr = br.ReadInt32();
                m_AverHr = br.ReadInt32();

            }
            if (iVernum >= 5362)
                this.readBPList(br, iVernum);

            if (iVernum >= 5363)
            {
                this.readEventList(br, iVernum);
                DevString = this.ReadCString(br);

            }
            // m_strNum comes from the file, but at most 100 strings are stored in m_strParams; by
            // position, the first is the race and the second its numeric id.
            if (iVernum >= 5600)
            {
                this.m_orderNumber = this.ReadCString(br);
                m_strNum = br.ReadInt16();

                for (int i = 0; i < m_strNum; i++)
                {
                    if (i >= 100)
                        break;
                    m_strParams[i] = this.ReadCString(br);
                }

                if (m_strNum >= 1)
                    m_Race = m_strParams[0];
                // Convert.ToInt32 throws FormatException if the second parameter is not an
                // integer.
                if (m_strNum >= 2)
                    m_RaceID = System.Convert.ToInt32(m_strParams[1]);
            }

            if (iVernum >= 5601)
            {
                m_DefSPo2LowLimit = br.ReadInt32();
                // The same heart-rate list layout appears a second time in these versions; it is
                // read again only to move the stream past it.
                this.readHRList(br, iVernum);
            }
            this.convertData();

            this.getDescr();
        }

        /// <summary>
        /// Used by both exits of read. When checkIfConvert allows it, patient, conclusion, summary
        /// and test text are turned from one-byte text into Unicode; empty strings are left as they
        /// are.
        /// </summary>
        private void convertData()
        {
            if (this.checkIfConvert())
            {
                this.convertPatient();
                if (!string.IsNullOrEmpty(this.m_Conclusions))
                {
                    this.m_Conclusions = this.ConvertAsciiToUnicode(this.m_Conclusions);
                }
                if (!string.IsNullOrEmpty(this.m_OrigSummaryStr))
                {
                    this.m_OrigSummaryStr = this.ConvertAsciiToUnicode(this.m_OrigSummaryStr);
                }
                this.convertTest();
            }
        }

        /// <summary>
        /// Moves past the heart-rate list: each entry is two Int32 values, and the values are
        /// discarded.
        /// </summary>
        private void readHRList(BinaryReader br, int VerNum)
        {
            int num = 0;
            if (VerNum >= 5361)
            {
                byte[] buffer = new byte[2];
                num = this.getCount(4, 2, br);
                for (int i = 0; i < num; i++)
                {
                    br.ReadInt32();
                    br.ReadInt32();
                    // Separators sit only between entries, so a count of 3 reads 2 two-byte gaps
                    // and none after the last entry.
                    if (i < (num - 1))
                        br.Read(buffer, 0, 2);
                }
            }
        }

        /// <summary>
        /// Moves past the pressure list: each entry is one Int32 and two UInt32, with the same
        /// between-entry separator.
        /// </summary>
        private void readBPList(BinaryReader br, int VerNum)
        {
            if (VerNum >= 5362)
            {
                byte[] buffer = new byte[2];
                int count = this.getCount(4, 2, br);
                for (int i = 0; i < count; i++)
                {
                    br.ReadInt32();
                    br.ReadUInt32();
                    br.ReadUInt32();
                    if (i < (count - 1))
                        br.Read(buffer, 0, 2);
                }
            }
        }

        /// <summary>
        /// Each event entry holds an Int32, a C string, four Int32, a UInt32 and one byte; all of
        /// them are read and discarded to keep the stream aligned.
        /// </summary>
        private void readEventList(BinaryReader br, int VerNum)
        {
            int num = 0;
            if (VerNum >= 5363)
            {
                byte[] buffer = new byte[2];
                num = this.getCount(4, 2, br);
                for (int i = 0; i < num; i++)
                {
                    br.ReadInt32();
                    this.ReadCString(br);
                    br.ReadInt32();
                    br.ReadInt32();
                    br.ReadInt32();
                    br.ReadInt32();
                    br.ReadUInt32();
                    br.ReadByte();
                    if (i < (num - 1))
                        br.Read(buffer, 0, 2);
                }
            }
        }

        /// <summary>
        /// Interval entries are an Int32, a time and two C strings. getCount takes different
        /// arguments here than in the other lists.
        /// </summary>
        private void readIntervalList(BinaryReader br, int VerNum)
        {
            int num = 0;
            if (VerNum >= 4298)
            {
                DateTime time;
                byte[] buffer = new byte[2];
                num = this.getCount(0x21, 13, br);
                for (int i = 0; i < num; i++)
                {
                    br.ReadInt32();
                    time = this.readTime(VerNum, 0, br);
                    // The formatted string is discarded; only the readTime call matters, since it
                    // advances the stream.
                    time.ToString("dd.MM.yyyy hh:mm:ss");
                    this.ReadCString(br);
                    this.ReadCString(br);
                    if (i < (num - 1))
                        br.Read(buffer, 0, 2);
                }
            }
        }

        /// <summary>
        /// Writes only the header part that read parses before its param check, in the same order.
        /// </summary>
        protected override void write(BinaryWriter wr, bool rewrite)
        {
            this.WriteCString(wr, this.FileVer);
            int iVernum = int.Parse(this.FileVer.Substring(this.FileVer.Length - 4, 4));

            // This conversion changes the object's own fields, so they stay in one-byte form after
            // write returns.
            if (this.checkIfConvert())
            {
                this.convertToOneByteFormat();
                if (!string.IsNullOrEmpty(this.m_Conclusions))
                {
                    this.m_Conclusions = this.ConvertUnicodeToAscii(this.m_Conclusions);
                }
                if (!string.IsNullOrEmpty(this.m_OrigSummaryStr))
                {
                    this.m_OrigSummaryStr = this.ConvertUnicodeToAscii(this.m_OrigSummaryStr);
                }
            }
            if (iVernum >= 3060)
            {
                this.WriteCString(wr, HospName);
                this.WriteCString(wr, HospAddr);
                this.WriteCString(wr, HospDoctor);
            }
            if (iVernum >= 4600)
                this.WriteCString(wr, this.PhysName);
            if (iVernum >= 4210)
                this.WriteCString(wr, this.TechName);
            wr.Write(TestSmp);
            wr.Write(TotalLeadNum);
            wr.Write(StartLead);
            wr.Write(SampleRate);
            this.writeTime(iVernum, TestDateTime, wr);
            wr.Write(EcgFlt50);
            wr.Write(EcgFltLow);
            wr.Write(EcgFltHigh);
            this.WriteCString(wr, TestRem);
            this.writePatient(iVernum, wr, Patient);
            if (iVernum >= 5050)
            {
                wr.Write(ECGAmpl);
                // m_SerialNumber is a uint, so this writes 4 bytes, matching the Int32 that read
                // casts back.
                wr.Write(m_SerialNumber);
            }
        }

        private int[] m_LeadDisplay;
        private string m_Conclusions;
        private string m_OrigSummaryStr;
        /// <summary>
        /// The rate limits and statistics are filled only by read, from the heart-rate block, and
        /// are not written back.
        /// </summary>
        private int m_BradVal;

        private int m_TachVal;
        private int m_AverHr;
        private int m_MinHr;
        private int m_MaxHr;

        /// <summary>
        /// Read only for version 5601 and up; zero otherwise.
        /// </summary>
        private int m_DefSPo2LowLimit;

    }
}
