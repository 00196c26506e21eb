/*
 * Writes a text transfer file as one row per field, each ending in CRLF. A row is a three-digit
 * row length followed by a four-digit field code and its value. It has fifteen slots. The 8100 row
 * holds the total length of all rows, so it can be completed only after every other row has been
 * built. The review flag switches the record type from 6302 to 6303 and adds test date and time
 * rows. read does nothing, so the class is write-only.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace ECGFormats
{
	public class FileFormatGDTBDT : Fileformat
	{
		/// <summary>
		/// valueLength 0 means the value is written as is. Otherwise the value is left-padded with
		/// zeros to that width, but a longer value is never cut.
		/// </summary>
		public struct GDTBDT
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
			public string code;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
			public string value;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
			public string strRow;

			public short valueLength;
		}

		/// <summary>
		/// These slot indexes match the literal indexes used in write, and PARAMNUM is the slot
		/// count.
		/// </summary>
		public const int ROOT_DATA_TRANSFER_SET_TYPE = 0;

		public const int FILE_SIZE = 1;

		public const int RECEIVER_GDT = 2;

		public const int SENDER_GDT = 3;

		public const int VERSION_NUMBER = 4;

		public const int PATIENT_NUMBER = 5;

		public const int PATIENT_SURNAME = 6;

		public const int PATIENT_FIRSTNAME = 7;

		public const int PATIENT_BIRTHDATE = 8;

		public const int PATIENT_SEX = 9;

		public const int PATIENT_HEIGHT = 10;

		public const int PATIENT_WEIGHT = 11;

		public const int DEVICE_NAME = 12;

		public const int TEST_DATE = 13;

		public const int TEST_TIME = 14;

		public const int PARAMNUM = 15;

		private bool m_reviewFlag;

		public FileFormatGDTBDT(string fileName, int fileType, bool review) : base(fileName, fileType)
		{
			if (review)
			{
				this.m_reviewFlag = true;
			}
		}

		public FileFormatGDTBDT(string fileName, int fileType) : base(fileName, fileType)
		{
		}

		protected override void write(BinaryWriter wr, bool rewrite)
		{
			string text = "";
			string text2 = "";
			string text3 = "";
			string text4 = "";
			int num = 0;
			int num2 = 0;
			int num3 = 0;
			// Every slot starts with an empty code, and a slot whose code stays empty produces no
			// row.
			FileFormatGDTBDT.GDTBDT[] array = new FileFormatGDTBDT.GDTBDT[15];
			for (int i = 0; i < 15; i++)
			{
				array[i].code = "";
				array[i].value = "";
				array[i].valueLength = 0;
				array[i].strRow = "";
			}
			base.m_sysLang = "DEU";
			array[0].code = "8000";
			array[0].value = "6302";
			if (this.m_reviewFlag)
			{
				array[0].value = "6303";
			}
			array[1].code = "8100";
			array[1].value = "";
			array[1].valueLength = 5;
			array[2].code = "8102";
			int fileType = base.FileType;
			// Only file types 6, 10 and 21 set a receiver and device name. Any other type leaves
			// both empty, so rows 8102 and 8410 are written as a length and code only.
			switch (fileType)
			{
			case 6:
				text = "LabPC";
				text2 = "HP_LAB";
				break;
			case 10:
				text = "EMS";
				text2 = "EMS_BT";
				break;
			case 21:
				text = "LabPC";
				text2 = "VNTX_INTER_lab";
				break;
			}
			array[2].value = text;
			array[3].code = "8103";
			array[3].value = "301";
			array[4].code = "9206";
			array[4].value = "02.10";
			array[5].code = "3000";
			array[5].value = base.ConvertUnicodeToAscii(base.Patient.IDNumber);
			array[6].code = "3101";
			array[6].value = base.ConvertUnicodeToAscii(base.Patient.LastName);
			array[7].code = "3102";
			array[7].value = base.ConvertUnicodeToAscii(base.Patient.FirstName);
			array[8].code = "3103";
			ref FileFormatGDTBDT.GDTBDT reference = ref array[8];
			reference.value = base.Patient.BirthDate.ToString("ddMMyyyy");
			array[9].code = "3110";
			array[9].value = "0";
			array[9].valueLength = 1;
			if (base.Patient.Sex == 1u)
			{
				array[9].value = "1";
			}
			array[10].code = "3622";
			// For example, height 72 becomes "072". A height of 1000 or more stays at four digits.
			array[10].valueLength = 3;
			ref FileFormatGDTBDT.GDTBDT reference2 = ref array[10];
			reference2.value = base.Patient.Height.ToString();
			array[11].code = "3623";
			array[11].valueLength = 3;
			ref FileFormatGDTBDT.GDTBDT reference3 = ref array[11];
			reference3.value = base.Patient.Weight.ToString();
			// Slots 13 and 14 keep empty codes outside review mode, so those rows are skipped.
			if (this.m_reviewFlag)
			{
				array[13].code = "8418";
				array[13].valueLength = 8;
				ref FileFormatGDTBDT.GDTBDT reference4 = ref array[13];
				reference4.value = this.TestDateTime.ToString("ddMMyyyy");
				array[14].code = "8419";
				array[14].valueLength = 6;
				ref FileFormatGDTBDT.GDTBDT reference5 = ref array[14];
				reference5.value = this.TestDateTime.ToString("HHmmss");
			}
			array[12].code = "8410";
			array[12].value = text2;
			for (int i = 0; i < 15; i++)
			{
				num3 = 0;
				text3 = array[i].code;
				if (!text3.Equals(""))
				{
					if (i != 1)
					{
						text4 = array[i].value;
						// An empty value adds nothing to the row, and zero value characters are
						// counted toward its length.
						if (!text4.Equals(""))
						{
							if (array[i].valueLength != 0)
							{
								int count = array[i].valueLength - array[i].value.Length;
								this.add_0(count, ref text4);
							}
							text3 += text4;
							num3 = text4.Length;
						}
					}
					else
					{
						// Slot 1 reserves five characters for the total that is appended after
						// this loop.
						num3 = 5;
					}
					// The length is 3 length digits + code + 2 for CRLF + value. For example, code
					// 3622 with "072" gives 3+4+2+3=12, so the row is "0123622072".
					num = array[i].code.Length + 3 + 2 + num3;
					// The total includes slot 1's own 14-character row, because its five reserved
					// digits are already counted.
					num2 += num;
					text4 = num.ToString();
					int count2 = 3 - text4.Length;
					this.add_0(count2, ref text4);
					text3 = text4 + text3;
					array[i].strRow = text3;
				}
			}
			// The total is zero-padded to five digits and appended to the "0148100" prefix built
			// in the loop.
			int count3 = array[1].valueLength - num2.ToString().Length;
			text4 = num2.ToString();
			this.add_0(count3, ref text4);
			array[1].strRow += text4;
			for (int i = 0; i < 15; i++)
			{
				if (!array[i].strRow.Equals(""))
				{
					base.WriteAsciiString(wr, array[i].strRow);
					base.WriteAsciiString(wr, "\r\n");
				}
			}
			// The writer is closed here, so the caller cannot write more to the stream.
			wr.Close();
		}

		/// <summary>
		/// Prepends len zeros, and does nothing when len is zero or negative.
		/// </summary>
		private void add_0(int len, ref string strValue)
		{
			if (len > 0)
			{
				for (int i = 0; i < len; i++)
				{
					strValue = "0" + strValue;
				}
			}
		}

		protected override void read(BinaryReader br, int param)
		{
		}
	}
}
