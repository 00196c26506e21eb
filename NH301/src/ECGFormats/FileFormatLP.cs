/*
 * Reads and writes a versioned binary test file built around a fixed 4800-byte data block, a
 * variable item block and an optional 2400-value average. read() validates the version string and
 * reads the fields that the derived version number enables. It checks the item count against the
 * buffer before reading the second block, then calls the base-class conversion and description
 * helpers. write() mirrors the layout, converting back to the one-byte format first when
 * checkIfConvert() requires it.
 */
using System;
using System.IO;

namespace ECGFormats
{
    public class FileFormatLP : Fileformat
    {
        private double		m_HF_NOISE;					//noise
        
        private int        m_ONSET;					//SP-QRS Onset
        private int			m_OFFSET;					//QRS_ST end

        private int			m_NumItem;


        private int			m_Beat;					//measurement made
        private int			m_b1000SR;
        /// <summary>
        /// Allocated with MAXSMP bytes; both the fixed block and the item block are read into and
        /// written from the start of this buffer.
        /// </summary>
        private byte[]			m_LPData;
        /// <summary>
        /// Filled only when m_b1000SR is 1; otherwise it keeps its zeroed contents.
        /// </summary>
        private int[] m_AvLp;

        public FileFormatLP(string fileName, int fileType): base(fileName, fileType)
        {
            m_HF_NOISE = 0;
            m_ONSET = 0;
            m_OFFSET = 0;
            m_NumItem = 0;
            m_Beat = 0;
            m_LPData = new Byte[MAXSMP];
            m_AvLp = new Int32[2400];
        }

        protected  override void read(BinaryReader br, int param)
        {

            int i;
            int verNum;
            FileVer = ReadCString(br);
            if (!FileVer.Equals("LatePot1.1.2") && !FileVer.Equals("LatePot1.1.3") && !FileVer.Equals("LatePot1.2.0") && !FileVer.Equals("LatePot1.2.1") && !FileVer.Equals("LatePot1.2.2") && !FileVer.Equals("LatePot1.3.0") && !FileVer.Equals("LatePot1.3.1") && !FileVer.Equals("LatePot1.3.2") )
                throw new Exception("Wrong file format");
            
            // Drops the dots from the last four characters. For example, "LatePot1.2.1" gives
            // ".2.1", then "21", so verNum is 21.
            verNum = int.Parse(FileVer.Substring(FileVer.Length - 4, 4).Replace(".", ""));

            if (verNum >= 3060)
            {
			    HospName = ReadCString(br);
			    HospAddr = ReadCString(br);
                HospDoctor = ReadCString(br);
            }
            if (verNum >= 4600)
                RefPhys = ReadCString(br);
            if (verNum >= 4210)
                TechName = ReadCString(br);

            m_Beat = br.ReadInt32();
            TestDateTime = readTime(verNum, 2, br);

            m_HF_NOISE = br.ReadDouble();

            m_ONSET = br.ReadInt32();
            m_OFFSET = br.ReadInt32();

            br.Read(m_LPData, 0, 4800);
            m_NumItem = br.ReadInt32();
            // Each item takes 2*4 bytes, so the count must fit the buffer; with a 4800-byte buffer
            // the limit would be 600. Checking before the read keeps the next Read inside the
            // array.
            if (m_NumItem < 0 || m_NumItem > m_LPData.Length / (2 * 4))
                throw new Exception("Wrong file format");
            br.Read(m_LPData, 0, m_NumItem*2*4);
            TestRem = ReadCString(br);

             Patient = readPatient(verNum, br);

             if (verNum >= 5020)
             {
                 ECGAmpl = br.ReadInt32();
                 m_b1000SR = br.ReadInt32();
                 // The 2400-value average is present only when this flag is exactly 1, and write()
                 // uses the same test.
                 if (m_b1000SR == 1)
                 {
                     for (i = 0; i < 2400; i++)
                         m_AvLp[i] = br.ReadInt32();
                 }
             }
             if (verNum >= 5360)
             {
                 m_PatHeight = br.ReadInt32();
                 Patient.Height = m_PatHeight;
             }
             if (verNum >= 5600)
             {
                 m_orderNumber = ReadCString(br);
                 // At most 100 strings are read, even when the 16-bit count is larger.
                 m_strNum = br.ReadInt16();
                 for (i = 0; i < m_strNum; i++)
                 {
                     if (i >= 100)
                         break;
                     m_strParams[i] = ReadCString(br);
                 }
                 if (m_strNum >= 1)
                     m_Race = m_strParams[0];
                 if (m_strNum >= 2)
                     m_RaceID = Convert.ToInt32(m_strParams[1]);
             }

             if (checkIfConvert())
             {
                 convertPatient();
                 convertTest();

             }
             getDescr();

        }

        /// <summary>
        /// Writes the sequence read() parses. The item block length comes from m_NumItem, so that
        /// count must still match the buffer contents.
        /// </summary>
        protected  override void write(BinaryWriter wr, bool rewrite)
        {
            int verNum;
            int i;

            if (checkIfConvert())
                convertToOneByteFormat();

            WriteCString(wr, FileVer);

            verNum = int.Parse(FileVer.Substring(FileVer.Length - 4, 4).Replace(".", ""));

            if (verNum >= 3060)
            {
                WriteCString(wr, HospName);
				WriteCString(wr, HospAddr );
				WriteCString(wr, HospDoctor );
            }
 
            if (verNum >= 4600)
                WriteCString(wr, PhysName);
            if (verNum >= 4210)
                WriteCString(wr, TechName);
     
            wr.Write(m_Beat);
            writeTime(verNum, TestDateTime, wr);

            wr.Write(m_HF_NOISE);

            wr.Write(m_ONSET);
			wr.Write(m_OFFSET );

			wr.Write(m_LPData, 0, 4800);
			wr.Write(m_NumItem );
			wr.Write(m_LPData, 0, m_NumItem*2*4);
            WriteCString(wr, TestRem);

            writePatient(verNum, wr, Patient);

            if (verNum >= 5020)
            {
                wr.Write(ECGAmpl);
                wr.Write(m_b1000SR);
                if (m_b1000SR == 1)
                {
                    for (i = 0; i < 2400; i++)
                        wr.Write(m_AvLp[i] );
                }
            }
            wr.Write(m_PatHeight);
            WriteCString(wr, m_orderNumber);

            wr.Write(m_strNum);
            // Copies the race and race ID back into the first two parameter slots, so edits to
            // them reach the file; the ID goes out as its decimal string.
            m_strParams[0] = m_Race;
            m_strParams[1] = Convert.ToString(m_RaceID);
            // As in read(), writing stops at 100 strings.
            for (i = 0; i < m_strNum; i++)
            {
                if (i >= 100)
                    break;
                WriteCString(wr, m_strParams[i]);
            }
        }
    }
}
