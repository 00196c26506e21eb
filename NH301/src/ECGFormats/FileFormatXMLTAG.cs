/*
 * Moves patient and examination data between a Fileformat and an XML document whose root element
 * is ReportTag. Saving starts from a FormatXML graph built from a Patient, Test and Fileformat;
 * loading deserializes FileName into that graph, and read then copies its fields back onto the
 * Fileformat and its Patient. Dates use the 14-digit yyyyMMddHHmmss form, and durations use eight
 * digits, two each for days, hours, minutes and seconds. write closes the binary writer, deletes
 * FileName and serializes the graph in its place.
 */
using EvdaTix;
using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace ECGFormats
{
	public class FileFormatXMLTAG : Fileformat
	{
		/// <summary>
		/// Shared by both directions: read pulls values out of it, write saves it unchanged.
		/// </summary>
		private FormatXML format;
		/// <summary>
		/// Set to "PDF" by read when the report file has a .pdf extension; otherwise it stays "".
		/// </summary>
		public string m_ReportType;

		/// <summary>
		/// With a null pat the graph keeps the defaults of FormatXML(), so PatientID is "0" and
		/// every other text field is "".
		/// </summary>
		public FileFormatXMLTAG(string fileName, int fileType, Patient pat, Test t, string reportFileName, CallbackInfo cbl, Fileformat f, string rawDataFileHash)
			: base(fileName, fileType)
		{
			m_ReportType = "";
			format = new FormatXML();
			if (pat != null)
			{
				format = new FormatXML(pat, t, f, reportFileName, rawDataFileHash);
			}
		}

		public FileFormatXMLTAG(string fileName, int fileType)
			: base(fileName, fileType)
		{
			m_ReportType = "";
			format = new FormatXML();
			// A null result from the loader is turned into an exception, so a constructed object
			// always holds a graph.
			format = ObjectXMLSerializer<FormatXML>.Load(FileName, SerializedFormat.Document);
			if (format == null)
			{
				throw new Exception("cannot load XML format.");
			}
			// After this, read copies "" into m_RawDataFileHash whatever the file contained.
			format.RawDataFileHash = "";
		}

		public FileFormatXMLTAG()
		{
			m_ReportType = "";
			format = new FormatXML();
			format = ObjectXMLSerializer<FormatXML>.Load(FileName, SerializedFormat.Document);
			if (format == null)
			{
				throw new Exception("cannot load XML format.");
			}
		}

		/// <summary>
		/// The reader and param are not used; every value comes from the graph loaded in the
		/// constructor. Fields whose text is empty or fails to parse keep their previous values.
		/// </summary>
		protected override void read(BinaryReader br, int param)
		{
			string text = "";
			string text2 = "";
			string extension;
			string text3 = "";
			int num = 0;
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			try
			{
				m_reportFileName = format.ReportFileName;
				m_RawDataFileHash = format.RawDataFileHash;
				Patient.IDNumber = format.Patient.PatientID;
				Patient.LastName = format.Patient.LastName;
				Patient.FirstName = format.Patient.FirstName;
				Patient.Medications = format.Patient.Medications;
				Patient.Indications = format.Patient.Indications;
				Medications = format.Patient.Medications;
				Indications = format.Patient.Indications;
				Patient.MRNNumber = format.Patient.MedicalRecordNumber;
				// Weight is taken only when its unit is exactly "kg", and height only when it is
				// exactly "cm"; a value of "70" with unit "lb" leaves Patient.Weight untouched.
				if (!format.Patient.Weight.Equals("") && format.Patient.Weight.unit.Equals("kg"))
				{
					Patient.Weight = Convert.ToDouble(format.Patient.Weight.value);
				}
				if (!format.Patient.Height.Equals("") && format.Patient.Height.unit.Equals("cm"))
				{
					Patient.Height = Convert.ToDouble(format.Patient.Height.value);
				}
				if (!format.Patient.DOB.Equals(""))
				{
					try
					{
						// ParseExact needs all 14 digits; a shorter string throws, the empty catch
						// swallows it, and BirthDate keeps its value. Parsed dates in or before
						// the year of Common.DEFAULTDATETIME are also ignored.
						DateTime dateTime = DateTime.ParseExact(format.Patient.DOB, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
						if (dateTime.Year > Common.DEFAULTDATETIME.Year)
						{
							Patient.BirthDate = dateTime;
						}
					}
					catch
					{
					}
				}
				// Starts at 2, so "M", lower-case "m" and any unknown code all give 2. This
				// mirrors XMLPatient(Patient), which writes 0 as "X", 1 as "F" and everything else
				// as "M".
				Patient.Sex = 2u;
				switch (format.Patient.Sex)
				{
					case "M":
						Patient.Sex = 2u;
						break;
					case "F":
					case "f":
						Patient.Sex = 1u;
						break;
					case "X":
					case "x":
						Patient.Sex = 0u;
						break;
				}
				Patient.Phone1 = format.Patient.PatientPhone;
				if (!format.Examination.TestDate.Equals(""))
				{
					try
					{
						DateTime dateTime2 = DateTime.ParseExact(format.Examination.TestDate, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
						if (dateTime2.Year > Common.DEFAULTDATETIME.Year)
						{
							TestDateTime = dateTime2;
						}
					}
					catch
					{
					}
				}
				HospName = format.Examination.HospitalName;
				HospDoctor = format.Examination.SupervisingPhysician;
				TechName = format.Examination.Technician;
				RefPhys = format.Examination.ReferringPhysician;
				ReportPhys = format.Examination.ReadingPhysician;
				Order = format.Examination.Order;
				// The comparison ignores case. "ECG" gives 9, changed to 25 for a .pdf report or
				// 15 for a .rtf report; "HOLTER" gives 0 and "POLYGRAPH" gives 1. Any other type
				// leaves FileType unchanged.
				switch (format.Examination.TestType.ToUpper())
				{
					case "ECG":
						FileType = 9;
						extension = Path.GetExtension(m_reportFileName);
						if (extension.ToLower().Equals(".pdf"))
						{
							FileType = 25;
						}
						else if (extension.ToLower().Equals(".rtf"))
						{
							FileType = 15;
						}
						break;
					case "HOLTER":
						FileType = 0;
						break;
					case "POLYGRAPH":
						FileType = 1;
						break;
				}
				if (!format.Examination.CustomerID.Equals(""))
				{
					try
					{
						// Text that is not numeric or falls outside the uint range is swallowed,
						// and CustomerID keeps its old value.
						CustomerID = Convert.ToUInt32(format.Examination.CustomerID);
					}
					catch
					{
					}
				}
				try
				{
					// The eight digits split into days, hours, minutes and seconds, matching the
					// D2 format used by the Examination constructor: "00012530" gives 0 days, 1 h,
					// 25 min and 30 s. A string shorter than 8 characters makes Substring throw,
					// and m_testDuration stays unchanged.
					num = Convert.ToInt32(format.Examination.Duration.Substring(0, 2));
					num2 = Convert.ToInt32(format.Examination.Duration.Substring(2, 2));
					num3 = Convert.ToInt32(format.Examination.Duration.Substring(4, 2));
					num4 = Convert.ToInt32(format.Examination.Duration.Substring(6, 2));
					m_testDuration = new TimeSpan(num, num2, num3, num4);
				}
				catch
				{
				}
				try
				{
					num = Convert.ToInt32(format.Examination.EstimatedRecordLength.Substring(0, 2));
					num2 = Convert.ToInt32(format.Examination.EstimatedRecordLength.Substring(2, 2));
					num3 = Convert.ToInt32(format.Examination.EstimatedRecordLength.Substring(4, 2));
					num4 = Convert.ToInt32(format.Examination.EstimatedRecordLength.Substring(6, 2));
					m_estimatedTestDuration = new TimeSpan(num, num2, num3, num4);
				}
				catch
				{
				}
				if (!format.Examination.Tachycardia.Equals(""))
				{
					try
					{
						m_Tachycardia = Convert.ToInt32(format.Examination.Tachycardia);
						// A value of zero or less becomes -1, so "0" is stored as -1 while "120"
						// stays 120. Bradycardia and Pause below follow the same rule.
						if (m_Tachycardia <= 0)
						{
							m_Tachycardia = -1;
						}
					}
					catch
					{
					}
				}
				if (!format.Examination.Bradycardia.Equals(""))
				{
					try
					{
						m_Bradycardia = Convert.ToInt32(format.Examination.Bradycardia);
						if (m_Bradycardia <= 0)
						{
							m_Bradycardia = -1;
						}
					}
					catch
					{
					}
				}
				if (!format.Examination.Pause.Equals(""))
				{
					try
					{
						m_Pause = Convert.ToDouble(format.Examination.Pause);
						if (m_Pause <= 0.0)
						{
							m_Pause = -1.0;
						}
					}
					catch
					{
					}
				}
				int num5 = 0;
				if (format.Examination.TestDiary != null)
				{
					if (format.Examination.TestDiary.Length != 0)
					{
						// The array is created only for a non-empty diary; an empty TestDiary
						// gives zero loop passes, so nothing is indexed.
						m_diaryArray = new DiaryObject[format.Examination.TestDiary.Length];
					}
					Examination.Task[] testDiary = format.Examination.TestDiary;

					foreach (Examination.Task task in testDiary)
					{
						DateTime timeStamp = Common.DEFAULTDATETIME;
						// This conversion sits outside the inner try, so a non-numeric RID raises
						// an exception that the outer catch rethrows, ending read.
						uint rowID = Convert.ToUInt32(task.RID);
						try
						{
							// An unparsable timestamp leaves the entry at Common.DEFAULTDATETIME
							// instead of dropping it.
							timeStamp = DateTime.ParseExact(task.TimeStamp, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
						}
						catch
						{
						}
						m_diaryArray[num5++] = new DiaryObject(rowID, 0u, timeStamp, task.Symptom, task.Activity);
					}
				}
				if (!m_reportFileName.Equals(""))
				{
					text = Path.GetExtension(m_reportFileName).ToUpper();
					// Strips the leading dot, so "scan.pdf" gives ".PDF" and then "PDF"; a name
					// with no extension stays "".
					text = (text.Length > 0) ? text.Substring(1, text.Length - 1) : text;
					// The report name is resolved against the folder that holds FileName;
					// combineInFolder returns "" for names that resolve outside it, and such names
					// are skipped below.
					text2 = combineInFolder(Path.GetDirectoryName(FileName), m_reportFileName);
					if (text.Equals("PDF"))
					{
						m_ReportType = "PDF";
						if (!text2.Equals(""))
						{
							text3 = text2;
							if (File.Exists(text3))
							{
								StreamReader streamReader = File.OpenText(text3);
								// For a PDF report, the whole file is read as text into
								// Description.
								Description = streamReader.ReadToEnd();
								streamReader.Close();
							}
						}
					}
					else if (!text2.Equals(""))
					{
						// For any non-PDF report, FileName is redirected to the report file, so
						// later uses of FileName refer to it.
						FileName = text2;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns Path.Combine(folder, name) only when the fully resolved path stays inside
		/// folder; otherwise it returns "". The check compares against the full folder path with a
		/// trailing separator, so "C:\data\r.pdf" passes while "..\r.pdf" (which resolves to
		/// "C:\r.pdf") and a sibling such as "C:\database\r.pdf" fail. A rooted name replaces the
		/// base in Path.Combine and is checked the same way. An empty folder means the current
		/// directory.
		/// </summary>
		private static string combineInFolder(string folder, string name)
		{
			string baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
			if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				baseFull += Path.DirectorySeparatorChar;
			}
			string full = Path.GetFullPath(Path.Combine(baseFull, name));
			if (!full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
			{
				return "";
			}
			return Path.Combine(folder, name);
		}

		protected override void write(BinaryWriter wr, bool rewrite)
		{
			try
			{
				// The writer is closed first so that its handle on FileName is released before
				// Delete and Save; rewrite is not consulted.
				wr.Close();
				File.Delete(FileName);
				ObjectXMLSerializer<FormatXML>.Save(format, FileName);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
	/// <summary>
	/// The XmlSerializer uses public field names as element names, so renaming a field here or in
	/// the nested classes changes the file format that read expects.
	/// </summary>
	[XmlRoot("ReportTag", Namespace = "", IsNullable = false)]
	public class FormatXML
	{
		public string ReportFileName;
		public string RawDataFileHash;
		public XMLPatient Patient;
		public Examination Examination;

		public FormatXML()
		{
			ReportFileName = "";
			RawDataFileHash = "";
			Patient = new XMLPatient();
			Examination = new Examination();
			Patient.PatientID = "0";
		}

		public FormatXML(Patient pat, Test t, Fileformat f, string reportFileName, string rawDataFileHash)
		{
			ReportFileName = reportFileName;
			RawDataFileHash = rawDataFileHash;
			Patient = new XMLPatient(pat);
			Examination = new Examination(t, f);
		}
	}
	/// <summary>
	/// PatientID is written as an attribute of the patient element; the other fields become child
	/// elements.
	/// </summary>
	public class XMLPatient
	{
		[XmlAttribute]
		public string PatientID;
		public string LastName;
		public string FirstName;
		public string DOB;
		public string Sex;
		public string PatientPhone;
		public XMLWeight Weight;
		public XMLHeight Height;
		public string Medications;
		public string Indications;
		public string MedicalRecordNumber;

		public XMLPatient()
		{
			PatientID = "";
			LastName = "";
			FirstName = "";
			DOB = "";
			Sex = "M";
			PatientPhone = "";
			Weight = new XMLPatient.XMLWeight();
			Height = new XMLPatient.XMLHeight();
			Medications = "";
			Indications = "";
			MedicalRecordNumber = "";
		}

		public XMLPatient(Patient pat)
		{
			PatientID = pat.IDNumber;
			LastName = pat.LastName;
			FirstName = pat.FirstName;
			// The birth date is always written, in the same 14-digit form that read parses.
			DOB = pat.BirthDate.ToString("yyyyMMddHHmmss");
			Sex = "M";
			if (pat.Sex == 0)
			{
				Sex = "X";
			}
			else if (pat.Sex == 1)
			{
				Sex = "F";
			}
			PatientPhone = pat.Phone1;
			Weight = new XMLPatient.XMLWeight();
			Height = new XMLPatient.XMLHeight();
			if (pat.Weight != 0.0)
			{
				// The cast truncates, so 72.8 kg is written as "72". A zero weight or height
				// leaves value and unit empty, and read then skips it because the unit is not "kg"
				// or "cm".
				Weight.value = string.Format("{0}", (int)pat.Weight);
				Weight.unit = "kg";
			}
			if (pat.Height != 0.0)
			{
				Height.value = string.Format("{0}", (int)pat.Height);
				Height.unit = "cm";
			}
			// When these are "" the fields are never assigned by this constructor and stay null,
			// so the serializer emits no element for them.
			if (pat.Medications != "")
			{
				Medications = pat.Medications;
			}
			if (pat.Indications != "")
			{
				Indications = pat.Indications;
			}
			if (pat.MRNNumber != "")
			{
				MedicalRecordNumber = pat.MRNNumber;
			}
		}
		/// <summary>
		/// The value and unit are attributes of the Weight element; XMLHeight has the same layout.
		/// </summary>
		public class XMLWeight
		{
			[XmlAttribute]
			public string value;
			[XmlAttribute]
			public string unit;

			public XMLWeight()
			{
				value = "";
				unit = "";
			}
		}
		public class XMLHeight
		{
			[XmlAttribute]
			public string value;
			[XmlAttribute]
			public string unit;

			public XMLHeight()
			{
				value = "";
				unit = "";
			}
		}
	}
	public class Examination
	{
		public class Measurement
		{
			public string QRSAxis;
			public string PAxis;
			public string TAxis;
			public string QRS;
			public string P;
			public string PR;
			public string QT;
			public string QTc;
			public string RR;
			public string HR;

			public Measurement()
			{
				QRSAxis = "";
				PAxis = "";
				TAxis = "";
				QRS = "";
				P = "";
				PR = "";
				QT = "";
				QTc = "";
				RR = "";
				HR = "";
			}

			/// <summary>
			/// Reads fixed positions of f.m_strParams: 5 HR, 6 QRS, 7 P, 8 PR, 9 PAxis, 10 QRSAxis,
			/// 11 TAxis, 12 QT, 13 QTc and 17 RR. A stored -1 becomes "None", and any other number
			/// is copied as text. A non-numeric entry throws and stops every assignment after it,
			/// including HR, which is checked last; those fields then keep "".
			/// </summary>
			public Measurement(Fileformat f)
			{
				try
				{
					QRSAxis = "";
					PAxis = "";
					TAxis = "";
					QRS = "";
					P = "";
					PR = "";
					QT = "";
					QTc = "";
					RR = "";
					HR = "";
					if (f.m_strNum >= 6 && !f.m_strParams[6].Equals(""))
					{
						QRS = ((Convert.ToInt32(f.m_strParams[6]) == -1) ? "None" : f.m_strParams[6]);
					}
					if (f.m_strNum >= 7 && !f.m_strParams[7].Equals(""))
					{
						P = ((Convert.ToInt32(f.m_strParams[7]) == -1) ? "None" : f.m_strParams[7]);
					}
					if (f.m_strNum >= 8 && !f.m_strParams[8].Equals(""))
					{
						PR = ((Convert.ToInt32(f.m_strParams[8]) == -1) ? "None" : f.m_strParams[8]);
					}
					if (f.m_strNum >= 9 && !f.m_strParams[9].Equals(""))
					{
						PAxis = ((Convert.ToInt32(f.m_strParams[9]) == -1) ? "None" : f.m_strParams[9]);
					}
					if (f.m_strNum >= 10 && !f.m_strParams[10].Equals(""))
					{
						QRSAxis = ((Convert.ToInt32(f.m_strParams[10]) == -1) ? "None" : f.m_strParams[10]);
					}
					if (f.m_strNum >= 11 && !f.m_strParams[11].Equals(""))
					{
						TAxis = ((Convert.ToInt32(f.m_strParams[11]) == -1) ? "None" : f.m_strParams[11]);
					}
					if (f.m_strNum >= 12 && !f.m_strParams[12].Equals(""))
					{
						QT = ((Convert.ToInt32(f.m_strParams[12]) == -1) ? "None" : f.m_strParams[12]);
					}
					if (f.m_strNum >= 13 && !f.m_strParams[13].Equals(""))
					{
						QTc = ((Convert.ToInt32(f.m_strParams[13]) == -1) ? "None" : f.m_strParams[13]);
					}
					if (f.m_strNum >= 17 && !f.m_strParams[17].Equals(""))
					{
						RR = ((Convert.ToInt32(f.m_strParams[17]) == -1) ? "None" : f.m_strParams[17]);
					}
					if (f.m_strNum >= 5 && !f.m_strParams[5].Equals(""))
					{
						HR = ((Convert.ToInt32(f.m_strParams[5]) == -1) ? "None" : f.m_strParams[5]);
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// One diary row, with its time in the 14-digit date form; read turns these back into
		/// DiaryObject entries.
		/// </summary>
		public class Task
		{
			public string RID;
			public string TimeStamp;
			public string Symptom;
			public string Activity;

			public Task()
			{
				RID = "";
				TimeStamp = "";
				Symptom = "";
				Activity = "";
			}

			public Task(DiaryObject d_obj)
			{
				RID = d_obj.RowID.ToString();
				TimeStamp = d_obj.TimeStamp.ToString("yyyyMMddHHmmss");
				Symptom = d_obj.Symptom;
				Activity = d_obj.Activity;
			}
		}

		[XmlAttribute]
		public string TestType;
		public string TestDate;
		public string HospitalName;
		public string SupervisingPhysician;
		public string CustomerID;
		public string ReferringPhysician;
		public string Order;
		public string Duration;
		public string Technician;
		public string Conclusions;
		public string ReadingPhysician;
		public string Tachycardia;
		public string Bradycardia;
		public string Pause;
		public string EstimatedRecordLength;
		public string VisitNumber;
		public Task[] TestDiary;
		public Measurement Measurements;
		public string Interpetation;

		public Examination()
		{
			TestType = "";
			TestDate = "";
			HospitalName = "";
			SupervisingPhysician = "";
			CustomerID = "";
			ReferringPhysician = "";
			Order = "";
			Duration = "";
			Conclusions = "";
			Technician = "";
			ReadingPhysician = "";
			Tachycardia = "";
			Bradycardia = "";
			Pause = "";
			EstimatedRecordLength = "";
			VisitNumber = "";
			Interpetation = "";
		}

		/// <summary>
		/// All steps run inside one try, so an exception leaves every field not yet assigned as
		/// null, since this constructor sets no defaults.
		/// </summary>
		public Examination(Test test, Fileformat f)
		{
			try
			{
				TestType = Common.getStringType(test.Type);
				Examination examination = this;
				DateTime testDateTime = test.TestDateTime;
				examination.TestDate = testDateTime.ToString("yyyyMMddHHmmss");
				HospitalName = test.Location;
				// An empty Location falls back to AnalysisCenter.
				if (HospitalName.Equals(""))
				{
					HospitalName = test.AnalysisCenter;
				}
				SupervisingPhysician = test.Physician;

				Examination examination2 = this;
				uint customerID = test.CustomerID;
				examination2.CustomerID = customerID.ToString();
				ReferringPhysician = test.RefPhysician;
				Order = test.Order;
				TimeSpan testDuration = test.TestDuration;
				// Each part is padded to two digits: 1 day, 2 h, 3 min and 4 s gives "01020304",
				// the layout read takes apart with fixed substrings.
				Duration = string.Format("{0:D2}{1:D2}{2:D2}{3:D2}", testDuration.Days, testDuration.Hours, testDuration.Minutes, testDuration.Seconds);
				// Trailing newlines are removed first, then trailing carriage returns, so
				// "text\r\n" becomes "text".
				Conclusions = test.Description.TrimEnd('\n');
				Conclusions = Conclusions.TrimEnd('\r');
				Technician = test.Technician;
				ReadingPhysician = test.ReportPhysician;
				Examination examination3 = this;
				int num = test.Tachycardia;
				examination3.Tachycardia = num.ToString();
				Examination examination4 = this;
				num = test.Bradycardia;
				examination4.Bradycardia = num.ToString();
				Pause = test.Pause.ToString();
				testDuration = test.TestEstimatedDuration;
				EstimatedRecordLength = string.Format("{0:D2}{1:D2}{2:D2}{3:D2}", testDuration.Days, testDuration.Hours, testDuration.Minutes, testDuration.Seconds);

				VisitNumber = test.VisitNumber;
				// For type 0, f must be a FileFormatRest; then Conclusions is replaced by its
				// TestRem. Any other subclass throws on the cast, the catch swallows it, and the
				// diary is not copied.
				if (test.Type == 0)
				{
					Measurements = new Measurement(f);
					Interpetation = ((FileFormatRest)f).TestInterp;
					Conclusions = ((FileFormatRest)f).TestRem;
				}
				if (f.m_diaryArray != null && f.m_diaryArray.Length != 0)
				{
					// Diary entries keep their order, one Task per DiaryObject.
					TestDiary = new Task[f.m_diaryArray.Length];
					int num2 = 0;
					DiaryObject[] diaryArray = f.m_diaryArray;
					foreach (DiaryObject d_obj in diaryArray)
					{
						TestDiary[num2] = new Task(d_obj);
						num2++;
					}
				}
			}
			catch
			{
			}
		}
	}
	/// <summary>
	/// The copy constructor builds new Report and ReadyAlert objects from the source instead of
	/// sharing them.
	/// </summary>
	public class CallbackInfo
	{
		[XmlAttribute]
		public string Organisation;
		public string ContactPerson;
		public string PostalAddress;
		public string PhoneNumber;
		public string Fax;
		public string MobilePhone;
		public string EmailAddress;
		public Report ReturnReport;
		public ReadyAlert ReportReadyAlert;

		public CallbackInfo()
		{
			Organisation = "";
			ContactPerson = "";
			PostalAddress = "";
			PhoneNumber = "";
			Fax = "";
			MobilePhone = "";
			EmailAddress = "";
			ReturnReport = new Report();
			ReportReadyAlert = new ReadyAlert();
		}

		public CallbackInfo(string org, string contP, string address, string phone, string fax, string mobPhone, string email, bool repFax, bool repMail, bool repEmail, bool alertCall, bool alertEmail, bool alertSMS)
		{
			Organisation = org;
			ContactPerson = contP;
			PostalAddress = address;
			PhoneNumber = phone;
			Fax = fax;
			MobilePhone = mobPhone;
			EmailAddress = email;
			ReturnReport = new Report(repFax, repMail, repEmail);
			ReportReadyAlert = new ReadyAlert(alertCall, alertEmail, alertSMS);
		}

		public CallbackInfo(CallbackInfo cbl)
		{
			Organisation = cbl.Organisation;
			ContactPerson = cbl.ContactPerson;
			PostalAddress = cbl.PostalAddress;
			PhoneNumber = cbl.PhoneNumber;
			Fax = cbl.Fax;
			MobilePhone = cbl.MobilePhone;
			EmailAddress = cbl.EmailAddress;
			ReturnReport = new Report(cbl.ReturnReport);
			ReportReadyAlert = new ReadyAlert(cbl.ReportReadyAlert);
		}
	}
}
