/*
 * Decodes the data part of a signal packet, which starts at SignalPacketHeaderSize and runs for
 * SignalPacketDataSize bytes, in one of three ways picked by the caller. The data can be read as
 * recorder events sorted into caller-owned lists, as 32-bit pace-maker values, or as 12-bit ECG
 * samples packed two to every three bytes. FindRTCEvent instead scans a whole buffer for the first
 * real-time-clock event. Event decoding is handed to NR_Event.InitNew_NR_Event, which gets the
 * read position by reference, and symptom events get a GUID built only from their sample number.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NH301.IO.NR_Recorder.Record.Helpers;

namespace NH301.IO.NR_Recorder.Record.Section6
{
    /// <summary>
    /// Class that is used to implement data conversion functionality
    /// </summary>
    public static class SignalDataSamplesConverter
    {
        /// <summary>
        /// Offset added to each signed 12-bit sample, so results run from 0 for -2048 up to 4095
        /// for 2047.
        /// </summary>
        public static readonly short FactorM = 2048;

        /// <summary>
        /// Finds RTC event
        /// </summary>
        /// <param name="signalPackeData">packed signal data</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static KeyValuePair<uint,DateTime>? FindRTCEvent(byte[] signalPackeData)
        {
            KeyValuePair<uint, DateTime>? ret = null;
            // Scanning starts at byte 0 of the buffer, not after a packet header, and i is passed
            // by reference so the decoder sets where the next event begins. The first
            // real-time-clock event is returned as its sample number and time; null comes back if
            // there is none.
            int i = 0;
            while (i < signalPackeData.Length)
            {
                object value = null;
                NR_Event evt = NR_Event.InitNew_NR_Event(signalPackeData, ref i, out value);
                if (evt.EventsTypesCode == EventsTypesCodes.AutomaticDateTimeRealTimeClockEvent)
                    return new KeyValuePair<uint, DateTime>(evt.SampleNumber, (DateTime)value);
            }
            return ret;
        }

        /// <summary>
        ///  This method converts signal data into collection of events
        /// </summary>
        /// <param name="signalPackeData">packed signal data</param>
        /// <param name="signalPacketHeader">signal packet header</param>
        /// <param name="symptoms">patient symptoms collection</param>
        /// <param name="rtcSignals">collection of automatic Real-Time Clock events (synchronization to log-book helper scale)</param>
        /// <param name="leadOffSamples">collection of Lead-Off events</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ConvertSignalDataIntoEventsCollection(byte[] signalPackeData, SignalPacketHeader signalPacketHeader,
            int NumberOfECGCalculatedChannels,
            List<SymptomDescriptor> symptoms,
            List<KeyValuePair<uint, DateTime>> rtcSignals,
            List<KeyValuePair<uint, bool>> leadOffSamples,
            List<ECGTest> ECGPlusTestsCollection,
            Action<object> logCallback = null)
        {
            // The data region runs from the end of the header for SignalPacketDataSize bytes; e.g.
            // header size 24 and data size 100 give positions 24 through 123.
            int i = signalPacketHeader.SignalPacketHeaderSize;  //begin of data
            int dataEndPos = signalPacketHeader.SignalPacketHeaderSize + signalPacketHeader.SignalPacketDataSize;   //end of data

            while (i < dataEndPos)
            {
                object value = null;
                NR_Event evt = NR_Event.InitNew_NR_Event(signalPackeData, ref i, out value);
                // Every decoded event is logged, including codes that no case below handles and
                // that are otherwise dropped.
                logCallback?.Invoke(evt);
                switch (evt.EventsTypesCode)
                {
                    // A new test starts one sample after its event and closes the previous test
                    // one sample before it; e.g. events at samples 100 and 500 give the first test
                    // SampleNumber_First 101 and SampleNumber_Last 499, while this method never
                    // sets the newest test's last sample.
                    case EventsTypesCodes.UserGeneratedNewPatientEvent:
                        if (!(value is ECGTest)) throw new Exception("Unexpected data : UserGeneratedNewPatientEvent");
                        ECGTest newECGTest = (ECGTest)value;
                        newECGTest.NumberOfECGCalculatedChannels = NumberOfECGCalculatedChannels;
                        newECGTest.SampleNumber_First = (int)evt.SampleNumber + 1;
                        ECGPlusTestsCollection.Add((ECGTest)value);
                        if (ECGPlusTestsCollection.Count >= 2)
                            ECGPlusTestsCollection[ECGPlusTestsCollection.Count - 2].SampleNumber_Last = (int)evt.SampleNumber - 1;
                        break;
                    case EventsTypesCodes.UserGeneratedSkippedBeat:
                    case EventsTypesCodes.UserGeneratedShortOfBreath:
                    case EventsTypesCodes.UserGeneratedRapidHR:
                    case EventsTypesCodes.UserGeneratedChestPressure:
                    case EventsTypesCodes.UserGeneratedPalpitations:
                    case EventsTypesCodes.UserGeneratedDizzy:
                    case EventsTypesCodes.UserGeneratedChestPain:
                    case EventsTypesCodes.UserGeneratedGeneral:
                        // Only symptoms is checked for null; the other lists are used without a
                        // check when their events appear.
                        if (symptoms != null)
                            symptoms.Add(new SymptomDescriptor() { SampleNumber = evt.SampleNumber, SymptomEventCode = evt.EventsTypesCode, IsFromHolterRecorder = true, EventGuid = GetGuid(evt.SampleNumber) });
                        break;
                    case EventsTypesCodes.AutomaticDateTimeRealTimeClockEvent:
                        // A payload of the wrong type for its event code stops the whole
                        // conversion with an exception.
                        if (!(value is DateTime)) throw new Exception("Unexpected data : AutomaticDateTimeRealTimeClockEvent");
                        rtcSignals.Add(new KeyValuePair<uint, DateTime>(evt.SampleNumber, (DateTime)value));
                        break;
                    case EventsTypesCodes.AutomaticLeadConnectionStatusChange:
                        if (!(value is bool)) throw new Exception("Unexpected data : AutomaticLeadConnectionStatusChange");
                        leadOffSamples.Add(new KeyValuePair<uint, bool>(evt.SampleNumber, (bool)value));
                        break;
                }
            }
        }

        /// <summary>
        /// Generates Guid
        /// </summary>
        /// <param name="src">sample number</param>
        /// <returns>guid</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Guid GetGuid(uint src)
        {
            // The GUID depends only on the sample number, so the same number always gives the same
            // GUID. The first field is the number, the next two fields are its high and low 16
            // bits, and the last eight bytes repeat those three values in BitConverter byte order.
            // E.g. 0x00010002 on a little-endian machine gives bytes 02 00 01 00, then 01 00, then
            // 02 00.
            var d0 = BitConverter.GetBytes(src);
            ushort uhi = (ushort)(src >> 16);
            var d1 = BitConverter.GetBytes(uhi);
            ushort ulo = (ushort)(src & 0xFFFF);
            var d2 = BitConverter.GetBytes(ulo);
            return new Guid(src, uhi, ulo
                , d0[0], d0[1], d0[2], d0[3]
                , d1[0], d1[1]
                , d2[0], d2[1]);
        }

        /// <summary>
        /// This method converts signal data into array of pace-maker spikes
        /// </summary>
        /// <param name="signalPacketData">data packet</param>
        /// <param name="signalPacketHeader">header packet</param>
        /// <param name="paceMakerCollection">pace-maker spikes collection</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ConvertSignalDataIntoPaceSamplesArray(byte[] signalPacketData, SignalPacketHeader signalPacketHeader, List<uint> paceMakerCollection)
        {
            int dataBeginPos = signalPacketHeader.SignalPacketHeaderSize;
            int dataEndPos = signalPacketHeader.SignalPacketHeaderSize + signalPacketHeader.SignalPacketDataSize;

            // Reads consecutive 4-byte values from the data region; fewer than 4 leftover bytes
            // are ignored, so 10 data bytes give 2 values.
            for (int i = dataBeginPos; i + sizeof(uint) <= dataEndPos; i+=sizeof(uint))
            {
                paceMakerCollection.Add(BitConverter.ToUInt32(signalPacketData, i));
            }
        }

        /// <summary>
        /// This method converts signal data into array of samples
        /// </summary>
        /// <param name="signalPacketData">data packet</param>
        /// <param name="signalPacketHeader">header packet</param>
        /// <returns>array of ECG samples</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static unsafe UInt16[] ConvertSignalDataIntoSamplesArray(byte[] signalPacketData, SignalPacketHeader signalPacketHeader)
        {
            int dataBeginPos = signalPacketHeader.SignalPacketHeaderSize;
            int dataEndPos = signalPacketHeader.SignalPacketHeaderSize + signalPacketHeader.SignalPacketDataSize;

            int sampleArrayIndex = 0;

            UInt16[] samples = new UInt16[signalPacketHeader.SignalPacketDataSize * 2 / 3];        //where "2" - ECG has 2 channels only and "3" - every 3 bytes (see method - NH301ProtocolReader.PerformNextTransactionSendGetReadFilesData) encode 2 samples and I use code 'i += 3'

            fixed (UInt16* psamples = samples)      
            {
                int ecgValue = 0;
                int* pecgValue = &ecgValue;     // value range -4096 ... 4095
                UInt16* pecgValue_UInt16 = (UInt16*)pecgValue;      // value range 0x0000 ... 1FFF
                // Sample A is byte i plus the low nibble of byte i+2 as bits 8 to 11, and sample B
                // is byte i+1 plus the high nibble of byte i+2. Values above 2047 are
                // sign-extended before FactorM is added: bytes 0x34, 0x78, 0x9A give 0xA34 (2612,
                // read as -1484) and so 564, then 0x978 (2424, read as -1672) and so 376.
                for (int i = dataBeginPos; i + 2 < dataEndPos; i += 3)
                {
                    *pecgValue = ((signalPacketData[i + 2] << 8) & 0x0F00) + signalPacketData[i];
                    *pecgValue = ((*pecgValue > 2047) ? (*pecgValue | unchecked((int)0xFFFFF000)) : *pecgValue & 0xFFF) + FactorM;
                    // On a little-endian machine the UInt16 pointer reads the low 16 bits of
                    // ecgValue, which hold the whole 0 to 4095 result.
                    psamples[sampleArrayIndex] = *pecgValue_UInt16;
                    sampleArrayIndex++;
                    *pecgValue = ((signalPacketData[i + 2] << 4) & 0x0F00) + signalPacketData[i + 1];
                    *pecgValue = ((*pecgValue > 2047) ? (*pecgValue | unchecked((int)0xFFFFF000)) : *pecgValue & 0xFFF) + FactorM;
                    psamples[sampleArrayIndex] = *pecgValue_UInt16;
                    sampleArrayIndex++;
                }
            }

            return samples;
        }
    }  //end of class 
}
