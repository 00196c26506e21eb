/*
 * Reads and writes Holter ECG recording files whose layout depends on a four-digit version taken
 * from the end of the file's version string. read pulls patient, hospital and test header fields,
 * then version-gated blocks of annotations, events, settings, QT, blood-pressure and ST lists and
 * report data, and finally passes a segment table and sample data through a temporary file to the
 * native GetUncompressedData to fill a byte buffer. write emits only the header portion, in the
 * same order as read. The two share the string fields, which convertData and write each convert in
 * place. findTest, saveTests and updateData then tie the recording to a plan test answer in the
 * database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;



using EMSDB_dll;

namespace ECGFormats
{
	public class FileFormatHolter : Fileformat
	{		
		
		/// <summary>
		/// Decoded samples filled by GetUncompressedData; sized to 3 bytes per sample, so it holds
		/// 3 * TestSmp bytes.
		/// </summary>
		private byte[] m_ECGDataByte;		
		
		/// <summary>
		/// Annotation words read as a counted block of uint values when the version is at least
		/// 1002.
		/// </summary>
		private uint[] m_Annotation;
		public CEvent[] m_eventList;
		public BPPoint[] m_BPList;
		public QTPoint[] m_QTList;
		public STPoint[] m_STList;	
		

		private string m_sSummary;
		private string m_sReason;
		private string m_sSrcType;
		private string m_sSrcSN;
		private string m_sMedicat;
		private string m_SoftVer;
		private string[] m_sFamNames;
		private string[] m_TabSt;

		private short m_nSampleRate;
		
		private double m_dMinVal;
		private double m_dMaxVal;
		private double m_DefST_DetEl_Val;
		private double m_DefST_DetDp_Val;

		/// <summary>
		/// Read from the file and stored, but write does not emit it.
		/// </summary>
		private int m_fSaveFormat;
		private int[] m_CalcLeads;
		private int m_PacerEventsOn_Off;
		private int m_DefTachicard;
		private int m_DefBrodicard;
		private int m_DefPause;
		private int m_DefSveRun;
		private int m_DefST_DetEl;
		private int m_DefST_DetDp;
		private int m_nMaxDispalyLead;	
		private int m_InvLead3;
		private int m_InvLead2;
		private int m_InvLead1;
		private int[] m_editFusionNum;
		/// <summary>
		/// Pairs of counts, one row of two ints per entry; it holds 26 rows for most versions from
		/// 2970 up, and 25 for version 3001 only.
		/// </summary>
		private int[][] m_EventCount;
		private int m_minRR_index;
		private int m_maxRR_index;
		
		private uint m_MinHRSmp;
		private uint m_MaxHRSmp;

		private int m_DefLowSpo2;
		/// <summary>
		/// Filled with exactly 256 bytes by read at version 3000 and up, so the constructor
		/// allocates that size.
		/// </summary>
		private byte[] m_HR_Val_Ar;
		private int m_MinSpO2saved;
		private int m_MaxSpO2saved;
		private uint m_MinSpO2Smp;
		private uint m_MaxSpO2Smp;
		private int m_LowSpO2count;


		/// <summary>
		/// Size of the per-event measurement block: CEvent allocates it up front and readEventList
		/// copies this many bytes into it when MeasSave is positive.
		/// </summary>
		public const int qrs_struct_bytes_size = 2032;
		public DataTable[] m_Table;


		/// <summary>
		/// Native decoder: it reads the temporary file named by fileName and writes up to length
		/// bytes into ecgdatabuffer; read treats a return of 0 as failure.
		/// </summary>
		[DllImport("HolterHelper.dll")]
		private static extern int GetUncompressedData([MarshalAs(UnmanagedType.LPStr)]string fileName
												   , [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)]byte[] ecgdatabuffer
												   , int length
												   , int SampleRate
												   , int TestSmp
												   , int Channels
												   , int InvLead1
												   , int InvLead2
												   , int InvLead3
												   , int nMaxDispalyLead);

		/// <summary>
		/// Sets defaults that stay in place for any field an older file version does not contain;
		/// for example m_SoftVer stays "Unknown" and ReportNumber stays -1 unless the version 2995
		/// block sets it.
		/// </summary>
		public FileFormatHolter(string fileName, int fileType) : base(fileName, fileType)
		{
			m_CalcLeads = new int[3];
			m_editFusionNum = new int[2];
			m_sSummary = "";
			m_sReason = "";
			m_sSrcType = "";
			m_sSrcSN = "";
			m_sMedicat = "";
			m_SoftVer = "Unknown";
			m_nSampleRate = 128;
			
			m_nNumChannels = 0;
			m_nResolution  = 0;
			m_fSaveFormat = 0;
			m_dMinVal = 0;
			m_dMaxVal = 0;
			m_InvLead3 = 0;
			m_InvLead2 = 0;
			m_InvLead1 = 0;
			m_minRR_index = 0;
			m_maxRR_index = 0;
			m_PacerEventsOn_Off = 0;
			m_DefTachicard = 0;
			m_DefBrodicard = 0;
			m_DefPause = 0;
			m_DefSveRun = 0;
			m_DefST_DetEl_Val = 0;
			m_DefST_DetDp_Val = 0;
			m_MinHRSmp = 0;
			m_MaxHRSmp = 0;
			m_HR_Val_Ar = new byte[256];
			m_nMaxDispalyLead = 3;
			ReportNumber = -1;
			
			m_DefLowSpo2 = 0;
			m_MinSpO2saved = 0;
			m_MaxSpO2saved = 0;
			m_MinSpO2Smp = 0;
			m_MaxSpO2Smp = 0;
			m_LowSpO2count = 0;

			
			// Sizes match the fixed loops in read: 16 family names and 8 table strings.
			m_sFamNames = new string[16];
			m_TabSt = new string[8];
			
		}
        /// <summary>
        /// Takes the plan index from Order only when it splits on '_' into exactly three parts;
        /// "A_B_C" gives "A", while "A_B" or "A_B_C_D" leave m_planIndex unchanged.
        /// </summary>
        protected void initPlanData()
        {
            if (this.Order.Contains("_"))
            {
                String[] tags = this.Order.Split(new char[] { '_' });
                if (tags[0] != null && tags.Length == 3)
                {
                    m_planIndex = tags[0];
                }
            }
        }
		/// <summary>
		/// Builds Description from the remarks plus each non-empty field, one labelled line each;
		/// the serial number line has no trailing newline because it is always the last line.
		/// </summary>
		protected override void getDescr()
		{
			string s = "";
			
			s = getRemarks();
			if (!m_sSummary.Equals(""))
			{
				s += "Test Summary: " + m_sSummary + "\n";
			}
			if (!TestRem.Equals(""))
			{
				s += "Operator Comment: " + TestRem + "\n";
			}
			if (!m_sMedicat.Equals(""))
			{
				s += "Medications: " + m_sMedicat + "\n";
			}
			if (!m_sReason.Equals(""))
			{
				s += "Reason for Study: " + m_sReason + "\n";
			}
			if (this.SampleRate > 0)
			{
				// Example: 11,059,200 samples at 128 per second is 86,400 seconds. That shows as
				// "24:00:00", because hours come from TotalHours and do not wrap at a day.
				TimeSpan ts = TimeSpan.FromSeconds(this.TestSmp / this.SampleRate);
				DateTime d = new DateTime(ts.Ticks);
				s +=  "Test Length: " + string.Format("{0:00}:{1:00}:{2:00}", (int)ts.TotalHours, ts.Minutes, ts.Seconds) + "\n";
			}
			if (!this.m_sSrcType.Equals(""))
			{
				s += "Recorder Model: " + m_sSrcType + "\n";
			}
			if (!this.m_sSrcSN.Equals(""))
			{
				s += "Recorder Serial#: " + m_sSrcSN;
			}
			Description = s;
		}		

		/// <summary>
		/// Field order here is the file layout itself. Every read must happen in sequence and under
		/// the same version test as in the file, or every later field is read from the wrong
		/// offset.
		/// </summary>
		protected override void read(BinaryReader br, int param)
		{
			int VerNum = 0;	   
			int len, i;	
			int nDestLen = 0;

			int dataOffset = 0;
			int totalChanels = 3;

			string tmpFileName = "";

			Patient = readPatient(0, br);
			FileVer = ReadCString(br);
			// The version is the last four characters of FileVer; a string ending in "2976" gives
			// 2976, and anything outside 1001..3004 is rejected.
			VerNum = int.Parse(FileVer.Substring(FileVer.Length - 4, 4));
			if ((VerNum < 1001) || (VerNum > 3004))
			{
				throw new Exception("Unknown file version");
			}
			if (VerNum >= 2340)
			{
				Patient.Weight = br.ReadDouble();
			}						

			if (VerNum > 2998)
			{
				m_PatHeight = br.ReadInt32();
				Patient.Height = m_PatHeight;
			}

			HospName = ReadCString(br);
			HospAddr = ReadCString(br);
			HospDoctor = ReadCString(br);

			if (VerNum >= 2910)
			{
				PhysName = ReadCString(br);
			}

			if (VerNum >= 1005)
			{
				TechName = ReadCString(br);
				m_sSummary = ReadCString(br);
			}
			
			TestRem = ReadCString(br);		
			
			if (VerNum >= 1100)
			{
				m_sMedicat = ReadCString(br);
				m_sReason = ReadCString(br);
			}	
	
			TestDateTime = readTime(2, 1, br);
			
			Channels = br.ReadInt16();
			m_nResolution = br.ReadInt16();	
			m_nSampleRate = br.ReadInt16();
			SampleRate = m_nSampleRate;
			TestSmp = br.ReadInt32();
		
			m_sSrcType = ReadCString(br);
			m_sSrcSN = ReadCString(br);
			m_dMinVal = br.ReadDouble();
			m_dMaxVal = br.ReadDouble();
			m_Indications = m_sReason;
			m_Medications = m_sMedicat;

			// A param of 0 or 99 stops after the header fields, so annotations, events and sample
			// data are never read and m_ECGDataByte stays null.
			if (param == 99 || param == 0)
			{
				convertData();                
				getDescr();
				return;
			}
			
			if (VerNum >= 1002) //annotation
			{
				len = br.ReadInt32();
				// Checks the count before allocating, so a damaged length cannot request an array
				// larger than the remaining stream.
				checkCount(br, len, sizeof(uint));
				m_Annotation = new uint[len];
				for (i = 0; i < len; i++)
				{
					m_Annotation[i] = br.ReadUInt32();
				}
				readEventList(br, VerNum);				
			}
			
			m_fSaveFormat = br.ReadInt32();

			if (VerNum >= 1003)
			{
				for (i = 0; i < 16; i++)
				{
					m_sFamNames[i] = ReadCString(br); 
				}
			}
			if (VerNum >= 1004)
			{
				for (i = 0; i < 3; i++)
				{
					m_CalcLeads[i] = br.ReadInt32();
				}
				m_PacerEventsOn_Off = br.ReadInt32();
				m_DefTachicard = br.ReadInt32();
				m_DefBrodicard = br.ReadInt32();
				m_DefPause = br.ReadInt32();
				m_DefST_DetEl_Val = br.ReadDouble();
				m_DefST_DetDp_Val = br.ReadDouble();
				m_DefST_DetEl = br.ReadInt32();
				m_DefST_DetDp = br.ReadInt32();
				
			}
			if (VerNum >= 2050)
			{					
				m_DefSveRun = br.ReadInt32();	
			}
			
			if (VerNum >= 1500)
			{
				m_MinHRSmp = br.ReadUInt32();
				m_MaxHRSmp = br.ReadUInt32();				
			}
		
			if (VerNum >= 2100)
			{
				for (i = 0; i < 8; i++)
				{
					m_TabSt[i] = ReadCString(br);
				}
			}
		
			if (VerNum >= 2700)
			{
				m_nMaxDispalyLead = br.ReadInt32();				
			}
		
			if (VerNum >= 2750)
			{
				// Three length-prefixed blocks are consumed only to move the reader past them;
				// nothing from them is stored.
				for (int k = 0; k < 3; k++)
				{
					readByteArray(br);
				}					
			}
		
			// The QT list is present only when both the version and the sample rate qualify. A 128
			// per second file at version 3000 has no QT block, and the next field read is the
			// software version.
			if ((VerNum >= 2901) && (SampleRate >= 256))
			{
				readQTList(br, VerNum);				
			}

			if (VerNum >= 2970)
			{
				int total_count = 25;
				m_SoftVer = ReadCString(br);
				
				// total_count starts at 25, so versions 2970..3000 and 3002 and up read 26 pairs,
				// and only version 3001 reads 25 pairs.
				if (VerNum >= 3002) { total_count = 25; }
				else if (VerNum >= 3001) { total_count = 24; }
				
				m_EventCount = new int[total_count+1][];
				for (int j = 0; j < total_count + 1; j++)
					m_EventCount[j] = new int[2];
				
				for (i = 0; i < total_count + 1; i++)
				{
					m_EventCount[i][0] = br.ReadInt32();
					m_EventCount[i][1] = br.ReadInt32();
				}
				m_editFusionNum[0] = br.ReadInt32();
				m_editFusionNum[1] = br.ReadInt32();
			}
			else
			{
				m_SoftVer = "Unknown";
			}

			if (VerNum >= 2976)
			{
				m_InvLead1 = br.ReadInt32();
				m_InvLead2 = br.ReadInt32();
				m_InvLead3 = br.ReadInt32();							
				m_maxRR_index = br.ReadInt32();
				m_minRR_index = br.ReadInt32();
			}	
			
			if (VerNum >= 3000)
			{
				readBPList(br, VerNum);				
				readByteArray(br);
				// Fills the whole preallocated 256-byte heart-rate array directly from the stream.
				br.Read(m_HR_Val_Ar, 0, 256);
			}               

			if (VerNum >= 3001)
			{
				m_DefLowSpo2 = br.ReadInt32();
				readByteArray(br);
				m_MinSpO2saved = br.ReadInt32();
				m_MaxSpO2saved = br.ReadInt32();
				m_MinSpO2Smp = br.ReadUInt32();
				m_MaxSpO2Smp = br.ReadUInt32();
				m_LowSpO2count = br.ReadInt32();
			}				

			if (VerNum >= 3003)
			{
				readSTList(br, VerNum);
			}		

            if (VerNum >= 3004)
            {
                m_orderNumber = ReadCString(br);
                m_strNum = br.ReadInt16();
                // Strings are read only when the count is at most 100; with a larger count none
                // are read, and the reader stays right after the count.
                if (m_strNum <= 100)
                {
                    for (i = 0; i < m_strNum; i++)
                    {
                        this.m_strParams[i] = ReadCString(br);
                    }
                }
                if (m_strNum >= 1)
                {
                    this.m_Race = this.m_strParams[0];
                }
            }

            // This block applies to version 2995 exactly, not to a range. The three final strings
            // are read only to advance the reader.
            if (VerNum == 2995)
            {
                String strTmp = "";
                ReportPhys = ReadCString(br);
                strTmp = ReadCString(br);
                RefDepart = ReadCString(br);
                Priority = br.ReadInt16();
                Archive = br.ReadInt16();
                if (!strTmp.Equals(""))
                {
                    // The report date is stored as a digit string in year-to-ten-thousandths order
                    // and parsed with the invariant culture; an empty string leaves ReportDate
                    // unchanged.
                    ReportDate = DateTime.ParseExact(strTmp, "yyyyMMddHHmmssffff", System.Globalization.CultureInfo.InvariantCulture);
                }
                ModalityName = ReadCString(br);
                Category = ReadCString(br);
                ReportNumber = br.ReadInt16();
                strTmp = ReadCString(br);
                strTmp = ReadCString(br);
                strTmp = ReadCString(br);
            }

			// The value read here is the number of table entries (sample, length pairs), not a
			// byte offset; zero or less skips sample decoding entirely.
			dataOffset = br.ReadInt32();
			if (dataOffset > 0)
			{
				checkCount(br, dataOffset, 2 * sizeof(short));
				m_Table = new DataTable[dataOffset];
				for(i = 0; i < dataOffset; i++)
				{
					m_Table[i] = new DataTable();
				}
				readTable(br, dataOffset);
				// The temporary file receives the entry count and table first, then what
				// writeDataToTmpFile writes from the remaining reader. Both writers are closed
				// before the native decoder opens the file.
				using (FileStream fileStream = getTmpWriter(ref tmpFileName))
				{
					using (BinaryWriter newfileStream = new BinaryWriter(fileStream))
					{
						writeDataTableToTmoFile(newfileStream, dataOffset);							
						writeDataToTmpFile(br, newfileStream, 16384);

						newfileStream.Close();												
						fileStream.Close();
					}
				}				
				// Samples are decoded only at 256 per second or less; at higher rates the table is
				// read and written, but m_ECGDataByte stays null.
				if (SampleRate <= 256)
				{
					int size = 0;

					// Three bytes per sample must fit in an int. For example, 10,000,000 samples
					// need 30,000,000 bytes, while 800,000,000 would exceed int.MaxValue and
					// throw.
					if (TestSmp < 0 || (long)totalChanels * TestSmp > int.MaxValue)
					{
						throw new Exception("Decoding error");
					}
					nDestLen = (totalChanels * TestSmp);
					m_ECGDataByte = new byte[nDestLen];
                
					if (File.Exists(tmpFileName))
					{
						size = GetUncompressedData(tmpFileName, m_ECGDataByte, nDestLen,
							m_nSampleRate,
							TestSmp,
							Channels,
							this.m_InvLead1,
							m_InvLead2,
							m_InvLead3,
							m_nMaxDispalyLead);
						// Failure to delete the temporary file is ignored so that decoding still
						// succeeds.
						try
						{
							File.Delete(tmpFileName);
						}
						catch
						{ }
					}
					// size stays 0 both when the temporary file is missing and when the decoder
					// reports nothing decoded, and both cases throw.
					if (size == 0)
					{
						throw new Exception("Decoding error");
					}
				
				}
			}
            convertData();                
			getDescr();
		}
		 
		/// <summary>
		/// Converts patient, test and the five local string fields only when checkIfConvert agrees;
		/// empty strings are left alone.
		/// </summary>
		private void convertData()
		{
			if (this.checkIfConvert())
			{
				this.convertPatient();
				if (!m_sSummary.Equals(""))
				{
					m_sSummary = ConvertAsciiToUnicode(this.m_sSummary);
				}
				if (!m_sReason.Equals(""))
				{
					m_sReason = ConvertAsciiToUnicode(this.m_sReason);
				}

				if (!m_sSrcType.Equals(""))
				{
					m_sSrcType = ConvertAsciiToUnicode(this.m_sSrcType);
				}

				if (!m_sSrcSN.Equals(""))
				{
					m_sSrcSN = ConvertAsciiToUnicode(this.m_sSrcSN);
				}

				if (!m_sMedicat.Equals(""))
				{
					m_sMedicat = ConvertAsciiToUnicode(this.m_sMedicat);
				}
				convertTest();
			}
		}
		/// <summary>
		/// Rejects negative counts and, on seekable streams, counts whose items cannot fit in the
		/// remaining bytes. For example, 1000 items of 4 bytes need 4000 bytes, so with 3000 left
		/// it throws; on a non-seekable stream only the sign is checked.
		/// </summary>
		private static void checkCount(BinaryReader br, int count, int itemSize)
		{
			Stream s = br.BaseStream;
			if (count < 0 || (s.CanSeek && (long)count * itemSize > s.Length - s.Position))
			{
				throw new Exception("Invalid item count");
			}
		}

		/// <summary>
		/// Writes the entry count as an Int32 followed by each pair as two Int16 values, the same
		/// shapes read used for them.
		/// </summary>
		private void writeDataTableToTmoFile(BinaryWriter wr, int nTmp)
		{
			wr.Write(nTmp);
            for (int i = 0; i < nTmp; i++)
            {
                wr.Write(m_Table[i].m_Sample);
                wr.Write(m_Table[i].m_Len);
            }
		}
			
		/// <summary>
		/// A 16-bit length of 255 means the real length follows as an Int32; the block's bytes are
		/// then read into a local buffer that is discarded.
		/// </summary>
		private void readByteArray(BinaryReader br)
		{
			byte[] buff = null;
		
			int len = 0;
			len = br.ReadInt16();
			if (len == 255)
			{
				len = br.ReadInt32();
			}
			if (len > 0)
			{
				buff = new byte[len];				
				br.Read(buff, 0, len);
			}
		}

		private void readTable(BinaryReader br, int nTmp)
		{		
			for (int i = 0; i < nTmp; i++)
			{
				this.m_Table[i].m_Sample = br.ReadInt16();
				this.m_Table[i].m_Len = br.ReadInt16();
			}
		}
		/// <summary>
		/// Items are separated by two bytes that are read and dropped; none follows the last item,
		/// so a list of 3 consumes 2 separators.
		/// </summary>
		private void readQTList(BinaryReader br, int VerNum)
		{
			int len;
			QTPoint tmp = null;
			byte[] str = new byte[2];

			len = getCount(18, 2, br);
			m_QTList = new QTPoint[len];
			for (int i = 0; i < len; i++)
			{
				tmp = new QTPoint();			
				tmp.m_Sample = br.ReadUInt32();				
				tmp.m_QT = br.ReadUInt32();
				if (i < len - 1)
					br.Read(str, 0, 2);
				m_QTList[i] = tmp;
			}
		}

		/// <summary>
		/// Each ST point holds a sample position followed by 12 values and 12 slopes, read as
		/// doubles in that order.
		/// </summary>
		private void readSTList(BinaryReader br, int VerNum)
		{
			int len, i;
			STPoint tmp = null;
			byte[] str = new byte[2];			

			len = getCount(18, 2, br);
			m_STList = new STPoint[len];
			for (int j = 0; j < len; j++)
			{
				tmp = new STPoint();			
				tmp.m_Sample = br.ReadUInt32();
				for (i = 0; i < 12; i++)
				{
					tmp.m_Data[i] = br.ReadDouble();
				}
				for (i = 0; i < 12; i++)
				{
					tmp.m_Slp[i] = br.ReadDouble();
				}

				if (j < len - 1)
					br.Read(str, 0, 2);
				m_STList[j] = tmp;
			}
		}

		/// <summary>
		/// Each event needs more fields as the version rises. Before 2501 the end sample equals the
		/// start sample, and before 2751 the user add/delete flag is 0.
		/// </summary>
		private void readEventList(BinaryReader br, int VerNum)
		{
			int len;
			CEvent tmp = null;			

			len = getCount(27, 13, br);
			m_eventList = new CEvent[len];
			for (int i = 0; i < len; i++)
			{
				tmp = new CEvent();
				m_eventList[i] = tmp;
				tmp.m_Type = br.ReadUInt32();
				tmp.m_Sample = br.ReadUInt32();
				tmp.m_HR = br.ReadUInt32();

				for (int j = 0; j < 3; j++)
				{
					tmp.m_ST[j] = br.ReadDouble();
				}

				tmp.m_Rem = ReadCString(br);
				if (VerNum >= 2384)
				{
					tmp.MeasSave = br.ReadInt32();
					if (tmp.MeasSave > 0)
					{
						// Copies the measurement block into the array CEvent preallocated at
						// exactly this size.
						br.Read(tmp.m_pMeas, 0, qrs_struct_bytes_size);
					}
				}
				if (VerNum >= 2501)
				{
					tmp.m_SampleEnd = br.ReadUInt32();
				}
				else
				{
					tmp.m_SampleEnd = tmp.m_Sample;
				}

				if (VerNum >= 2751)
				{
					tmp.m_bUserAdd_Del = br.ReadByte();
				}
				else
				{
					tmp.m_bUserAdd_Del = 0;
				}

				if (i < len - 1)
					br.Read(tmp.Data, 0, 2);
			}
		}

		private void readBPList(BinaryReader br, int VerNum)
		{
			int len;
			BPPoint tmp = null;
			byte[] str = new byte[2];

			len = getCount(18, 2, br);
			m_BPList = new BPPoint[len];
			for (int i = 0; i < len; i++)
			{
				tmp = new BPPoint();
			
				tmp.m_Sec = br.ReadInt32();
				tmp.m_BP1 = br.ReadUInt32();
				tmp.m_BP2 = br.ReadUInt32();
				if (i < len - 1)
					br.Read(str, 0, 2);
				m_BPList[i] = tmp;
			}
		}

		/// <summary>
		/// The strings are converted in place, so after write the fields hold the one-byte form
		/// rather than the text read in. The version is then recomputed from FileVer, which gates
		/// the same optional fields as the header part of read.
		/// </summary>
		protected override void write(BinaryWriter wr, bool rewrite)
		{
			int VerNum;

            if (checkIfConvert())
            {
                this.convertToOneByteFormat();
                if (!m_sSummary.Equals(""))
                {
                    this.m_sSummary = ConvertUnicodeToAscii(this.m_sSummary);
                }
                if (!m_sReason.Equals(""))
                {
                    this.m_sReason = ConvertUnicodeToAscii(this.m_sReason);
                }
                if (!m_sSrcType.Equals(""))
                {
                    this.m_sSrcType = ConvertUnicodeToAscii(this.m_sSrcType);
                }
                if (!m_sSrcSN.Equals(""))
                {
                    this.m_sSrcSN = ConvertUnicodeToAscii(this.m_sSrcSN);
                }
                if (!m_sMedicat.Equals(""))
                {
                    this.m_sMedicat = ConvertUnicodeToAscii(this.m_sMedicat);
                }
            }
			VerNum = int.Parse(FileVer.Substring(FileVer.Length - 4, 4));			

			writePatient(6, wr, Patient);
			WriteCString(wr, FileVer);
			
			if (VerNum >= 2340)
			{
				wr.Write(Patient.Weight);
			}
			if (VerNum > 2998)
			{
				this.m_PatHeight = (int)Patient.Height;
				wr.Write(m_PatHeight);
			}			
			WriteCString(wr, HospName);
			WriteCString(wr, HospAddr);
			WriteCString(wr, HospDoctor);

			if (VerNum >= 2910)
			{
				WriteCString(wr, PhysName);
			}
			
			if (VerNum >= 1005)
			{
				WriteCString(wr, TechName);
				WriteCString(wr, m_sSummary);
			}

			WriteCString(wr, TestRem);
			if (VerNum >= 1100)
			{
				WriteCString(wr, m_sMedicat);
				WriteCString(wr, m_sReason);
			}
						
			writeTime(6, TestDateTime, wr);	
			
			// These values follow the order of read's header (channels, resolution, rate, sample
			// count), so both sides must change together.
			wr.Write(m_nNumChannels);
			wr.Write(m_nResolution);
			wr.Write(m_nSampleRate);
			wr.Write(TestSmp);

			WriteCString(wr, m_sSrcType);
			WriteCString(wr, m_sSrcSN);
			wr.Write(m_dMinVal);
			wr.Write(m_dMaxVal);
		}	
		
		public string Summary
		{
			get { return m_sSummary; }
			set { m_sSummary = value; }
		}

		public string Reason
		{
			get { return m_sReason; }
			set { m_sReason = value; }
		}
		public string Medication
		{
			get { return m_sMedicat; }
			set { m_sMedicat = value; }
		}

		public short Channels
		{
			get { return m_nNumChannels; }
			set { m_nNumChannels = value; }
		}

		/// <summary>
		/// Maps each of the three calculated-lead flags to true when nonzero; {1, 0, 1} gives true,
		/// false, true.
		/// </summary>
		public List<bool> AnalyzedChannels
		{
			get
			{
				List<bool> retB = new List<bool>(this.m_CalcLeads.Length);

				foreach (int i in  this.m_CalcLeads) retB.Add(i != 0);
				
				return retB;
			}
		}

		public short Resolution
		{
			get { return m_nResolution; }
			set { m_nResolution = value; }
		}
       
		/// <summary>
		/// An empty or null serial reads back as Constants.UNKNOWN, while the setter stores
		/// whatever it is given.
		/// </summary>
		public string RecorderSerial
		{
			get 
			{
				if (!string.IsNullOrEmpty(this.m_sSrcSN))
				{
					return this.m_sSrcSN;
				}
				return Constants.UNKNOWN;
			}
			set { m_sSrcSN = value; }
		}

		public string RecorderModel
		{
			get
			{
				if (!string.IsNullOrEmpty(this.m_sSrcType))
				{
					return this.m_sSrcType;
				}
				return Constants.UNKNOWN;
			}
			set { m_sSrcType = value; }
		}


        /// <summary>
        /// Relies on findTest having set m_plan_Test. The subject status is updated only after the
        /// answers insert succeeds, and a failed insert logs and returns the plan error code. A
        /// plan index without a matching test only logs, and the result is still 0.
        /// </summary>
        public override int saveTests(DataBaseClass db, string fileName, uint tID)
        {
            if (m_plan_Test != null)
            {
                m_plan_Test.FileName = fileName;
                m_plan_Test.OptionalValue = "holter";
                m_plan_Test.TestDate = this.TestDateTime;
                m_plan_Test.TestID = tID;
                if (db.insertPlanTestAnswers(m_plan_Test, m_plan_Test.StudyID, m_plan_Test.SiteID, m_plan_Test.SubjectID))
                {
                    db.updateSubjects_Status(m_plan_Test.StudyID, m_plan_Test.SiteID, m_plan_Test.SubjectID);
                }
                else
                {
                    EvdaTix.WindowsLogHelper.WriteToWindowsLog(string.Format("Copy download finished with error Updating plan active subject for {0}", m_plan_Test.FileName), true);  
                    return (int)EvdaTix.eOption.OPT_EMS_ERR_PLAN_ACTIVE_SUBJECT;
                }
            }
            else if (!m_planIndex.Equals(""))
            {
                EvdaTix.WindowsLogHelper.WriteToWindowsLog("Copy download finished with error: There is no plan test answers for index=" + m_planIndex + ", but it's exist in filename", true);  
                return 0;
            }

            return 0;
        }

        public override void updateData(DataBaseClass db)
        {
            if (m_plan_Test != null)
            {
                db.updateUploadParameters(m_plan_Test);
            }
        }

        /// <summary>
        /// Keeps just the first plan test the GUID query yields; with no match, m_plan_Test is left
        /// as it was.
        /// </summary>
        public override void findTest(ref bool bTestFileExist, DataBaseClass db, string dbpath)
        {
            if (!m_planIndex.Equals(""))
            {
                db.getPlanTestsAnswersByGUID(m_planIndex);
                foreach (EvdaTix.PlanTest planTask in db)
                {
                    m_plan_Test = planTask;
                    break;
                }
            }
        }

		/// <summary>
		/// One annotated event. The constructor preallocates the measurement, separator and ST
		/// arrays, because readEventList fills them in place.
		/// </summary>
		public class CEvent
		{
			public int MeasSave;
			public byte[] m_pMeas;
			public byte[] Data;
			public uint m_Sample;
			public uint m_SampleEnd;

			public uint m_Type;
			public uint m_HR;

			public double[] m_ST;
			public string m_Rem;
			public byte m_bUserAdd_Del;

			public CEvent()
			{
				m_pMeas = new byte[FileFormatHolter.qrs_struct_bytes_size];
				Data = new byte[2];
				m_ST = new double[3];

				m_Sample = 0;
				m_SampleEnd = 0;
				m_Type = 0;
				m_HR = 0;
				m_Rem = "";
				m_bUserAdd_Del = 0;
				MeasSave = 0;
			}	
		}

		public class BPPoint
		{
			public int m_Sec;
			public uint m_BP1;
			public uint m_BP2;	

			public BPPoint()
			{
				m_BP1 = 0;
				m_BP2 = 0;
				m_Sec = 0;
			}
		}

		/// <summary>
		/// One segment table entry of two 16-bit values, passed on unchanged to the temporary file
		/// for the native decoder.
		/// </summary>
		public class DataTable
		{
			public Int16 m_Sample;
			public Int16 m_Len;

			public DataTable()
			{
				m_Sample = 0;
				m_Len = 0;
			}
		}

		public class QTPoint
		{
			public uint m_Sample;
			public uint m_QT;

			public QTPoint()
			{
				m_Sample = 0;
				m_QT = 0;
			}
		}
	
		/// <summary>
		/// Arrays are preallocated with 12 slots each, because readSTList writes into them by
		/// index.
		/// </summary>
		public class STPoint
		{
			public uint m_Sample;
			public double[] m_Data;
			public double[] m_Slp;

			public STPoint()
			{
				m_Sample = 0;
				m_Data = new double[12];
				m_Slp = new double[12];
			}
		}		
    }
}
