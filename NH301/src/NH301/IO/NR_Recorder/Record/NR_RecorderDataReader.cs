/*
 * Reads a recorder data file into the shared DataReader properties. The header is read in 512-byte
 * blocks up to the first block whose section GUID is Section5, split into sections by the length
 * field each section carries, and each section's parser fills patient, device and signal fields.
 * Section5 is then parsed from the file at the header's byte length, and its allocation table
 * gives an approximate channel length. A header-only read may refine that length from the last RTC
 * event found by Section6, while a full read has Section6 fill new sample buffers, pacer signals,
 * length and sample rate. The ECG-plus methods need Sections 0, 1 and 5 and the first ECG test
 * from Section3, so they only work after a constructor has parsed the header.
 */
using System.Runtime.CompilerServices;
using System;
using NH301.Configuration;
using NH301.Data;
using NH301.IO.NR_Recorder.Record.GUID;
using NH301.IO.NR_Recorder.Record.Password;
using NH301.IO.NR_Recorder.Record.Section0;
using NH301.IO.NR_Recorder.Record.Section1;
using NH301.IO.NR_Recorder.Record.Section2;
using NH301.IO.NR_Recorder.Record.Section3;
using NH301.IO.NR_Recorder.Record.Section4;
using NH301.IO.NR_Recorder.Record.Section5;
using NH301.IO.NR_Recorder.Record.Section6;
using NH301.Data.Static;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using static NH301.Enums;
using System.Globalization;

namespace NH301.IO.NR_Recorder.Record
{
    public class NR_RecorderDataReader : DataReader
    {
        #region Private Fields

        /// <summary>
        /// Created when Section0 is parsed and passed to each Section2 parser, so Section0 must
        /// come before Section2 in the header. ResetSections does not clear it, so on a first read
        /// it is null until Section0 appears.
        /// </summary>
        private PasswordManager _passwordManager;

        /// <summary>
        /// Set as an out value by every Section3 parse, even when that section is dropped for
        /// having no user data. It is passed to Section6 both for event reading and for the full
        /// parse.
        /// </summary>
        private ECGTest m_firstECGTest;

        #endregion Private Fields

        #region Static Properties

        public static string FileExtention
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "NRF"; }
        }

        
        /// <summary>
        /// Combines the label and the extension above, giving "NR Recorder (*.NRF)".
        /// </summary>
        public static string FullFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Format("{0} (*.{1})", "NR Recorder", FileExtention); }
        }

        public static string VolumeLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "NHR"; }
        }

        #endregion Static Properties

        #region Public Properties
        private Section0Manager _section0;
        private Section5Manager _section5;
        private Section6Manager _section6;

        public Section0Manager Section0
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _section0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                _section0 = value;
            }
        }

        /// <summary>
        /// Replaced by ResetSections at each header parse. Index 0 is the entry every consumer of
        /// Section1 data reads, so later entries are stored but unused.
        /// </summary>
        private List<Section1Manager> _sections1;
        public List<Section1Manager> Sections1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _sections1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                _sections1 = value;
            }
        }

        private List<Section2Manager> _sections2;
        public List<Section2Manager> Sections2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _sections2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                _sections2 = value;
            }
        }

        private List<Section3Manager> _sections3;
        public List<Section3Manager> Sections3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _sections3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                _sections3 = value;
            }
        }

        private List<Section4Manager> _sections4;
        public List<Section4Manager> Sections4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _sections4;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                _sections4 = value;
            }
        }

        public Section5Manager Section5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _section5;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                _section5 = value;
            }
        }

        /// <summary>
        /// False when no Section0 has been parsed, so the ECG-plus methods below return early
        /// instead of dereferencing null.
        /// </summary>
        public bool IsECGPlusMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Section0 !=null && Section0.IsRecorderInECGPlusMode();
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<ECGTest> GetECGTestsList()
        {
            // Each call re-reads the events from the file, which replaces Section6 and Symptoms
            // and yields a fresh list. Null here means the recorder is not in ECG-plus mode; a
            // null list from Section6 is passed through unchanged.
            if (!IsECGPlusMode)
                return null;
            ReadEvents();
            return Section6?.ECGPlusTestsCollection;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReadEvents() {
            // Needs Sections1[0], Section5 and m_firstECGTest from a header parse, and an empty
            // Sections1 makes the index throw. Any Section6 left by a full read is discarded here.
            Section6 = new Section6Manager();
            Symptoms = new List<SymptomDescriptor>();
            Section6.ReadEvents(FileName,  Sections1[0], Section5, m_firstECGTest, Symptoms);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ExtractECGTest(Guid uniqueID, string outputPath, out int ecgTestLength)
        {
            // Only tests already listed in Section6 can be extracted, so GetECGTestsList or a full
            // read must run first. Otherwise, or when the ID is not found, this returns false with
            // ecgTestLength 0 and nothing is extracted.
            ecgTestLength = 0;
            if (!IsECGPlusMode)
                return false;
            if (Section6 == null || Section6.ECGPlusTestsCollection == null || Section6.ECGPlusTestsCollection.Count == 0)
            {
                return false;
            }
            // FirstOrDefault takes the first match, so if two tests share an ID only the earlier
            // one can be extracted.
            var test = Section6.ECGPlusTestsCollection.Where(t => t.UniqueID == uniqueID).FirstOrDefault();
            if (test == null)
            {
                return false;
            }
            return Section6.ExtractECGRawData(FileName, Section0, Sections1[0], Section5, outputPath,test, out ecgTestLength);
        }

        public Section6Manager Section6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _section6;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                _section6 = value;
            }
        }

        #endregion Public Properties

        [MethodImpl(MethodImplOptions.NoInlining)]
        public NR_RecorderDataReader(string fileName, bool isReadHeaderOnly, bool isApproximateChannelLength = true)
        {
            // A parse failure throws out of the constructor, and WriteLog runs only after a
            // successful read. isApproximateChannelLength matters only when isReadHeaderOnly is
            // true.
            FileName = fileName;
            CheckFileExistance();
            if (isReadHeaderOnly)
            {
                ReadRecordHeadersAndDetermineChannelLength(isApproximateChannelLength);
            }
            else
            {
                ReadWholeRecord();
            }
            WriteLog();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public NR_RecorderDataReader(string fileName)
        {
            // Follows the same steps as the approximate header-only path. Section6 is never
            // created here, so ExtractECGTest returns false until GetECGTestsList builds it.
            FileName = fileName;
            CheckFileExistance();
            ReadRecordHeader();
            WriteLog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteLog()
        {
            // Logged values are the base-class properties set by the section parsers. Channels
            // reads 12 after a full read of an 8-channel record, because InitChannelsSource
            // changes it.
            Trace.WriteLine("NRFReader report:");
            Trace.WriteLine(String.Format("\t{0}:{1}", Consts.size56353230c0794d6e8624d704c003bb9f, RecorderModel));
            Trace.WriteLine(String.Format("\t{0}:{1}", Consts.size1abfa5e824ab4d89b9f5eac856bf7bb2, RecorderSerial));
            Trace.WriteLine(String.Format("\t{0}:{1}", Consts.size7ba895315cd344e99c020706dbe32c92, FileName));
            Trace.WriteLine(String.Format("\t{0}:{1}", Consts.size0c45e18d3c9947e5aedb9cbe2ad87b49, Channels));
            Trace.WriteLine(String.Format("\t{0}:{1}", Consts.sized330f295bffc488aae43f486a0aac349, Resolution));
            Trace.WriteLine(String.Format("\t{0}:{1}", Consts.size009926bcd278497aaa33fc8893e709f7, SampleRate));
            Trace.WriteLine(Consts.sizefa47547f86834184bb911020748e9e7c);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckFileExistance()
        {
            // Checked before any field other than FileName is set, so a missing path fails with
            // FileNotFoundException before any parsing starts.
            if (!File.Exists(FileName))
            {
                throw new FileNotFoundException(Consts.size07e327eda9914bd9874b24a865a75f83);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReadRecordHeadersAndDetermineChannelLength(bool isApproximateChannelLength)
        {
            int readByte = 0;
            var headerBytes = ReadRecordHeaderByteArray();
            ParseHeaderSections(headerBytes);
            // Section5 starts right after the header blocks, so the header's byte length is its
            // file offset. For example, three 512-byte header blocks put Section5 at offset 1536.
            readByte += headerBytes.Length;
            Section5 = new Section5Manager();
            Section5.Parse(FileName, readByte, false);
            // The approximate length is always computed first. RefineChannelLength only takes the
            // minimum of it and a cap, so it can lower the length but never raise it. Section6 has
            // to exist before RefineChannelLength calls into it.
            if (isApproximateChannelLength)
                SetApproximateChannelLength();
            else
            {
                Section6 = new Section6Manager();
                SetApproximateChannelLength();
                RefineChannelLength();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReadRecordHeader()
        {
            var headerBytes = ReadRecordHeaderByteArray();
            ParseHeaderSections(headerBytes);
            Section5 = new Section5Manager();
            Section5.Parse(FileName, headerBytes.Length, false);
            SetApproximateChannelLength();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetApproximateChannelLength()
        {
            ulong maxSampleNumInATIndex = 0;
            foreach (var atSection in Section5.AllocTable.ATSections)
            {
                foreach (var atBlock in atSection.ATBlocks)
                {
                    foreach (var atIndex in atBlock.ATIndexes)
                    {
                        if (atIndex.SampleNumber > maxSampleNumInATIndex)
                            maxSampleNumInATIndex = atIndex.SampleNumber;
                    }
                }
            }
            ChannelLength = (long)(maxSampleNumInATIndex + 1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefineChannelLength()
        {
            // Returns pairs of sample count (Key) and clock time (Value). It relies on
            // BaseDateTime, which is set when Section0 is parsed.
            var baseTimeSamples =Section6.ParseToFindLastRTCEvent(FileName, Section5, Sections1[0]);
            // With two or more pairs, the rate is the last pair's samples divided by its seconds
            // since BaseDateTime, rounded up; 900000 samples 3600 s after the start give 250. With
            // fewer pairs, the configured recording rate is used instead.
            if (baseTimeSamples.Count > 1)
            {
                var lastBaseTimeSample = baseTimeSamples[baseTimeSamples.Count - 1];
                SampleRate = (int)Math.Ceiling(lastBaseTimeSample.Key / (lastBaseTimeSample.Value - BaseDateTime).TotalSeconds);
            }
            else
            {
                SampleRate = Section0.Settings.ECGRecordingSampleRate;
            }
            // Caps the length at rate × RecordTimeHours × 3600. For example, 250 × 24 × 3600 gives
            // 21,600,000 samples.
            ChannelLength = Math.Min(ChannelLength, SampleRate * Section0.Settings.RecordTimeHours * 3600);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReadWholeRecord()
        {
            // Unlike the header-only paths, the channel length and sample rate here come from
            // Section6's full parse rather than the allocation table.
            var headerBytes = ReadRecordHeaderByteArray();
            ParseHeaderSections(headerBytes);

            Section5 = new Section5Manager();
            Section5.Parse(FileName, headerBytes.Length, true);

            Section6 = new Section6Manager();
            
            // Buffers from an earlier read are disposed and replaced before parsing; the new pair
            // is then handed to Section6.Parse.
            if (FBuffer != null) { FBuffer.Dispose(); FBuffer = null;}
            if (NRFileData.OriginalNRFBuffer != null) { NRFileData.OriginalNRFBuffer.Dispose(); NRFileData.OriginalNRFBuffer = null; }
            FBuffer = new NRFileBuffer(0, "NR_Recorder");
            NRFileData.OriginalNRFBuffer = new NRFileBuffer(0, "NR_Recorderr");
            Symptoms = new List<SymptomDescriptor>();
            Section6.Parse(FileName, Section0, Sections1[0], Section5, FBuffer, NRFileData.OriginalNRFBuffer, m_firstECGTest, Symptoms);
            Pacer = Section6.PaceMakerDetectionSignals;
            ChannelLength = Section6.MinChannelLength;
            SampleRate = Section6.EstimatedSampleRate;

            // Runs last because it reads Channels and, for 8 channels, changes it to 12.
            InitChannelsSource();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckAppropriateRecordTimespan()
        {
            // Duration is ChannelLength divided by SampleRate, in seconds; 50,000,000 samples at
            // 500 give 100,000 s, about 1.16 days, which throws for 8 channels. Channel counts
            // other than 3 and 8 are never rejected.
            TimeSpan timeSpan = TimeSpan.FromSeconds((double)ChannelLength / SampleRate);
            if (timeSpan.TotalDays > 1 && Channels == 8 && SampleRate >= 500)
            {
                throw new Exception("Only 3chEvents ECG and Round2 ECG test can be more than a day length with 500s/c sample rate");
            }
            else if (timeSpan.TotalDays > 7 && Channels == 3 && SampleRate >= 250)
            {
                throw new Exception("Only 3ch Round1 ECG test can be more than a week length with 250s/c sample rate");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitChannelsSource()
        {
            // For 8 recorded channels the array holds 12 flags, eight true and four false at
            // indexes 2 to 5, and Channels is raised to 12 to match. Any count other than 3 or 8
            // leaves ChannelsSource as it was.
            if (Channels == 3)
            {
                ChannelsSource = new bool[] { true, true, true };
            }
            else if (Channels == 8)
            {
                ChannelsSource = new bool[] { true, true, false, false, false, false, true, true, true, true, true, true };
                Channels = 12;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AssignDataFromSection2()
        {
            
            // Always reads Sections2[0]. The birthday is tried with the current culture's general
            // parser first, then the exact patterns "yyyy. M. d." and "y. M. d."; if all three
            // fail, DOB and Age keep their earlier values.
            if (Sections2[0].PatientInfoDetails.ContainsKey(Section2DescriptorType.BirthDay))
            {
                DateTime birthday;
                var isSuccess = DateTime.TryParse(Sections2[0].PatientInfoDetails[Section2DescriptorType.BirthDay], out birthday);
                if (!isSuccess) { isSuccess = DateTime.TryParseExact(Sections2[0].PatientInfoDetails[Section2DescriptorType.BirthDay], "yyyy. M. d.", CultureInfo.CurrentCulture, DateTimeStyles.None, out birthday); }
                if (!isSuccess) { isSuccess = DateTime.TryParseExact(Sections2[0].PatientInfoDetails[Section2DescriptorType.BirthDay], "y. M. d.", CultureInfo.CurrentCulture, DateTimeStyles.None, out birthday); }

                if (isSuccess)
                {
                    DOB = birthday;
                    var age = DateTime.Today.Year - DOB.Value.Year;
                    // Age is the year difference, minus one if this year's birthday has not come
                    // yet. Someone born in June, checked in March 24 calendar years later, gets
                    // 23.
                    if (DOB > DateTime.Today.AddYears(-age)) age--;
                    Age = age.ToString();
                }
            }

            // A missing name or ID entry becomes an empty string and overwrites any earlier value.
            FirstName = Sections2[0].PatientInfoDetails.ContainsKey(Section2DescriptorType.FirstName) ?
                Sections2[0].PatientInfoDetails[Section2DescriptorType.FirstName] : String.Empty;
            LastName = Sections2[0].PatientInfoDetails.ContainsKey(Section2DescriptorType.LastName) ?
                Sections2[0].PatientInfoDetails[Section2DescriptorType.LastName] : String.Empty;
            ID = Sections2[0].PatientInfoDetails.ContainsKey(Section2DescriptorType.ID) ?
                Sections2[0].PatientInfoDetails[Section2DescriptorType.ID] : String.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AssignDataFromSection0()
        {
            RecorderSerial = Section0.Settings.RecorderSerialNumber.ToString();
            RecorderModel = Section0.Settings.RecorderModel.ToString();
            // RefineChannelLength measures RTC event times from this start time.
            BaseDateTime = Section0.RecordStartDateTime.StartDateTime;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AssignDataFromSection3()
        {
            // Only Sections3[0] is read, and when several entries share a type, the last one wins.
            if(Sections3.Count>0)
            {
                foreach (UserData ud in Sections3[0].UserDataArray)
                {
                    switch (ud.Type)
                    {
                        case DataType.Sex:
                            try
                            {
                                // Enum.Parse accepts a Genders member name or a numeric string and
                                // is case-sensitive. Any other text, or a null value, falls back
                                // to Undefined.
                                Gender = (Genders)Enum.Parse(typeof(Genders), ud.Value);
                            }
                            catch
                            {
                                Gender = Genders.Undefined;
                            }
                            
                            break ;
                        case DataType.OrderID:
                            Order = ud.Value;
                            break;
                        case DataType.Undefined:
                            // Entries of type Undefined are the ones stored as the test ID.
                            TestID = ud.Value;
                            break;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AssignDataFromSection1()
        {
            // First throws InvalidOperationException when Sections1[0] has no ECG descriptor.
            var ecgSection1Descriptor = Sections1[0].Section1Descriptors.Where(p => p.DescriptorType == Section1DescriptorType.ECG).First();
            SampleRate = (int)ecgSection1Descriptor.A2DRecordSampleRate;
            Channels = Sections1[0].NumberOfECGChannels;
            Resolution = ecgSection1Descriptor.A2DNumberOfBits;
            // Only unit code 1 with scale factors -3 and -6 is accepted; anything else throws.
            // ADU2mV is the LSB value divided by 1000, so 2.5 gives 0.0025. Range_mV is maximum
            // minus minimum, so -10 to 10 gives 20.
            if (ecgSection1Descriptor.PhysicalUnitsCode == 1 && ecgSection1Descriptor.PhysicalScaleFactor == -3 && ecgSection1Descriptor.A2DLSBScaleFactor == -6)
            {
                ADU2mV = ecgSection1Descriptor.A2DLSBValue / 1000.0f;
                Min_mV = ecgSection1Descriptor.PhysicalMinimum;
                Range_mV = ecgSection1Descriptor.PhysicalMaximum - ecgSection1Descriptor.PhysicalMinimum;
            }
            else
            {
                throw new Exception(Consts.size002807db6bc4430fafa1ee15c76df36d);
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ParseHeaderSections(byte[] headerBytes)
        {
            // Clears results of any earlier parse so the duplicate checks below count only this
            // header. _passwordManager and m_firstECGTest are not cleared.
            ResetSections();

            int index = 0;
            while (index < headerBytes.Length)
            {
                // Sections lie end to end, each with its byte length as a UInt32 at offset 16, so
                // the walk jumps by that length. With a first length of 600, the next length is
                // read at 616. A zero length would never advance, so it throws, and so does one
                // past the end; the sections must therefore fill the header bytes exactly.
                uint sectionLength = BitConverter.ToUInt32(headerBytes, index + 16);
                if (sectionLength == 0 || sectionLength > (uint)(headerBytes.Length - index))
                    throw new InvalidDataException("Invalid header section length.");
                var sectionByteArray = new byte[sectionLength];
                Array.Copy(headerBytes, index, sectionByteArray, 0, sectionByteArray.Length);
                ParseHeaderSection(sectionByteArray);
                index += sectionByteArray.Length;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ParseHeaderSection(byte[] sectionByteArray)
        {
            GUIDHeaderSection guidSection = new GUIDHeaderSection();
            var recordSectionType = guidSection.ReadSectionGUID(sectionByteArray);
            // Order matters here. Section0 must precede Section2 and Section3, and Section1 must
            // precede Section3, which indexes Sections1[0]. A second Section0 or an unrecognised
            // GUID throws.
            switch (recordSectionType)
            {
                case RecordSectionType.Section0:
                    if (Section0 != null)
                        throw new Exception(Consts.size60f011e56ee44aa584c6a43ff21a7ed5);
                    Section0 = new Section0Manager(sectionByteArray);
                    Section0.Parse();
                    _passwordManager = new PasswordManager();
                    // IsPasswordCorrect is called with Section0's encryption data, and the same
                    // manager is later passed to each Section2 parser.
                    _passwordManager.IsPasswordCorrect(Section0.EncryptionSection0);
                    AssignDataFromSection0();

                    break;
                case RecordSectionType.Section1:
                    var section1 = new Section1Manager(sectionByteArray);
                    section1.Parse();
                    Sections1.Add(section1);
                    // Extra Section1 blocks are kept and traced, but AssignDataFromSection1 still
                    // reads the first one.
                    if (Sections1.Count > 1)
                        Trace.WriteLine(Consts.size7a49e6d4ed8c47de96de8d7c8f07d664);
                    AssignDataFromSection1();
                    break;
                case RecordSectionType.Section2:
                    var section2 = new Section2Manager(sectionByteArray, _passwordManager);
                    section2.Parse();
                    Sections2.Add(section2);

                    if (Sections2.Count > 1)
                        Trace.WriteLine(Consts.size0eb3e807038449fc867101303d52eb01);
                    
                    
                    AssignDataFromSection2();
                    break;
                case RecordSectionType.Section3:
                    var section3 =new Section3Manager(sectionByteArray);
                    // An 8-channel record is parsed as 12 channels here, matching the expansion
                    // InitChannelsSource makes on a full read.
                    int numChannel = (Sections1[0].NumberOfECGChannels == 8)? 12: Sections1[0].NumberOfECGChannels;
                    section3.Parse(Section0.IsRecorderInECGPlusMode(),Section0.RecordStartDateTime.StartDateTime, numChannel,out m_firstECGTest);
                    
                    // A Section3 without user data is not kept, so Sections3 can stay empty and no
                    // Section3 fields are assigned.
                    if (section3.UserDataArray != null)
                    {
                        Sections3.Add(section3);                        
                        if (Sections3.Count > 1)
                            Trace.WriteLine(Consts.sizeb71bb2f4e60f4cedad17c8ad6523f989);
                        AssignDataFromSection3();
                    }
                    break;
                case RecordSectionType.Section4:
                    var section4 = new Section4Manager(sectionByteArray);
                    
                        section4.Parse();
                        Sections4.Add(section4);
                        

                    // Section4 is parsed and stored, but no reader property is taken from it.
                    if (Sections4.Count > 1)
                        Trace.WriteLine(Consts.size81580cdca30a4cbaa0e9b6165c0ad0ec);
                    break;
                default:
                    throw new Exception(Consts.sized582955d2b2945c7a3be2b8c8540b2a8);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetSections()
        {
            Section0 = null;
            Sections1 = new List<Section1Manager>();
            Sections2 = new List<Section2Manager>();
            Sections3 = new List<Section3Manager>();
            Sections4 = new List<Section4Manager>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private byte[] ReadRecordHeaderByteArray()
        {
            // Reads 512-byte blocks and checks the start of each for a section GUID, keeping
            // blocks until the first one that reads as Section5, which is left for
            // Section5Manager. A short final read still adds all 512 bytes with a zero tail, so
            // the result is always a whole number of blocks. Reaching end of file without a
            // Section5 block returns everything read.
            var headerBytes = new List<byte>();
            bool IsHeaderSectionsReadOut = false;
            int bufferSize = 512;
            using (FileStream fs = File.OpenRead(FileName))
            {
                using (BinaryReader br = new BinaryReader(fs))
                {
                    while (!IsHeaderSectionsReadOut)
                    {
                        byte[] byteArray = new byte[bufferSize];
                        int readCount = br.Read(byteArray, 0, byteArray.Length);
                        if (readCount == 0)
                            break;
                        var GuidManager = new GUIDHeaderSection();
                        if (GuidManager.ReadSectionGUID(byteArray) != RecordSectionType.Section5)
                            headerBytes.AddRange(byteArray);
                        else
                        {
                            IsHeaderSectionsReadOut = true;
                        }
                    }
                }
            }
            return headerBytes.ToArray();
        }
    }
}
