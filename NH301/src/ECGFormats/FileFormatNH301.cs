/*
 * Two adapters that turn recorder files into the shared Fileformat fields. FileFormatNH301.read
 * deserializes a LORVITO IOData object from FileName and copies typed values from its patient and
 * study dictionaries into base-class fields. FileFormatNH301.write then puts a subset of those
 * fields back into the same object and serializes all of it to FileName. Because write works on
 * the object that read kept, read must run first; otherwise write saves nothing. FileFormatNR
 * copies header values from an NR recorder reader and records whether the file is in ECG Plus
 * mode, and GetECGTestsList and ExtractECGTest act only in that mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Linq;
using EvdaTix;
using EMSDB;

namespace ECGFormats
{
    /// <summary>
    /// Keeps the whole deserialized LORVITO object, so write changes only the keys it assigns and
    /// every other key read from the file is saved back unchanged.
    /// </summary>
    public class FileFormatNH301 : Fileformat
    {
        /// <summary>
        /// Starts empty and is filled by read only when the study SourceFileName key holds a
        /// string; write does not store it back.
        /// </summary>
        private string m_SourceFileName;

        /// <summary>
        /// Null until read runs. write uses it as the base for saving, and skips saving entirely
        /// while it is null.
        /// </summary>
        private LORVITO.IOData NH301Data;

        public FileFormatNH301(string fileName, int fileType)
            : base(fileName, fileType)
        {

            m_SourceFileName = "";

        }

        public string SourceFileName
        {
            get { return m_SourceFileName; }
            set { m_SourceFileName = value; }
        }

        /// <summary>
        /// Ignores br and param and deserializes from FileName by path. Each key is copied only
        /// when it is present and its boxed value has the expected runtime type; otherwise the
        /// field keeps whatever value it had before.
        /// </summary>
        protected override void read(BinaryReader br, int param)
        {
            // Read File Content
            NH301Data = LORVITO.HL4Reader.DeSerialize(FileName);

            // One out variable is reused for every lookup, so each test checks only the value from
            // its own TryGetValue call.
            object OutVal;

            //PatientDetails
            if (NH301Data.patientPropertiesDictionary.TryGetValue(LORVITO.PatientDetailsKeyWords.FirstName, out OutVal) && OutVal is string)
            {
                Patient.FirstName = (OutVal as string);
            }

            if (NH301Data.patientPropertiesDictionary.TryGetValue(LORVITO.PatientDetailsKeyWords.LastName, out OutVal) && OutVal is string)
            {
                Patient.LastName = (OutVal as string);
            }

            if (NH301Data.patientPropertiesDictionary.TryGetValue(LORVITO.PatientDetailsKeyWords.ID, out OutVal) && OutVal is string)
            {
                Patient.IDNumber = (OutVal as string);
            }

            // The is int test matches the exact boxed type, so a weight stored as a long or a
            // double is skipped rather than converted. Height below follows the same rule.
            if (NH301Data.patientPropertiesDictionary.TryGetValue(LORVITO.PatientDetailsKeyWords.Weight, out OutVal) && OutVal is int)
            {
                Patient.Weight = (int)OutVal;
            }

            if (NH301Data.patientPropertiesDictionary.TryGetValue(LORVITO.PatientDetailsKeyWords.Height, out OutVal) && OutVal is int)
            {
                Patient.Height = (int)OutVal;
            }
			
            // Gender is taken whenever the key exists. Male and Female map to the matching
            // constants, and any other enum value gives SEXUNDEFINED.
            if (NH301Data.patientPropertiesDictionary.TryGetValue(LORVITO.PatientDetailsKeyWords.Gender, out OutVal))
            {
                if ((LORVITO.Genders)OutVal == LORVITO.Genders.Male)
                {
                    Patient.Sex = Common.SEXMALE;
                }
                else if ((LORVITO.Genders)OutVal == LORVITO.Genders.Female)
                {
                    Patient.Sex = Common.SEXFEMALE;
                }
                else
                {
                    Patient.Sex = Common.SEXUNDEFINED;
                }
            }

            if (NH301Data.patientPropertiesDictionary.TryGetValue(LORVITO.PatientDetailsKeyWords.Address, out OutVal) && OutVal is string)
            {
                Patient.Address = OutVal as string;
            }

            if (NH301Data.patientPropertiesDictionary.TryGetValue(LORVITO.PatientDetailsKeyWords.DateOfBirth, out OutVal) && OutVal is DateTime)
            {
                Patient.BirthDate = (DateTime)OutVal;
            }

            // The value goes to the base Medications field.
            if (NH301Data.patientPropertiesDictionary.TryGetValue(LORVITO.PatientDetailsKeyWords.Medications, out OutVal) && OutVal is string)
            {
                Medications = (string)OutVal;
            }

            if (NH301Data.patientPropertiesDictionary.TryGetValue(LORVITO.PatientDetailsKeyWords.RefDepartment, out OutVal) && OutVal is string)
            {
                RefDepart = (string)OutVal;
            }

            if (NH301Data.patientPropertiesDictionary.TryGetValue(LORVITO.PatientDetailsKeyWords.RefPhysician, out OutVal) && OutVal is string)
            {
                RefPhys = (string)OutVal;
            }

            if (NH301Data.patientPropertiesDictionary.TryGetValue(LORVITO.PatientDetailsKeyWords.AcquisitionClinic, out OutVal) && OutVal is string)
            {
                HospName = (string)OutVal;
            }

            //StudyDetails
            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.AnalysisClinic, out OutVal) && OutVal is string)
            {
                AnalysisHospName = (string)OutVal;
            }

            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.HospAddress, out OutVal) && OutVal is string)
            {
                HospAddr = (string)OutVal;
            }

            // The study ReportConditions text is stored in PhysName.
            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.ReportConditions, out OutVal) && OutVal is string)
            {
                PhysName = (string)OutVal;
            }

            // HospDoctor is copied from PhysName whether or not the lookup above found a value, so
            // it can receive a PhysName set earlier.
            HospDoctor = PhysName;

            // ReportPhysician is stored in TechName, and the study RefPhysician below is stored in
            // ReportPhys; these pairings are the ones the code uses.
            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.ReportPhysician, out OutVal) && OutVal is string)
            {
                TechName = (string)OutVal;
            }

            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.RefPhysician, out OutVal) && OutVal is string)
            {
                ReportPhys = (string)OutVal;
            }

            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.Category, out OutVal) && OutVal is string)
            {
                Category = (string)OutVal;
            }

            // The int is narrowed to Int16. In an unchecked context a value above 32767 wraps, so
            // 40000 becomes -25536.
            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.ReportNumber, out OutVal) && OutVal is int)
            {
                ReportNumber = (Int16)(int)OutVal;
            }

            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.ReportTime, out OutVal) && OutVal is DateTime)
            {
                ReportDate = (DateTime)OutVal;
            }

            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.TestStartTime, out OutVal) && OutVal is DateTime)
            {
                TestDateTime = (DateTime)OutVal;
            }

            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.SourceFileName, out OutVal) && OutVal is string)
            {
                m_SourceFileName = (string)OutVal;
            }

            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.OrderNumber, out OutVal) && OutVal is string)
            {
                m_orderNumber = (string)OutVal;
            }

            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.Indications, out OutVal) && OutVal is string)
            {
                Indications = (string)OutVal;
            }

            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.Description, out OutVal) && OutVal is string)
            {
                Description = (string)OutVal;
            }

            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.TestDuration, out OutVal) && OutVal is TimeSpan)
            {
                TestDuration = (TimeSpan)OutVal;
            }

            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.TestEstimatedDuration, out OutVal) && OutVal is TimeSpan)
            {
                TestEstimatedDuration = (TimeSpan)OutVal;
            }

            //Diary
            if (NH301Data.diary != null)
            {
                // The array is sized to the diary count and then filled in enumeration order. When
                // diary is null, m_diaryArray is left as it was.
                m_diaryArray = new DiaryObject[NH301Data.diary.Count()];
                int iIndex = 0;
                foreach (LORVITO.DiaryEntry diaryEntry in NH301Data.diary)
                {
                    // Entries are numbered from 1 in order, so the third diary entry gets number
                    // 3. The second argument is always 0.
                    m_diaryArray[iIndex] = new DiaryObject((uint)(iIndex + 1), 0, diaryEntry.TimeStamp, diaryEntry.Symptom, diaryEntry.Activity, diaryEntry.IsEnabled, diaryEntry.EventGuid);
                    iIndex++;
                }
            }

            // Tachycardia threshold name search
            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.PhysicianTachycardia, out OutVal) && OutVal is int)
            {
                int iValue = (int)OutVal;
                Tachycardia = iValue;
            }

            // Bradycardia threshold name search
            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.PhysicianBradycardia, out OutVal) && OutVal is int)
            {
                int iValue = (int)OutVal;
                Bradycardia = iValue;
            }

            // Pause threshold name search
            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.PhysicianPause, out OutVal) && OutVal is int)
            {
                int iValue = (int)OutVal;
                // The stored int is divided by 1000.0 into a double, so 2500 becomes 2.5.
                Pause = iValue / 1000.0;
            }

            if (NH301Data.studyPropertiesDictionary.TryGetValue(LORVITO.StudyDetailsKeyWords.AnalyzingTechnician, out OutVal) && OutVal is string)
            {
                AnalyzingTechnician = (string)OutVal;
            }
        }

        /// <summary>
        /// Ignores rewrite. Only the keys assigned below are overwritten; every other key in
        /// NH301Data keeps the value that read loaded.
        /// </summary>
        protected override void write(BinaryWriter wr, bool rewrite)
        {
            try
            {
                // Closing the BinaryWriter also closes its underlying stream before HL4Writer
                // writes to FileName by path.
                wr.Close();
				
                // When read has not populated NH301Data, the method returns without writing and
                // without an error.
                if (NH301Data != null)
                {

                    NH301Data.patientPropertiesDictionary[LORVITO.PatientDetailsKeyWords.FirstName] = Patient.FirstName;
                    NH301Data.patientPropertiesDictionary[LORVITO.PatientDetailsKeyWords.LastName] = Patient.LastName;
                    NH301Data.patientPropertiesDictionary[LORVITO.PatientDetailsKeyWords.ID] = Patient.IDNumber;
                    // Weight and Height are stored as int so that read's is int check accepts them
                    // again on the next load.
                    NH301Data.patientPropertiesDictionary[LORVITO.PatientDetailsKeyWords.Weight] = (int)Patient.Weight;
                    NH301Data.patientPropertiesDictionary[LORVITO.PatientDetailsKeyWords.Height] = (int)Patient.Height;
                    
                    // Gender is overwritten only for male or female. An undefined sex leaves the
                    // Gender value loaded from the file in place.
                    if (Patient.Sex == Common.SEXMALE)
                    {
                        NH301Data.patientPropertiesDictionary[LORVITO.PatientDetailsKeyWords.Gender] = LORVITO.Genders.Male;
                    }
                    else if (Patient.Sex == Common.SEXFEMALE)
                    {
                        NH301Data.patientPropertiesDictionary[LORVITO.PatientDetailsKeyWords.Gender] = LORVITO.Genders.Female;
                    }
                    
                    NH301Data.patientPropertiesDictionary[LORVITO.PatientDetailsKeyWords.DateOfBirth] = Patient.BirthDate;
                    NH301Data.studyPropertiesDictionary[LORVITO.StudyDetailsKeyWords.HospAddress] = HospAddr;
                    NH301Data.patientPropertiesDictionary[LORVITO.PatientDetailsKeyWords.Medications] = Patient.Medications;
                    NH301Data.patientPropertiesDictionary[LORVITO.PatientDetailsKeyWords.RefDepartment] = RefDepart;
                    NH301Data.patientPropertiesDictionary[LORVITO.PatientDetailsKeyWords.RefPhysician] =  RefPhys;
                    NH301Data.patientPropertiesDictionary[LORVITO.PatientDetailsKeyWords.AcquisitionClinic] = HospName;
                    NH301Data.studyPropertiesDictionary[LORVITO.StudyDetailsKeyWords.AnalysisClinic] = AnalysisHospName;

                    // Serializes the whole object, so the file keeps every key that read found,
                    // including the ones this method never sets.
                    LORVITO.HL4Writer.Serialize(FileName, NH301Data);
                }
            }
            catch (Exception ee)
            {
                // Any failure is rethrown as a plain Exception that carries only the message text.
                // The original exception type and stack are not attached as an inner exception.
                throw new Exception("Exception in FileFormatNH301 write:" + ee.Message);
            }

        }

    }

    /// <summary>
    /// Reads header data through an NR recorder reader and can split an ECG Plus file into separate
    /// per-test Fileformat objects.
    /// </summary>
    public class FileFormatNR : FileFormatHolter
    {
        /// <summary>
        /// Created in the constructor from the same file name. GetECGTestsList, ExtractECGTest and
        /// the end of read cast it to NR_RecorderDataReader, so they depend on it being that type.
        /// </summary>
        public NH301.IO.DataReader m_dataReader;

        /// <summary>
        /// Stays false until read sets it. GetECGTestsList and ExtractECGTest do nothing useful
        /// while it is false.
        /// </summary>
        public bool m_ecgPlusMode = false;


        public FileFormatNR(string fileName, int fileType) : base(fileName, fileType)
        {
            m_dataReader = new NH301.IO.NR_Recorder.Record.NR_RecorderDataReader(fileName);
            m_ecgPlusMode = false;
        }


        /// <summary>
        /// Read NR file
        /// Open the file with ECG Plus parsing if needed ("ECG PLUS Mode.")
        /// Write all values regularly, and if "ECG Plus Mode", set a flag to indicate that this is the case, and 
        /// the caller set then check the flag and call GetTestsList
        /// </summary>
        protected override void read(BinaryReader br, int param)
        {
            // Ignores br and param; every value comes from m_dataReader.
            Patient.LastName = m_dataReader.LastName;
            Patient.FirstName = m_dataReader.FirstName;
            Patient.IDNumber = m_dataReader.ID;
            // DOB can be null, in which case BirthDate keeps its previous value.
            if (m_dataReader.DOB != null)
            {
                Patient.BirthDate = (DateTime)m_dataReader.DOB;
            }
            // Sex is reset to undefined first, so a gender other than Male or Female never leaves
            // an older value in place.
            Patient.Sex = Common.SEXUNDEFINED;
            if (m_dataReader.Gender == NH301.Data.Genders.Female)
            {
                Patient.Sex = Common.SEXFEMALE;
            }
            else if (m_dataReader.Gender == NH301.Data.Genders.Male)
            {
                Patient.Sex = Common.SEXMALE;
            }
            // BaseDateTime is used only when its year is later than the year of the default date,
            // so an unset time does not replace TestDateTime.
            if (m_dataReader.BaseDateTime.Year > Common.DEFAULTDATETIME.Year)
            {
                TestDateTime = m_dataReader.BaseDateTime;
            }

            // Sample rate, length, channel count and resolution override the defaults only when
            // they are positive.
            if (m_dataReader.SampleRate > 0)
            {
                SampleRate = m_dataReader.SampleRate;
            }
            if (m_dataReader.ChannelLength > 0)
            {
                TestSmp = (int)m_dataReader.ChannelLength;
            }

            if (m_dataReader.RecorderSerial != null)
            {
                // The same serial string is stored in both serial fields.
                RecorderSerialNumber = RecorderSerial = m_dataReader.RecorderSerial;
            }

            if (m_dataReader.Order != null)
            {
                Order = m_dataReader.Order;
            }

            if (m_dataReader.RecorderModel != null)
            {
                DevString = m_dataReader.RecorderModel;
            }

            if (m_dataReader.Channels > 0)
            {
                m_nNumChannels = (short)m_dataReader.Channels;
            }

            if (m_dataReader.Resolution > 0)
            {
                m_nResolution = (short)m_dataReader.Resolution;
            }

            // Runs after the channel count and resolution have been copied from the reader.
            initPlanData();
            // The ECG Plus flag is set last; callers check it before calling GetECGTestsList.
            m_ecgPlusMode = ((NH301.IO.NR_Recorder.Record.NR_RecorderDataReader)m_dataReader).IsECGPlusMode;
        }

        /// <summary>
        /// If the file is ECG PLUS MODE, return a list of FileFormatRest which represent each ECG
        /// else, an empty list
        /// </summary>
        public List<Fileformat> GetECGTestsList()
        {
            // The list is created before any work starts. A caller gets an empty list in NR mode
            // or when the reader returns null, and after an exception it gets the entries added so
            // far.
            List<Fileformat> ecgTestList = null;
            List<NH301.IO.NR_Recorder.Record.ECGTest> ecgTests = null;
            Fileformat f;
            int i = 0;
            try
            {
                ecgTestList = new List<Fileformat>();
                if (m_ecgPlusMode == true)
                {
                    ecgTests = new List<NH301.IO.NR_Recorder.Record.ECGTest>();
                    ecgTests = ((NH301.IO.NR_Recorder.Record.NR_RecorderDataReader)m_dataReader).GetECGTestsList();
                    if (ecgTests != null)
                    {
                        foreach (var ecgTest in ecgTests)
                        {
                            // Each test becomes its own FileFormatRest with an empty file name and
                            // type 0. TestSmp stays 0 unless the test carries user data.
                            f = new FileFormatRest("", 0);
                            f.TestSmp = 0;
                            if (ecgTest.UserData.HasUserData)
                            {
                                f.Patient.IDNumber = ecgTest.UserData.PatientID;
                                f.Patient.LastName = ecgTest.UserData.LastName;
                                f.Patient.FirstName = ecgTest.UserData.FirstName;
                                // The birth date is accepted only when its year is after the
                                // default year, it differs from the ECG Plus default date, and it
                                // lies in the past.
                                if (ecgTest.UserData.BirthDate.Year > Common.DEFAULTDATETIME.Year
                                        && ecgTest.UserData.BirthDate != Common.DEFAULTDATETIMEECGPLUS
                                            && ecgTest.UserData.BirthDate < DateTime.Now)
                                {
                                    f.Patient.BirthDate = ecgTest.UserData.BirthDate;
                                }
                                f.Patient.Sex = Common.SEXUNDEFINED;
                                if (ecgTest.UserData.Gender == NH301.Data.Genders.Female)
                                {
                                    f.Patient.Sex = Common.SEXFEMALE;
                                }
                                else if (ecgTest.UserData.Gender == NH301.Data.Genders.Male)
                                {
                                    f.Patient.Sex = Common.SEXMALE;
                                }
                                if (ecgTest.UserData.Weight > 0)
                                {
                                    f.Patient.Weight = ecgTest.UserData.Weight;
                                }
                                if (ecgTest.UserData.Height > 0)
                                {
                                    f.Patient.Height = ecgTest.UserData.Height;
                                }
                                // Order, technician, physicians and clinic are copied as they are,
                                // without null or empty checks.
                                f.Order = ecgTest.UserData.OrderID;
                                f.TechName = ecgTest.UserData.Technician;
                                f.RefPhys = ecgTest.UserData.ReferringMD;
                                f.PhysName = ecgTest.UserData.Physician;
                                f.HospName = ecgTest.UserData.Clinic;
                                // A start time in the future is ignored, and TestDateTime keeps
                                // its default.
                                if (ecgTest.UserData.TestStartTime < DateTime.Now)
                                {
                                    f.TestDateTime = ecgTest.UserData.TestStartTime;
                                }
                                f.TestSmp = (int)ecgTest.ECGSampleLength;
                            }
                            else//no user data
                            {

                                // Without user data, the GUID creation time stands in for the test
                                // time, but only when it is in the past.
                                if(ecgTest.GuidCreationTime < DateTime.Now)
                                {
                                    f.TestDateTime = ecgTest.GuidCreationTime;
                                }
                                // i counts every test, with or without user data, so only the
                                // first entry in the list can inherit the patient identity that
                                // read loaded from the NR header.
                                if(i==0)// we found out that there is always 1 guid (probably header)without user data
                                {
                                    f.Patient.IDNumber = this.Patient.IDNumber;
                                    f.Patient.LastName = this.Patient.LastName;
                                    f.Patient.FirstName = this.Patient.FirstName;
                                    f.Patient.BirthDate = this.Patient.BirthDate;
                                    f.Patient.Sex = this.Patient.Sex;
                                }

                            }
                            // These fields are set for every test. SampleRate comes from this
                            // object, so it holds the value read stored, or the default when read
                            // found none.
                            f.GID = ecgTest.UniqueID;
                            f.TotalLeadNum = ecgTest.NumberOfECGCalculatedChannels;
                            f.SampleRate = this.SampleRate;
                            f.m_nResolution = (short)m_dataReader.Resolution;//copy resolution from NR file
                            ecgTestList.Add(f);
                            // i advances once per test, keeping it equal to the index of the next
                            // entry in ecgTestList.
                            i++;
                        }
                    }

                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine("ERROR: GetECGTestsList Exception in reading NR(Plus): " + e.Message);
            }
            return ecgTestList;
        }

        /// <summary>
        /// Write ECGTest to NH301 file format 
        /// </summary>
        public bool ExtractECGTest(Guid gid, string fileName, out int ecgLength)
        {
            // ecgLength is set to 0 before anything else, so the NR-mode path returns false with a
            // length of 0.
            ecgLength = 0;
            try
            {
                if (m_ecgPlusMode == true)
                {
                    // Delegates to the reader, which writes the test with the matching GUID to
                    // fileName and reports its length.
                    return ((NH301.IO.NR_Recorder.Record.NR_RecorderDataReader)m_dataReader).ExtractECGTest(gid, fileName, out ecgLength);
                }
                else//NH mode, do nothing
                {
                    return false;
                }

            }
            catch (Exception e)
            {
                // Exceptions are logged to Trace and turned into a false result instead of being
                // passed to the caller.
                System.Diagnostics.Trace.WriteLine("ERROR: ECGExtractTestFromNRPlus Exception in reading NR(Plus): " + e.Message);
                return false;
            }
        }

    }

}
