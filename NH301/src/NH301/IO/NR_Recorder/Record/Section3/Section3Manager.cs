/*
 * Reads a record header section laid out as a 16-byte UUID, a 32-bit section length and then user
 * data, and passes the user data to one of two readers depending on the mode. Outside ECG Plus
 * mode the data is deserialized into UserDataArray and firstTest stays null. In ECG Plus mode it
 * becomes the first ECGTest, identified by the UUID.
 */
#pragma warning disable 1591

namespace NH301.IO.NR_Recorder.Record.Section3
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    public class Section3Manager
    {
        #region Data Members

        private byte[] _recordHeaderData;

        #endregion


        #region Ctor
        public Section3Manager(byte[] recordHeaderData)
        {
            _recordHeaderData = recordHeaderData;
        }

        #endregion 

        #region Public Methods
        /// <summary>
        /// Set only by Parse outside ECG Plus mode; it is null if deserialization returns null or
        /// if Parse has not run.
        /// </summary>
        public List<UserData> UserDataArray {get; private set;}
        #endregion

        #region Private Methods

        /// <summary>
        /// firstTest is null whenever the header data is null or ECG Plus mode is off.
        /// </summary>
        internal void Parse(bool isInECGPlusMode, DateTime recordingStartTime, int NumberOfECGCalculatedChannels, out ECGTest firstTest)
        {
            firstTest = null;
            if (_recordHeaderData != null)
            {
                int nextOffset = 0;
                byte[] uuidBytes = new byte[16];
                Array.Copy(_recordHeaderData, nextOffset, uuidBytes, 0, 16);
                nextOffset = nextOffset + 16;

                uint lengthOfSection = BitConverter.ToUInt32(_recordHeaderData, nextOffset);
                nextOffset = nextOffset + 4;

                // The length counts the 20-byte UUID and length header, so values below 20 or
                // beyond the buffer are rejected. For example, 120 yields 100 user-data bytes
                // copied from offset 20.
                if (lengthOfSection < 20 || lengthOfSection > _recordHeaderData.Length)
                {
                    throw new Exception(String.Format("Section3Manager.Parse: section length {0} is out of range", lengthOfSection));
                }

                //copy only the user data section (lengthOfSection-(Length of uuid + section header len))
                byte[] userDataSection = new byte[lengthOfSection - 20];
                Array.Copy(_recordHeaderData, 20, userDataSection, 0, userDataSection.Length);

                if (!isInECGPlusMode)
                {
                    UserDataSerializer serializer = new UserDataSerializer();
                    this.UserDataArray = serializer.Deserialize(userDataSection);
                    if (this.UserDataArray == null)
                    {
                        Trace.WriteLine("Error: Section3Manager.Deserialize: user data section was not read.");
                    }
                }
                else
                {
                    UserDataFromNewUserEvent newUserEvent = new UserDataFromNewUserEvent(userDataSection, 0);

                    //first ECG Plus test 

                    firstTest = ECGTest.CreateECGTest(new Guid(uuidBytes), recordingStartTime, newUserEvent);
                    // The first sample number comes from a static value on ECGTest shared by all
                    // ECG Plus tests, not from this section.
                    firstTest.SampleNumber_First = ECGTest.FirstSampleNumberInAllECGPlusTestsCollection;
                    firstTest.NumberOfECGCalculatedChannels = NumberOfECGCalculatedChannels;
                }
            }

        }

        #endregion
    }
}
