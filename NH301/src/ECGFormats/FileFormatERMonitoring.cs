/*
 * Reads and writes a binary ER monitoring header through BinaryReader and BinaryWriter. The fields
 * are a version string, then sample, lead and rate integers, the test time, three filter settings,
 * a remark, the patient, the weight and twelve lead-display integers. read accepts only
 * FORMAT_VERSION_11. write emits the same fields in the same order after an optional one-byte
 * conversion.
 */
using System;
using System.IO;

namespace ECGFormats
{
	internal class FileFormatERMonitoring : Fileformat
	{
		private int[] m_LeadDisplay;

		public FileFormatERMonitoring(string fileName, int fileType) : base(fileName, fileType)
		{
			this.m_LeadDisplay = new int[12];
		}

		protected override void read(BinaryReader br, int param)
		{
			this.FileVer = base.ReadCString(br);
			// The last four characters of the version string must parse as an integer; that number
			// is the options value handed to readPatient.
			int options = int.Parse(this.FileVer.Substring(this.FileVer.Length - 4, 4));
			if (!this.FileVer.Equals(Constants.FORMAT_VERSION_11))
			{
				throw new Exception(Constants.ECG_FILE_VERSION_ERROR);
			}
			this.TestSmp = br.ReadInt32();
			this.TotalLeadNum = br.ReadInt32();
			this.StartLead = br.ReadInt32();
			this.SampleRate = br.ReadInt32();
			this.TestDateTime = base.readTime(2, 1, br);
			this.EcgFlt50 = br.ReadInt32();
			this.EcgFltLow = br.ReadInt32();
			this.EcgFltHigh = br.ReadInt32();
			this.TestRem = base.ReadCString(br);
			this.Patient = base.readPatient(options, br);
			this.Patient.Weight = br.ReadDouble();
			// Exactly twelve integers follow the weight, filling the array the constructor
			// allocated.
			for (int i = 0; i < 12; i++)
			{
				this.m_LeadDisplay[i] = br.ReadInt32();
			}
			// Conversion runs only after every field is read, so it sees the complete patient and
			// test.
			if (base.checkIfConvert())
			{
				base.convertPatient();
				base.convertTest();
			}
		}

		protected override void write(BinaryWriter wr, bool rewrite)
		{
			// Conversion happens before any bytes are written, so the header carries the converted
			// values.
			if (base.checkIfConvert())
			{
				base.convertToOneByteFormat();
			}
			int options = int.Parse(this.FileVer.Substring(this.FileVer.Length - 4, 4));
			base.WriteCString(wr, this.FileVer);
			wr.Write(this.TestSmp);
			wr.Write(this.TotalLeadNum);
			wr.Write(this.StartLead);
			wr.Write(this.SampleRate);
			base.writeTime(options, this.TestDateTime, wr);
			wr.Write(this.EcgFlt50);
			wr.Write(this.EcgFltLow);
			wr.Write(this.EcgFltHigh);
			base.WriteCString(wr, this.TestRem);
			base.writePatient(options, wr, this.Patient);
			wr.Write(this.Patient.Weight);
			for (int i = 0; i < 12; i++)
			{
				wr.Write(this.m_LeadDisplay[i]);
			}
		}
	}
}
