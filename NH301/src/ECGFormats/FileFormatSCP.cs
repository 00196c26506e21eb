/*
 * Reads a binary ECG file made of numbered sections and fills the base class's patient, test and
 * sample fields. read takes a leading CRC and total length, then section 0's table of per-section
 * lengths and offsets, and getIndex follows those offsets to dispatch sections 1–11 in chained
 * order. Bytes read are fed into m_crctool for a per-section sum (m_CheckSum) and a whole-file sum
 * (m_CheckSumAll), and readTmpEndData skips bytes a parser left unread so the stream stays
 * aligned. initSampleRate and initData then turn the header into patient, time, filter and comment
 * fields, and initECGData decodes, un-differences, rescales, resamples and optionally adds median
 * beats back into m_ECGData. Last, the data is written to a temp file in another format, and the
 * object switches to that file if it exists.
 */
using System;
using System.Text;
using System.IO;
using EvdaTix;
using Communication.IO.Tools;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace ECGFormats
{
	/// <summary>
	/// Summary description for FileFormatSCP.
	/// </summary>
	internal class FileFormatSCP : FileFormatRest
	{
		/// <summary>
		/// One entry of the code table used by decompressData. prefix is the code length in bits,
		/// matched against the growing bit count. basecode, bit-reversed by RotateBits, is compared
		/// with the leading stream bits. When entirecode equals prefix, basevalue is the sample
		/// itself. When entirecode is larger, basevalue is the width (8 or 16) of the signed raw
		/// value that follows the code.
		/// </summary>
		private struct HuffTable
		{
			public byte entirecode;
			public int prefix;
			public byte tablemode;
			public int basevalue;
			public int basecode;
		}

		/// <summary>
		/// Per-lead entry from section 3. startsmp and endsmp are inclusive sample numbers, so
		/// getLeadLength returns end - start + 1. index is set in readSection6_Section5 to the 0–11
		/// slot that received the lead's bytes. It stays 0 when the lead's data did not fit in the
		/// section, so such a lead also matches slot 0 in getLeadStart, getLeadEnd and
		/// getLeadLength.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public class Leads
		{
			public uint startsmp;
            public uint endsmp;
            public byte leadID;
            public uint index;

            public uint Start
            {
                get
                {
                    return this.startsmp;
                }
            }
            public uint End
            {
                get
                {
                    return this.endsmp;
                }
            }
            public Leads()
            {
                startsmp = 0;
                endsmp = 0;
                leadID = 0;
                index = 0;
            }
        }
        /// <summary>
        /// Pack = 1 keeps this at 4 bytes for Marshal.SizeOf. readSection7 uses that size to step
        /// past the spike table, so adding or reordering fields moves every later offset it reads.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class SCPSpike
		{	
			public UInt16 m_Time;		//Time of pacemaker spike in microseconds.
			public Int16  m_Amplitude;	//Amplitude of pacemaker spike in nVolts. Polarity of spike is positive for positive spike and negative for negative spike.
			public SCPSpike()
			{
				m_Time		= 0;
				m_Amplitude = 0;
			}
        }// public class SCPSpike
        /// <summary>
        /// Packed to 6 bytes (two bytes and two UInt16 values). This matches the six bytes
        /// readSection7 reads per entry and the Marshal.SizeOf step it uses after the table.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class SCPSpikeInfo
		{
			public Byte   m_Type;							// Type of pace spike.
			public Byte   m_Source;							// Source of pacemaker spike.
			public UInt16 m_TriggerIndex;					// Trigger index of spike. (Time of the pacemaker spike minus the first fiducial in microseconds.).
			public UInt16 m_PulseWidth;						// The Pulse Width (not a field of the type ELISpike in PMSPIKEO.INC but in the code handling these
															// tests this field is mentioned. The Size of this field is therefore also unknown)
			public SCPSpikeInfo()
			{	
				// 0xFF is only a starting value. readSection7 overwrites m_Type with the byte from
				// the file for each entry it reads.
				m_Type			= 0xFF;
				m_Type			= 0xFF;
				m_Source		= 0;
				m_TriggerIndex	= 0;
				m_PulseWidth	= 0;
			}
		}
        /// <summary>
        /// One beat entry from section 4: a UInt16 type and three UInt32 sample positions, 14 bytes
        /// packed. This is the 14-byte unit that readSection4's length check counts per beat.
        /// AddMedians adds the median beat back only at entries whose Type is 0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class SCPQRSSubtraction
		{
			public UInt16		m_type;
			public UInt32		m_start;
			public UInt32		m_fiducial;
			public UInt32		m_end;
			public SCPQRSSubtraction()
			{
				// 0xFFFF as the default type means an entry built without arguments is never taken
				// as type 0 by AddMedians.
				m_type	= 0xFFFF;	
			}
			public SCPQRSSubtraction(UInt16 type, uint start, uint fiducial, uint end)
			{
				m_type  = 0xFFFF;
				m_type  = type;
				m_start = start;
				m_fiducial = fiducial;
				m_end	= end;	
			}

			/// <summary>
			/// Widens the stored UInt16 type to uint, so AddMedians compares it against 0 without a
			/// cast.
			/// </summary>
			public uint Type
			{
				get
				{
					return m_type;
				}
			}
			public uint Start
			{
				get
				{
					return m_start;
				}
			}
			public uint End
			{
				get
				{
					return m_end;
				}
			}
			public uint Fiducial
            {
				get
				{
					return m_fiducial;
				}
			}
		}
		/// <summary>
		/// One zone from section 4, two UInt32 sample positions (8 bytes). These are the extra
		/// m_QRSNum * 8 bytes in readSection4's len1. InterpolateForBimodal copies samples inside
		/// these zones one to one, and reads them through getProtectedStart and getProtectedEnd.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class SCPQRSProtected
		{
			public UInt32		m_start;
			public UInt32		m_end;
			public SCPQRSProtected()
			{}
			public SCPQRSProtected(uint start, uint end)
			{
				m_start = start;
				m_end	= end;	
			}
		}

		/// <summary>
		/// Byte length of each section, indexed by section number 0–11 as listed in section 0. Each
		/// section parser compares against it to know how much to skip.
		/// </summary>
		private readonly uint[] m_length;
		/// <summary>
		/// File offset of each section from section 0. getIndex chains sections by finding the one
		/// whose offset equals the end of the current one.
		/// </summary>
		private readonly uint[] m_index;
		/// <summary>
		/// Running CRC over the current section body, compared with the CRC field in that section's
		/// header.
		/// </summary>
		private UInt16 m_CheckSum;
		/// <summary>
		/// Running CRC over the whole file after the leading CRC field, compared with that field at
		/// the end of read.
		/// </summary>
		private UInt16 m_CheckSumAll;
		private CRCTool m_crctool;
		/// <summary>
		/// Numeric tags from section 1, indexed by tag number. Each holds up to the first four
		/// value bytes as a little-endian uint. initPatData, initTestTime and initFilterInform
		/// unpack single bytes from these with GetCodeNumber.
		/// </summary>
		private readonly uint[] m_patData;
		/// <summary>
		/// Text tags from section 1, indexed by tag number (tag 255 goes to slot 254). The
		/// constructor pre-fills every slot with "".
		/// </summary>
		private readonly string[] m_patDataStr;
		private Leads[] m_leads;
		/// <summary>
		/// Difference order of section 6 data; decodeData acts on 1 or 2. The _Average copy holds
		/// section 5's value.
		/// </summary>
		private byte m_diff;  
		private byte m_diff_Average;  
		/// <summary>
		/// Amplitude factor from sections 5/6. convertResolution scales samples by it relative to a
		/// reference factor.
		/// </summary>
		private UInt16	m_AVM;
		private UInt16	m_AVM_Average;
		/// <summary>
		/// Sample interval from sections 5/6, which initSampleRate treats as microseconds. For
		/// example, 2000 gives 500 samples per second.
		/// </summary>
		private UInt16 m_smpInterval;
		private ushort m_smpInterval_Average;
		/// <summary>
		/// Byte length of the encoded data stored in each of the 12 slots. decodeData and
		/// convertResolutionInSamples skip slots where it is 0.
		/// </summary>
		private readonly ushort[] m_leadLength;
		/// <summary>
		/// Raw encoded bytes per slot from section 6. The _Average array holds section 5's bytes.
		/// </summary>
		private readonly byte[][] m_encodedData;
		private readonly byte[][] m_encodedData_Average;
		/// <summary>
		/// Statement texts from section 8. initData appends them to TestRem.
		/// </summary>
		private string[] m_statmentData;
		/// <summary>
		/// Code table for decompressData. It starts as the 19 default entries and is replaced when
		/// section 2 supplies its own table.
		/// </summary>
		private HuffTable[] m_HuffTable;
		private string[] m_HuffValues;
		/// <summary>
		/// Shared 12 x 10000 decode buffer. Both the section 6 pass and the section 5 pass of
		/// initECGData write into it, so the first pass's samples must be copied out before the
		/// second pass starts.
		/// </summary>
		private readonly short[][] m_RealECGData;
		/// <summary>
		/// Number of samples decompressData produced for each slot. It stays null when no section 2
		/// was present, and initECGData then copies MAXSMP samples per slot.
		/// </summary>
		private int[] m_Maxsmp;		
		/// <summary>
		/// Flag from sections 5/6. A value of 1 makes convertResolutionInSamples use
		/// InterpolateForBimodal.
		/// </summary>
		private byte m_bimodal;
		private byte m_bimodal_Average;
		/// <summary>
		/// Beat list from section 4, used by AddMedians.
		/// </summary>
		private SCPQRSSubtraction[] m_QRSSubtraction; 
		/// <summary>
		/// Zones from section 4, filled only when the section length includes them.
		/// </summary>
		private SCPQRSProtected[] m_QRSProtected;
		private SCPSpike[] m_SCPSpike;
		private SCPSpikeInfo[] m_SCPSpikeInfo;
		/// <summary>
		/// Values from the start of section 4. m_FirstFiducial positions the median beat inside
		/// AddMedians, and m_QRSNum bounds its loop.
		/// </summary>
		private UInt16         m_MedianDataLength;
		private UInt16         m_FirstFiducial;
		private UInt16         m_QRSNum;		
		/// <summary>
		/// Per-slot samples trimmed from m_RealECGData after the section 6 pass.
		/// convertResolutionInSamples copies or resamples them into m_ECGData.
		/// </summary>
		private readonly short[][] m_DecompressedECGData;
		private readonly short[][] m_DecompressedECGData_Average;
		/// <summary>
		/// Flag byte from section 3. Bit 0 turns on median add-back through isMediansUsed.
		/// </summary>
		private byte m_leadFlag;
        /// <summary>
        /// Allocates the fixed 12-slot arrays and builds the default code table before the base
        /// class reads the file. read depends on all of them. The 10000-sample rows match the cap
        /// that decompressData enforces.
        /// </summary>
        public FileFormatSCP(string fileName, int fileType)
			:base(fileName,fileType)
		{
			m_length = new UInt32[12];
			m_index = new UInt32[12];
			m_CheckSum = 0;
			m_CheckSumAll = 0;
			m_crctool = new CRCTool();
			// All CRC checks in this class use CalcCRCITT on this instance, so the CRC mode is
			// fixed here once.
			m_crctool.Init(CRCTool.CRCCode.CRC_ITT);
			m_patData = new UInt32[80];
			m_patDataStr = new string[255];
			// Filling every slot with "" lets initData test text tags with Equals("") without null
			// checks for tags the file did not carry.
			for (int i = 0; i < 255; m_patDataStr[i++] = "") ;
			m_leadLength = new UInt16[12];
			m_encodedData = new byte[12][];
			m_encodedData_Average = new byte[12][];
			m_HuffTable = new HuffTable[19];
			// initHuffValues must run first, because fillDefaultHuffmanTable parses the strings it
			// creates into the 19 table slots.
			initHuffValues();
			fillDefaultHuffmanTable();
			m_RealECGData = new short[12][];
			m_DecompressedECGData = new short[12][];
			m_DecompressedECGData_Average = new short[12][];
			for (int i = 0; i < 12; i++)
			{
				m_RealECGData[i] = new short[10000];
			}
		}
		/// <summary>
		/// Each string holds four comma-separated integers. fillDefaultHuffmanTable parses them, in
		/// order, into entirecode, prefix, basevalue and basecode.
		/// </summary>
		void initHuffValues()
		{
			m_HuffValues = new string[19];
			m_HuffValues[0] =      "143,129,-8,8";
			m_HuffValues[1] =      "94,130,0,0";
			m_HuffValues[2] =     "66,131,-1,1";
			m_HuffValues[3] =     "64,131,-1,1";
			m_HuffValues[4] =     "48,133,-2,2";
			m_HuffValues[5] =    "46,133,-2,2";
			m_HuffValues[6] =    "32,136,-4,4";
			m_HuffValues[7] =    "248,137,-8,8";
			m_HuffValues[8] =    "2,210,-21,21";
			m_HuffValues[9] =    "119,215,-128,128";
			m_HuffValues[10] =   "118,216,-128,128";
			m_HuffValues[11] =   "1,233,-65,65";
			m_HuffValues[12] =   "63,261,-8,8";
			m_HuffValues[13] =   "31,344,-16,16";
			m_HuffValues[14] =   "15,408,-32,32";		
			m_HuffValues[15] =   "7,436,-64,64";
			m_HuffValues[16] =   "3,488,-128,128";
			m_HuffValues[17] =   "1,535,-256,256";
			m_HuffValues[18] =   "0,556,-512,512";
		}
		/// <summary>
		/// Main entry: parses the sections, checks the whole-file CRC, derives fields from the
		/// header, decodes the signal, and then switches to a converted temp file. A failed section
		/// CRC only makes the section parser return false. A failed whole-file CRC throws.
		/// </summary>
		override protected void read(BinaryReader br,int param)
		{			
			string pipFileName="";
			UInt32 length = 0;
			UInt32 alllength = 0;
			int ind = 0;
			UInt16 checkSumAll = 0;
			UInt16 CRC = 0;
			// The leading CRC covers everything after it and is checked against m_CheckSumAll only
			// after all sections and trailing bytes are read.
			CRC = br.ReadUInt16();
			length = br.ReadUInt32();
            byte[] arr = ObjectToByteArray(length, 4);
			// The length field is the first value passed to the whole-file checksum, with true.
			// Later calls pass false.
			m_CheckSumAll = m_crctool.CalcCRCITT(arr, 0, 4, true); 
			if (length < 0)
				throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type
			// Section 0 must come first, because it fills m_length and m_index, which getIndex
			// needs to find the next section.
			this.readSection0(br, ref checkSumAll);				
			// getIndex(0) returns the section whose offset equals section 0's offset plus its
			// length. For example, offset 7 and length 136 lead to the section starting at 143.
			// The loop ends when no section starts where the current one ends. Section numbers
			// outside 1–11 read nothing.
			while (ind != -1)
			{
				ind = getIndex(ind);
				switch (ind)
				{
					case 1:			
						this.readSection1(br, ref checkSumAll);				
						break;
					case 2:			
						this.readSection2(br, ref checkSumAll);				
						break;
					case 3:			
						this.readSection3(br, ref checkSumAll);				
						break;
					case 4:			
						this.readSection4(br, ref checkSumAll);				
						break;
					case 5:			
						this.readSection5(br, ref checkSumAll);				
						break;
					case 6:			
						this.readSection6(br, ref checkSumAll);				
						break;
					case 7:			
						this.readSection7(br, ref checkSumAll);				
						break;
					case 8:			
						this.readSection8(br, ref checkSumAll);				
						break;
					case 9:			
						this.readSection9(br, ref checkSumAll);				
						break;
					case 10:			
						this.readSection10(br, ref checkSumAll);				
						break;
					case 11:			
						this.readSection11(br, ref checkSumAll);				
						break;
					default:
						break;
				}}
			// Total of all section lengths plus the 6 bytes of the leading CRC and length fields.
			// readTmpEndData reads whatever the declared file length has beyond that, so those
			// bytes still enter m_CheckSumAll. For example, sections totalling 5000 and a length
			// of 5010 leave 4 bytes to read.
			for (int i = 0; i < 12; i++)
			{
				alllength += m_length[i];
			}
			alllength += 6;
			readTmpEndData(br, length, alllength);
			if (CRC != m_CheckSumAll)
				throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type
			
			// initSampleRate must run before initData. initECGData uses SampleRate in
			// convertResolutionInSamples and TestSmp in decodeData.
			initSampleRate();
			initData();
			// Caps TestSmp at the first output row's length, so later consumers do not index past
			// m_ECGData.
			if (TestSmp > m_ECGData[0].Length)
				TestSmp = m_ECGData[0].Length;
			// Temp path made of the source file's base name plus a fixed suffix from the string
			// table.
			pipFileName = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(FileName)
                +EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2446));
			pipFileName = this.convertToFileFormat(pipFileName, 0);
			// The object switches to the converted file, and FileType 0, only when the conversion
			// actually produced that file.
			if (File.Exists(pipFileName))
			{
				this.m_TmpfileName = this.FileName = pipFileName;
				this.FileType = 0;
			}
		}
		/// <summary>
		/// Reads the 16-byte header that starts each section: a 16-bit CRC returned through the ref
		/// argument, a 16-bit field, a 32-bit field, two single bytes and six bytes. These are the
		/// 16 bytes the parsers subtract from m_length. The CRC field goes only into m_CheckSumAll.
		/// m_CheckSum starts at the next field, which is passed with true. The method returns true
		/// in all cases.
		/// </summary>
		bool readSectionHeaderSCP(BinaryReader br, ref UInt16 CRC)
		{
			byte [] array = new byte[6];
			byte [] arr = new byte[1];
			CRC = br.ReadUInt16();
			m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(CRC,2),0,2,false);
			UInt16 SecCRC = br.ReadUInt16();
			m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(SecCRC,2),true);
			m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(SecCRC,2),0,2,false);
			byte bt;
			UInt32 dt = br.ReadUInt32();
			m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(dt, 4),false);
			m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(dt, 4),0, 4, false);
			bt = br.ReadByte();
			arr[0] = bt; 
			m_CheckSum = m_crctool.CalcCRCITT(arr,false);
			m_CheckSumAll = m_crctool.CalcCRCITT(arr,0,1,false);
			bt = br.ReadByte();
			arr[0] = bt; 
			m_CheckSum = m_crctool.CalcCRCITT(arr,false);
			m_CheckSumAll = m_crctool.CalcCRCITT(arr,0,1,false);
			array = br.ReadBytes(6);
			m_CheckSum = m_crctool.CalcCRCITT(array,false);
			m_CheckSumAll = m_crctool.CalcCRCITT(array,0,6,false);
			return true;
		}
		/// <summary>
		/// Section 0 holds 12 entries of 10 bytes each: a section number, a length and an offset,
		/// stored by section number. The 16-byte header plus 12 * 10 gives the 136 bytes used
		/// below. A repeated section number overwrites the earlier entry.
		/// </summary>
		bool readSection0(BinaryReader br, ref UInt16 CRC)
		{			
				if (this.readSectionHeaderSCP(br, ref CRC) != true)    
					throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type  				
				UInt16 sc;
				UInt32 length;
				for (int i = 0; i < 12; i++)
				{
					sc = br.ReadUInt16();
					m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(sc,2),false);
					m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(sc,2),0, 2, false);
					// Section numbers above 11 throw, because m_length and m_index have only 12
					// slots.
					if (sc > 11 || sc < 0)
						throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type
					m_length[sc] = br.ReadUInt32();
					m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(m_length[sc],4),false);
					m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(m_length[sc],4),0, 4, false);
					if (m_length[sc] < 0)
						throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type
					m_index[sc] = br.ReadUInt32();
					m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(m_index[sc],4),false);
					m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(m_index[sc],4),0, 4, false);
					if (m_index[sc] < 0)
						throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type
				}
				length = 136;
				// Anything in section 0 beyond the 136 parsed bytes is read and hashed, but not
				// used.
				readTmpEndData(br, m_length[0], length);
				if (CRC != m_CheckSum)
					return false;
				return true;
		}
		/// <summary>
		/// Section 1 is a list of tags: a 1-byte tag, a 2-byte length, then that many value bytes.
		/// datalen counts down the body bytes after the 16-byte header. The loop stops after tag
		/// 255 or when fewer than 2 bytes remain.
		/// </summary>
		bool readSection1(BinaryReader br, ref UInt16 SecCRC)
		{
			byte [] arr = new byte[1];
			byte [] arr4 = new byte[4];
			byte seccode=0;
			UInt16 dt;
			byte [] data;
			UInt32 datalen = 0;
			if (this.readSectionHeaderSCP(br, ref SecCRC) != true) 
				throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type 
			datalen = m_length[1];
			datalen -= 16;
			while(seccode != 255 && datalen > 1)				
			{
				seccode = br.ReadByte();
				arr[0] = seccode;
				m_CheckSum = m_crctool.CalcCRCITT(arr,false);
				m_CheckSumAll = m_crctool.CalcCRCITT(arr,0,1,false);
				dt = br.ReadUInt16();
				m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(dt,2),false);
				m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(dt,2),0, 2, false);
				if (dt > 0)
				{
					data = new byte[dt];					
					data = br.ReadBytes(dt);
					m_CheckSum = m_crctool.CalcCRCITT(data, false);
					m_CheckSumAll = m_crctool.CalcCRCITT(data,0, dt, false);
					// Tags in this set are numeric. Their first four value bytes, zero-padded if
					// shorter, become a little-endian uint. For example, tag 6 with bytes 180, 0,
					// 1 gives 0x000100B4.
					if ((seccode >= 4 && seccode <= 12 && seccode != 10)
						||
						(seccode >= 24 && seccode <=29 || seccode == 33))
					{
						Array.Clear(arr4, 0, 4);
						Array.Copy(data, arr4, Math.Min((int)dt, arr4.Length));
						m_patData[seccode] = BitConverter.ToUInt32(arr4, 0);
					}
					else
					{
                        string str;
                        // All other tags are kept as UTF-8 text with trailing NULs removed.
                        str = Encoding.UTF8.GetString(data);
						str = str.TrimEnd('\0');
						if (seccode < 255)
							m_patDataStr[seccode] = str;
						else
							m_patDataStr[254] = str;
					}
				}
				// Adds the tag byte and the two length bytes to the value length, so datalen drops
				// by the full size of the entry.
				dt += 3;
				datalen -= dt;
			}
			// A single leftover byte is read and hashed, so the section CRC covers the whole body.
			if (datalen == 1)
			{
				arr[0] = br.ReadByte(); //CheckBlock
				m_CheckSum = m_crctool.CalcCRCITT(arr,false);
				m_CheckSumAll = m_crctool.CalcCRCITT(arr,0,1,false);
			}
			if (SecCRC != m_CheckSum)
				return false;
			return true;
		}
		/// <summary>
		/// Returns the first section number, from 0 to 11, whose offset equals the end (offset +
		/// length) of section ind. It returns -1 when there is none or when ind is already
		/// negative, which ends read's loop.
		/// </summary>
		int getIndex(int ind)
		{
			int k = -1;
			if (ind < 0)
				return k;
			for (int i = 0; i < 12; i++)
			{
				if (m_index[i] == m_index[ind] + m_length[ind])
				{
					k = i;
					break;
				}
			}
			return k;
		}
		/// <summary>
		/// Section 2 starts with a table count. The value 19999 skips parsing and keeps the default
		/// table from the constructor. Otherwise each table has an entry count and 11-byte entries:
		/// prefix, entirecode, tablemode, a 4-byte basevalue and a 4-byte basecode.
		/// </summary>
		bool readSection2(BinaryReader br, ref UInt16 SecCRC)
		{
			UInt16 dt = 0;
			UInt16 num = 0;
			UInt32 length;
			UInt32 allLength = 0;
			byte [] arr = new byte[1];
			if (this.readSectionHeaderSCP(br, ref SecCRC) != true) 
				throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type 
			dt = br.ReadUInt16();
			m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(dt,2),false);
			m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(dt,2),0, 2, false);
			allLength = 18;
			if (dt != 19999)                                    
			{
				for (int j = 0; j < dt; j++)
				{
					num = br.ReadUInt16();
					m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(num,2),false);
					m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(num,2),0, 2, false);
					// Each table replaces m_HuffTable outright, so after the loop only the last
					// table read is used by decompressData.
					m_HuffTable = new HuffTable[num];
					for (int k = 0; k < num; k++)
					{
						arr[0] = br.ReadByte();
						m_CheckSum = m_crctool.CalcCRCITT(arr,false);
						m_CheckSumAll = m_crctool.CalcCRCITT(arr,0,1,false);
						m_HuffTable[k].prefix  = arr[0];
										
						arr[0] = br.ReadByte();
						m_CheckSum = m_crctool.CalcCRCITT(arr,false);
						m_CheckSumAll = m_crctool.CalcCRCITT(arr,0,1,false);
						m_HuffTable[k].entirecode = arr[0];

						arr[0] = br.ReadByte();
						m_CheckSum = m_crctool.CalcCRCITT(arr,false);
						m_CheckSumAll = m_crctool.CalcCRCITT(arr,0,1,false);
						m_HuffTable[k].tablemode = arr[0];

						length = br.ReadUInt32();
						m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(length,4),false);
						m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(length,4),0, 4, false);
						m_HuffTable[k].basevalue = (int) length;						

						length = br.ReadUInt32();
						m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(length,4),false);
						m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(length,4),0, 4, false);
						m_HuffTable[k].basecode = (int) length;
					}
				}
				// 18 is the 16-byte header plus the 2-byte table count. For one table of 19
				// entries: 18 + 1 * (19 * 11 + 2) = 229 bytes consumed. Any remainder is skipped
				// below.
				allLength += (uint) (dt * (num * 11 + 2));
			}			
			readTmpEndData(br, m_length[2], allLength);
			if (SecCRC != m_CheckSum)
				return false;
			return true;
		}
		bool readSection3(BinaryReader br, ref UInt16 SecCRC)
		{					
			byte numOfLeads = 0;
			byte [] arr = new byte[1];
			if (this.readSectionHeaderSCP(br, ref SecCRC) != true) 
				throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type 
			// A count of 0 returns at once and leaves m_leads null.
			numOfLeads = br.ReadByte();
			if (numOfLeads <= 0)
				return true;
			m_leads = new Leads[numOfLeads];
			arr[0] = numOfLeads;
			m_CheckSum = m_crctool.CalcCRCITT(arr,false);					
			m_CheckSumAll = m_crctool.CalcCRCITT(arr,0,1,false);
			// 16-byte header, count byte, flag byte, and 9 bytes per lead (start, end, id). Twelve
			// leads give 18 + 108 = 126.
			uint allLength = 18 + ((uint)numOfLeads * 9);
			// Bit 0 of this flag byte is what isMediansUsed tests later.
			m_leadFlag = br.ReadByte();
			arr[0] = m_leadFlag; 
			m_CheckSum = m_crctool.CalcCRCITT(arr,false);					
			m_CheckSumAll = m_crctool.CalcCRCITT(arr,0,1,false);
			if (m_leads != null)
            {
				for (int j = 0; j < numOfLeads; j++)
				{
					m_leads[j] = new Leads();
					m_leads[j].startsmp = br.ReadUInt32();
					m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(m_leads[j].startsmp,4),false);
					m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(m_leads[j].startsmp,4),0,4,false);
					m_leads[j].endsmp = br.ReadUInt32();
					m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(m_leads[j].endsmp,4),false);
					m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(m_leads[j].endsmp,4),0,4,false);
					m_leads[j].leadID= br.ReadByte(); 
					arr[0] = m_leads[j].leadID; 
					m_CheckSum = m_crctool.CalcCRCITT(arr,false);					
					m_CheckSumAll = m_crctool.CalcCRCITT(arr,0,1,false);
				}
			}
			readTmpEndData(br, m_length[3], allLength);
			if (SecCRC != m_CheckSum)
				return false;
			return true;
		}
		/// <summary>
		/// Section 4 starts with three UInt16 values, then m_QRSNum beat entries of 14 bytes,
		/// optionally followed by m_QRSNum zones of 8 bytes. The section length decides which
		/// layout is read.
		/// </summary>
		bool readSection4(BinaryReader br, ref UInt16 SecCRC)
		{
			if (this.readSectionHeaderSCP(br, ref SecCRC) != true) 
				throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type   
			m_MedianDataLength = br.ReadUInt16();
			m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(m_MedianDataLength,2),false);
			m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(m_MedianDataLength,2),0,2,false);		   
			m_FirstFiducial = br.ReadUInt16();
			m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(m_FirstFiducial,2),false);
			m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(m_FirstFiducial,2),0,2,false);			
			m_QRSNum = br.ReadUInt16();
			m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(m_QRSNum,2),false);
			m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(m_QRSNum,2),0,2,false);			
			// 22 is the 16-byte header plus the three UInt16 values. With 3 beats, len1 = 22 + 42
			// + 24 = 88 when zones are present, and len2 = 64 without them.
			uint len1 = 22 + (uint)(m_QRSNum * 14) + (uint)(m_QRSNum * 8);
			uint len2 = 22 + (uint)(m_QRSNum * 14);
			// Beat entries are read only when the section length matches one of the two layouts
			// exactly.
			if (len1 == m_length[4] || len2 == m_length[4])
			{
				if (m_QRSNum > 0)
				{
					UInt16 type;
					UInt32 start;
					UInt32 fiducial;
					UInt32 end;
					
					m_QRSSubtraction = new SCPQRSSubtraction[m_QRSNum];
					m_QRSProtected = new SCPQRSProtected[m_QRSNum];
					for (int i = 0; i < m_QRSNum; i++)
					{
						type = br.ReadUInt16();
						m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(type,2),false);
						m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(type,2),0,2,false);						
						start = br.ReadUInt32();
						m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(start,4),false);
						m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(start,4),0,4,false);						
						fiducial = br.ReadUInt32();
						m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(fiducial,4),false);
						m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(fiducial,4),0,4,false);						
						end = br.ReadUInt32();
						m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(end,4),false);
						m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(end,4),0,4,false);
						m_QRSSubtraction[i] = new SCPQRSSubtraction(type, start, fiducial, end);
					}
					// Zones exist only in the longer layout. Otherwise m_QRSProtected keeps null
					// entries and only the beat list is filled.
					if (len1 == m_length[4])
					{
						for (int i = 0; i < m_QRSNum; i++)
						{							
							start = br.ReadUInt32();
							m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(start,4),false);
							m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(start,4),0,4,false);						
							end = br.ReadUInt32();
							m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(end,4),false);
							m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(end,4),0,4,false);
							m_QRSProtected[i] = new SCPQRSProtected(start, end);
						}
					}
				}
				// Setting len1 to the full section length means readTmpEndData skips nothing after
				// a matched layout.
				len1 = m_length[4];
			}
			readTmpEndData(br, m_length[4], len1);
			if (SecCRC != m_CheckSum)
				return false;
			return true;
		}//bool readSection4(BinaryReader br)
		/// <summary>
		/// Section 5 and section 6 share one layout. The section number decides which fields and
		/// arrays receive the result.
		/// </summary>
		bool readSection5(BinaryReader br, ref UInt16 SecCRC)
		{
			return this.readSection6_Section5(br, ref SecCRC, 5);
		}
		bool readSection6(BinaryReader br, ref UInt16 SecCRC)
		{
			return this.readSection6_Section5(br,ref SecCRC,6);
		}
		/// <summary>
		/// Reads the encoding parameters and each lead's encoded bytes, placing each lead into a
		/// fixed slot by its id from section 3. m_leads must already be set by section 3. m_AVM,
		/// m_smpInterval, m_diff and m_bimodal are written by both sections, so they hold whichever
		/// section came last. Only section 5 also fills the _Average copies.
		/// </summary>
		bool readSection6_Section5(BinaryReader br, ref UInt16 SecCRC, int sectNum)
		{
			int j;
			byte [] arr = new byte[1];
			byte [][] data = new byte[12][];
			UInt16 size;
			int nrofLeads = m_leads.Length;
			UInt16 [] sizeLEADS = new UInt16[nrofLeads];
			if ((sectNum != 6) && (sectNum != 5))
				return false;
			if (this.readSectionHeaderSCP(br, ref SecCRC) != true) 
				throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type 
			// More than 12 leads returns before reading the body, because slots and the data array
			// are sized 12.
			if (nrofLeads > 12)
				return false; 
			m_AVM = br.ReadUInt16();
			m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(m_AVM,2),false);
			m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(m_AVM,2),0,2,false);
			UInt16 tmp = br.ReadUInt16();
			m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(tmp,2),false);
			m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(tmp,2),0,2,false);
			m_smpInterval = tmp;
			m_diff = br.ReadByte();
			arr[0] = m_diff;
			m_CheckSum = m_crctool.CalcCRCITT(arr,false);
			m_CheckSumAll = m_crctool.CalcCRCITT(arr,0,1,false);
			m_bimodal = br.ReadByte();
			if (sectNum == 5)
				{
                m_smpInterval_Average = tmp;
				m_AVM_Average = m_AVM;
				m_diff_Average = m_diff;
				m_bimodal_Average = m_bimodal;
			}
			arr[0] = m_bimodal;
			m_CheckSum = m_crctool.CalcCRCITT(arr,false);
			m_CheckSumAll = m_crctool.CalcCRCITT(arr,0,1,false);
			// 16-byte header, 6 bytes of parameters, then a 2-byte length per lead. Twelve leads
			// give 46 bytes before the lead data.
			int  length = 22 + (nrofLeads * 2);
			int HeaderEndLength = length;
			for (j = 0; j < nrofLeads; j++)
			{
				sizeLEADS[j] = br.ReadUInt16();
				m_CheckSum = m_crctool.CalcCRCITT(ObjectToByteArray(sizeLEADS[j],2),false);
				m_CheckSumAll = m_crctool.CalcCRCITT(ObjectToByteArray(sizeLEADS[j],2),0,2,false);
				length += sizeLEADS[j];
			}
			 // The slot switch below depends on LeadSyst for ids 9, 11 and 12, so LeadSyst has to
			 // be set first.
			 initLeadSystParam();
			for (j = 0; j < nrofLeads; j++)
            {
				// Maps a lead id to one of the 12 slots. Ids not listed, including 10 and 65, keep
				// slot 2. For example, id 11 goes to slot 7 when LeadSyst is 4, slot 8 when it is
				// 3, and otherwise stays at 2. Two leads mapped to the same slot leave only the
				// later lead's bytes.
				size = 2;
				switch (m_leads[j].leadID)
				{					
					case 1:
						size = 0;
						break;
					case 2:
						size = 1;
						break;
					case 3:
						size = 6;
						break;
					case 4:
						size = 7;
						break;
					case 5:
						size = 8;
						break;
					case 11:
						if (this.LeadSyst == 4)
							size = 7;
						if (this.LeadSyst == 3)
							size = 8;
						break;
					case 6:
						size = 9;
						break;
					case 12:
						if (this.LeadSyst == 4)
							size = 8;
						if (this.LeadSyst == 3)
							size = 9;
						break;
					case 7:
					case 13:
						size = 10;
						break;
					case 8:
					case 14:
						size = 11;
						break;
					case 9:
						if (this.LeadSyst == 4)
							size = 6;
						if (this.LeadSyst == 2)
							size = 9;
						break;
					case 61:
						size = 2;
						break;
					case 62:
						size = 3;
						break;
					case 63:
						size = 4;
						break;
					case 64:
						size = 5;
						break;
					case 66:
						size = 10;
						break;
					case 67:
						size = 11;
						break;
					case 10:
					case 65:					
					default:
						break;
				}
				HeaderEndLength += sizeLEADS[j];
				// A lead's bytes are read only while the header plus the lead lengths so far still
				// fit within the section's declared length. A lead that overruns is left unread,
				// and its index stays 0.
				if (HeaderEndLength <= m_length[sectNum])
                {
					m_leadLength[size] = sizeLEADS[j];
					m_leads[j].index = size;
					data[size] = new byte[m_leadLength[size]];
					data[size] = br.ReadBytes(m_leadLength[size]);               
					m_CheckSum = m_crctool.CalcCRCITT(data[size],false);
					m_CheckSumAll = m_crctool.CalcCRCITT(data[size],0,m_leadLength[size],false);
				}
			}
			// Copies each filled slot into the array for this section. Slots with no data keep
			// their earlier contents.
			for (j = 0; j < 12; j++)
			{
				if (data[j] != null && data[j].Length != 0)
				{
					if (sectNum == 5)
					{
						m_encodedData_Average[j] = new byte[data[j].Length];
						Array.Copy(data[j], m_encodedData_Average[j], data[j].Length);
					}
					else
					{
						m_encodedData[j] = new byte[data[j].Length];
						Array.Copy(data[j], m_encodedData[j], data[j].Length);
					}
				}
			}
			// Reads and hashes any bytes past the header and lead data, up to the declared section
			// length.
			readTmpEndData(br, m_length[sectNum], (UInt32) length);
			if (SecCRC != m_CheckSum)
				return false;
			return true;
		}//bool readSection6_Section5(BinaryReader br, int sectNum)
		/// <summary>
		/// Section 7 is read whole, then parsed from memory. It holds a count of 16-byte
		/// measurement blocks, a spike count, an interval, the blocks, the spike tables and a few
		/// trailing values. Only the first block feeds m_strParams. Values of 0 or less, or equal
		/// to 29999, are skipped.
		/// </summary>
		bool readSection7(BinaryReader br, ref UInt16 SecCRC)
		{
			int i, j, k;
			i = j = 0;
			byte [] arr;
			short [][] num;
			Int16 LEAD_MEASUREMENT_offset = 0;
			Int16 QRS_SCP_SUBTRACTION_offset = 0;
			Int16 QRS_SCP_PROTECTED_offset = 0;
			Int16 reserved2 = 0;
			byte n_args = 0;
			byte n_SCPSpike = 0;
			UInt16 RR_interval = 0;

			if (this.readSectionHeaderSCP(br, ref SecCRC) != true) 
				throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type 			
			arr = readSectionToTmpData(br, 7);
			// Parsing happens only when the full body was read. A short read leaves all the
			// derived fields unchanged.
			if (arr != null && arr.Length == (m_length[7] -  16))
			{
				n_args = arr[0];
				n_SCPSpike = arr[1];
				RR_interval = BitConverter.ToUInt16(arr, 2);
				UInt16 reserved = BitConverter.ToUInt16(arr, 4);

                if (n_args > 0)
                {
                    // Each block is eight Int16 values, starting at offset 6 and spaced 16 bytes
                    // apart.
                    num = new short[n_args][];
                    for (i = 0; i < n_args; i++)
                    {
                        num[i] = new short[8];
                        for (k = 0; k < 8; k++)
                        {
                            num[i][k] = BitConverter.ToInt16(arr, 6 + (16 * i) + (2 * k));
                        }
                    }
                    // Stores differences between positions. For example, num[0][0] = 100 and
                    // num[0][1] = 210 put "110" into m_strParams[7].
                    if (num[0][1] > 0 && num[0][1] != 29999 && num[0][0] > 0 && num[0][0] != 29999)
                        m_strParams[7] = Convert.ToString(num[0][1] - num[0][0]);
                    if (num[0][3] > 0 && num[0][3] != 29999 && num[0][2] > 0 && num[0][2] != 29999)
                        m_strParams[6] = Convert.ToString(num[0][3] - num[0][2]);
                    if (num[0][7] > 0 && num[0][7] != 29999)
                        m_strParams[11] = Convert.ToString(num[0][7]);
                    if (num[0][5] > 0 && num[0][5] != 29999)
                        m_strParams[9] = Convert.ToString(num[0][5]);
                    if (num[0][6] > 0 && num[0][6] != 29999)
                        m_strParams[10] = Convert.ToString(num[0][6]);
                    if (num[0][2] > 0 && num[0][2] != 29999 && num[0][0] > 0 && num[0][0] != 29999)
                        m_strParams[8] = Convert.ToString(num[0][2] - num[0][0]);
                    if (num[0][4] > 0 && num[0][4] != 29999 && num[0][2] > 0 && num[0][2] != 29999)
                        m_strParams[12] = Convert.ToString(num[0][4] - num[0][2]);
                }
				// Offset just past the measurement blocks. For example, 2 blocks give 6 + 32 = 38.
				j = 6 + 16 * (int) n_args;
				int pos = j;
				if (n_SCPSpike > 0)
				{
					// Spike times and amplitudes, 4 bytes per spike, directly after the blocks.
					if (j < arr.Length)
					{
						m_SCPSpike = new SCPSpike[n_SCPSpike];
						for (i = 0; i < n_SCPSpike; i++)
                        {
							m_SCPSpike[i] = new SCPSpike();
							m_SCPSpike[i].m_Time = BitConverter.ToUInt16(arr, j);
							j += 2;
							m_SCPSpike[i].m_Amplitude = BitConverter.ToInt16(arr, j);
							j += 2;
						}
                    }
					// The 6-byte info entries follow the spike table, one per spike.
					if (j < arr.Length)
					{
						m_SCPSpikeInfo = new SCPSpikeInfo[n_SCPSpike];
						for (i = 0; i < n_SCPSpike; i++)
						{
							m_SCPSpikeInfo[i] = new SCPSpikeInfo();							
							m_SCPSpikeInfo[i].m_Type = arr[j]; 
							j += 1;
							m_SCPSpikeInfo[i].m_Source = arr[j];
							j += 1;
							m_SCPSpikeInfo[i].m_TriggerIndex = BitConverter.ToUInt16(arr, j);
							j += 2;
							m_SCPSpikeInfo[i].m_PulseWidth = BitConverter.ToUInt16(arr, j);
							j += 2;
						}							
					}
				}
				// Recomputed from pos, so j lands past both spike tables even when one of them was
				// not read. With pos 38 and 3 spikes: 38 + 12 + 18 = 68.
				j = pos + n_SCPSpike * Marshal.SizeOf(typeof (SCPSpike)) + n_SCPSpike * Marshal.SizeOf(typeof(SCPSpikeInfo));
				if (j < arr.Length)
                {
					LEAD_MEASUREMENT_offset = BitConverter.ToInt16(arr, j);					
				}
				// A positive value is treated as a byte count to jump over. The + 2 that follows
				// then steps past the offset field itself.
				if (LEAD_MEASUREMENT_offset > 0)
                {
					j += LEAD_MEASUREMENT_offset;
				}
				j += 2;	// 2 Unused locations
                if (j < arr.Length)
                {
					QRS_SCP_SUBTRACTION_offset = BitConverter.ToInt16(arr, j);
					j += 2;
				}
				if (j < arr.Length)
				{
					QRS_SCP_PROTECTED_offset = BitConverter.ToInt16(arr, j);
					j += 2;
				}
				if (j < arr.Length)
                {
					reserved2 = BitConverter.ToInt16(arr, j);
					j += 2;
				}
				// The interval is stored unless it is 0, 29999 or 65535.
				if (RR_interval > 0 && RR_interval != 29999 && RR_interval != 65535)
					m_RR = Convert.ToString(RR_interval);
				if (QRS_SCP_SUBTRACTION_offset > 0 && QRS_SCP_SUBTRACTION_offset != 29999 && QRS_SCP_SUBTRACTION_offset != 32767)
					m_strParams[5] = Convert.ToString(QRS_SCP_SUBTRACTION_offset);
				if (reserved2 > 0 && reserved2 != 29999 && reserved2 != 32767)
					m_strParams[13] = Convert.ToString(reserved2);
				// These trailing values go only into the locals i and k. No field receives them.
				if (j < arr.Length) 
					i = arr[j++];
				if (j < arr.Length) 
					k = BitConverter.ToUInt16(arr, j);
				j += 2;
			}
			if (SecCRC != m_CheckSum)
				return false;
			return true;
		}
		/// <summary>
		/// Returns the section body after its 16-byte header and hashes it into both checksums. It
		/// returns null for sections of 16 bytes or less. It throws when a seekable stream has
		/// fewer bytes left than the body needs.
		/// </summary>
		byte[] readSectionToTmpData(BinaryReader br, int sctNum)
		{
			byte[] arr;
			if (m_length[sctNum] <= 16)
				return null;
			uint length =	m_length[sctNum] - 16;
			if (length <= 0)
				return null;
			if (br.BaseStream.CanSeek && length > br.BaseStream.Length - br.BaseStream.Position)
				throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type
			arr = br.ReadBytes((int)length);
			m_CheckSum = m_crctool.CalcCRCITT(arr,false);
			m_CheckSumAll = m_crctool.CalcCRCITT(arr,0, (int)length,false);
			return arr;
		}
        /// <summary>
        /// Section 8 body: a flag byte, a UInt16 year, then month, day, hour, minute and second
        /// bytes, a statement count, and statements of 1 byte + UInt16 length + text starting at
        /// offset 9.
        /// </summary>
        bool readSection8(BinaryReader br, ref UInt16 SecCRC)
		{
			byte [] arr1;
			byte [] arr = new byte[1];
			byte [][] args;
			byte confirmed, month, day, hour, min, sec, nr;
			UInt16 year;
			int total;
			total = 0;
			if (this.readSectionHeaderSCP(br, ref SecCRC) != true) 
				throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type 			
			arr1 = readSectionToTmpData(br, 8);
            // The CRC is checked before parsing, so a mismatched section stores no statements,
            // confirmation or date.
            if (SecCRC != m_CheckSum)
                return false;

            if (arr1 != null)
            {
                if (arr1.Length == (m_length[8] - 16))
                {                    
                    confirmed = arr1[0];
                    year = BitConverter.ToUInt16(arr1, 1);
                    month = arr1[3];
                    day = arr1[4];
                    hour = arr1[5];
                    min = arr1[6];
                    sec = arr1[7];
                    nr = arr1[8];
                    if (nr > 0)
                    {
                        args = new byte[nr][];
                        m_statmentData = new string[nr];
                        for (int i = 0; i < nr; i++)
                        {
                            // Stops when the next statement's 3-byte prefix would run past the
                            // body.
                            if ((12 + total) > arr1.Length)
                                break;
                            arr[0] = arr1[9 + total];
                            UInt16 textLen = BitConverter.ToUInt16(arr1, 10 + total);
                            if (textLen > 0)
                            {
                                args[i] = new byte[textLen];
                                if ((12 + total + textLen) > arr1.Length)
                                    break;
                                Array.Copy(arr1, 12 + total, args[i], 0, textLen);
                                // The next statement starts after this text plus its 3-byte
                                // prefix. From offset 9 with 20 text bytes, the next one starts at
                                // 32.
                                total += textLen;
                                m_statmentData[i] = Encoding.UTF8.GetString(args[i]);
                                m_statmentData[i] = m_statmentData[i].TrimEnd('\0');
                            }
                            total += 3;
                        }
                    } //if (nr > 0)
                    // Bit 0 of the first byte marks the record as confirmed.
                    if ((confirmed & 0x01) > 0)
                        m_Confirm = 1;
                    // An invalid date throws from the DateTime constructor and is ignored.
                    // initTestTime, run later from initData, may set TestDateTime again.
                    try
                    {
                        this.TestDateTime = new DateTime(year, month, day, hour, min, sec);
                    }
                    catch { }
                }
            } //if (arr1 != null)
			return true;
		}
		/// <summary>
		/// Sections 9, 10 and 11 are read only so their bytes count toward both checksums. Their
		/// contents are not kept.
		/// </summary>
		bool readSection9(BinaryReader br, ref UInt16 SecCRC)
		{
			if (this.readSectionHeaderSCP(br, ref SecCRC) != true) 
				throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type 
			readSectionToTmpData(br, 9);
			if (SecCRC != m_CheckSum)
				return false;
			return true;
		}
		bool readSection10(BinaryReader br, ref UInt16 SecCRC)
		{
			if (this.readSectionHeaderSCP(br, ref SecCRC) != true) 
				throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type 
			readSectionToTmpData(br, 10);
			if (SecCRC != m_CheckSum)
				return false;
			return true;
		}
		bool readSection11(BinaryReader br, ref UInt16 SecCRC)
		{
			if (this.readSectionHeaderSCP(br, ref SecCRC) != true) 
				throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type 
			readSectionToTmpData(br, 11);
			if (SecCRC != m_CheckSum)
				return false;
			return true;
		}		
		/// <summary>
		/// Reads and hashes the bytes between what a parser consumed (maxbytenumpersect) and the
		/// section's declared length. For example, length 150 with 136 consumed reads 14 bytes.
		/// Nothing is read when the parser consumed as much as or more than the length.
		/// </summary>
		void readTmpEndData(BinaryReader br, uint length, uint maxbytenumpersect)
		{
			if (length > maxbytenumpersect)
			{
				uint nonreadbytes = length - maxbytenumpersect;
				if (nonreadbytes > 0)
				{
					// Throws when a seekable stream has fewer bytes left than need to be skipped.
					if (br.BaseStream.CanSeek && nonreadbytes > br.BaseStream.Length - br.BaseStream.Position)
						throw(new Exception(EvdaTix.btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22478)));//cFFS.cs_err_file_type
                    byte[] arr = br.ReadBytes((int)nonreadbytes);
					m_CheckSum = m_crctool.CalcCRCITT(arr,false);
					m_CheckSumAll = m_crctool.CalcCRCITT(arr,0, (int)nonreadbytes,false);
				}
			}			
		}
		/// <summary>
		/// Sets LeadSyst from which lead ids section 3 listed. The three checks run in order, and a
		/// later match overrides an earlier one. Ids 11, 12, 13 and 14 give 3; ids 9, 66 and 67
		/// give 2; ids 9, 11 and 12 give 4. For example, ids 9, 11, 12, 13 and 14 first give 3 and
		/// then 4. If none match, LeadSyst keeps its prior value.
		/// </summary>
		void initLeadSystParam()
		{			
			Leads leadI	= Array.Find(m_leads, delegate(Leads lead) { return lead.leadID == 11; });	                               
			Leads leadII	= Array.Find(m_leads, delegate(Leads lead) { return lead.leadID == 12; });	                               
			Leads leadV1	= Array.Find(m_leads, delegate(Leads lead) { return lead.leadID == 13; });	                               
			Leads leadV2	= Array.Find(m_leads, delegate(Leads lead) { return lead.leadID == 14; });
			if ((leadI != null) && (leadII != null) && (leadV1 != null) && (leadV2  != null))
			{
				LeadSyst = 3;
			}
			leadII = null;
			leadV1 = null;
			Leads leadIII	= Array.Find(m_leads, delegate(Leads lead) { return lead.leadID == 9; });	                                   
			leadII	= Array.Find(m_leads, delegate(Leads lead) { return lead.leadID == 66; });	                                   
			leadV1	= Array.Find(m_leads, delegate(Leads lead) { return lead.leadID == 67; });	                                   
			
			if ((leadIII != null ) && (leadII != null) && (leadV1 != null))
			{
				LeadSyst = 2;
			}
			leadII = null;
			leadV1 = null;
			Leads leadX		= Array.Find(m_leads, delegate(Leads lead) { return lead.leadID == 9; });	                                       
			leadII		= Array.Find(m_leads, delegate(Leads lead) { return lead.leadID == 11; });	                                       
			leadV1		= Array.Find(m_leads, delegate(Leads lead) { return lead.leadID == 12; });
			if ((leadX != null) && (leadII != null) && (leadV1 != null))
			{
				LeadSyst = 4;
			}
		}

        /// <summary>
        /// Returns the low size bytes of value in little-endian order, so values are hashed in the
        /// byte order they had in the file. For example, 0x1234 with size 2 gives 0x34, 0x12.
        /// </summary>
        byte[] ObjectToByteArray(uint value, int size)
		{
			byte[] arr = new byte[size];
			for (int i = 0; i < size; i++)
			{
				int offset = (((size - (i + 1)) * 8));
				arr[size - 1 - i] = (byte)(((uint)value & (uint)((ulong)0xff << offset)) >> offset);
			}
			return arr; 
		}
		/// <summary>
		/// Derives SampleRate from the sample interval, and TestSmp from the longest lead span. For
		/// example, start 1 and end 5000 give 5000 samples.
		/// </summary>
		void initSampleRate()
		{
			uint length;
			uint allLength = 0;
			SampleRate = (int)(1 / ((double)m_smpInterval/1000000));
			for (int j = 0; j < m_leads.Length; j++)
			{
				length = m_leads[j].endsmp - m_leads[j].startsmp + 1;
				if (length > allLength)
					allLength = length;
			}
			TestSmp =(int) allLength;
		}
		/// <summary>
		/// Copies header data into the base fields, joins the statements into TestRem, and then
		/// decodes the signal.
		/// </summary>
		void initData()
		{
			string str=""; 
			string[] res;
			initPatData();
			initTestTime();
			initFilterInform();
			// Tag 20 fills HospDoctor when present. Tag 21 is used only when tag 20 is empty.
			if (!m_patDataStr[20].Equals(""))
				HospDoctor = m_patDataStr[20];
			else if (!m_patDataStr[21].Equals(""))
				HospDoctor = m_patDataStr[21];
			if (!m_patDataStr[22].Equals(""))
				TechName = m_patDataStr[22];
			if (m_statmentData != null)
			{
				for (int i = 0; i < m_statmentData.Length; i++)
				{
					if (m_statmentData[i] != null)
					{
						str = m_statmentData[i].TrimEnd('\0');
						// A statement is split on the "\x00A4" character. Each non-empty piece is
						// appended to TestRem followed by CRLF. If the split yields nothing
						// usable, the whole text is appended instead.
						res = Common.getStringsArray(str, "\x00A4");
						if (res.Length > 0 && res[0] != null)
						{
							foreach (string sr in res)
							{
								if (sr != null && !sr.Equals(""))
									TestRem = TestRem + sr + "\r\n";
							}
						}
						else
						{
							TestRem += str;
							if (!TestRem.Equals(""))
								TestRem += "\r\n";
						}
					}
				}
			}
			try
			{
				this.initECGData();
			}
			catch(Exception ex)
			{
				string info = ex.Message;
				throw;
			}
		}
		/// <summary>
		/// Unpacks patient fields from the section 1 tags. In tags 5, 6 and 7, byte pairs and
		/// single bytes are taken out with GetCodeNumber. For example, tag 6 = 0x000100B4 gives the
		/// low 16 bits 180 and the third byte 1, so Height becomes 180. Height and Weight are set
		/// only when that third byte is 1.
		/// </summary>
		void initPatData()
		{
			Patient.LastName = m_patDataStr[0];
			Patient.FirstName = m_patDataStr[1];
			Patient.IDNumber = m_patDataStr[2];
			TechName = m_patDataStr[22];
			uint param1, param2;
			uint param3 = m_patData[6];
			GetCodeNumber(ref param3, 2, 1);
			param1 = m_patData[6];
			GetCodeNumber(ref param1, 1, 3);
			if (param1 == 1)
				Patient.Height = (int)param3;
			uint param4 = m_patData[7];
			GetCodeNumber(ref param4, 2, 1);
			param1 = m_patData[7];
			GetCodeNumber(ref param1, 1, 3);
			if (param1 == 1)
				Patient.Weight = param4;
			uint year = m_patData[5];
			GetCodeNumber(ref year, 2, 1);
			uint month = m_patData[5];
			GetCodeNumber(ref month, 1, 3);
			uint day = m_patData[5]; 
			GetCodeNumber(ref day, 1, 4);
			// An invalid birth date throws from the DateTime constructor and is ignored, which
			// leaves BirthDate unchanged.
			try
			{
				DateTime birthDate = new DateTime((int)year, (int)month, (int)day);
				Patient.BirthDate = birthDate;
			}
			catch {}
			// The whole 32-bit tag 8 value is compared: 1 gives Sex 1, 2 gives Sex 0, and anything
			// else gives Sex 2.
			param1 = m_patData[8];			
			if (param1 != 1 && param1 != 2)
			{
				Patient.Sex = 2;
				return;
			}
			Patient.Sex = (param1 == 2 ?(uint)0:1);
		}
		/// <summary>
		/// Extracts numofbytes bytes starting at byte bytenum, where byte 1 is the lowest. The mask
		/// for that byte is widened upward by GetNumberForNumofBytes, then the value is shifted
		/// down. For example, (2, 1) masks with 0xFFFF and shifts by 0. A bytenum outside 1–4 gives
		/// a mask of 0 and a result of 0.
		/// </summary>
		void GetCodeNumber(ref uint param,int numofbytes, int bytenum)
		{
			uint filtr=0;
			switch (bytenum)
			{
				case 1 :
					filtr = 0x000000FF;
					break;
				case 2 :
					filtr = 0x0000FF00;
					break;
				case 3 :
					filtr = 0x00FF0000;
					break;
				case 4 :
					filtr = 0xFF000000;
					break;
				default :
					break;
			}
			if (numofbytes > 1)
				GetNumberForNumofBytes(ref filtr, numofbytes);			
			param = param & filtr;
			param = param >> ((bytenum-1)* 8);
		}
		/// <summary>
		/// ORs copies of the mask, each shifted 8 bits further left, numofbytes - 1 times. 0xFF
		/// with 2 becomes 0xFFFF, and with 3 it becomes 0xFFFFFF.
		/// </summary>
		void GetNumberForNumofBytes(ref uint num, int numofbytes)
		{
			uint tmpnum = num;
			for (int j = 0; j < numofbytes-1; j++)
			{				
				tmpnum = tmpnum << 8;
				num = num | tmpnum; 
			}
		}
		/// <summary>
		/// Tag 25 is packed like the birth date: the low 16 bits, then byte 3, then byte 4. Tag
		/// 26's bytes 1, 2 and 3 go into the variables min, hour and sec.
		/// </summary>
		void initTestTime()
		{
			uint year = m_patData[25];
			GetCodeNumber(ref year, 2, 1);
			uint month = m_patData[25];
			GetCodeNumber(ref month, 1, 3);
			uint day = m_patData[25]; 
			GetCodeNumber(ref day, 1, 4);
			uint hour;
			uint min = m_patData[26];
			GetCodeNumber(ref min, 1, 1);
			hour = m_patData[26];
			GetCodeNumber(ref hour, 1, 2);
			uint sec = m_patData[26]; 
			GetCodeNumber(ref sec, 1, 3);
			if (sec > 59)
			{
				uint tmin = sec/60;
				uint tsec = sec % 60;
				hour = hour + tmin;
				sec = tsec;
			}
			// An invalid combination throws from the DateTime constructor and is ignored, which
			// keeps the earlier TestDateTime.
			try
			{
				this.TestDateTime = new DateTime((int)year, (int)month, (int)day, (int)min, (int)hour, (int)sec);
			}
			catch {}
		}

		void initFilterInform()
		{                 
			//(2) Filter bit map
			if (m_patData[29] > 0)
			{
				// Bit 0 or bit 1 sets EcgFlt50, bit 2 sets EcgFltLow, and bit 3 sets EcgFltHigh.
				// For example, 0x05 sets EcgFlt50 and EcgFltLow.
				int tmp = (int)m_patData[29];
				if (((tmp & 0x01)  > 0) || ((tmp & 0x02) > 0))
					EcgFlt50= 1;
				if ((tmp & 0x04) > 0)
					EcgFltLow = 1;
				if ((tmp & 0x08) > 0)
					EcgFltHigh = 1;
			}
		}
		/// <summary>
		/// Runs the decode pipeline twice: once for section 6 data into m_ECGData, then for section
		/// 5 data into m_DecompressedECGData_Average. Both passes share m_RealECGData, so each pass
		/// copies its samples out before the next one writes.
		/// </summary>
		void initECGData()
		{
			int smp = 0;
			int i, j;
			j = 0;			
			// A non-zero section 2 length selects the bit decoder. Otherwise the bytes are taken
			// as plain 16-bit samples.
			if (m_length[2] != 0)
			{				
				decompressData(m_encodedData);
			}
			else
			{				
				noCompressionData(m_encodedData);
			}
			if (m_diff == 2 || m_diff == 1) //Second or First Difference use
			{				
				decodeData(m_diff);
			}
			// Copies the first smp samples of each slot. smp is the count decompressData produced,
			// or MAXSMP when that count is missing or 0.
			for (j = 0; j < 12; j++)
			{				
				if (m_Maxsmp != null && m_Maxsmp[j] > 0)
					smp = m_Maxsmp[j]; 
				else
					smp = MAXSMP;
				if (m_RealECGData[j] != null)
				{					
					m_DecompressedECGData[j] = new short[smp];
					Array.Copy(m_RealECGData[j], m_DecompressedECGData[j], smp);    
				}				
			}
			// Fills m_ECGData from the trimmed copies, resampling if needed. It must run before
			// convertResolution scales m_ECGData.
			convertResolutionInSamples();				
			convertResolution(m_ECGData, m_AVM);
			// m_encodedData_Average is created in the constructor, so this second pass runs even
			// when the file had no section 5.
			if (m_encodedData_Average != null)
			{
				if (m_length[2] != 0)
				{					
					decompressData(m_encodedData_Average);
				}
				else
				{					
					noCompressionData(m_encodedData_Average);
				}
				if (m_diff_Average == 2 || m_diff_Average == 1) //Second or First Difference use
				{					
					decodeData(m_diff_Average);
				}
				for (j = 0; j < 12; j++)
				{					
					if (m_Maxsmp != null && m_Maxsmp[j] > 0)
						smp = m_Maxsmp[j]; 
					else
						smp = MAXSMP;
					if (m_RealECGData[j] != null)
					{
						m_DecompressedECGData_Average[j] = new short[smp];
						Array.Copy(m_RealECGData[j], m_DecompressedECGData_Average[j], smp);
					}
				}
				convertResolution(m_DecompressedECGData_Average, m_AVM_Average);
				// Median beats are added into m_ECGData only when bit 0 of section 3's flag byte
				// is set.
				if (isMediansUsed())
					AddMedians(m_ECGData, m_DecompressedECGData_Average);
			}
		}
		/// <summary>
		/// Parses the 19 strings from initHuffValues into m_HuffTable in the order entirecode,
		/// prefix, basevalue, basecode. Any parse error is rethrown.
		/// </summary>
		void fillDefaultHuffmanTable()
		{
			try
			{
				string [] res;
				for (int i = 0; i < 19; i++)
				{
					res = Common.getStringsArray(m_HuffValues[i], ",");
					m_HuffTable[i].entirecode = Convert.ToByte(res[0]);
					m_HuffTable[i].prefix     = Convert.ToInt32(res[1]);
					m_HuffTable[i].tablemode  = 1; //static huffman table
					m_HuffTable[i].basevalue  = Convert.ToInt32(res[2]);
					m_HuffTable[i].basecode   = Convert.ToInt32(res[3]);
				}
			}
			catch (Exception exc)
			{
				throw exc;  
			}
		}


        /// <summary>
        /// Decodes each slot's bit stream into m_RealECGData[slot]. The bytes are read as 32-bit
        /// big-endian windows. The code length grows one bit at a time until an entry with that
        /// prefix length matches the masked top bits. When a code or its trailing raw value runs
        /// past a window, MakeParam ORs in bits from the following bytes, and subAssistBits carries
        /// how many bits of the next window were already used so they are shifted off when it
        /// loads.
        /// </summary>
        void decompressData(byte[][] encodedData)
        {
            m_Maxsmp = new int[12];
            int numBits = 0;
            int maskTwoComplB = 0;
            int maskTwoComplPref = 0;
            int curMatchBits = 0;
            int curMatchMask = 0;
            int sub = 0;
            int subAssistBits = 0;
            int copiedBits = 0;
            int valueShift = 0;
            int subSh = 0;
            int partlyCopied = 0;
            int compressedData = 0;
            int i, j, x;
            for (i = 0; i < 12; i++)
            {
                try
                {
                    // Each slot's sample count is stored when the next slot starts, and the last
                    // slot's count after the loop. A slot without data records 0.
                    if (i > 0)
                        m_Maxsmp[i - 1] = compressedData;
                    numBits = 0;
                    compressedData = 0;
                    if (encodedData[i] == null || encodedData[i].Length == 0)
                        continue;
                    subAssistBits = 0;
                    int num = encodedData[i].Length / 4;
                    int modnum = encodedData[i].Length % 4;

                    // Walks the data in 4-byte steps, with one shorter step for a leftover tail.
                    // For 10 bytes: steps at 0 and 4 take 4 bytes, and the step at 8 takes 2.
                    for (j = 0; j <= num * 4 || modnum > 0; j += 4)
                    {
                        if (j + 4 > encodedData[i].Length && modnum > 0)
                        {
                            x = modnum;
                            modnum = 0;
                        }
                        else
                        {
                            x = 4;
                        }
                        MakeINTNum(i, j, x, ref numBits, encodedData);
                        // Bits usable in this window, minus those already consumed from it by the
                        // previous window's look-ahead.
                        sub = x * 8 - subAssistBits;
                        if (subAssistBits > 0)
                        {
                            numBits <<= subAssistBits;
                            subAssistBits = 0;
                        }
                        subSh = 0;
                        curMatchBits = 1;
                        partlyCopied = 0;
                        while (subSh < sub)
                        {
                            // Before a code can cross the window's end, the next 16 bits are
                            // fetched from the following bytes and placed just below the bits
                            // still unread.
                            if (subSh + curMatchBits > sub && partlyCopied == 0)
                            {
                                copiedBits = curMatchBits - 1;
                                subAssistBits = 16;
                                MakeParam(i, (j + 4), subAssistBits, copiedBits, ref numBits, encodedData);
                                partlyCopied = 1;
                            }
                            GetNumber(curMatchBits, ref curMatchMask);
                            maskTwoComplB = (numBits & curMatchMask);
                            int k = 0;
                            char finded = '\0';
                            for (k = 0; k < m_HuffTable.Length; k++)
                            {
                                if (m_HuffTable[k].prefix == curMatchBits)
                                {
                                    // basecode is stored with its bits reversed. RotateBits
                                    // reverses the low 16 bits into the top 16 bits of the int, to
                                    // line up with the top-bit mask. For example, prefix 3 and
                                    // basecode 3 give 0xC0000000, which matches a stream that
                                    // starts 110.
                                    maskTwoComplPref = m_HuffTable[k].basecode;
                                    RotateBits(ref maskTwoComplPref);
                                    if (maskTwoComplB == maskTwoComplPref)
                                    {
                                        finded = '\x0001';
                                        break;
                                    }
                                }
                            }
                            if (finded > '\0')
                            {
                                // In a code whose entire length is just the prefix, the table's
                                // basevalue is the sample itself.
                                if (m_HuffTable[k].entirecode == m_HuffTable[k].prefix)
                                {
                                    // Stops at 10000, the row length of m_RealECGData.
                                    if (compressedData >= 10000)
                                        break;
                                    m_RealECGData[i][compressedData] = (short)m_HuffTable[k].basevalue;
                                    compressedData++;
                                    numBits <<= curMatchBits;
                                    subSh += curMatchBits;
                                }
                                else if (m_HuffTable[k].entirecode > m_HuffTable[k].prefix)
                                {
                                    numBits <<= m_HuffTable[k].prefix;
                                    subSh += m_HuffTable[k].prefix;
                                    // The raw value runs past the window, so its remaining bits
                                    // are fetched from the next bytes.
                                    if (subSh + m_HuffTable[k].basevalue > sub)
                                    {
                                        if (subSh > sub)
                                        {
                                            subAssistBits = m_HuffTable[k].entirecode - copiedBits;
                                            MakeParam(i, (j + 4), subAssistBits, 0, ref numBits, encodedData);
                                            numBits <<= (m_HuffTable[k].prefix - copiedBits);
                                            if (partlyCopied > 0)
                                                partlyCopied = 0;
                                        }
                                        else
                                        {
                                            copiedBits = sub - subSh;
                                            subAssistBits = m_HuffTable[k].basevalue - copiedBits;
                                            MakeParam(i, (j + 4), subAssistBits, copiedBits, ref numBits, encodedData);
                                        }
                                    }
                                    // basevalue gives the raw width, and that width sets the mask
                                    // and the shift. An int right-shift is arithmetic, so the
                                    // value comes out signed. For example, an 8-bit raw value of
                                    // 0xFE gives -2.
                                    switch (m_HuffTable[k].basevalue)
                                    {
                                        case 8:
                                            int tmp = -16777216;
                                            valueShift = 24;
                                            curMatchMask = tmp;
                                            break;
                                        case 16:
                                            tmp = -65536;
                                            valueShift = 16;
                                            curMatchMask = tmp;
                                            break;
                                        default:
                                            break;
                                    }
                                    maskTwoComplPref = (numBits & curMatchMask);
                                    maskTwoComplPref >>= valueShift;
                                    if (compressedData >= 10000)
                                        break;
                                    m_RealECGData[i][compressedData++] = (short)maskTwoComplPref;
                                    numBits <<= m_HuffTable[k].basevalue;
                                    subSh += m_HuffTable[k].basevalue;
                                }
                                if (partlyCopied > 0)
                                {
                                    subAssistBits = curMatchBits - copiedBits;
                                    partlyCopied = 0;
                                }
                                curMatchBits = 1;
                            }
                            else
                            {
                                curMatchBits++;
                            }
                        }
                    }
                }
                catch
                {
                    // Any failure in a slot is rethrown with that slot and the number of samples
                    // decoded so far.
                    throw new Exception("Decomression error in: lead - " + i + "; totalsmps - " + compressedData);
                }
            }
            m_Maxsmp[11] = compressedData;

        }
		/// <summary>
		/// Reads ceil(newbitnum / 8) bytes from position num as a big-endian value. It shifts that
		/// value right by oldbitnum, clearing the sign bit each step so the shift is logical. The
		/// result replaces Param when oldbitnum is 0 and is ORed into Param otherwise. For example,
		/// newbitnum 16 reads 2 bytes into the top 16 bits.
		/// </summary>
		void MakeParam(int lead,int num, int newbitnum, int oldbitnum, ref int Param, byte [][] encodedData)
		{
			int bytenum; 
			int param = 0;
			bytenum = newbitnum / 8;
			bytenum = (newbitnum % 8 > 0)?bytenum+1:bytenum;
			MakeINTNum(lead, num, bytenum, ref param, encodedData);	
			for (int i = 0; i < oldbitnum; i++) 
			{
				param = param >> 1;
				param = param & unchecked((int)0x7FFFFFFF);
			}
			if (oldbitnum == 0)
				Param = param;
			else 
				Param = Param | param;

		}
        /// <summary>
        /// Builds an int from bytenum bytes starting at num, with the first byte in bits 24–31.
        /// Fewer bytes fill from the top. For example, 4 bytes 12 34 56 78 give 0x12345678, and 2
        /// bytes 12 34 give 0x12340000.
        /// </summary>
        void MakeINTNum(int lead, int num, int bytenum, ref int Param, byte[][] encodedData)
		{
			int tmpParam = 0;
			int newnum = 0;
			Param = 0;						
			for (int i = bytenum; i > 0; i--)
			{       								
				newnum = num + (i - 1);				
				if ((encodedData[lead] != null) && (newnum + 1) <= encodedData[lead].Length)                
					tmpParam = encodedData[lead][newnum]; 				
				switch(i)
				{
					case 4:
						Param = tmpParam;
						Param = Param & 0x000000FF;
						break;
					case 3:
						tmpParam = tmpParam << 8;
						Param = Param | tmpParam;
						Param = Param & 0x0000FFFF;
						break;
					case 2:
						tmpParam = tmpParam << 16;
						Param = Param | tmpParam;
						Param = Param & 0x00FFFFFF;						
						break;
					case 1:
						tmpParam = tmpParam << 24;
						Param = Param | tmpParam;
						break;
					default:
						break;
				}
			}			
		}
		/// <summary>
		/// Rotate bits 
		/// </summary>
		void RotateBits(ref int num)
		{						
			// Reverses the low 16 bits of num into bits 31 down to 16: input bit k ends at bit 31
			// - k. The arithmetic shift on the short does not affect the 16 bits that are
			// examined.
			short sh;
			sh = (short) num;
			int j = 0;			
			for(int i = 0; i < 16; i++)
			{								
				if ((sh & 0x01) > 0)
					j |= 0x8000;				
				j <<= 1;				
				sh >>= 1; 
			}		
			num = j;
		}
		/// <summary>
		/// Sets numInt to a mask of the top count bits, from 1 to 16. Any other count gives 0.
		/// </summary>
		void GetNumber(int count, ref int numInt)
		{			
			numInt = 0;
			UInt32 num = (uint)numInt;
			switch (count)
			{
				case 1:
					num = 0x80000000;
					break;
				case 2:
					num = 0xC0000000;
					break;
				case 3:
					num = 0xE0000000;
					break;
				case 4:
					num = 0xF0000000;
					break;
				case 5:
					num = 0xF8000000;
					break;
				case 6:
					num = 0xFC000000;
					break;
				case 7:
					num = 0xFE000000;
					break;
				case 8:
					num = 0xFF000000;
					break;
				case 9:
					num = 0xFF800000;
					break;
				case 10:
					num = 0xFFC00000;
					break;
				case 11:
					num = 0xFFE00000;
					break;
				case 12:
					num = 0xFFF00000;
					break;
				case 13:
					num = 0xFFF80000;
					break;
				case 14:
					num = 0xFFFC0000;
					break;
				case 15:
					num = 0xFFFE0000;
					break;
				case 16:
					num = 0xFFFF0000;
					break;
				default:
					break;
				}
			numInt = unchecked((int) num);			
		}
		/// <summary>
		/// Undoes difference coding in place for slots with data, from sample diff up to TestSmp.
		/// For first differences 10, 2, -3 the result is 10, 12, 9. For second differences, x[j] =
		/// 2 * x[j-1] - x[j-2] + d[j], so 10, 12 and d = 1 give 15.
		/// </summary>
		void decodeData(byte diff)
		{
			int j;
			for (int i = 0; i < 12; i++)
			{
				if (m_leadLength[i] != 0)
				{
					for (j = diff; j < TestSmp; j++)
					{	
						if (j < m_RealECGData[i].Length)
                        {
							if (diff == 2)
							{
								m_RealECGData[i][j] = (short)(2 * m_RealECGData[i][j - 1] - m_RealECGData[i][j - 2] + m_RealECGData[i][j]);
								
							}
							else
							{
								m_RealECGData[i][j] = (short)(m_RealECGData[i][j - 1] + m_RealECGData[i][j]);
							} 							
						}
					}
				}
			}
		}
		/// <summary>
		/// Scales every sample by AVM / avm, where avm is AVM itself when AVM is 2441 or 305 and
		/// 2441 otherwise. For example, AVM 5000 turns 100 into 204, because the cast to short
		/// truncates. ECGAmpl is set to 1 only when avm is 305.
		/// </summary>
		void convertResolution(short[][] ecgData, UInt16 AVM)
		{
			int avm = (int)AVM;
			if (avm != 2441 && avm != 305)
				avm = 2441;
			if (avm != 2441)
				ECGAmpl = 1;
			for (int i = 0; i < 12; i++)
			{	
				for (int j = 0; j < ecgData[i].Length;j++)
				{					
					ecgData[i][j] = (short)((double)ecgData[i][j] * AVM / avm);
				}
			}
		}
        /// <summary>
        /// Below DEFSMPRATE, each slot with data is resampled into m_ECGData and SampleRate is then
        /// raised to DEFSMPRATE. Otherwise up to MAXSMP samples are copied as they are into the
        /// existing output rows.
        /// </summary>
        void convertResolutionInSamples()
        {
            int i;
            int num = 0;
            if (SampleRate < DEFSMPRATE)
            {
                for (i = 0; i < 12; i++)
                {
                    if (m_leadLength[i] != 0)
                    {
                        if (m_bimodal == 1)
                        {
                            InterpolateForBimodal(m_ECGData[i], m_DecompressedECGData[i], i);
                        }
                        else
                        {
                            m_ECGData[i] = Interpolate(m_DecompressedECGData[i], DEFSMPRATE, (short)SampleRate, SampleRate * 10);
                        }
                    }

                }
                SampleRate = DEFSMPRATE;
            }
            else
            {
                for (i = 0; i < 12; i++)
                {
                    if (m_DecompressedECGData[i] != null && m_ECGData[i] != null)
                    {
                        num = m_DecompressedECGData[i].Length;
                        if (num > MAXSMP)
                            num = MAXSMP;
                        Array.Copy(m_DecompressedECGData[i], m_ECGData[i], num);
                    }
                }
            }

        }
		/// <summary>
		/// Treats each byte pair as a little-endian 16-bit sample. For example, 0x34, 0x12 gives
		/// 4660. An odd last byte and samples beyond the buffer length are dropped.
		/// </summary>
		void noCompressionData(byte [][] encodedData)
		{
			int j = 0;
			int c = 0;
			for (int i = 0; i < 12; i++)
			{
				if (encodedData[i] != null && encodedData[i].Length != 0)
				{
					j= 0;
					for (int k = 0; k < encodedData[i].Length/2; k++)
					{
						c = encodedData[i][j] | (encodedData[i][j + 1] << 8);
						if (k < m_RealECGData[i].Length)
							m_RealECGData[i][k] = (short)c;
						j += 2;
					}
				}
			}
		}
        /// <summary>
        /// Upsamples one slot when the main and average sample intervals differ. proportion is the
        /// ratio of the two rates: main interval 4000 (250 per second) against average interval
        /// 2000 (500 per second) gives 2. Between the protected zones, each source sample is
        /// expanded by linear steps. Inside a zone, samples are copied one to one. Zone bounds are
        /// compared with positions offset by the lead's start.
        /// </summary>
        void InterpolateForBimodal(short[] Destination, short[] Source, int leadnum)
        {
            int destfreq = 0;
            int srcfreq = 0;
            int i, j;
            if (m_smpInterval != m_smpInterval_Average)
            {
                if (m_smpInterval > 0)
                    destfreq = 1000000 / m_smpInterval;
                else
                    return;
                if (m_smpInterval_Average > 0)
                    srcfreq = 1000000 / m_smpInterval_Average;
                else
                    return;
                int proportion = srcfreq / destfreq;
                if (m_bimodal == 1)
                {
                    int end1 = 0;
                    int end2 = getProtectedStart(0);
                    int in1 = 0;
                    int isrc = getLeadStart(leadnum);
                    int j1 = 0;
                    int nr = 0;
                    while (in1 < Destination.Length && nr < Source.Length)
                    {

                        if ((in1 + isrc >= end1) && (in1 + isrc < end2))
                        {
                            // Half a proportion of copies of the first sample pad the start of
                            // each interpolated stretch. The matching half at the end is why end2
                            // is pulled back by 1.5 * proportion and then restored.
                            for (i = 0; i < proportion >> 1; i++)
                            {
                                Destination[in1++] = Source[nr];
                            }
                            // Pulls end2 back so the interpolated stretch does not need more
                            // source samples than remain.
                            if (nr + ((end2 - (in1 + isrc)) / proportion) >= Source.Length)
                            {
                                end2 -= ((nr + ((end2 - (in1 + isrc)) / proportion)) - Source.Length) * proportion;
                            }
                            end2 -= proportion + (proportion >> 1);
                            while (in1 + isrc < end2)
                            {
                                for (j = 0; j < proportion && in1 < Destination.Length; j++)
                                {
                                    if ((nr + 1) < Source.Length)
                                        Destination[in1++] = (short)((((Source[nr + 1] - Source[nr]) / proportion) * j) + Source[nr]);
                                    else
                                        in1++;
                                }
                                nr++;
                            }
                            end2 += proportion + (proportion >> 1);
                            for (i = 0; i < proportion >> 1; i++)
                            {
                                if (in1 < Destination.Length && nr < Source.Length)
                                    Destination[in1++] = Source[nr];
                            }
                            nr++;
                            end1 = (j1 == getNrProtectedZones()) ? Destination.Length : getProtectedEnd(j1);
                        }
                        else
                        {
                            if (j1 == getNrProtectedZones())
                                break;
                            while ((in1 + isrc < getProtectedEnd(j1)) && (in1 < Destination.Length) && (nr < Source.Length))
                            {
                                Destination[in1++] = Source[nr++];
                            }
                            j1++;
                            end2 = (j1 == getNrProtectedZones()) ? Destination.Length : getProtectedStart(j1);
                        }
                    }
                }
            }
        }
		/// <summary>
		/// For each beat of type 0, adds the median beat to every slot of residual over the beat's
		/// span. The median index starts at m_FirstFiducial - Fiducial + Start - 1. For example,
		/// first fiducial 200, start 1000 and fiducial 1100 give median index 99 added at residual
		/// index 999 when the lead starts at 1. Returns -1 for missing inputs, otherwise a bitmask
		/// with 2 &lt;&lt; slot set for each slot lacking data.
		/// </summary>
		public int AddMedians(short[][] residual, short[][] median)
		{
			int error = 0;
			if (m_leads == null || residual == null || median == null
				|| this.m_QRSSubtraction == null || residual.Length != median.Length)
				return -1;
			for (int i = 0; i < m_QRSNum; i++)
			{
				if (m_QRSSubtraction[i].Type == 0)
				{		//Add Pattern if Type=0
					for (int j = 0; j < median.Length; j++)
					{
						if (residual[j] == null || median[j] == null || residual[j].Length < this.getLeadLength(j))
							error |= (2 << j);
						else
						{
							int start = (int)m_QRSSubtraction[i].m_start - this.getLeadStart(j);
							int fiducial = (int)m_FirstFiducial - (int)m_QRSSubtraction[i].Fiducial
								+ (int)m_QRSSubtraction[i].Start-1;
							int end = (int)m_QRSSubtraction[i].End - this.getLeadStart(j);
							// A negative start or median index skips the beat for that slot. This
							// includes slots where getLeadStart returned Int32.MaxValue.
							if (start >= 0 && fiducial >= 0)
							{
								while ((start <= end) && (fiducial < median[j].Length))
								{
									residual[j][start++] += median[j][fiducial++];

								}
							}
						}
					}
				}
			}
			return error;
		}
		/// <summary>
		/// Start sample of the lead placed in slot index. It returns Int32.MaxValue when none is,
		/// which makes AddMedians' start negative so the slot is skipped.
		/// </summary>
		public int getLeadStart(int index)
		{
			if (m_leads != null && index >= 0 && index < 12)
			{
				foreach (Leads lead in m_leads)
				{
					if (lead.index == index)
						return (int)lead.startsmp;
				}
			}
			return Int32.MaxValue;
		}
		/// <summary>
		/// End sample of the lead in slot index, or Int32.MinValue when none.
		/// </summary>
		public int getLeadEnd(int index)
		{
			if (m_leads != null && index >= 0 && index < 12)
			{
				foreach (Leads lead in m_leads)
				{
					if (lead.index == index)
						return (int)lead.endsmp;
				}
			}
			return Int32.MinValue;
		}
		/// <summary>
		/// Start of protected zone nr, or -1 when section 4 gave no zones or nr is out of range.
		/// </summary>
		public int getProtectedStart(int nr)
		{
			if (m_QRSProtected != null && nr >= 0 && nr < m_QRSProtected.Length)
			{
				return (int)m_QRSProtected[nr].m_start;
			}
			return -1;
		}
		/// <summary>
		/// End of protected zone nr, with the same -1 fallback as getProtectedStart.
		/// </summary>
		public int getProtectedEnd(int nr)
		{
			if (m_QRSProtected != null && nr >= 0 && nr < m_QRSProtected.Length)
			{
				return (int)m_QRSProtected[nr].m_end;
			}
			return -1;
		}
		/// <summary>
		/// Zone count, 0 when section 4 supplied none. InterpolateForBimodal uses it to know when
		/// the last zone has passed.
		/// </summary>
		public int getNrProtectedZones()
		{
			if (m_QRSProtected == null)
				return 0;
			else
				return m_QRSProtected.Length;
		}
        /// <summary>
        /// Inclusive sample count of the lead in slot index, or -1 when none. AddMedians requires
        /// each residual row to be at least this long.
        /// </summary>
        public int getLeadLength(int index)
        {
            int result = -1;
            if (m_leads != null && index >= 0 && index < 12)
            {
                foreach (Leads lead in m_leads)
                {
                    if (lead.index == index)
                    {
                        result = (int)(lead.End - lead.Start) + 1;
                        break;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// True when bit 0 of section 3's flag byte is set. initECGData adds the medians back only
        /// then.
        /// </summary>
        public bool isMediansUsed()
		{
			return (m_leadFlag & 0x01) == 0x01;
		}
	}

}
