/*
 * Reads a multi-channel Holter ECG recording from a binary data file and gathers the files that
 * belong with it. A constructor sets default acquisition values, and Initialize picks the data
 * format from the file name. The read override then loads recording parameters from a config or
 * info file next to the data file. For formats that reach ReadRowData, it decodes interleaved or
 * packed samples into channel-major storage in FBuffer, with event positions in Symptom and Pacer.
 * read also collects related files from the same directory into m_files_array, and addFilesToZip
 * can package them into a zip archive in the temp directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using EvdaTix;

namespace ECGFormats
{
    public class FileFormatDatrix : FileFormatHolter
    {
        /// <summary>
        /// Length in bytes of one per-channel record in the VNL stream; each complete set of three
        /// records adds this many samples per channel.
        /// </summary>
        const int Datrix_Vnl_Record_Size = 21;

        /// <summary>
        /// When true, ReadRowData only computes ChannelLength and event lists are skipped; no
        /// sample buffers are filled and FBuffer is not built.
        /// </summary>
        bool partial = false;
        #region members

        private DataFormat bi;
        /// <summary>
        /// Paths of the recording's files, in at most FILESNUMBER slots; slot 0 holds the main data
        /// file, and unfilled slots stay null.
        /// </summary>
        private string[] m_files_array;
        /// <summary>
        /// Set only by the four-argument constructor; when true, read finishes by packaging the
        /// collected files into an archive.
        /// </summary>
        private bool m_addFilesToZip;
        private string m_zipFileName;
        private string m_configFileName;

        /// <summary>
        /// Capacity of m_files_array, including the main file in slot 0.
        /// </summary>
        public const int FILESNUMBER = 10;
        /// <summary>
        /// Millivolts per sample unit, always recomputed as Range_mV / (2^Resolution - 1); with the
        /// defaults 5.0 / 255 gives about 0.0196 mV.
        /// </summary>
        public double ADU2mV;
        public double Range_mV;
        public double Min_mV;
        /// <summary>
        /// An empty array records that the config marks the recording as paced without positions;
        /// VX3Plus decoding fills it with sample indices of pacer events.
        /// </summary>
        public UInt32[] Pacer;


        private UInt16[] bj;
        private FileBuffer bk;
        private UInt32[] bl;
        private Int64 bm;


        #endregion
        #region properties
        /// <summary>
        /// Format chosen by Initialize from the file name; it selects the branch taken in read,
        /// ReadRowData and isAdditionalFilesOfFormat.
        /// </summary>
        public DataFormat DataFormat
        {
            get { return bi; }
            set { bi = value; }
        }
        /// <summary>
        /// Temporary channel-major sample storage used while decoding; ReadRowData leaves it as an
        /// empty array when it finishes.
        /// </summary>
        public UInt16[] Buffer
        {
            get { return bj; }
            set { bj = value; }
        }
        /// <summary>
        /// Holds the decoded samples after ReadRowData, laid out channel by channel.
        /// </summary>
        public FileBuffer FBuffer
        {
            get { return bk; }
            set { bk = value; }
        }
        /// <summary>
        /// Positions of user events: sample indices for VX3Plus, or byte offsets into the first
        /// channel's buffer for VNL. It stays unset when no event was found.
        /// </summary>
        public UInt32[] Symptom
        {
            get { return bl; }
            set { bl = value; }
        }
        /// <summary>
        /// Number of samples per channel derived from the data file length or record count.
        /// </summary>
        public Int64 ChannelLength
        {
            get { return bm; }
            set { bm = value; }
        }

        #endregion
        #region constructors

        /// <summary>
        /// Variant used for archiving: the same defaults as the two-argument constructor, plus a
        /// zip target name. For a non-zip file, it throws when the format cannot be identified or
        /// when zipFileName is empty.
        /// </summary>
        public FileFormatDatrix(string fileName, int fileType, bool addFilesToZip, string zipFileName) : base(fileName, fileType)
        {

            m_zipFileName = "";
            TestDateTime = DateTime.Now;
            SampleRate = 128;
            Channels = 3;
            Resolution = 8;
            Range_mV = 5.0;
            Min_mV = -2.5;
            // With Resolution 8 this is 5.0 / 255; read recomputes it whenever Resolution or
            // Range_mV changes.
            ADU2mV = Range_mV / (Math.Pow(2, Resolution) - 1);
            RecorderSerial = string.Empty;
            RecorderModel = string.Empty;
            m_files_array = new string[FILESNUMBER];

            m_addFilesToZip = addFilesToZip;

            m_zipFileName = zipFileName;

            m_configFileName = "";

            // Zip inputs skip format detection entirely, so DataFormat keeps its initial value and
            // read returns at once for them.
            if (false == isZipFile())
            {
                Initialize();
                if ((DataFormat == DataFormat.None) || (m_zipFileName.Equals("")))
                {
                    throw new Exception(MessagesCommon.E_FILE_NOT_SUPPORTED);
                }
            }

        }

        /// <summary>
        /// Defaults to 128 Hz, 3 channels, 8-bit samples over a 5 mV range starting at -2.5 mV.
        /// These hold until read finds a config or info file.
        /// </summary>
        public FileFormatDatrix(string fileName, int fileType) : base(fileName, fileType)
        {
            m_zipFileName = "";
            TestDateTime = DateTime.Now;
            SampleRate = 128;
            Channels = 3;
            Resolution = 8;
            Range_mV = 5.0;
            Min_mV = -2.5;
            ADU2mV = Range_mV / (Math.Pow(2, Resolution) - 1);
            RecorderSerial = string.Empty;
            RecorderModel = string.Empty;

            m_configFileName = "";

            m_files_array = new string[FILESNUMBER];

            // Only non-zip files get a format; an unrecognised file name aborts construction with
            // a not-supported error.
            if (false == isZipFile())
            {
                Initialize();
                if (DataFormat == DataFormat.None)
                {
                    throw new Exception(MessagesCommon.E_FILE_NOT_SUPPORTED);
                }
            }
        }
        #endregion
        #region methods


        /// <summary>
        /// Fills recording parameters from the config or info file next to FileName and may decode
        /// samples. It then records related files and optionally zips them. Any failure is rethrown
        /// with the read-error prefix and the inner message appended.
        /// </summary>
        protected override void read(BinaryReader br, int param)
        {
            string configFileName;
            try
            {
                string filesDir = "";
                int currentFileCount = 1;
                if (isZipFile())
                {
                    return;
                }
                filesDir = Path.GetDirectoryName(FileName);
                // Slot 0 is reserved for the main file before the directory scan, so the scan
                // below starts filling at index 1.
                m_files_array[0] = FileName;

                if ((DataFormat == DataFormat.VX3) || (DataFormat == DataFormat.VNL))
                {
                    // These two formats take parameters from config.ini and the file time; samples
                    // are decoded only in the else branch below.
                    if (DataFormat == DataFormat.VX3) FileType = 14; // VX3 info file
                    if (DataFormat == DataFormat.VNL) FileType = 16; // VNL info file

                    TestDateTime = new FileInfo(FileName).LastWriteTime;

                    configFileName = Path.Combine(filesDir, "config.ini");
                    if (File.Exists(configFileName))
                    {
                        FileInfo fi = new FileInfo(configFileName);
                        // Only a config.ini of exactly 512 bytes is parsed; any other size leaves
                        // the constructor defaults, but its path is still kept as the config file
                        // name.
                        if (fi.Length == 512)
                        {
                            using (FileStream fs = File.OpenRead(configFileName))
                            using (BinaryReader br_config = new BinaryReader(fs))
                            {
                                br_config.BaseStream.Seek(72, SeekOrigin.Begin);
                                // A 16-bit sample rate is read from a fixed offset; zero or
                                // negative values fall back to 128.
                                SampleRate = br_config.ReadInt16();
                                if (SampleRate <= 0) SampleRate = 128;

                                br_config.BaseStream.Seek(75, SeekOrigin.Begin);
                                // A one-byte resolution is read from a fixed offset, with 8 as the
                                // fallback for zero. ADU2mV is recomputed so the scale follows the
                                // new bit depth.
                                Resolution = br_config.ReadByte();
                                if (Resolution <= 0) Resolution = 8;
                                ADU2mV = Range_mV / (Math.Pow(2, Resolution) - 1);

                                br_config.BaseStream.Seek(100, SeekOrigin.Begin);
                                // A value of 1 at this offset marks the recording as paced by
                                // creating an empty Pacer array.
                                if (br_config.ReadByte() == 1)
                                    Pacer = new UInt32[0];

                            }
                        }
                    }
                    else
                    {
                        // An empty config name keeps the directory scan from matching any file as
                        // the config.
                        configFileName = "";
                    }

                }
                else
                {
                    configFileName = Path.Combine(filesDir, MessagesCommon.DATRIX_FILENAME_CONFIG_DATATRACE);

                    string str = Path.GetFileNameWithoutExtension(FileName);
                    if (!str.Equals(MessagesCommon.DATATRACE_FILENAME_INFO, StringComparison.InvariantCultureIgnoreCase) ||
                        !str.Equals(MessagesCommon.DATATRACE_FILENAME_INFOBW, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // The info file name is built from the data file's base name split on
                        // underscores. With more than two parts, the first and last are joined
                        // with an underscore and the info extension is added, so a base name
                        // "a_b_c" gives "a_c" plus that extension. With two parts or fewer, the
                        // default config name above is kept.
                        string[] splittedFileNameItems = Path.GetFileNameWithoutExtension(FileName).Split(MessagesCommon.DELIMETER_UNDERSCORE.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        if (splittedFileNameItems.Length > 2)
                        {
                            string splittedFileNameFirstItem = splittedFileNameItems[0];
                            string splittedFileNameLastItem = splittedFileNameItems[splittedFileNameItems.Length - 1];
                            configFileName = Path.Combine(filesDir, splittedFileNameFirstItem + MessagesCommon.DELIMETER_UNDERSCORE + splittedFileNameLastItem + MessagesCommon.DATATRACE_INFO_FILENAME_EXTENSION);
                        }
                    }

                    // This format cannot be read without its info file, so a missing one is an
                    // error rather than a fallback to defaults.
                    if (File.Exists(configFileName))
                    {
                        FileType = 15; // DataTrace info file
                        #region
                        // The info file is read as a fixed sequential layout. Each skipped read
                        // only advances the position, so removing or reordering any of them
                        // misaligns every field after it.
                        using (FileStream fs = File.OpenRead(configFileName))
                        using (BinaryReader binr = new BinaryReader(fs, Encoding.ASCII))
                        {
                            int file_time_hour, file_time_minutes, file_time_seconds;

                            binr.ReadInt16(); // header
                            binr.ReadByte(); // file format version
                            int month = binr.ReadByte();
                            int day = binr.ReadByte();
                            binr.ReadByte(); // DayOfWeek
                            int year = binr.ReadInt16();
                            binr.ReadInt16(); //localtimebias
                            // test start time
                            file_time_hour = binr.ReadByte();
                            file_time_minutes = binr.ReadByte();
                            file_time_seconds = binr.ReadByte();
                            // An out-of-range date or time field makes the DateTime constructor
                            // throw, and the error is reported through the read-error wrapper.
                            TestDateTime = new DateTime(year, month, day, file_time_hour, file_time_minutes, file_time_seconds);
                            binr.ReadByte();//                      Holter Version Number: 1.0=100, 2.0 = 200, etc
                            binr.ReadByte(); //CPU die TYPE
                            binr.ReadByte(); //UpgradeVersionNumber
                            SampleRate = Convert.ToInt32(binr.ReadInt16());
                            binr.ReadInt16(); //SampleCount
                            char[] name = binr.ReadChars(18);
                            // Names are fixed 18-character fields, padded with NUL; only the text
                            // before the first NUL is kept.
                            Patient.FirstName = (new string(name)).Split(new char[] { (char)0 })[0];
                            name = binr.ReadChars(18);
                            Patient.LastName = (new string(name)).Split(new char[] { (char)0 })[0];
                            Resolution = binr.ReadByte();
                            // Any nonzero pacer flag marks the recording as paced with an empty
                            // Pacer array.
                            if (binr.ReadByte() > 0)
                                Pacer = new UInt32[0];
                            // Init flags
                            binr.ReadByte(); // InitFlags.FilterFlags H/W filter enabled & optio
                            binr.ReadByte(); // InitFlags.FilterState ECG filtering on & options
                            binr.ReadUInt32(); // InitFlags.LoadLoactionAddress
                            binr.ReadUInt32(); // InitFlags.LoadLength
                            binr.ReadUInt32(); // InitFlags.PatchLocation
                            // The numeric serial is read only to keep the stream position; the
                            // 12-character text field that follows replaces it as RecorderSerial.
                            RecorderSerial = Convert.ToString(binr.ReadUInt32()); // Serial number
                            char[] st = binr.ReadChars(12);
                            RecorderSerial = (new string(st)).Split(new char[] { (char)0 })[0];

                            // This format spans 10 mV starting at -5 mV, so with 8-bit samples
                            // ADU2mV becomes 10 / 255, about 0.0392 mV.
                            Range_mV = 10.0f;
                            Min_mV = -5.0;
                            ADU2mV = Range_mV / (Math.Pow(2, Resolution) - 1);
                        }
                        #endregion
                    }
                    else
                    {
                        throw new Exception(MessagesCommon.E_FILE_DATATRACE_ARCHIVE_NOT_FOUND);
                    }

                    // Decoding uses the format and Resolution just set from the info file. TestSmp
                    // is updated only when at least one sample per channel was found.
                    ReadRowData();
                    if (ChannelLength > 0) TestSmp = (int)ChannelLength;
                }

                m_configFileName = configFileName;

                // Every file matching the mask is checked. A file is added if it is the config
                // file, the main file or a format-specific companion, and is not already listed.
                string[] datrixFiles = Directory.GetFiles(filesDir, MessagesCommon.DATRIX_FILENAME_MASK);
                if (DataFormat != DataFormat.None)
                {
                    foreach (string file in datrixFiles)
                    {
                        // Contains compares exactly, so the same path in a different case is not
                        // caught here; the case-insensitive tests below only decide whether the
                        // file qualifies.
                        if (!m_files_array.Contains(file))
                        {
                            if (file.ToUpperInvariant().Equals(m_configFileName.ToUpper()) ||
                                (file.ToUpperInvariant().Equals(FileName.ToUpper())) ||
                                (isAdditionalFilesOfFormat(file)))
                            {
                                m_files_array[currentFileCount++] = file;
                            }
                        }
                        // currentFileCount starts at 1, so at most FILESNUMBER - 1 files are added
                        // after the main file before the scan stops.
                        if (currentFileCount >= FILESNUMBER)
                        {
                            break;
                        }
                    }
                }

                if (m_addFilesToZip)
                {
                    // When a zip name was supplied, FileName is switched to it first, because
                    // addFilesToZip names the archive after FileName's base name.
                    if (!m_zipFileName.Equals(""))
                    {
                        this.FileName = m_zipFileName;
                    }
                    this.addFilesToZip();
                }
            }
            catch(Exception e)
            {
                throw new Exception(MessagesCommon.E_FILE_ERROR_READ_DATA + e.Message, e);
            }
        }

        /// <summary>
        /// Returns true only when the text after the last dot equals ".zip" in any letter case. A
        /// name with no dot, or any exception such as a null FileName, gives false.
        /// </summary>
        private bool isZipFile()
        {
            Int32 extensionStartIndex = -1;
            try
            {
                extensionStartIndex = FileName.LastIndexOf(".");
                if ((extensionStartIndex >= 0) &&
                    FileName.Substring(extensionStartIndex, FileName.Length - extensionStartIndex).ToLower().Equals(".zip"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The format is picked from the file name only. Exact names are tried first, then
        /// substring tests in a fixed order where the first match wins. If no test matches,
        /// DataFormat is left unchanged.
        /// </summary>
        private void Initialize()
        {
            string fileName = "";
            try
            {
                fileName = Path.GetFileName(FileName);

                if (string.Compare(fileName, "3.dat", StringComparison.InvariantCultureIgnoreCase) == 0 ||
                    string.Compare(fileName, "allcha.dat", StringComparison.InvariantCultureIgnoreCase) == 0 ||
                    string.Compare(fileName, "bin.dat", StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    DataFormat = DataFormat.VX3;
                }
                else if (string.Compare(fileName, "vnl.dat", StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    DataFormat = DataFormat.VNL;
                }
                else if (string.Compare(fileName, "3_int.dat", StringComparison.InvariantCultureIgnoreCase) == 0 ||
                    string.Compare(fileName, "3_sup.dat", StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    DataFormat = DataFormat.VX3Plus;
                }

                if (DataFormat == DataFormat.None)
                {
                    fileName = Path.GetFileNameWithoutExtension(FileName);
                    if (fileName.ToLowerInvariant().Contains("vx3") ||
                        fileName.ToLowerInvariant().Contains("_3_") ||
                        fileName.ToLowerInvariant().Contains("bin"))
                    {
                        DataFormat = DataFormat.VX3;
                    }
                    else if (fileName.ToLowerInvariant().Contains("vnl"))
                    {
                        DataFormat = DataFormat.VNL;
                    }
                    else if (fileName.ToLowerInvariant().Contains("_3_int") ||
                        fileName.ToLowerInvariant().Contains("_3_sup")
                        )
                    {
                        DataFormat = DataFormat.VX3Plus;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reports whether a file is a companion of the current format, comparing only the file
        /// name in upper case. Formats without a list, including None, accept nothing.
        /// </summary>
        private bool isAdditionalFilesOfFormat(string fileName)
        {
            bool retVal = false;

            string shortFileName = Path.GetFileName(fileName);

            if (DataFormat == DataFormat.VNL)
            {
                if ((shortFileName.ToUpperInvariant().Equals("C1_RES.BIN")) ||
                    (shortFileName.ToUpperInvariant().Equals("C2_RES.BIN")) ||
                    (shortFileName.ToUpperInvariant().Equals("C3_RES.BIN"))
                    )
                {
                    retVal = true;
                }
            }
            else if (DataFormat == DataFormat.VX3Plus)
            {
                if (shortFileName.ToUpperInvariant().Equals("3_RES.BIN"))
                {
                    retVal = true;
                }
            }
            else if (DataFormat == DataFormat.VX3)
            {
                if ((shortFileName.ToUpperInvariant().Equals("M.RES")) || (shortFileName.ToUpperInvariant().Equals("P.RES")))
                {
                    retVal = true;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Decodes FileName into channel-major samples in FBuffer and sets ChannelLength, and for
        /// some formats Symptom and Pacer. An empty file or format None is an error. Every failure
        /// is rethrown with the read-error prefix.
        /// </summary>
        private void ReadRowData()
        {
            try
            {
                long fileLength = new FileInfo(FileName).Length;
                if (fileLength == 0)
                    throw new Exception(MessagesCommon.E_FILE_DATRIX_EMPTY_BINARY_DATA);

                Buffer = null;

                switch (DataFormat)
                {
                    case DataFormat.None:
                        throw new Exception(MessagesCommon.E_FILE_ERROR_RECORD_NOT_FOUND); //exceptions message: record not found in the archive
                    case DataFormat.VX3:
                        {
                            // Trailing bytes that do not form a whole frame are dropped. For
                            // example, 1000 bytes with 3 channels at 8 bits trims 1000 % 3 = 1
                            // byte to 999, giving 333 samples per channel.
                            fileLength -= Resolution == 8 ? fileLength % Channels : fileLength % (Channels * 2);
                            ChannelLength = Resolution == 8 ? fileLength / Channels : fileLength / 2 / Channels;
                            if (!partial && ChannelLength > 0)
                            {
                                // Frames in the file are interleaved one byte per channel. Byte k
                                // of the file goes to channel k % Channels at sample k / Channels,
                                // stored at index channel * ChannelLength + sample.
                                Buffer = new ushort[Channels * ChannelLength];

                                long chl = ChannelLength;
                                int ch_num = Channels;
                                using (Stream r_stream = new FileStream(FileName, FileMode.Open, FileAccess.Read))
                                using (BinaryReader r_reader = new BinaryReader(r_stream))
                                {
                                    double cnt = 0;
                                    long j = 0;
                                    long len = fileLength;
                                    if (Resolution == 8)
                                    {
                                        while (cnt < len)
                                        {
                                            for (int i = 0; i < ch_num; i++)
                                            {
                                                Buffer[i * chl + j] = r_reader.ReadByte();
                                                cnt++;
                                            }
                                            j++;
                                        }
                                    }
                                    else
                                    {
                                        // Only 8-bit recordings are decoded. For any other
                                        // resolution ChannelLength has already been computed, but
                                        // an exception is thrown before FBuffer is built.
                                        throw new NotImplementedException(MessagesCommon.E_FILE_DATRIX_VX3_ERROR_RECORD_NOT_IMPLEMENTED);
                                    }
                                };

                                if (!partial)
                                    FBuffer = new FileBuffer(Buffer);
                                Buffer = null;
                            }
                        }
                        break;

                    case DataFormat.VNL:
                        {
                            List<uint> Symptom_list = new List<uint>();

                            // Each channel buffer is sized to a third of the file. Since record
                            // bytes are only part of the file, this is an upper bound on what the
                            // records can fill.
                            int channelBufferSize = (int)(fileLength / 3);
                            byte[] channelBuffer0 = new byte[partial ? 0 : channelBufferSize];
                            int curPos0 = 0;
                            byte[] channelBuffer1 = new byte[partial ? 0 : channelBufferSize];
                            int curPos1 = 0;
                            byte[] channelBuffer2 = new byte[partial ? 0 : channelBufferSize];
                            int curPos2 = 0;
                            int samples = 0;

                            using (Stream r_stream = new FileStream(FileName, FileMode.Open, FileAccess.Read))
                            {
                                bool unix_ln = false;
                                bool eof = false;
                                int ch = 1;

                                while (true)
                                {
                                    int c = r_stream.ReadByte();
                                    eof = (c == -1);
                                    unix_ln = (c == 0x0A);

                                    // A tab byte marks a user event at the current fill position
                                    // of channel 1's buffer, so the recorded value is a byte
                                    // offset in that channel rather than a frame count.
                                    if (c == 0x09 && !partial)
                                    {
                                        Symptom_list.Add((uint)curPos0);
                                    }

                                    // After each newline, the next Datrix_Vnl_Record_Size bytes
                                    // are a record for the current channel. Reading stops at end
                                    // of file or when no more than that many bytes remain after
                                    // the newline.
                                    if (eof || unix_ln)
                                    {
                                        if (eof || (r_stream.Length - r_stream.Position <= Datrix_Vnl_Record_Size))
                                            break; //EOF
                                        if (!partial)
                                        {
                                            switch (ch)
                                            {
                                                case 1:
                                                    r_stream.Read(channelBuffer0, curPos0, Datrix_Vnl_Record_Size);
                                                    curPos0 += Datrix_Vnl_Record_Size;
                                                    break;
                                                case 2:
                                                    r_stream.Read(channelBuffer1, curPos1, Datrix_Vnl_Record_Size);
                                                    curPos1 += Datrix_Vnl_Record_Size;
                                                    break;
                                                case 3:
                                                    r_stream.Read(channelBuffer2, curPos2, Datrix_Vnl_Record_Size);
                                                    curPos2 += Datrix_Vnl_Record_Size;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }

                                        // Channels cycle 1, 2, 3, and only a completed set of
                                        // three adds to samples. A record for channel 1 or 2
                                        // without its partners is read but not counted.
                                        if (ch < 3)
                                            ch++;
                                        else
                                        {
                                            ch = 1;
                                            samples += Datrix_Vnl_Record_Size;
                                        }
                                    }
                                }
                            }

                            ChannelLength = samples;
                            if (!partial)
                            {
                                // Only the counted samples of each channel are appended, in
                                // channel order. For example, two complete sets give 42 samples
                                // per channel and 126 in total.
                                FBuffer = new FileBuffer((long)(samples * 3));
                                FBuffer.AppendBuffer(channelBuffer0, samples);
                                FBuffer.AppendBuffer(channelBuffer1, samples);
                                FBuffer.AppendBuffer(channelBuffer2, samples);
                                if (Symptom_list.Count > 0)
                                    Symptom = Symptom_list.ToArray();
                            }
                        }
                        break;
                    case DataFormat.VX3Plus:
                        {
                            List<uint> Pacer_list = new List<uint>();
                            List<uint> Symptom_list = new List<uint>();

                            // Every 4-byte word packs one 10-bit sample for each of the three
                            // channels plus two event flags. A trailing fragment shorter than 4
                            // bytes adds no sample, so a 10-byte file gives 2 samples per channel.
                            ChannelLength = fileLength / 4;
                            if (!partial)
                            {
                                Buffer = new ushort[ChannelLength * 3];
                                byte[] compressedBinSample = new byte[4];
                                uint idx = 0;

                                using (Stream r_stream = new FileStream(FileName, FileMode.Open, FileAccess.Read))
                                using (BinaryReader r_reader = new BinaryReader(r_stream))
                                {
                                    while (r_reader.Read(compressedBinSample, 0, 4) == 4)
                                    {
                                        // Channel 1 is byte 0 plus the low 2 bits of byte 1 as
                                        // bits 8 and 9, so bytes FF 03 decode to 255 + 3 * 256 =
                                        // 1023.
                                        Buffer[idx] = (ushort)(compressedBinSample[0] + ((compressedBinSample[1] & 0x03) * 256));
                                        // Channel 2 takes the upper 6 bits of byte 1 as its low
                                        // bits and the low 4 bits of byte 2 as its high bits,
                                        // weighted by 64.
                                        Buffer[idx + ChannelLength] = (ushort)((compressedBinSample[1] >> 2) + ((compressedBinSample[2] & 0x0F) * 64));
                                        // Channel 3 takes the upper 4 bits of byte 2 as its low
                                        // bits and the low 6 bits of byte 3 as its high bits,
                                        // weighted by 16. The top two bits of byte 3 carry the
                                        // flags.
                                        Buffer[idx + ChannelLength * 2] = (ushort)((compressedBinSample[2] >> 4) + ((compressedBinSample[3] & 0x3f) * 16));
                                        // The user-event bit takes precedence: a word with both
                                        // flag bits set is listed only as a symptom, not as a
                                        // pacer event.
                                        if ((compressedBinSample[3] & 0x40) > 0) //user event
                                        {
                                            Symptom_list.Add(idx);
                                        }
                                        else if ((compressedBinSample[3] & 0x80) > 0) //Pacer event  
                                        {
                                            Pacer_list.Add(idx);
                                        }
                                        idx++;
                                    }
                                }

                                FBuffer = new FileBuffer(Buffer);

                                if (Symptom_list.Count > 0)
                                    Symptom = Symptom_list.ToArray();

                                if (Pacer_list.Count > 0)
                                    Pacer = Pacer_list.ToArray();
                            }
                        }
                        break;
                }
            }
            catch(Exception exc)
            {
                throw new Exception(MessagesCommon.E_FILE_ERROR_READ_DATA + exc.Message, exc);
            }
            finally
            {
                // Whatever the outcome, Buffer ends as an empty array, leaving the decoded samples
                // only in FBuffer.
                Buffer = new UInt16[0];
                GC.ReRegisterForFinalize(Buffer);
                GC.Collect();
            }
        }

        /// <summary>
        /// Writes every existing file in m_files_array into a zip package in the temp directory,
        /// named after FileName's base name. Any existing archive of that name is overwritten. On
        /// success FileName points at the archive and true is returned. Any exception returns false
        /// and leaves FileName unchanged.
        /// </summary>
        public bool addFilesToZip()
        {
            string archiveName = "";
            try
            {
                archiveName = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetFileName(FileName)) + ".zip");
                if (!archiveName.Equals(""))
                {
                    using (System.IO.Packaging.Package package = System.IO.Packaging.Package.Open(archiveName, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                    {
                        foreach (string fileName in m_files_array)
                        {
                            // Null slots and files that no longer exist are skipped, since
                            // File.Exists returns false for them.
                            if (File.Exists(fileName))
                            {
                                using (FileStream inStream = File.OpenRead(fileName))
                                {
                                    // Each part is named by the bare file name, so two listed
                                    // files with the same name in different folders would map to
                                    // the same part URI.
                                    Uri fileUri = System.IO.Packaging.PackUriHelper.CreatePartUri(new Uri(Path.GetFileName(fileName), UriKind.Relative));

                                    System.IO.Packaging.PackagePart packagePart = package.CreatePart(fileUri, "");

                                    FileHelper.CopyStream(inStream, packagePart.GetStream());
                                }
                            }
                        }
                    }
                    this.FileName = archiveName;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
        #endregion
    }

}
