/*
 * Defines the data contracts for a recording's beats, events, diary and study dictionaries, and
 * reads and writes them as .hl4 files. HL4Writer.Serialize writes a 10-byte header, then the three
 * study dictionaries and start time as an IOTestData section, then the full IOData as a second
 * section. Each section is DataContract XML, gzip-compressed and then Rijndael-encrypted, with
 * Transform.X8 as both key and IV. HL4Reader.DeSerialize reads the end offset of the first section
 * from the header and jumps to the IOData section. DeSerializeTest reads only the first section. A
 * file whose first two bytes are not both zero is read by DeSerialize as one IOData section
 * starting at offset zero.
 */
namespace LORVITO
{

    using System.Runtime.Serialization;
    using System;


    /// <summary>
    /// Beat data for one group of beats, held as parallel-looking arrays rather than objects;
    /// nothing in this class keeps cnt equal to any array length.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LORVITO")]
    [System.SerializableAttribute()]
    public class BeatsSerializableCollection
    {

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int cnt;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] refSamples;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] refStartSamples;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] refShifts;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[][] vShifts;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[][] sts;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] qts;

        /// <summary>
        /// Starts every array empty so a newly built instance has no null members.
        /// DataContractSerializer does not run constructors when it reads, so after deserialization
        /// a member that was absent from the XML is still null.
        /// </summary>
        public BeatsSerializableCollection()
        {
            this.refSamples = new long[0];
            this.refStartSamples = new long[0];
            this.refShifts = new int[0];
            this.vShifts = new double[0][];
            this.sts = new double[0][];
            this.qts = new double[0];
        }
    }

    /// <summary>
    /// Diary entries as a list, plus a flag recording which order the list is known to be in; it is
    /// stored inside IOData.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContractAttribute(Namespace="LORVITO")]
    [System.SerializableAttribute()]
    public class Diary : System.Collections.Generic.List<DiaryEntry>
    {

        /// <summary>
        /// Only the sort methods and Add change this flag, so it describes the last operation made
        /// through this class, not a check of the list's actual order. Its default is NotSorted
        /// because that member is zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DiarySortingEnum DiarySorting
        {
            get;
            private set;
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AreRecorderEventsImported
        {
            get;
            set;
        }

        /// <summary>
        /// This hides List.Add instead of overriding it. A call made through a
        /// List&lt;DiaryEntry&gt; reference reaches the base Add and leaves DiarySorting unchanged.
        /// The same holds for Insert and AddRange.
        /// </summary>
        public void Add(DiaryEntry de)
        {
            base.Add(de);
            this.DiarySorting = DiarySortingEnum.NotSorted;
        }

        /// <summary>
        /// Builds the entry with null as the fifth constructor argument and the optional guid
        /// passed through, then goes through the Add above, so the sorting flag is reset here too.
        /// </summary>
        public void Add(DateTime timestamp, string symptom, string activity, bool isFromHolterRecorder, Guid? guid = null)
        {
            this.Add(new DiaryEntry(timestamp, symptom, activity, isFromHolterRecorder, null, guid));
        }

        public void SortEarlierTimestampsFirst()
        {
            // List.Sort is not stable, so entries with equal timestamps may change their relative
            // order on each sort.
            this.Sort(delegate(DiaryEntry first, DiaryEntry second)
            {
                return DateTime.Compare(first.TimeStamp, second.TimeStamp);
            });
            this.DiarySorting = DiarySortingEnum.EarlierItemsFirst;
        }

        public void SortLaterTimestampsFirst()
        {
            // Arguments are swapped in the compare, which gives descending order: an entry at
            // 10:05 comes before one at 09:00.
            this.Sort(delegate(DiaryEntry first, DiaryEntry second)
            {
                return DateTime.Compare(second.TimeStamp, first.TimeStamp);
            });
            this.DiarySorting = DiarySortingEnum.LaterItemsFirst;
        }

        /// <summary>
        /// Changes only the flag; the entries keep whatever order they are in.
        /// </summary>
        public void SortReset()
        {
            this.DiarySorting = DiarySortingEnum.NotSorted;
        }

        public override string ToString()
        {
            // Output is a header naming the sorting flag, then each entry's own ToString on its
            // own line. Each line ends in \n, so an empty diary yields just the header line.
            System.Text.StringBuilder sb = new System.Text.StringBuilder("Diary sorted by ");
            sb.Append(this.DiarySorting).Append("\n");
            this.ForEach(delegate(DiaryEntry de)
            {
                sb.Append(de);
                sb.Append("\n");
            });

            return sb.ToString();
        }
    }

    /// <summary>
    /// Events stored as parallel arrays; entry i of each list belongs to the same event, though the
    /// class does not enforce matching lengths or cnt.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LORVITO")]
    [System.SerializableAttribute()]
    public class EventsSerializableCollection
    {

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int cnt;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] startsList;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] poiList;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] endList;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool[] printsList;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool[] usersList;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EventType[] typeList;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] labelsList;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double[] valuesList;
        /// <summary>
        /// As with the beats class, these empty arrays exist only on newly constructed instances,
        /// not on deserialized ones.
        /// </summary>
        public EventsSerializableCollection()
        {
            this.startsList = new long[0];
            this.poiList = new long[0];
            this.endList = new long[0];
            this.printsList = new bool[0];
            this.usersList = new bool[0];
            this.typeList = new EventType[0];
            this.labelsList = new string[0];
            this.valuesList = new double[0];
        }
    }

    /// <summary>
    /// Beat annotation codes. DataContract writes enum members by name, so renaming a member breaks
    /// reading files already written; the numeric values matter only where code casts to or from
    /// int.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LORVITO", Name="Annotation")]
    public enum Annotation
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        N = 78,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        R = 114,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        F = 70,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        V = 86,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        S = 83,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        P = 47,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Q = 81,
    }




    /// <summary>
    /// Member order sets the values 0, 1 and 2; NotSorted is the zero value and so the default.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LORVITO")]
    public enum DiarySortingEnum
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotSorted,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        EarlierItemsFirst,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LaterItemsFirst,
    }

    /// <summary>
    /// Event categories. Members without an explicit value take the previous value plus one, and
    /// names are what the serializer stores.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LORVITO", Name="EventType")]
    public enum EventType
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 1000,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Not_Event = 999,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Selected = 998,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserDefined = 800,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Custom = 801,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Atrial_Fibrillation = 109,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ST = 30,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paced_Beat = 41,

        /// <summary>
        /// Pause is 0, so default(EventType), for example an unset element in a new EventType
        /// array, reads as Pause.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pause = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tachycardia = 11,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bradycardia = 10,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VPB = 51,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Couplet_VPB = 52,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Triplet_VPB = 53,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VPB_Tachycardia = 57,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VPB_Flutter = 58,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VPB_Fibrillation = 59,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VPB_Bigeminy = 61,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VPB_Trigeminy = 62,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SVE = 101,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Couplet_SVE = 102,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SVE_Run = 107,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Symptoms_Button = 200,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Max_RR = 210,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Min_RR = 211,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Max_HR = 220,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Min_HR = 221,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sleep_Apnea = 314,

        /// <summary>
        /// VPacedBeat and AVPacedBeat get 31415927 and 31415928 from this value by the plus-one
        /// rule.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        APacedBeat = 31415926,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VPacedBeat,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        AVPacedBeat,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        FailureToPace = 40,

        /// <summary>
        /// FailureToSense therefore gets 31415931.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FailureToCapture = 31415930,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        FailureToSense,
    }

    /// <summary>
    /// Male is the zero value and thus the default, not Undefined.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LORVITO", Name="Genders")]
    public enum Genders
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Male,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Female,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined,
    }

    /// <summary>
    /// Reads the two sections of an .hl4 file; the layout is the one HL4Writer.Serialize produces.
    /// </summary>
    public static class HL4Reader
    {
        /// <summary>
        /// Returns the IOData section, or null when the XML's root is some other type, because the
        /// result is taken with "as". Any I/O, decryption or XML error is thrown again from the
        /// catch.
        /// </summary>
        public static IOData DeSerialize(string fielName)
        {
            IOData data = null;
            try
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(fielName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // The two ReadByte calls advance the stream, so on a header match the next
                    // Read starts at offset 2, where the writer stored the 8-byte offset.
                    if (fs.ReadByte() == 0 && fs.ReadByte() == 0)
                    {
                        long fullSize = 0;
                        byte[] fullSizeBytes = BitConverter.GetBytes(fullSize);
                        fs.Read(fullSizeBytes, 0, fullSizeBytes.Length);
                        fullSize = BitConverter.ToInt64(fullSizeBytes, 0);
                        // The stored value is the file position just after the IOData test
                        // section, so seeking there lands on the first byte of the IOData section.
                        // For example, a 160-byte first section gives offset 170, which is 10
                        // header bytes plus 160.
                        fs.Seek(fullSize, System.IO.SeekOrigin.Begin);
                    }
                    else
                    {
                        // A file without the zero-byte header is decrypted from its first byte as
                        // a single IOData section.
                        fs.Seek(0, System.IO.SeekOrigin.Begin);
                        fs.Flush();
                    }
                    using (System.Security.Cryptography.RijndaelManaged myRijndael = new System.Security.Cryptography.RijndaelManaged())
                    {
                        // Zero padding on decrypt means no padding bytes are checked or removed.
                        // Any trailing bytes that remain are passed on to gzip along with the
                        // data.
                        myRijndael.Padding = System.Security.Cryptography.PaddingMode.Zeros;
                        using (System.Security.Cryptography.CryptoStream cryptStream = new System.Security.Cryptography.CryptoStream(fs, myRijndael.CreateDecryptor(Transform.X8, Transform.X8), System.Security.Cryptography.CryptoStreamMode.Read))
                        {
                            // The order here is the reverse of the writer's: decrypt first, then
                            // decompress, then parse the XML.
                            using (System.IO.Compression.GZipStream gzipStream = new System.IO.Compression.GZipStream(cryptStream, System.IO.Compression.CompressionMode.Decompress))
                            {
                                var serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(IOData));
                                var reader = System.Xml.XmlReader.Create(gzipStream); 
                                data = serializer.ReadObject(reader) as IOData;
                            }

                        }
                    }
                }
                return data;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the first section as IOTestData, or null when the file lacks the zero-byte
        /// header, since that branch only rewinds the stream.
        /// </summary>
        public static IOTestData DeSerializeTest(string fielName)
        {
            IOTestData data = null;
            try
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(fielName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    if (fs.ReadByte() == 0 && fs.ReadByte() == 0)
                    {
                        byte[] fullSizeBytesArr = BitConverter.GetBytes(0L);
                        fs.Read(fullSizeBytesArr, 0, fullSizeBytesArr.Length);
                        // The section length is the stored end offset minus the 10 header bytes.
                        // For example, offset 170 gives a 160-byte buffer. A stored value under 10
                        // makes the array size negative and throws.
                        byte[] fullSizeBytes = new byte[BitConverter.ToInt64(fullSizeBytesArr, 0) - 10];
                        fs.Read(fullSizeBytes, 0, fullSizeBytes.Length);

                        // The section is first copied into memory, so decryption stops at the
                        // section's end instead of running on into the IOData section.
                        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(fullSizeBytes))
                        {
                            using (System.Security.Cryptography.RijndaelManaged myRijndael = new System.Security.Cryptography.RijndaelManaged())
                            {
                                myRijndael.Padding = System.Security.Cryptography.PaddingMode.Zeros;
                                using (System.Security.Cryptography.CryptoStream cryptStream = new System.Security.Cryptography.CryptoStream(ms, myRijndael.CreateDecryptor(Transform.X8, Transform.X8), System.Security.Cryptography.CryptoStreamMode.Read))
                                {
                                    using (System.IO.Compression.GZipStream gzipStream = new System.IO.Compression.GZipStream(cryptStream, System.IO.Compression.CompressionMode.Decompress))
                                    {
                                        var serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(IOTestData));
                                        var reader = System.Xml.XmlReader.Create(gzipStream);
                                        data = serializer.ReadObject(reader) as IOTestData;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        fs.Seek(0, System.IO.SeekOrigin.Begin);
                        fs.Flush();
                    }

                }
                return data;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }

    /// <summary>
    /// Writes IO Data in to .hl4 file
    /// </summary>
    public static class HL4Writer
    {
        /// <summary>
        /// Serializig data
        /// </summary>
        public static void Serialize(string fileName, IOData serializingData)
        {
            // The first section takes references to the same dictionaries as serializingData, so
            // both sections write the same objects. Each dictionary value must serialize under
            // IOTestData's shorter known-type list, or writing fails at the first section.
            try
            {
                var testSerializingData = new IOTestData()
                {
                    patientPropertiesDictionary = serializingData.patientPropertiesDictionary,
                    analysisDataPropertiesDictionary = serializingData.analysisDataPropertiesDictionary,
                    studyPropertiesDictionary = serializingData.studyPropertiesDictionary,
                    BaseStartTime = serializingData.BaseStartTime
                };                
               using (System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
               {
                   // Reserves 10 zero bytes. The first two stay zero and mark the file as having a
                   // header, and bytes 2 to 9 are filled in below once the first section's end is
                   // known.
                   byte[] fullSizeMissing = new byte[10];
                   fs.Write(fullSizeMissing, 0, fullSizeMissing.Length);
                   // The first section is built in memory because its length is needed before its
                   // end offset can be written into the header.
                   using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                   {
                       using (System.Security.Cryptography.RijndaelManaged myRijndael = new System.Security.Cryptography.RijndaelManaged())
                       {
                           myRijndael.Padding = System.Security.Cryptography.PaddingMode.Zeros;
                           using (System.Security.Cryptography.CryptoStream cryptStream = new System.Security.Cryptography.CryptoStream(ms, myRijndael.CreateEncryptor(Transform.X8, Transform.X8), System.Security.Cryptography.CryptoStreamMode.Write))
                           {
                               using (System.IO.Compression.GZipStream gzipStream = new System.IO.Compression.GZipStream(cryptStream, System.IO.Compression.CompressionMode.Compress))
                               {
                                   System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(IOTestData));
                                   serializer.WriteObject(gzipStream, testSerializingData);
                               }
                           }
                       }

                       // This runs only after the gzip and crypto streams above are disposed,
                       // which flushes the last compressed and encrypted block. ToArray still
                       // works on a MemoryStream that was closed by that disposal.
                       byte[] ioData = ms.ToArray();
                       fs.Write(ioData, 0, ioData.Length);
                       // Position is now 10 plus the encrypted section length. The 8 bytes are
                       // written at offset 2, then the stream seeks back so the IOData section
                       // follows the first one.
                       long pos = fs.Position;
                       byte[] fullSize = BitConverter.GetBytes(pos);
                       fs.Seek(2, System.IO.SeekOrigin.Begin);
                       fs.Write(fullSize, 0, fullSize.Length);
                       fs.Seek(pos, System.IO.SeekOrigin.Begin);
                       // Unlike the first section, this encryptor keeps Rijndael's default padding
                       // mode. Disposing the crypto stream here also closes the file stream.
                       using (System.Security.Cryptography.RijndaelManaged myRijndael = new System.Security.Cryptography.RijndaelManaged())
                       {
                           using (System.Security.Cryptography.CryptoStream cryptStream = new System.Security.Cryptography.CryptoStream(fs, myRijndael.CreateEncryptor(Transform.X8, Transform.X8), System.Security.Cryptography.CryptoStreamMode.Write))
                           {
                               using (System.IO.Compression.GZipStream gzipStream = new System.IO.Compression.GZipStream(cryptStream, System.IO.Compression.CompressionMode.Compress))
                               {
                                   System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(IOData));
                                   serializer.WriteObject(gzipStream, serializingData);
                               } 
                           } 
                       }
                   }
               }
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                // These two cases are rethrown as plain Exceptions whose messages say why the save
                // failed. All other exceptions are rethrown as they are.
                throw new Exception("Cannot save record, target directory not found!");
            }
            catch (UnauthorizedAccessException)
            {
                throw new Exception("Can not save record, no write permissions in the target directory!");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }

    /// <summary>
    /// Root contract of the main section. The KnownType list lets the object-valued dictionaries
    /// hold these enums, bool lists and diary entries at runtime.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "LORVITO")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownType(typeof(System.Collections.Generic.List<bool>))]
    [System.Runtime.Serialization.KnownType(typeof(Genders))]
    [System.Runtime.Serialization.KnownType(typeof(ScreenStates))]
    [System.Runtime.Serialization.KnownType(typeof(Annotation))]
    [System.Runtime.Serialization.KnownType(typeof(EventType))]
    [System.Runtime.Serialization.KnownType(typeof(StudyStatus))]
    [System.Runtime.Serialization.KnownType(typeof(System.Collections.Generic.List<DiaryEntry>))]
    [System.Runtime.Serialization.KnownType(typeof(DiaryEntry))]
    public class IOData
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TemplatesAndBeatsSerializableCollection tbc;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EventsSerializableCollection ec;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EventsSerializableCollection dec;

        /// <summary>
        /// Values are typed object, so each value's runtime type must be primitive or appear in the
        /// KnownType list, or DataContractSerializer throws while writing or reading.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, object> studyPropertiesDictionary;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, object> patientPropertiesDictionary;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, object> analysisDataPropertiesDictionary;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BaseStartTime;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Diary diary;
    }

    /// <summary>
    /// Stored by name like the other enums; Start is the zero value.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LORVITO", Name="ScreenStates")]
    public enum ScreenStates
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Start,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Patient,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Analysis,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Analyzed,
    }

    /// <summary>
    /// Study workflow states; Downloaded is the zero value and thus the default, not Unknown.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LORVITO", Name="StudyStatus")]
    public enum StudyStatus
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Downloaded,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Prepared,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Analysed,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reviewed,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Confirmed,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sent,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown,
    }

    /// <summary>
    /// Contract of the first section: only the three dictionaries and start time, so it can be read
    /// without decoding the larger IOData section.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "LORVITO")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownType(typeof(System.Collections.Generic.List<bool>))]
    [System.Runtime.Serialization.KnownType(typeof(Genders))]
    [System.Runtime.Serialization.KnownType(typeof(ScreenStates))]
    [System.Runtime.Serialization.KnownType(typeof(StudyStatus))]
    public class IOTestData
    {

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, object> studyPropertiesDictionary;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, object> patientPropertiesDictionary;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, object> analysisDataPropertiesDictionary;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime BaseStartTime;
    }

    /// <summary>
    /// Groups of beats, where the arrays appear to be read together by index, though nothing here
    /// ties their lengths to each other or to collectionsNumber.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LORVITO")]
    public class TemplatesAndBeatsSerializableCollection
    {

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int collectionsNumber;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BeatsSerializableCollection[] groupedBeatColecctions;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Annotation[] groupedAnnotation;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] templateId;
        /// <summary>
        /// Starts empty with a count of zero; as with the other contracts, this does not run on
        /// deserialization.
        /// </summary>
        public TemplatesAndBeatsSerializableCollection()
        {
            this.collectionsNumber = 0;
            this.groupedBeatColecctions = new BeatsSerializableCollection[0];
            this.groupedAnnotation = new Annotation[0];
            this.templateId = new int[0];
        }
    }

    /// <summary>
    /// Supplies the bytes that every encryptor and decryptor in this file uses as both key and IV.
    /// </summary>
    public static class Transform
    {
        /// <summary>
        /// Computed again on every access, with no inputs, so it yields the same bytes each time.
        /// Changing how it is computed makes all existing .hl4 files unreadable.
        /// </summary>
        public static byte[] X8
        {
            get
            {
                // The loop sums digit times a power of ten into a Decimal, so each term places one
                // decimal digit.
                int n = 8;
                Decimal cryptOut = 0;
                for (int i = 0; i <= n; i++)
                {
                    cryptOut += i * (Decimal)Math.Pow(10, i);
                    if (i == n)
                    {
                        for (int j = n; j > 0; j--)
                        {
                            cryptOut += j * (Decimal)Math.Pow(10, ++i);
                            if (i == 0)
                            {
                                return System.Text.Encoding.ASCII.GetBytes(cryptOut.ToString());
                            }
                        }
                    }
                }
                // The result is the ASCII text of the accumulated decimal digits with trailing
                // zeros removed, one byte per digit.
                return System.Text.Encoding.ASCII.GetBytes(cryptOut.ToString().TrimEnd('0'));
            }
        }
    }

}
