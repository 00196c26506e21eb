using System;

namespace NH301.IO.NR_Recorder.Record.Section0.Descriptor
{
    /// <summary>
    /// Parses the variable-length settings list that follows the start time. A setting absent from
    /// the list keeps its default: zero, false or the enum's zero value.
    /// </summary>
    public class SettingsDescriptors
    {
        private byte[] _dataBuffer;

        private int _numberOfSettingsOffset;
        private int _startOfSescriptorsOffset;

        private int NumberOfDescriptors { get; set; }
        public int RecordTimeHours { get; private set; }
        public int ECGRecordingSampleRate { get; private set; }
        public uint RecorderSerialNumber { get; private set; }
        public bool PacemakerDetection { get; private set; }
        public byte MainsFrequency { get; private set; }
        public Language RecorderLanguage { get; private set; }
        public Model RecorderModel { get; private set; }
        public byte NumberOfECGChannels { get; private set; }
        public Cable CableType { get; private set; }
        public DeviceMode RecorderDeviceMode { get; private set; }

        public SettingsDescriptors(byte[] dataBuffer)
        {
            _numberOfSettingsOffset = 156;
            // The count is a 2-byte value at 156; entries begin right after it at 158.
            _startOfSescriptorsOffset = 158;

            _dataBuffer = dataBuffer;
        }

        internal void ReadSettingsDescriptors()
        {
            // A count of zero leaves every setting at its default.
            NumberOfDescriptors = BitConverter.ToUInt16(_dataBuffer, _numberOfSettingsOffset);

            ReadAllDescriptors();
        }

        private void ReadAllDescriptors()
        {
            var settingsOffset = 0;
            var itemLength = 0;
            // Each entry is a 2-byte type, a 2-byte length, then the payload. The length covers
            // the whole entry, including its 4 header bytes, because the increment step undoes the
            // +4 and then adds the length. Example: an entry at 0 with length 6 has its type at
            // 158, length at 160 and payload at 162-163, and the next entry starts at 164. A
            // length under 4 does not move the walk forward.
            for (var i = 0; i < NumberOfDescriptors; settingsOffset -= 4, settingsOffset += itemLength, ++i)
            {
                // Offsets are relative to 158. Values are read in host byte order.
                var descriptorType = (RecordingSettingDescriptorType)BitConverter.ToUInt16(_dataBuffer, _startOfSescriptorsOffset + settingsOffset);
                settingsOffset += 2;

                itemLength = BitConverter.ToUInt16(_dataBuffer, _startOfSescriptorsOffset + settingsOffset);
                settingsOffset += 2;

                // Types without a reading branch, known or not, are skipped using the entry length
                // alone. A repeated type overwrites the value read earlier.
                switch (descriptorType)
                {
                    case RecordingSettingDescriptorType.AccelerometerRecording:
                        // Accelerometer Recording: 1 byte, bit-wise mapping to three bit-width fields, (Any bitwise field being absent or zero implies disabled function, present and non-zero implies enabled function)
                        break;

                    case RecordingSettingDescriptorType.RespirationRecording: //Respiration Recording: 1 byte, bit-wise mapping to one bit-width field
                        break;

                    case RecordingSettingDescriptorType.Dairy: //Activities: 1 byte, bit-wise mapping to eight bit-width fields
                        break;

                    case RecordingSettingDescriptorType.Reserved1: //Reserved 4 bytes
                        break;

                    case RecordingSettingDescriptorType.RTCSettings: //Real Time Clock Settings: 5 bytes, mappings to bit-width fields for Enable, BeepEnable, and BeepTrigger, and 8-bit unsigned integer fields BeepRepetitions and BeepInteval
                        break;

                    case RecordingSettingDescriptorType.SDCardCIDRegister: //SD Card CID Register: 15 bytes, which contain the extant card's CID (Card Identification) register contents
                        break;

                    case RecordingSettingDescriptorType.Reserved2: //Reserved 4 bytes
                        break;

                    case RecordingSettingDescriptorType.RecordTimeHours: // Record Time Hours: 2 bytes, which map linearly to a 16-bit unsigned integer value.
                        // Widened from a 16-bit value, so the range is 0 to 65535.
                        RecordTimeHours = BitConverter.ToUInt16(_dataBuffer, _startOfSescriptorsOffset + settingsOffset);
                        break;

                    case RecordingSettingDescriptorType.ECGRecordingSampleRate: //ECG Recording Sample Rate: 2 bytes, linear mapping to a single 16-bit unsigned integer field, representing the sampling rate of the recording.
                        ECGRecordingSampleRate = BitConverter.ToUInt16(_dataBuffer, _startOfSescriptorsOffset + settingsOffset);
                        break;

                    case RecordingSettingDescriptorType.RecorderSerialNumber: //Recorder Serial Number: 4 bytes, linear mapping to a single 32-bit unsigned integer field
                        RecorderSerialNumber = BitConverter.ToUInt32(_dataBuffer, _startOfSescriptorsOffset + settingsOffset);
                        break;

                    case RecordingSettingDescriptorType.RecorderModel: //Recorder Model: 1 byte, linear mapping to a single 8-bit unsigned integer field.
                        RecorderModel = (Model)_dataBuffer[_startOfSescriptorsOffset + settingsOffset];
                        break;

                    case RecordingSettingDescriptorType.PacemakerDetection: //Pacemaker Detection: 1byte, linear mapping to a single 8-bit unsigned integer field.
                        // Any non-zero byte enables detection.
                        PacemakerDetection = !_dataBuffer[_startOfSescriptorsOffset + settingsOffset].Equals((byte)0);
                        break;

                    case RecordingSettingDescriptorType.MainsFrequency: // Mains Frequency: 1-byte, a linear map to an unsigned 8-bit integer, indicating the frequency of the mains electricity in the locale the recorder is designed to operate in.
                        MainsFrequency = _dataBuffer[_startOfSescriptorsOffset + settingsOffset];
                        break;

                    case RecordingSettingDescriptorType.Language: //Language: 1-byte, linear mapping to a single 8-bit unsigned integer field.
                        RecorderLanguage = (Language)_dataBuffer[_startOfSescriptorsOffset + settingsOffset];
                        break;

                    case RecordingSettingDescriptorType.NumberOfECGChannelsAndCableType: //ECG Configuration: 2 bytes, first field linearly maps to an unsigned 8-bit value; second, to a 8-bit bit-field.
                        NumberOfECGChannels = _dataBuffer[_startOfSescriptorsOffset + settingsOffset];
                        // The cable type is the second payload byte, so this entry needs at least
                        // two payload bytes.
                        CableType = (Cable)_dataBuffer[_startOfSescriptorsOffset + settingsOffset + 1];
                        break;

                    case RecordingSettingDescriptorType.DeviceModel: //DeviceMode: 1 byte, packed bitwise field descriptor, which maps to NRMode and ECGPlusMode bit-width fields.
                        // Only the top two bits are kept, so 0xC5 and 0xC0 give the same mode. The
                        // lower six bits never reach DeviceMode.
                        RecorderDeviceMode = (DeviceMode)(_dataBuffer[_startOfSescriptorsOffset + settingsOffset] & 0xC0);
                        break;

                    default:
                        break;
                }
            }
        }
    }
}
