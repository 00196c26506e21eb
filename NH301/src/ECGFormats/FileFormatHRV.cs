/*
 * Reads and writes a versioned binary file of per-beat RR data through the Fileformat base class.
 * read() checks the version string, then reads C strings and 32-bit integers in a fixed order,
 * then the patient block. A full load goes on to the lead display table, the RR records, the
 * interval markers and the trailing optional fields. With param 0 or 99 it stops after the patient
 * block and leaves both point arrays null. m_BeatsNum ties the header to the RR list, because it
 * sets how many RR records follow. write() emits the header and patient fields in the order read()
 * parses them, ending at ECGAmpl.
 */
using System;
using System.IO;

namespace ECGFormats
{
    public class FileFormatHRV : Fileformat
    {
        private int m_MaxSamples;
        private int m_TestTimeCur;
        /// <summary>
        /// Read from the header and used as the length of m_ArrayRRPoints; write() puts it back
        /// unchanged.
        /// </summary>
        private int m_BeatsNum;				//RR & Intervals
        
        /// <summary>
        /// Sized for 12 leads, but read() fills only the first 8 slots, so the last 4 stay 0.
        /// </summary>
        private int[] m_LeadDisplay;
        
        /// <summary>
        /// Null until a full read (param neither 0 nor 99); after that it holds exactly m_BeatsNum
        /// records in file order.
        /// </summary>
        public RRPoints[] m_ArrayRRPoints;					//RR points
        /// <summary>
        /// Null until a full read; its length comes from getCount in readList.
        /// </summary>
        public Points[] m_ArrayPoints;						//Interval/time points

        int m_FullECG;

        public FileFormatHRV(string fileName, int fileType): base(fileName, fileType)
        {
            m_LeadDisplay = new Int32[12];
            m_MaxSamples = 0;
            m_TestTimeCur = 0;
            m_BeatsNum = 0;
        }

        protected  override void read(BinaryReader br, int param)
        {
            int VerNum = 0;
            FileVer = ReadCString(br);
            // A version string outside this exact list aborts the read before any further field is
            // consumed; a difference in case or any trailing text also fails.
            if (!FileVer.Equals("HRV113.0") && !FileVer.Equals("HRV114.0") && !FileVer.Equals("HRV115.0") && !FileVer.Equals("HRV116.0") && !FileVer.Equals("HRV117.0") && !FileVer.Equals("HRV118.0")
                && !FileVer.Equals("HRV119.0") && !FileVer.Equals("HRV120.0") && !FileVer.Equals("HRV121.0")  )
                throw new Exception("Wrong file format");

            HospName = ReadCString(br);
            HospAddr = ReadCString(br);
            HospDoctor = ReadCString(br);

            // Takes the last four characters and drops the dot. For example, "HRV118.0" gives
            // "18.0", then "180", so VerNum is 180, and the thresholds below compare against that
            // number.
            VerNum = int.Parse(FileVer.Substring(FileVer.Length - 4, 4).Replace(".", ""));
            if (VerNum >= 4600)
                RefPhys = ReadCString(br);
            if (VerNum >= 4210)
                TechName = ReadCString(br);

            // Fields carry no tags and are read by position, so this order must match write();
            // reading one out of order shifts every later value.
            m_BeatsNum = br.ReadInt32();
            m_MaxSamples = br.ReadInt32();
            m_TestTimeCur = br.ReadInt32();
            TotalLeadNum = br.ReadInt32();			//total leads
            StartLead = br.ReadInt32();
            SampleRate = br.ReadInt32();
            TestDateTime = readTime(VerNum, 4, br);

            EcgFlt50 = br.ReadInt32();
            EcgFltLow = br.ReadInt32();
            EcgFltHigh = br.ReadInt32();
            TestRem = ReadCString(br);
           
            Patient = readPatient(VerNum, br);

            if (VerNum >= 5020)				//if 5.020....
                ECGAmpl = br.ReadInt32();
            // With param 0 or 99 only the header and patient are parsed, and getDescr() is not
            // called on this path.
            if (param == 0 || param == 99)		//returns RR & time only for report page.
            {
                convertData();
                return ;
            }

            // These eight lead codes must be consumed before the RR list to keep the stream
            // aligned.
            for (int i = 0; i < 8; i++)
                m_LeadDisplay[i] = br.ReadInt32();

            readRRValues(br, VerNum);

            readList(br, VerNum);

            m_FullECG = br.ReadInt32();

            if (VerNum >= 5360)
            {
                m_PatHeight = br.ReadInt32();
                Patient.Height = m_PatHeight;
			}
            if (VerNum >= 5600)
            {
                m_orderNumber = ReadCString(br);
                // The count is a 16-bit field, but at most 100 strings are read. With a count of
                // 120 the loop stops at index 100 and leaves the other 20 strings in the stream.
                m_strNum = br.ReadInt16();
                for (int i = 0; i < m_strNum; i++)
                {
                    if (i >= 100)
                        break;
                    m_strParams[i] = ReadCString(br);
                }
                if (m_strNum >= 1)
                    m_Race = m_strParams[0];
                // Convert.ToInt32 throws FormatException when the second string is not an integer,
                // and that aborts the whole read.
                if (m_strNum >= 2)
                    m_RaceID = Convert.ToInt32(m_strParams[1]);
            }


            convertData();
            getDescr();

        }
        /// <summary>
        /// Both exits of read() end here; the patient and test conversion runs only when
        /// checkIfConvert() returns true.
        /// </summary>
        private void convertData()
        {
            if (checkIfConvert())
            {
                convertPatient();
                convertTest();

            }
        }

        /// <summary>
        /// Each RR record holds two to four 32-bit integers. The RR value and sample are always
        /// present, QT from version 4001 and the Q sample from 4060; absent fields keep their 0
        /// default. A negative m_BeatsNum makes the array allocation throw.
        /// </summary>
        private void readRRValues(BinaryReader br, int VerNum)
        {
            RRPoints rrp = null;

            m_ArrayRRPoints = new RRPoints[m_BeatsNum];
            for (int i = 0; i < m_BeatsNum; i++)
            {
                rrp = new RRPoints();
                rrp.m_Rr = br.ReadInt32();
                rrp.m_Sample = br.ReadInt32() ;

                if (VerNum >= 4001)
                    rrp.m_QT = br.ReadInt32();
                if (VerNum >= 4060)
                    rrp.m_QSample = br.ReadInt32();

                m_ArrayRRPoints[i] = rrp;
            }
        }

        /// <summary>
        /// Each record is two integers followed by two C strings. Two bytes are read and discarded
        /// between records but not after the last one, so 3 records take 2 separator reads.
        /// </summary>
        private void readList(BinaryReader br, int VerNum)
        {
            int size = 0;
            byte[] buf = new byte[2];

            size = getCount(30, 13, br);
            Points p = null;
            m_ArrayPoints = new Points[size];
            for (int i = 0; i < size; i++)
            {
                p = new Points();
                p.m_Sample = br.ReadInt32() ;
                p.m_RrNumStart = br.ReadInt32();
                p.m_intervName = ReadCString(br);
                p.m_Remarks = ReadCString(br);
                
                if (i < size - 1)
                    br.Read(buf, 0, 2);

                m_ArrayPoints[i] = p;
            }
        }

        /// <summary>
        /// Converts back to the one-byte format first when checkIfConvert() asks for it. It derives
        /// the version the same way read() does; the rewrite flag is not consulted.
        /// </summary>
        protected  override void write(BinaryWriter wr, bool rewrite)
        {
            int verNum;
            if (checkIfConvert())
                convertToOneByteFormat();
            
            WriteCString(wr, FileVer);
            WriteCString(wr, HospName);
            WriteCString(wr, HospAddr);
            WriteCString(wr, HospDoctor);

            verNum = int.Parse(FileVer.Substring(FileVer.Length - 4, 4).Replace(".", ""));
            if (verNum >= 4600)
                WriteCString(wr, PhysName);
            if (verNum >= 4210)
                WriteCString(wr, TechName);
            
            wr.Write(m_BeatsNum);
            wr.Write(m_MaxSamples);
            wr.Write(m_TestTimeCur);
            wr.Write(TotalLeadNum);
            wr.Write(StartLead);
            wr.Write(SampleRate);
            writeTime(verNum, TestDateTime, wr);

            wr.Write(EcgFlt50);
            wr.Write(EcgFltLow);
            wr.Write(EcgFltHigh);
            WriteCString(wr, TestRem);

            writePatient( verNum,  wr,  Patient);


            if (verNum >= 5020)
                wr.Write(ECGAmpl);

        }
        /// <summary>
        /// Filled by readRRValues; m_QT and m_QSample stay 0 for versions that do not store them.
        /// </summary>
        [Serializable]
		public class RRPoints
		{
            public	int			m_Rr;			//RR values for the graph
            public int          m_QT;
            public int          m_Sample;
            public int          m_QSample;
            public  RRPoints()
            {
                m_Rr = 0;
                m_QT= 0;
                 m_Sample = 0;
                m_QSample= 0;
            }
        }
        /// <summary>
        /// Strings default to empty, so a marker never holds null before readList fills it.
        /// </summary>
        [Serializable]
        public class Points
        {
            public int m_Sample;
            public int m_RrNumStart;
            public  string m_intervName;
            public  string m_Remarks;
            public  Points()
            {
                m_Sample = 0;
                m_RrNumStart=0;
                 m_intervName = "";
                 m_Remarks="";
            }
        }
     }
}
