/*
 * Reads and writes a resting 12-lead ECG record in a versioned binary layout, on top of the
 * Fileformat base class. read checks the leading version string against a fixed list. It then
 * parses fields in a fixed order, gated by the number in the string's last four characters. write
 * emits the same fields in the same order, so the two methods must always change together.
 * Optional per-beat and averaged measurement blocks are decoded into QRS_MEAS structures by
 * initMeas and initAllMeas, and native DLL calls fill m_strParams, m_MeasString and the
 * interpretation text. Samples beyond the first ten-second window travel through a temporary file
 * named by m_TmpfileName.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using EvdaTix;
using System.Runtime.CompilerServices;

namespace ECGFormats
{
	/// <summary>
	/// Serializes the record and derives measurement and device strings from it; most text results
	/// end up in m_strParams slots that read, write and saveGlobalMeas_Interpr share by index.
	/// </summary>
	public class FileFormatRest : Fileformat
	{
		/// <summary>
		/// Byte length of one serialized QRS_MEAS block: 44 header bytes, 20 P bytes and 12 leads
		/// of 164 bytes each, so 44 + 20 + 1968 = 2032, exactly what initAllMeas consumes.
		/// </summary>
		public const int qrs_struct_bytes_size = 2032;
		/// <summary>
		/// Upper bound on stored beats; read clamps m_Qrs_count to it so the 2032-byte-per-beat
		/// read fits m_qrsData, which the constructor sizes for 45 beats.
		/// </summary>
		public const int MaxNumOfBits = 45;
		/// <summary>
		/// Same bound as the literal 10 used to size m_MarkerSmp and to clamp the marker count in
		/// read.
		/// </summary>
		public const int MAX_MARKERS = 10;
		private int m_Track;
		private string m_TestInterp;
		/// <summary>
		/// Twelve integers that are serialized only inside the measurement block, right after the
		/// averaged data.
		/// </summary>
		private int[] m_ShiftST;
		private string m_FileNameTemp;
		/// <summary>
		/// Number of valid entries in m_MarkerSmp; only that many entries are written and read.
		/// </summary>
		private int m_LastMarkerInd;
		private int[] m_MarkerSmp;
		/// <summary>
		/// Defaults to MAXSMP; read replaces it from the file, and initializeECGFromRawData clamps
		/// it to the ten-second window.
		/// </summary>
		protected int m_CurStrip;
		private int m_Qrs_count;
		/// <summary>
		/// Concatenated raw measurement blocks, one 2032-byte block per beat, in the order initMeas
		/// decodes them.
		/// </summary>
		private byte[] m_qrsData;
		private byte[] m_avgData;
		/// <summary>
		/// Decoded per-beat measurements; only the first m_Qrs_count entries are filled by
		/// initMeas.
		/// </summary>
		private QRS_MEAS[] m_qrsmeas;
		/// <summary>
		/// Decoded averaged-beat measurements, which SummaryMeasurements and getAllMeasString
		/// consume.
		/// </summary>
		private QRS_MEAS m_avrmeas;
		/// <summary>
		/// Semicolon-separated measurement text, rebuilt by initStrMeasurements and again by
		/// getAllMeasString, which overwrites it.
		/// </summary>
		public string m_MeasString;
		public string m_MeasStringNames;
		public string m_DeviceString;
		/// <summary>
		/// Windows conversion API; ConvertToUnicode calls it once with a null output buffer to
		/// learn the required length, then again with a buffer of that size.
		/// </summary>
		[DllImport("kernel32.dll")]
		private static extern int MultiByteToWideChar(uint CodePage, uint dwFlags, [MarshalAs(UnmanagedType.LPArray)] byte[] lpMultiByteStr, int cbMultiByte, [Out][MarshalAs(UnmanagedType.LPArray)] byte[] lpWideCharStr, int cchWideChar);
		/// <summary>
		/// Native summary routine; read passes m_avrmeas and receives axes, intervals and onsets
		/// through the ref outputs.
		/// </summary>
		[DllImport("ECG_dll.dll")]
		private static extern short SummaryMeasurements(QRS_MEAS AvM, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] short[] AVBuff, int m_QTcFormula, int HR_cur, int NUM_Additional_param, ref int m_RAxis, ref int m_PAxis, ref int m_TAxis, ref int m_QT, ref int m_QTc, ref int m_PQ, ref int m_P, ref int m_QRS, ref int m_Qon, ref int m_Soff, ref int m_Pon, ref int m_Poff, ref int m_Toff, ref int AdditionalParam);
		[DllImport("ECG_dll.dll")]
		private static extern short QRSStart(ref Values QRSVal);
		[DllImport("ECG_dll.dll")]
		private static extern short QRSEnd(ref Values QRSVal);
		[DllImport("ECG_dll.dll")]
		private static extern short BestHeartRateByThree([MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] short[] HRData, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IntPtr[] pArray, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] Qrs, ref int Qrs_count, ref int HR, int length, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] short[] bad_norm, short CorilationPrcnt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] short[] Template, bool NewTempl, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] short[] Leads, bool bAampl10mv);
		[DllImport("ECG_dll.dll")]
		private static extern bool Interpret([MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] IntPtr[] AVBuff, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] IntPtr[] Buff, short bcount, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] Qrs, short HR, short Jsu, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] qrs_m, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] char[] text_pr, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] short[] bad_norm, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] AvM, bool CalcMeas, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] long_qt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] qt_res, int Age, int Sex, bool bAampl10mv);
		[DllImport("ECG_dll.dll")]
		private static extern bool CalcGoodQRSAverages([MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] IntPtr[] AVBuff, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] IntPtr[] Buff, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] Qrs, short bcount, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] short[] bad_norm, int length, int Shift, int AverLength);
		/// <summary>
		/// Native routine that fills measArray with integers and writes interpretation and error
		/// text into the StringBuilders; a return of 0 is treated as failure by
		/// saveGlobalMeas_Interpr.
		/// </summary>
		[DllImport("CalcDllInterpr.dll", CharSet = CharSet.Ansi)]
		private static extern int CalcGlobalMeasurementsInterpr([MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] IntPtr[] MBuff, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] measArray, int measNum, int Age, int Sex, StringBuilder Interpr, int InterprNum, StringBuilder errorStr, StringBuilder fileName, int NetHasp, int ECGAmpl);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileFormatRest(string fileName, int fileType) : base(fileName, fileType)
		{
			// One slot per possible beat, matching the 45-beat capacity of m_qrsData.
			this.m_qrsmeas = new QRS_MEAS[45];
			// write stamps this value into the last four characters of the version string unless
			// it is rewriting, so this is the version new files are saved as.
			this.m_LastVersion = 5640;
			this.m_TestInterp = "";
			this.m_Track = 0;
			this.m_Confirm = 0;
			this.m_Qrs_count = 0;
			this.m_FileNameTemp = "";
			this.m_ShiftST = new int[12];
			for (int i = 0; i < 12; i++)
			{
				this.m_ShiftST[i] = 0;
			}
			this.m_LastMarkerInd = 0;
			this.m_MarkerSmp = new int[10];
			for (int j = 0; j < 10; j++)
			{
				this.m_MarkerSmp[j] = 0;
			}
			this.m_LastMarkerInd = 0;
			// Placeholder strip length; a value from a file read replaces it.
			this.m_CurStrip = MAXSMP;
			this.m_avgData = new byte[2032];
			this.m_qrsData = new byte[2032 * 45];
			this.m_CaseID = "";
			this.m_SerialNumber = 0u;
			for (int k = 0; k < 45; k++)
			{
				this.m_qrsmeas[k] = default(QRS_MEAS);
			}
			this.m_MeasString = "";
			this.m_MeasStringNames = "";
			this.m_DeviceString = "";
			// Parameter count written by write; 35 matches the value initializeECGFromRawData sets
			// after filling slots 16 and 32.
			this.m_strNum = 35;
			this.ECGAmpl = 0;
		}
		public int QRSCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.m_Qrs_count;
			}
		}
		public string TestInterp
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.m_TestInterp;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.m_TestInterp = value;
			}
		}
		public int LeadSyst
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.m_LeadSyst;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.m_LeadSyst = value;
			}
		}
		public int Track
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.m_Track;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.m_Track = value;
			}
		}
		/// <summary>
		/// Copies base fields, then copies the measurement block from another FileFormatRest only
		/// when this object's own version string contains "17525"; the byte count copied is 2032
		/// times the source's m_Qrs_count. m_LeadSyst is copied in every case.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void copyFields(Fileformat fFormat)
		{
			base.copyFields(fFormat);
			if (this.FileVer.Contains("17525"))
			{
				if (fFormat is FileFormatRest)
				{
					this.m_TestInterp = (fFormat as FileFormatRest).m_TestInterp;
					this.m_Confirm = (fFormat as FileFormatRest).m_Confirm;
					this.m_Qrs_count = (fFormat as FileFormatRest).m_Qrs_count;
					Array.Copy((fFormat as FileFormatRest).m_qrsData, this.m_qrsData, 2032 * this.m_Qrs_count);
					Array.Copy((fFormat as FileFormatRest).m_avgData, this.m_avgData, 2032);
					Array.Copy((fFormat as FileFormatRest).m_ShiftST, this.m_ShiftST, 12);
					this.m_FileNameTemp = (fFormat as FileFormatRest).m_FileNameTemp;
				}
			}
			this.m_LeadSyst = fFormat.m_LeadSyst;
		}
		/// <summary>
		/// Puts the interpretation text in front of the base description, adding the parser line
		/// separator first so the two never run together; an empty interpretation leaves the
		/// description as built by the base.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void getDescr()
		{
			base.getDescr();
			if (!this.TestInterp.Equals("") && !this.TestInterp.EndsWith(Constants.PARSER_CR))
			{
				this.TestInterp += Constants.PARSER_CR;
			}
			this.Description = this.TestInterp + this.Description;
		}
		/// <summary>
		/// Emits the record in the exact field order read expects. The numeric version taken from
		/// the last four characters decides which optional sections appear, so each gate here must
		/// match the corresponding gate in read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void write(BinaryWriter wr, bool rewrite)
		{
			int num = this.m_LastVersion;
			double num3;
			int num2;
			int num4 = 0;
			string str = "";
			string text = "";
			string str3 = "";
			string str4 = "";
			// A record with no version yet gets a fixed prefix plus m_LastVersion, so it is
			// written in the newest layout.
			if (this.FileVer.Equals(""))
			{
				this.FileVer = "97E11118311" + this.m_LastVersion.ToString();
			}
			if (Common.m_settingsObject != null)
			{
				Common.m_settingsObject.initSettings("CompatibilitySettings");
				str4 = Common.m_settingsObject.GetSetting("CompatibilitySettings", "VersionEMS258", "");
			}
			// The compatibility setting, compared case-insensitively with "YES", forces one fixed
			// version string and therefore the older layout it selects.
			if (str4.ToUpper().Equals("YES"))
			{
				this.FileVer = "97E1111834429";
			}
			text = this.FileVer;
			// Text fields are narrowed to one-byte form before writing; read reverses this with
			// convertPatient, ConvertAsciiToUnicode and convertTest.
			if (this.checkIfConvert())
			{
				this.convertToOneByteFormat();
				if (!this.TestInterp.Equals(""))
				{
					this.TestInterp = this.ConvertUnicodeToAscii(this.TestInterp);
				}
			}
			// A normal save replaces the last four characters with m_LastVersion, for example a
			// string ending in "4429" becomes one ending in "5640"; a rewrite keeps the original
			// layout version.
			if (!rewrite)
			{
				text = this.FileVer.Substring(0, this.FileVer.Length - 4);
				text += this.m_LastVersion;
			}
			// str3 is the prefix, which selects the measurement block below; num is the layout
			// version that gates every other section.
			str3 = text.Substring(0, text.Length - 4);
			num = Convert.ToInt32(text.Substring(text.Length - 4, 4));
			this.WriteCString(wr, text);
			// From version 5640 on, a short count of 1 precedes a single string holding the sample
			// rate; read takes element 0 of that list as m_SampleRate.
			if (num >= 5640)
			{
				short value = 1;
				wr.Write(value);
				this.WriteCString(wr, this.m_SampleRate.ToString());
			}
			// num4 is ten seconds of samples: 5000 * rate / 500 = 10 * rate, for example 10000 at
			// 1000 Hz. The stored count num2 never exceeds it; extra samples go through the
			// temporary file at the end.
			num3 = this.m_SampleRate / 500d;
			num2 = this.TestSmp;
			num4 = (int)(5000d * num3);
			if (num2 > num4)
			{
				num2 = num4;
			}
			if (num >= 3060)
			{
				this.WriteCString(wr, this.HospName);
				this.WriteCString(wr, this.HospAddr);
				this.WriteCString(wr, this.HospDoctor);
			}
			if (num >= 4600)
			{
				this.WriteCString(wr, this.RefPhys);
			}
			if (num >= 4210)
			{
				this.WriteCString(wr, this.TechName);
			}
			wr.Write(num2);
			this.writeTime(num, this.TestDateTime, wr);
			wr.Write(this.EcgFlt50);
			wr.Write(this.EcgFltLow);
			wr.Write(this.EcgFltHigh);
			// Leads at indices 2 through 5 are not stored; read skips the same indices before
			// calling calculateLeads.
			for (int i = 0; i < 12; i++)
			{
				if (i < 2 || i > 5)
				{
					for (int j = 0; j < num2; j++)
					{
						wr.Write(this.m_ECGData[i][j]);
					}
				}
			}
			this.WriteCString(wr, this.TestRem);
			this.writePatient(num, wr, this.Patient);
			if (num >= 4296)
			{
				wr.Write(this.Track);
			}
			if (num >= 4370)
			{
				this.WriteCString(wr, this.BPSistolic);
				this.WriteCString(wr, this.BPDiastolic);
			}
			// Tested with equality, not >=, so the case ID exists only in version 4591 files; the
			// same holds for the 5053 block below.
			if (num == 4591)
			{
				this.WriteCString(wr, this.m_CaseID);
			}
			if (num >= 4593)
			{
				wr.Write(this.LeadSyst);
			}
			if (num == 5053)
			{
				this.WriteCString(wr, this.m_CaseID);
				wr.Write(this.m_SerialNumber);
			}
			// The measurement block is present only when the prefix is exactly "17525"; its layout
			// matches the block read parses for its second group of version strings.
			if (str3.Equals("17525"))
			{
				this.WriteCString(wr, this.TestInterp);
				wr.Write(this.m_Confirm);
				wr.Write(this.m_Qrs_count);
				wr.Write(this.m_qrsData, 0, 2032 * this.m_Qrs_count);
				wr.Write(this.m_avgData, 0, 2032);
				for (int k = 0; k < 12; k++)
				{
					wr.Write(this.m_ShiftST[k]);
				}
				this.WriteCString(wr, this.m_FileNameTemp);
			}
			// This gate compares the layout version with MAXSMP, and read uses the same gate for
			// its markers, strip and report fields.
			if (num >= MAXSMP)
			{
				wr.Write(this.m_LastMarkerInd);
				for (int j = 0; j < this.m_LastMarkerInd; j++)
				{
					wr.Write(this.m_MarkerSmp[j]);
				}
				wr.Write(this.m_CurStrip);
				wr.Write(this.ECGAmpl);
				if (num >= 5060)
				{
					this.WriteCString(wr, this.RefPhys);
					this.WriteCString(wr, this.ReportPhys);
					// An unset report date is written as an empty string; read parses only
					// non-empty dates, so the default survives a round trip.
					if (!this.ReportDate.Equals(Common.DEFAULTDATETIME))
					{
						this.WriteCString(wr, this.ReportDate.ToString("yyyy-MM-dd HH:mm:ss"));
					}
					else
					{
						this.WriteCString(wr, str);
					}
					this.WriteCString(wr, this.RefDepart);
					wr.Write(this.Priority);
					wr.Write(this.Archive);
					this.WriteCString(wr, this.ModalityName);
					this.WriteCString(wr, this.DevString);
					this.WriteCString(wr, this.Category);
					if (num >= 5350)
					{
						wr.Write(this.ReportNumber);
					}
					if (num >= 5360)
					{
						// Height is truncated to an integer before saving, so a height of 170.6 is
						// read back as 170.
						this.m_PatHeight = (int)this.Patient.Height;
						wr.Write(this.m_PatHeight);
						this.WriteCString(wr, this.m_strAppVer);
					}
					if (num >= 5370)
					{
						this.WriteCString(wr, this.m_orderNumber);
						wr.Write(this.m_strNum);
						// The count is always written, but the strings only when it is at most
						// 100; read applies the same rule, so the two stay aligned.
						if (this.m_strNum <= 100)
						{
							for (int l = 0; l < this.m_strNum; l++)
							{
								this.WriteCString(wr, this.m_strParams[l]);
							}
						}
						// Samples beyond the ten-second window are appended from the temporary
						// file, which is then deleted; a later save of the same object will no
						// longer find it.
						if (File.Exists(this.m_TmpfileName))
						{
							using (FileStream fileStream = new FileStream(this.m_TmpfileName, FileMode.Open, FileAccess.Read))
							{
								using (BinaryReader binaryReader = new BinaryReader(fileStream))
								{
									this.writeDataToTmpFile(binaryReader, wr, num4);
									binaryReader.Close();
									fileStream.Close();
								}
							}
							File.Delete(this.m_TmpfileName);
						}
					}
				}
			}
		}

		/// <summary>
		/// Parses a record written by write. Fields come in a fixed order gated by the numeric
		/// version. Afterwards the method fills summary measurements from the native library and
		/// stored parameters, converts text encoding when needed and rebuilds the description.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void read(BinaryReader br, int param)
		{
			int num;
			int num2 = 0;
			int num3 = 0;
			int num5 = 0;
			this.FileVer = this.ReadCString(br);
			// Only these listed version strings are accepted; any other string throws before
			// anything else is read.
			if (!this.FileVer.Equals("0D2EC58B62491118277") && !this.FileVer.Equals("0D2EC58B62491118292") && !this.FileVer.Equals("0D2EC58B62491119062") && !this.FileVer.Equals("0D2EC58B62491119077") && !this.FileVer.Equals("0D2EC58B62491124061") && !this.FileVer.Equals("0D2EC58B62491124076") && !this.FileVer.Equals("0D2EC58B62491130062") && !this.FileVer.Equals("0D2EC58B62491130077") && !this.FileVer.Equals("0D2EC58B62491209060") && !this.FileVer.Equals("0D2EC58B62491209075") && !this.FileVer.Equals("0D2EC58B62491213062") && !this.FileVer.Equals("0D2EC58B62491213077") && !this.FileVer.Equals("0D2EC58B62491213328") && !this.FileVer.Equals("0D2EC58B62491213343") && !this.FileVer.Equals("0D2EC58B62491220060") && !this.FileVer.Equals("0D2EC58B62491220075") && !this.FileVer.Equals("0D2EC58B62491227060") && !this.FileVer.Equals("0D2EC58B62491227075") && !this.FileVer.Equals("0D2EC58B62491228328") && !this.FileVer.Equals("0D2EC58B62491228343") && !this.FileVer.Equals("97E1111834429") && !this.FileVer.Equals("0D2EC58B62501107075") && !this.FileVer.Equals("0D2EC58B62501108328") && !this.FileVer.Equals("0D2EC58B62501108343") && !this.FileVer.Equals("0D2EC58B62501130328") && !this.FileVer.Equals("0D2EC58B62501130343") && !this.FileVer.Equals("0D2EC58B62501216328") && !this.FileVer.Equals("0D2EC58B62501216343") && !this.FileVer.Equals("0D2EC58B62501231328") && !this.FileVer.Equals("0D2EC58B62501231343") && !this.FileVer.Equals("0D2EC58B62550213328") && !this.FileVer.Equals("0D2EC58B62550213343"))
			{
				throw new Exception("Format dont exist");
			}
			// The layout version is the integer in the last four characters; every optional
			// section below is gated on it.
			num = int.Parse(this.FileVer.Substring(this.FileVer.Length - 4, 4));
			// The short gives how many strings follow; only element 0 is used, and it becomes the
			// sample rate.
			if (num >= 5640)
			{
				short num4 = br.ReadInt16();
				string[] array = new string[(int)num4];
				for (int i = 0; i < (int)num4; i++)
				{
					if (i >= 100)
					{
						break;
					}
					array[i] = this.ReadCString(br);
				}
				if (num4 >= 1)
				{
					this.m_SampleRate = Convert.ToInt32(array[0]);
				}
			}
			// m_smp_10_sec is ten seconds of samples at the current rate, for example 5000 at 500
			// Hz; the stored sample count is clamped to it.
			double num6 = this.m_SampleRate / 500d;
			num5 = (int)(5000d * num6);
			this.m_smp_10_sec = (short)num5;
			if (num >= 3060)
			{
				this.HospName = this.ReadCString(br);
				this.HospAddr = this.ReadCString(br);
				this.HospDoctor = this.ReadCString(br);
			}
			if (num >= 4600)
			{
				this.RefPhys = this.ReadCString(br);
			}
			if (num >= 4210)
			{
				this.TechName = this.ReadCString(br);
			}
			num2 = br.ReadInt32();
			if (num2 > (int)this.m_smp_10_sec)
			{
				num2 = (int)this.m_smp_10_sec;
			}
			this.TestSmp = num2;
			this.TestDateTime = this.readTime(num, 0, br);
			this.EcgFlt50 = br.ReadInt32();
			this.EcgFltLow = br.ReadInt32();
			this.EcgFltHigh = br.ReadInt32();
			for (int j = 0; j < 12; j++)
			{
				// Lead arrays are reallocated at the stored length only when the rate exceeds
				// DEFSMPRATE; otherwise the buffers already held in m_ECGData are filled in place.
				if (this.m_SampleRate > DEFSMPRATE)
				{
					this.m_ECGData[j] = new short[num2];
				}
				// Indices 2 through 5 are not in the file, matching write; their contents come
				// from whatever calculateLeads produces later.
				if (j < 2 || j > 5)
				{
					for (int k = 0; k < num2; k++)
					{
						this.m_ECGData[j][k] = br.ReadInt16();
					}
				}
			}
			this.TestRem = this.ReadCString(br);
			this.Patient = this.readPatient(num, br);
			if (num >= 4296)
			{
				this.Track = br.ReadInt32();
			}
			if (num >= 4370)
			{
				this.BPSistolic = this.ReadCString(br);
				this.BPDiastolic = this.ReadCString(br);
			}
			if (num == 4591)
			{
				this.m_CaseID = this.ReadCString(br);
			}
			if (num >= 4593)
			{
				this.LeadSyst = br.ReadInt32();
			}
			if (num == 5053)
			{
				this.m_CaseID = this.ReadCString(br);
				this.m_SerialNumber = (uint)br.ReadInt32();
			}
			// This subset of the accepted version strings carries the measurement block; its
			// fields must be read in the same order write emits them.
			if (this.FileVer.Equals("0D2EC58B62491118292") || this.FileVer.Equals("0D2EC58B62491119077") || this.FileVer.Equals("0D2EC58B62491124076") || this.FileVer.Equals("0D2EC58B62491130077") || this.FileVer.Equals("0D2EC58B62491209075") || this.FileVer.Equals("0D2EC58B62491213077") || this.FileVer.Equals("0D2EC58B62491220075") || this.FileVer.Equals("0D2EC58B62491213343") || this.FileVer.Equals("0D2EC58B62491227075") || this.FileVer.Equals("0D2EC58B62491228343") || this.FileVer.Equals("0D2EC58B62501107075") || this.FileVer.Equals("0D2EC58B62501108343") || this.FileVer.Equals("0D2EC58B62501130343") || this.FileVer.Equals("0D2EC58B62501216343") || this.FileVer.Equals("0D2EC58B62501231343") || this.FileVer.Equals("0D2EC58B62550213343"))
			{
				this.TestInterp = this.ReadCString(br);
				this.m_Confirm = br.ReadInt32();
				this.m_Qrs_count = br.ReadInt32();
				// The clamp keeps the following Read within the 45-beat capacity of m_qrsData.
				if (this.m_Qrs_count > MaxNumOfBits)
				{
					this.m_Qrs_count = MaxNumOfBits;
				}
				br.Read(this.m_qrsData, 0, 2032 * this.m_Qrs_count);
				br.Read(this.m_avgData, 0, 2032);
				// Decodes the bytes just read into m_qrsmeas and m_avrmeas; it needs m_Qrs_count
				// and both buffers loaded first.
				this.initMeas();
				for (int l = 0; l < 12; l++)
				{
					this.m_ShiftST[l] = br.ReadInt32();
				}
				this.m_FileNameTemp = this.ReadCString(br);
			}
			if (num >= MAXSMP)
			{
				this.m_LastMarkerInd = br.ReadInt32();
				// Clamped so the loop stays inside the 10-entry m_MarkerSmp array.
				if (this.m_LastMarkerInd > 10)
				{
					this.m_LastMarkerInd = 10;
				}
				for (int m = 0; m < this.m_LastMarkerInd; m++)
				{
					this.m_MarkerSmp[m] = br.ReadInt32();
				}
				this.m_CurStrip = br.ReadInt32();
				// num3 starts as the stored strip length and is replaced by parameter 16 when that
				// parameter is present.
				num3 = this.m_CurStrip;
				this.ECGAmpl = br.ReadInt32();
				if (num >= 5060)
				{
					this.RefPhys = this.ReadCString(br);
					this.ReportPhys = this.ReadCString(br);
					string text = this.ReadCString(br);
					this.RefDepart = this.ReadCString(br);
					this.Priority = br.ReadInt16();
					this.Archive = br.ReadInt16();
					// An unparsable date is logged and ReportDate keeps its previous value, so a
					// bad date does not abort the read.
					if (!text.Equals(""))
					{
						try
						{
							this.ReportDate = DateTime.ParseExact(text, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
						}
						catch
						{
							WindowsLogHelper.WriteToWindowsLog("ECG Format class Could not read report date from xml. Format: yyyy-MM-dd HH:mm:ss", true);
						}
					}
					this.ModalityName = this.ReadCString(br);
					this.DevString = this.ReadCString(br);
					this.Category = this.ReadCString(br);
					if (num >= 5350)
					{
						this.ReportNumber = br.ReadInt16();
					}
					if (num >= 5360)
					{
						this.m_PatHeight = br.ReadInt32();
						// Height is stored as an integer and widened back to double for the
						// patient object.
						this.Patient.Height = (double)this.m_PatHeight;
						this.m_strAppVer = this.ReadCString(br);
					}
					if (num >= 5370)
					{
						this.m_orderNumber = this.ReadCString(br);
						this.m_strNum = (short)br.ReadInt16();
						// Strings are read only when the count is at most 100, the same rule write
						// applies.
						if (this.m_strNum <= 100)
						{
							for (int n = 0; n < this.m_strNum; n++)
							{
								this.m_strParams[n] = this.ReadCString(br);
							}
						}
						if (this.m_strNum >= 14)
						{
							this.m_Race = this.m_strParams[14];
						}
						// Parameter 16 holds the full sample count; when it exceeds the ten-second
						// window, TestSmp becomes that count and the remaining samples are copied
						// from the stream into a temporary file, and a nonzero result from that
						// copy throws.
						if (this.m_strNum >= 17)
						{
							if (!this.m_strParams[16].Equals(""))
							{
								num3 = Convert.ToInt32(this.m_strParams[16]);
							}
							if (num3 > num5)
							{
								this.TestSmp = num3;
								if (this.writeDataToTmpFile(br, ref this.m_TmpfileName, num5) != 0)
								{
									throw new Exception("Error saving temporary file: " + this.m_TmpfileName);
								}
							}
						}
					}
				}
			}
			// Duration is derived from the final TestSmp, which may include samples held in the
			// temporary file.
			if (this.m_SampleRate > 0)
			{
				this.m_testDuration = TimeSpan.FromSeconds((double)(this.TestSmp / this.m_SampleRate));
			}
			// The ten ref outputs start at -1 as the marker for a missing value;
			// initStrMeasurements turns non-positive interval values into empty fields.
			short[] lpArray = new short[4800];
			int num7 = 0;
			int rRAmpl = 0;
			int num8 = 0;
			int num9 = 0;
			int num10 = -1;
			int num11 = -1;
			int num12 = -1;
			int num13 = -1;
			int num14 = -1;
			int num15 = -1;
			int num16 = -1;
			int num17 = -1;
			int num18 = -1;
			int num19 = -1;
			int num20 = -1;
			int num21 = -1;
			int num22 = -1;
			int num23 = 0;
			// Any exception from calculateLeads or the native call is swallowed, so read still
			// completes, with m_RR left unchanged and the outputs at their defaults.
			try
			{
				this.calculateLeads();
				FileFormatRest.SummaryMeasurements(this.m_avrmeas, lpArray, num7, rRAmpl, num8, ref num10, ref num11, ref num12, ref num13, ref num14, ref num15, ref num16, ref num17, ref num18, ref num19, ref num20, ref num21, ref num22, ref num23);
				// m_RR is twice the averaged R_R value, for example 400 becomes "800"; it fills
				// parameter 17 only when that slot is empty or "0".
				num9 = (int)(this.m_avrmeas.R_R * 2);
				this.m_RR = num9.ToString();
				if (this.m_strParams[17].Equals("") || this.m_strParams[17].Equals("0"))
				{
					this.m_strParams[17] = this.m_RR;
				}
			}
			catch (Exception)
			{
			}
			// Stored parameters override native results, by slot: 5 heart rate, 6 QRS, 7 P, 8 PQ,
			// 9 P axis, 10 R axis, 11 T axis, 12 QT, 13 QTc, matching the argument order of
			// initStrMeasurements.
			if (this.m_strNum >= 5 && !this.m_strParams[5].Equals(""))
			{
				rRAmpl = Convert.ToInt32(this.m_strParams[5]);
			}
			if (this.m_strNum >= 6 && !this.m_strParams[6].Equals(""))
			{
				num17 = Convert.ToInt32(this.m_strParams[6]);
			}
			if (this.m_strNum >= 7 && !this.m_strParams[7].Equals(""))
			{
				num16 = Convert.ToInt32(this.m_strParams[7]);
			}
			if (this.m_strNum >= 8 && !this.m_strParams[8].Equals(""))
			{
				num15 = Convert.ToInt32(this.m_strParams[8]);
			}
			if (this.m_strNum >= 9 && !this.m_strParams[9].Equals(""))
			{
				num11 = Convert.ToInt32(this.m_strParams[9]);
			}
			if (this.m_strNum >= 10 && !this.m_strParams[10].Equals(""))
			{
				num10 = Convert.ToInt32(this.m_strParams[10]);
			}
			if (this.m_strNum >= 11 && !this.m_strParams[11].Equals(""))
			{
				num12 = Convert.ToInt32(this.m_strParams[11]);
			}
			if (this.m_strNum >= 12 && !this.m_strParams[12].Equals(""))
			{
				num13 = Convert.ToInt32(this.m_strParams[12]);
			}
			if (this.m_strNum >= 13 && !this.m_strParams[13].Equals(""))
			{
				num14 = Convert.ToInt32(this.m_strParams[13]);
			}
			// The doubled R_R value goes in as RR, and the heart-rate variable (named rRAmpl)
			// comes only from parameter 5, since it is passed to the native call as 0.
			this.initStrMeasurements(num10, num11, num12, num13, num14, num15, num16, num17, num9, rRAmpl);
			this.initDeviceDataString(this.DevString);
			// Reverses the one-byte conversion write applies, so patient, interpretation and test
			// text are restored before use.
			if (this.checkIfConvert())
			{
				this.convertPatient();
				if (!this.TestInterp.Equals(""))
				{
					this.TestInterp = this.ConvertAsciiToUnicode(this.TestInterp);
				}
				this.convertTest();
			}
			// Runs last so the description uses the interpretation text after any encoding
			// conversion.
			this.getDescr();
		}
		/// <summary>
		/// Two records match when their test durations are equal; no other field is compared.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool compareOther(Fileformat format)
		{
			if (this.TestDuration.Equals(format.TestDuration))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// GDT comment text is parameter 29 followed by parameters 16 through 28, in that order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string getGDTComments()
		{
			return this.getParamStrings(29, 29) + this.getParamStrings(16, 28);
		}
		/// <summary>
		/// Each char is narrowed to a byte, keeping only its low 8 bits, then the bytes are passed
		/// to MultiByteToWideChar with the UTF-8 code page in a size query followed by a second
		/// call into array5.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string ConvertToUnicode(string codestr)
		{
			int num = codestr.Length;
			int num2 = 0;
			char[] array = codestr.ToCharArray();
			byte[] array4 = new byte[num];
			num2 = 0;
			while (num2 < num)
			{
				array4[num2] = (byte)array[num2];
				num2++;
			}
			num2 = FileFormatRest.MultiByteToWideChar((uint)Encoding.UTF8.CodePage, 0u, array4, num, null, 0);
			byte[] array5 = new byte[num2 * 2];
			StringBuilder stringBuilder = new StringBuilder(num2);
			FileFormatRest.MultiByteToWideChar((uint)Encoding.UTF8.CodePage, 0u, array4, num, array5, num2 * 2);
			return stringBuilder.ToString();
		}
		/// <summary>
		/// Decodes one 2032-byte block starting at offset j into qrsmeas, reading little-endian
		/// 16-bit values, so bytes 0x2C, 0x01 give 300. j is advanced by reference, letting
		/// initMeas walk consecutive blocks. The P, values, Rw and Sw arrays must already be
		/// allocated.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void initAllMeas(ref QRS_MEAS qrsmeas, byte[] qrsData, ref int j)
		{
			// Only the first 22 of the 30 slots are filled; they hold the header values in the
			// order assigned below.
			short[] array = new short[30];
			for (int i = 0; i < 22; i++)
			{
				array[i] = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
			}
			qrsmeas.R = array[0];
			qrsmeas.Q = array[1];
			qrsmeas.S = array[2];
			qrsmeas.Pon = array[3];
			qrsmeas.Poff = array[4];
			qrsmeas.Toff = array[5];
			qrsmeas.Ton = array[6];
			qrsmeas.R_R = array[7];
			qrsmeas.STtime = array[8];
			qrsmeas.J = array[9];
			qrsmeas.Tbasetime = array[10];
			qrsmeas.Pbasetime = array[11];
			qrsmeas.Rbasetime = array[12];
			qrsmeas.Raxis = array[13];
			qrsmeas.Paxis = array[14];
			qrsmeas.Taxis = array[15];
			qrsmeas.PQ = array[16];
			qrsmeas.QT = array[17];
			qrsmeas.QTc = array[18];
			qrsmeas.Pnumber = array[19];
			qrsmeas.spikes = array[20];
			qrsmeas.Pshape = array[21];
			int num = 0;
			// Ten P values follow as five pairs, filling P[0] through P[9].
			for (int i = 0; i < 5; i++)
			{
				qrsmeas.P[num] = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.P[1 + num] = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				num += 2;
			}
			// Each of the 12 leads takes 27 shorts followed by 11 waves (Qw, five Rw, five Sw) of
			// five 2-byte fields: 54 + 110 = 164 bytes per lead.
			for (int i = 0; i < 12; i++)
			{
				qrsmeas.values[i].Pbase = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Tbase = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Rbase = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Pvalue = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Rvalue = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Tvalue = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].STlev = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Qvalue = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Qpik = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Qoff = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Svalue = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].TBipolary = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Pnum = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].R = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Mshape = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].WPWs = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Ppositive = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Pnegative = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Jlev = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].PPosVal = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].PNegVal = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Ptime = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Ttime = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Toff = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Ton = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Poff = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Pon = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				// The wave's Is flag takes only the low byte, but two bytes are still consumed,
				// which keeps the 164-byte lead stride.
				qrsmeas.values[i].Qw.Is = qrsData[j];
				j += 2;
				qrsmeas.values[i].Qw.On = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Qw.Off = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Qw.Pik = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				qrsmeas.values[i].Qw.Val = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
				j += 2;
				for (int k = 0; k < 5; k++)
				{
					qrsmeas.values[i].Rw[k].Is = qrsData[j];
					j += 2;
					qrsmeas.values[i].Rw[k].On = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
					j += 2;
					qrsmeas.values[i].Rw[k].Off = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
					j += 2;
					qrsmeas.values[i].Rw[k].Pik = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
					j += 2;
					qrsmeas.values[i].Rw[k].Val = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
					j += 2;
				}
				for (int k = 0; k < 5; k++)
				{
					qrsmeas.values[i].Sw[k].Is = qrsData[j];
					j += 2;
					qrsmeas.values[i].Sw[k].On = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
					j += 2;
					qrsmeas.values[i].Sw[k].Off = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
					j += 2;
					qrsmeas.values[i].Sw[k].Pik = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
					j += 2;
					qrsmeas.values[i].Sw[k].Val = (short)((int)qrsData[j] | (int)qrsData[j + 1] << 8);
					j += 2;
				}
			}
		}
		/// <summary>
		/// Allocates the nested arrays initAllMeas writes into, then decodes the first m_Qrs_count
		/// beats from m_qrsData and the averaged beat from m_avgData; it must run after those
		/// buffers and the count have been loaded.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void initMeas()
		{
			int num = 0;
			for (int i = 0; i < this.m_Qrs_count; i++)
			{
				this.m_qrsmeas[i].P = new short[10];
				this.m_qrsmeas[i].values = new Values[12];
				for (int j = 0; j < 12; j++)
				{
					this.m_qrsmeas[i].values[j] = default(Values);
					this.m_qrsmeas[i].values[j].Qw = default(Wave);
					this.m_qrsmeas[i].values[j].Rw = new Wave[5];
					this.m_qrsmeas[i].values[j].Sw = new Wave[5];
					for (int k = 0; k < 5; k++)
					{
						this.m_qrsmeas[i].values[j].Rw[k] = default(Wave);
					}
					for (int k = 0; k < 5; k++)
					{
						this.m_qrsmeas[i].values[j].Sw[k] = default(Wave);
					}
				}
				// num is shared across beats, so beat 0 reads bytes 0 to 2031, beat 1 starts at
				// 2032, and so on.
				this.initAllMeas(ref this.m_qrsmeas[i], this.m_qrsData, ref num);
			}
			// Reset because the averaged beat sits alone at offset 0 of its own buffer.
			num = 0;
			this.m_avrmeas.P = new short[10];
			this.m_avrmeas.values = new Values[12];
			for (int j = 0; j < 12; j++)
			{
				this.m_avrmeas.values[j] = default(Values);
				this.m_avrmeas.values[j].Qw = default(Wave);
				this.m_avrmeas.values[j].Rw = new Wave[5];
				this.m_avrmeas.values[j].Sw = new Wave[5];
				for (int l = 0; l < 5; l++)
				{
					this.m_avrmeas.values[j].Rw[l] = default(Wave);
				}
				for (int l = 0; l < 5; l++)
				{
					this.m_avrmeas.values[j].Sw[l] = default(Wave);
				}
			}
			this.initAllMeas(ref this.m_avrmeas, this.m_avgData, ref num);
		}
		/// <summary>
		/// Builds m_MeasString as semicolon-terminated fields: the three axes always (even -1),
		/// then QRS, P, PQ, QT, QTc, RR and HR, each written as an empty field when not positive.
		/// For example axes 60, 45, 30 with QRS 90 and P 0 start "60;45;30;90;;".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void initStrMeasurements(int RAxis, int PAxis, int TAxis, int QT, int QTc, int PQ, int P, int QRS, int RR, int HR)
		{
			this.m_MeasStringNames = "PON;POFF;PDUR;QRSON;QRSOFF;QRSDUR;QT;QTC;QTCA;RR;PR;P;QRS;T;RAXIS;PAXIS;TAXIS";
			this.m_MeasString = string.Format("{0};{1};{2};", RAxis, PAxis, TAxis);
			string str;
			if (QRS > 0)
			{
				str = string.Format("{0};", QRS);
			}
			else
			{
				str = ";";
			}
			this.m_MeasString += str;
			if (P > 0)
			{
				str = string.Format("{0};", P);
			}
			else
			{
				str = ";";
			}
			this.m_MeasString += str;
			if (PQ > 0)
			{
				str = string.Format("{0};", PQ);
			}
			else
			{
				str = ";";
			}
			this.m_MeasString += str;
			if (QT > 0)
			{
				str = string.Format("{0};", QT);
			}
			else
			{
				str = ";";
			}
			this.m_MeasString += str;
			if (QTc > 0)
			{
				str = string.Format("{0};", QTc);
			}
			else
			{
				str = ";";
			}
			this.m_MeasString += str;
			if (RR > 0)
			{
				str = string.Format("{0};", RR);
			}
			else
			{
				str = ";";
			}
			this.m_MeasString += str;
			if (HR > 0)
			{
				str = string.Format("{0};", HR);
			}
			else
			{
				str = ";";
			}
			this.m_MeasString += str;
		}
		/// <summary>
		/// Splits the device string at its first ';' into a numeric code and the remaining text,
		/// maps the code's range to a family label, and stores "label|text". For example "45;abc"
		/// falls in the 41–70 range and gives that label followed by "|abc".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void initDeviceDataString(string deviceStr)
		{
			string text = "";
			string str = "";
			int num = 0;
			int num2 = -1;
			// Empty or "0;" strings and the literal "Device" leave m_DeviceString unchanged.
			if (deviceStr.Equals("") || deviceStr.Equals("0;"))
			{
				return;
			}
			if (deviceStr.Equals("Device"))
			{
				return;
			}
			num2 = deviceStr.IndexOf(';');
			if (num2 >= 0)
			{
				str = deviceStr.Substring(0, num2);
				text = deviceStr.Substring(num2 + 1, deviceStr.Length - num2 - 1);
				if (!str.Equals(""))
				{
					// Convert.ToInt32 throws on a non-numeric prefix; a string without ';' leaves
					// the code at 0 and the remaining text empty.
					num = Convert.ToInt32(str);
				}
			}
			// The order of the checks matters: codes 30 and 31 are claimed before the general
			// 21–40 range, and 126–135 share the code-31 label.
			if (num >= 15 && num <= 20)
			{
				str = "XSCAN";
			}
			else if (num == 30)
			{
				str = "WinScan";
			}
			else if (num == 31 || (num >= 126 && num <= 135))
			{
				str = "MAC-PC";
			}
			else if (num >= 21 && num <= 40 && num != 30 && num != 31)
			{
				str = "FDA";
			}
			else if (num >= 41 && num <= 70)
			{
				str = "TURBO";
			}
			else if (num >= 71 && num <= 90)
			{
				str = "PT";
			}
			else if (num >= 91 && num <= 110)
			{
				str = "TURBOLT";
			}
			else if (num >= 111 && num <= 125)
			{
				str = "Solo";
			}
			else if (num == -1)
			{
				str = "Device";
			}
			else
			{
				str = "";
			}
			// When neither a label nor remaining text results, for example code 0 with nothing
			// after ';', m_DeviceString keeps its earlier value.
			if (!str.Equals("") || !text.Equals(""))
			{
				this.m_DeviceString = str + "|" + text;
			}
		}
		/// <summary>
		/// Rebuilds m_MeasString for one lead: the averaged-beat segment comes first, followed
		/// directly by one segment per stored beat, and beat segments are separated by "|". An
		/// exception, such as an out-of-range lead index, is swallowed and whatever was built so
		/// far is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getAllMeasString(int leadnum)
		{
			this.m_MeasString = "";
			try
			{
				this.m_MeasString = "";
				if (leadnum >= 12 && leadnum < 0)
				{
					return this.m_MeasString;
				}
				this.getMeasString(this.m_avrmeas.values[leadnum], this.m_avrmeas);
				for (int i = 0; i < this.m_Qrs_count; i++)
				{
					this.getMeasString(this.m_qrsmeas[i].values[leadnum], this.m_qrsmeas[i]);
					if (i < this.m_Qrs_count - 1)
					{
						this.m_MeasString += "|";
					}
				}
			}
			catch (Exception)
			{
			}
			return this.m_MeasString;
		}
		/// <summary>
		/// Appends one segment for a lead. Native QRSStart and QRSEnd give QRS onset and offset as
		/// sample positions, and every interval below is a sample difference doubled. Nothing is
		/// appended when the QRS width comes out negative.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void getMeasString(Values measValue, QRS_MEAS qrs_meas)
		{
			int num = 0;
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			num = FileFormatRest.QRSStart(ref measValue);
			num4 = FileFormatRest.QRSEnd(ref measValue) - num;
			if (num4 < 0)
			{
				return;
			}
			this.m_MeasString += string.Format("{0};", num4 * 2);
			num = (int)measValue.Pon;
			num4 = (int)(measValue.Poff - num);
			// P duration is Poff minus Pon, doubled; the PR field below runs from Pon to QRS
			// onset.
			this.m_MeasString += string.Format("{0};", num4 * 2);
			num = (int)measValue.Pon;
			num4 = FileFormatRest.QRSStart(ref measValue) - num;
			this.m_MeasString += string.Format("{0};", num4 * 2);
			num = FileFormatRest.QRSStart(ref measValue);
			num4 = measValue.Toff - num;
			num2 = num4 * 2;
			// The corrected QT divides QT by the square root of R_R * 2 / 1000 (the Bazett form):
			// QT 400 with R_R 400 gives 400 / sqrt(0.8) ≈ 447.
			num3 = (short)(num2 / System.Math.Sqrt((double)qrs_meas.R_R * 2.0 / 1000.0));
			this.m_MeasString += string.Format("{0};{1};", num2, num3);
			this.m_MeasString += string.Format("{0};", qrs_meas.Raxis);
			this.m_MeasString += string.Format("{0};", qrs_meas.Paxis);
			this.m_MeasString += string.Format("{0};", qrs_meas.Taxis);
			this.m_MeasString += string.Format("{0};", qrs_meas.R_R * 2);
		}
		/// <summary>
		/// Returns the heart rate text kept in parameter slot 5.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getHRString()
		{
			return this.m_strParams[5];
		}
		/// <summary>
		/// Joins QRS, P, PQ, QT, QTc, R axis, P axis, T axis and RR with "|", taking slots 6, 7, 8,
		/// 12, 13, 10, 9 and 11 followed by m_RR.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getGlobalMeasString()
		{
			return string.Concat(new string[]
			{
				this.m_strParams[6],
				"|",
				this.m_strParams[7],
				"|",
				this.m_strParams[8],
				"|",
				this.m_strParams[12],
				"|",
				this.m_strParams[13],
				"|",
				this.m_strParams[10],
				"|",
				this.m_strParams[9],
				"|",
				this.m_strParams[11],
				"|",
				this.m_RR
			});
		}
		/// <summary>
		/// Falls back to the test remark when there is no interpretation text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getInterpretation()
		{
			string result = this.TestInterp;
			if (this.TestInterp.Equals(""))
			{
				result = this.TestRem;
			}
			return result;
		}
		/// <summary>
		/// Loads samples from the temporary raw file into the record. Each lead occupies an equal
		/// contiguous block of two-byte samples. The data is resampled up to DEFSMPRATE when
		/// slower, the first ten seconds are copied into m_ECGData, and the file is replaced by one
		/// holding the full data for write to append. Any exception returns false; a missing file
		/// returns true with nothing changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool initializeECGFromRawData()
		{
			try
			{
				int num2;
				int num5 = 0;
				int num8 = 0;
				int num9 = 0;
				int num12 = 0;
				int num13 = 0;
				int num14 = 0;
				int num15 = 0;
				int num16 = 0;
				int num17 = 0;
				int num19 = 0;
				int num22 = 0;
				num5 = this.TotalLeadNum;
				if (num5 <= 0)
				{
					return false;
				}
				num8 = this.m_nResolution;
				short[][] array = new short[num5][];
				short[][] array2 = new short[num5][];
				if (File.Exists(this.m_TmpfileName))
				{
					using (FileStream fileStream = new FileStream(this.m_TmpfileName, FileMode.Open, FileAccess.Read))
					{
						using (BinaryReader binaryReader = new BinaryReader(fileStream))
						{
							FileInfo fileInfo = new FileInfo(this.m_TmpfileName);
							if (fileInfo != null)
							{
								// Bytes per lead are the file length divided by the lead count,
								// and samples are half of that, for example 12 leads in 240000
								// bytes gives 20000 bytes and 10000 samples.
								num12 = (int)(fileInfo.Length / (long)num5);
							}
							num15 = num12 / 2;
							// A sample count that differs from TestSmp is treated as a corrupt
							// file; the throw is caught below and the method returns false.
							if (this.TestSmp != num15)
							{
								throw new Exception("Corrupted raw data  file: ");
							}
							for (int i = 0; i < num5; i++)
							{
								byte[] array3 = new byte[num12];
								array[i] = new short[num15];
								num16 = 0;
								// Read can return fewer bytes than asked, so the loop repeats
								// until the whole lead block is filled.
								do
								{
									num13 = binaryReader.Read(array3, num16, num12 - num16);
									num16 += num13;
								}
								while (num16 < num12);
								// Samples are stored offset by half the range: 2^(resolution-1),
								// or 2048 when the resolution is not positive. At resolution 12, a
								// raw value of 2100 becomes 52.
								num22 = 2048;
								if (num8 > 0)
								{
									num22 = (int)Math.Pow(2.0, (double)(num8 - 1));
								}
								for (int j = 0; j < num15; j++)
								{
									array[i][j] = (short)((short)((int)array3[j * 2] | (int)array3[j * 2 + 1] << 8) - num22);
								}
							}
							fileStream.Close();
						}
					}
					// Slower recordings are resampled to DEFSMPRATE, and the rate and per-lead
					// length are updated to match before the window is computed.
					if (this.SampleRate < DEFSMPRATE)
					{
						for (int i = 0; i < num5; i++)
						{
							array2[i] = this.linearResample(array[i], DEFSMPRATE, (short)this.SampleRate, array[i].Length);
							if (array2 == null)
							{
								throw new Exception("Resample Error");
							}
							array[i] = array2[i];
						}
						num15 = array[0].Length;
						this.SampleRate = DEFSMPRATE;
					}
					double num20 = this.SampleRate / 500d;
					num2 = (int)(5000d * num20);
					this.TestSmp = num15;
					if (this.SampleRate > 0)
					{
						this.m_testDuration = TimeSpan.FromSeconds((double)(this.TestSmp / this.SampleRate));
					}
					// num2 is the ten-second window, num9 half of it, and num17 the number of
					// samples copied into m_ECGData, never more than either the window or the data
					// length.
					num9 = num2 / 2;
					num17 = num2;
					if (num15 < num2)
					{
						num17 = num15;
					}
					for (int i = 0; i < num5; i++)
					{
						// Lead arrays shorter than the window are replaced so the copy fits.
						if (this.m_ECGData[i].Length < num2)
						{
							this.m_ECGData[i] = new short[num2];
						}
						Array.Copy(array[i], this.m_ECGData[i], (long)num17);
					}
					File.Delete(this.m_TmpfileName);
					// Only recordings longer than the window get a new temporary file. It is
					// written as half-window chunks interleaved by lead: chunk k of every lead,
					// then chunk k+1.
					if (this.TestSmp > num2)
					{
						this.m_TmpfileName = Path.GetTempFileName();
						using (FileStream tmpWriter = this.getTmpWriter(ref this.m_TmpfileName))
						{
							using (BinaryWriter binaryWriter = new BinaryWriter(tmpWriter))
							{
								num19 = num15 / num9;
								num14 = num9;
								for (int k = 0; k < num19 + 1; k++)
								{
									// The last pass holds the remainder, for example 12000 samples
									// in 2500-sample chunks give four full chunks and a remainder
									// of 2000. Each write is still a full 2500-sample chunk, with
									// zeros after the copied samples, and a remainder of 0 writes
									// nothing.
									if (k == num19)
									{
										num14 = num15 % num9;
									}
									for (int i = 0; i < num5; i++)
									{
										if (num14 > 0)
										{
											int num23 = num9 * 2;
											byte[] array3 = new byte[num23];
											short[] array4 = new short[num9];
											Array.Copy(array[i], k * num9, array4, 0, num14);
											Buffer.BlockCopy(array4, 0, array3, 0, num23);
											binaryWriter.Write(array3, 0, num23);
										}
									}
								}
							}
						}
					}
					this.m_CurStrip = this.TestSmp;
					if (this.m_CurStrip > num2)
					{
						this.m_CurStrip = num2;
					}
					// Slot 16 records the full sample count, which read uses to detect data beyond
					// the window; slot 32 takes the GID.
					this.m_strParams[16] = this.TestSmp.ToString();
					this.m_strParams[32] = this.GID.ToString();
					this.m_strNum = 35;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Runs the native measurement and interpretation routine on up to ten seconds of all 12
		/// leads. It then fills only the empty parameter slots from its results, so stored values
		/// always win. It returns false, after logging, on any reported error; recordings below the
		/// length threshold return true without computing anything.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool saveGlobalMeas_Interpr(string fileName)
		{
			double num2 = this.m_SampleRate / 500d;
			int num3 = 0;
			int pSecCut = 0;
			int num4 = 0;
			int num5 = 20;
			string text = "";
			string text2 = "";
			IntPtr[] array = new IntPtr[12];
			int[] array2 = new int[num5];
			num4 = this.TestSmp;
			if (this.TestSmp > (int)this.m_smp_10_sec)
			{
				num4 = (int)this.m_smp_10_sec;
			}
			// The threshold is MAXSMP scaled by the whole number of 500 Hz multiples in the sample
			// rate.
			if (this.TestSmp >= MAXSMP * (int)num2)
			{
				for (int i = 0; i < 12; i++)
				{
					// Each lead is copied into unmanaged memory for the native call; the finally
					// block below frees every buffer whether or not the call throws.
					array[i] = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(short)) * num4);
					Marshal.Copy(this.m_ECGData[i], 0, array[i], num4);
				}
				StringBuilder stringBuilder = new StringBuilder(Math.Max(DEFSMPRATE, this.m_SampleRate));
				StringBuilder stringBuilder2 = new StringBuilder(Path.GetFileName(fileName));
				StringBuilder stringBuilder3 = new StringBuilder(100);
				try
				{
					try
					{
						if (Common.m_settingsObject != null)
						{
							Common.m_settingsObject.initSettings("UseEnglishForInterpretation");
							// The value read from this setting is passed to the native routine in
							// its NetHasp argument; a failed settings read leaves it 0.
							pSecCut = Common.m_settingsObject.GetSetting("UseEnglishForInterpretation", "MmV", 0);
						}
					}
					catch (Exception)
					{
					}
					num3 = FileFormatRest.CalcGlobalMeasurementsInterpr(array, array2, num5, this.Patient.calculateAge(this.TestDateTime), (int)this.Patient.Sex, stringBuilder, this.m_SampleRate, stringBuilder3, stringBuilder2, pSecCut, this.ECGAmpl);
					text = stringBuilder.ToString();
					text2 = stringBuilder3.ToString();
					// Empty text, no error message and a zero heart rate in slot 8 are reported as
					// a missing key; a zero return with no message gets its own message.
					if (text.Equals("") && text2.Equals("") && array2[8] == 0)
					{
						text2 = "EMS netHasp key is missing";
					}
					if (num3 == 0 && text2.Equals(""))
					{
						text2 = "Function CalcGlobalMeasurementsInterpr returned BS_Data_Incorrect";
					}
				}
				catch (Exception ex)
				{
					text2 = ex.Message;
				}
				finally
				{
					for (int i = 0; i < 12; i++)
					{
						Marshal.FreeHGlobal(array[i]);
					}
				}
				if (!text2.Equals(""))
				{
					WindowsLogHelper.WriteToWindowsLog("Error when generating interpretation for " + this.FileName + ". " + text2, true);
					bool result = false;
					return result;
				}
				// The generated interpretation becomes the remark only when no remark exists.
				if (this.TestRem.Equals(""))
				{
					this.TestRem = text;
				}
				// m_RR from read takes priority for slot 17; the native RR in array2[9] fills it
				// only when it is still empty or "0".
				if (!this.m_RR.Equals(""))
				{
					this.m_strParams[17] = this.m_RR;
				}
				// Native results map to slots as 1→6, 2→7, 3→8, 4→11, 5→9, 6→10, 7→12 and 8→5,
				// each used only when the slot is empty and the result nonzero.
				if (this.m_strParams[6].Equals("") && array2[1] != 0)
				{
					this.m_strParams[6] = Convert.ToString(array2[1]);
				}
				if (this.m_strParams[7].Equals("") && array2[2] != 0)
				{
					this.m_strParams[7] = Convert.ToString(array2[2]);
				}
				if (this.m_strParams[8].Equals("") && array2[3] != 0)
				{
					this.m_strParams[8] = Convert.ToString(array2[3]);
				}
				if (this.m_strParams[11].Equals("") && array2[4] != 0)
				{
					this.m_strParams[11] = Convert.ToString(array2[4]);
				}
				if (this.m_strParams[9].Equals("") && array2[5] != 0)
				{
					this.m_strParams[9] = Convert.ToString(array2[5]);
				}
				if (this.m_strParams[10].Equals("") && array2[6] != 0)
				{
					this.m_strParams[10] = Convert.ToString(array2[6]);
				}
				if (this.m_strParams[12].Equals("") && array2[7] != 0)
				{
					this.m_strParams[12] = Convert.ToString(array2[7]);
				}
				if (this.m_strParams[5].Equals("") && array2[8] != 0)
				{
					this.m_strParams[5] = Convert.ToString(array2[8]);
				}
				if ((this.m_strParams[17].Equals("") || this.m_strParams[17].Equals("0")) && array2[9] != 0)
				{
					this.m_strParams[17] = Convert.ToString(array2[9]);
				}
				// Filling slot 13 also sets slot 1 to "0", and filling slot 29 also sets slot 28
				// to "1".
				if (this.m_strParams[13].Equals("") && array2[10] != 0)
				{
					this.m_strParams[1] = "0";
					this.m_strParams[13] = Convert.ToString(array2[10]);
				}
				if (this.m_strParams[29].Equals("") && array2[11] != 0)
				{
					this.m_strParams[28] = "1";
					this.m_strParams[29] = Convert.ToString(array2[11]);
				}
				// Slots 12 and 13 of the result array set the extra QTc strings without any
				// emptiness check.
				if (array2[12] != 0)
				{
					this.m_QTC3 = Convert.ToString(array2[12]);
				}
				if (array2[13] != 0)
				{
					this.m_QTC4 = Convert.ToString(array2[13]);
				}
			}
			return true;
		}
	}
}
