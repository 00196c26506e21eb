using System;
using System.Threading;

namespace NH301.IO.NR_Recorder.Record
{
    /// <summary>
    /// One test of an ECG Plus record: the samples from SampleNumber_First to SampleNumber_Last
    /// and the patient details the recorder stored when the test began.
    /// </summary>
    public class ECGTest
    {
        private static int s_guidCount;

        /// <summary>
        /// Sample numbers count from 0, so the first test of a record begins at sample 0.
        /// </summary>
        public static int FirstSampleNumberInAllECGPlusTestsCollection
        {
            get { return 0; }
        }

        public Guid UniqueID { get; private set; }

        public DateTime GuidCreationTime { get; private set; }

        public UserDataFromNewUserEvent UserData { get; private set; }

        /// <summary>
        /// The order in which the tests were created in this process.
        /// </summary>
        public int GuidCount { get; private set; }

        public int SampleNumber_First { get; set; }

        /// <summary>
        /// The last test of a record runs to its end, so this stays int.MaxValue until a later test
        /// begins.
        /// </summary>
        public int SampleNumber_Last { get; set; }

        public int NumberOfECGCalculatedChannels { get; set; }

        public long ECGSampleLength { get; set; }

        private ECGTest()
        {
            SampleNumber_Last = int.MaxValue;
        }

        public static ECGTest CreateECGTest(Guid uniqueID, DateTime creationTime, UserDataFromNewUserEvent userData)
        {
            ECGTest test = new ECGTest();
            test.UniqueID = uniqueID;
            test.GuidCreationTime = creationTime;
            test.UserData = userData;
            test.GuidCount = Interlocked.Increment(ref s_guidCount);
            return test;
        }

        public override string ToString()
        {
            return String.Format("Guid {0} ({1}), created {2}, samples {3} to {4}, channels {5}",
                UniqueID, GuidCount, GuidCreationTime, SampleNumber_First, SampleNumber_Last, NumberOfECGCalculatedChannels);
        }
    }
}
