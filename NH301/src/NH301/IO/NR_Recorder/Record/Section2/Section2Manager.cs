/*
 * Decodes the patient-information section of a record header. Parse reads a 16-bit descriptor
 * count at offset 20, then walks that many type-length descriptors. It decrypts each patient
 * descriptor with the password manager's key and stores its text by descriptor type in
 * PatientInfoDetails. PatientInfoDetails stays null until Parse runs, and each call replaces it.
 */
#pragma warning disable 1591

namespace NH301.IO.NR_Recorder.Record.Section2
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Record.AES;
    using Record.Password;

    public class Section2Manager
    {
        #region Data Members

        private byte[] _recordHeaderData;
        private int _startOfSescriptorsOffset;
        private PasswordManager _passwordManager;

        #endregion

        #region Properties

        /// <summary>
        /// Holds only descriptors whose decrypted data passes the consistency check; a second
        /// descriptor of the same type makes Dictionary.Add throw.
        /// </summary>
        public Dictionary<Section2DescriptorType, String> PatientInfoDetails { get; private set; }

        private int NumberOfDescriptors { get; set; }

        #endregion

        #region Ctor

        public Section2Manager(byte[] recordHeaderData, PasswordManager passwordManager)
        {
            _startOfSescriptorsOffset = 20;
            _passwordManager = passwordManager;
            _recordHeaderData = recordHeaderData;
        }

        #endregion

        #region Public Methods

        internal void Parse()
        {
            NumberOfDescriptors = BitConverter.ToUInt16(_recordHeaderData, _startOfSescriptorsOffset);

            ReadAllDescriptors();
        }

        #endregion

        #region Private Methods

        private void ReadAllDescriptors()
        {
            PatientInfoDetails = new Dictionary<Section2DescriptorType, string>();
            // nextOffset is relative to _startOfSescriptorsOffset and starts just past the 2-byte
            // descriptor count.
            int nextOffset = sizeof(ushort); //initially go to the first descriptor
            AESManager aesManager = new AESManager();
            byte[] encriptedInfo = null;
            for (int descriptorIndex = 0; descriptorIndex < NumberOfDescriptors; descriptorIndex++)
            {
                //get descriptor's type and length
                Section2DescriptorType descriptorType = (Section2DescriptorType)BitConverter.ToUInt16(_recordHeaderData, _startOfSescriptorsOffset + nextOffset);
                nextOffset = nextOffset + sizeof(ushort);
                int descriptorLength = BitConverter.ToUInt16(_recordHeaderData, _startOfSescriptorsOffset + nextOffset);
                nextOffset = nextOffset + sizeof(ushort);

                //humphrey or voice log descriptor
                if (descriptorType == 0 || descriptorType == Section2DescriptorType.VoiceRecord)
                {
                    // descriptorLength includes the 4-byte type and length header, so the offset
                    // is rewound to the descriptor start before jumping. Type 0 and voice
                    // descriptors are stepped over without decryption.
                    nextOffset -= 2 * sizeof(ushort);
                    nextOffset = nextOffset + descriptorLength;
                    continue;
                }

                // The payload is the descriptor minus its header. For example, length 30 at
                // relative offset 2 gives 26 bytes from absolute offset 26, and the next
                // descriptor begins at relative offset 32.
                encriptedInfo = _recordHeaderData.Skip(_startOfSescriptorsOffset + nextOffset).Take(descriptorLength - 2 * sizeof(ushort)).ToArray();
                byte[] decriptedInfo = null;
                decriptedInfo = aesManager.DecryptPatientInfo(encriptedInfo, descriptorType, _passwordManager.CYP_KEY);

                //descriptor info is good
                if (aesManager.IsDataConsistent(decriptedInfo))
                {
                    //in this version we ignore Humphrey and Voice descriptors and get just patient info
                    if ((descriptorType != 0) && descriptorType != Section2DescriptorType.VoiceRecord)
                    {
                        int dataLength = GetDataLength(decriptedInfo);
                        NR_CodePage codePage = new NR_CodePage();
                        var encoding = codePage.GetCodePage(decriptedInfo);
                        String patientInfoString = encoding.GetString(decriptedInfo);
                        // The first five decoded characters are dropped, then dataLength - 1
                        // characters are kept. A dataLength of 0, or one longer than the remaining
                        // text, makes Substring throw.
                        patientInfoString = patientInfoString.Substring(5);
                        patientInfoString = patientInfoString.Substring(0, dataLength - 1);

                        PatientInfoDetails.Add(descriptorType, patientInfoString);
                    }
                }

                // Descriptors that fail the consistency check add nothing, but the offset still
                // advances by their full length.
                nextOffset -= 2 * sizeof(ushort);
                nextOffset = nextOffset + descriptorLength;
            }
        }



        private int GetDataLength(byte[] decriptedInfo)
        {
            // The payload's text length is the unsigned 16-bit value held in bytes 1 and 2 of the
            // decrypted data.
            return BitConverter.ToUInt16(decriptedInfo, 1);
        }

        #endregion 
    }
}
