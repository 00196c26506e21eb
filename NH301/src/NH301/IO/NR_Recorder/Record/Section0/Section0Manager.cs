/*
 * Parses section 0 of a record header by passing one shared byte buffer to a series of
 * fixed-offset readers, and keeps the encryption, start time and settings results. Call Parse
 * before reading the properties or IsRecorderInECGPlusMode.
 */
using NH301.IO.NR_Recorder.Record.Section0.Descriptor;
using NH301.IO.NR_Recorder.Record.Section0.Versions;
using System;

namespace NH301.IO.NR_Recorder.Record.Section0
{
    public class Section0Manager
    {
        private byte[] _recordHeaderData;

        public uint SectionSize { get; private set; }

        public Encryption EncryptionSection0 { get; private set; }

        public SettingsDescriptors Settings { get; private set; }

        public RecordStart RecordStartDateTime { get; private set; }

        public Section0Manager(byte[] recordHeaderData)
        {
            _recordHeaderData = recordHeaderData;
        }

        /// <summary>
        /// Returns false when Parse has not yet created Settings, instead of throwing.
        /// </summary>
        public bool IsRecorderInECGPlusMode()
        {
            if (Settings == null)
            {
                return false;
            }

            return Settings.RecorderDeviceMode == DeviceMode.ECGPlus;
        }

        internal void Parse()
        {
            var objectSizing = new HeaderSizing(_recordHeaderData);
            objectSizing.ReadHeaderSizing();
            SectionSize = objectSizing.HeaderSectionSize;

            // A size below 20, the offset where the file format version begins, stops parsing with
            // an end-of-file error before any later field is read.
            if (SectionSize < 20u)
            {
                throw new Exception(ExceptionMessage.END_OF_FILE);
            }

            var fileFormatVersion = new FileFormatVersion(_recordHeaderData);
            fileFormatVersion.ReadVersion();

            var fw = new RecorderBootFirmwareVersion(_recordHeaderData);
            fw.ReadVersion();

            var appfw = new RecorderApplicationFirmwareVersion(_recordHeaderData);
            appfw.ReadVersion();

            // Every reader gets the same array reference, so each one sees the buffer exactly as
            // it was passed to the constructor.
            EncryptionSection0 = new Encryption(_recordHeaderData);
            EncryptionSection0.ReadEncryption();

            RecordStartDateTime = new RecordStart(_recordHeaderData);
            RecordStartDateTime.ReadRecordTime();

            Settings = new SettingsDescriptors(_recordHeaderData);
            Settings.ReadSettingsDescriptors();
        }
    }
}
