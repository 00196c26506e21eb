/*
 * Rebuilds the ECG channels and reads the event data of a recorder file by walking the allocation
 * table held by a Section5Manager. For each index it looks up the signal ID in the Section1Manager
 * table, reads the packet at its file offset, parses the header and checks the CRC. Parse rebuilds
 * every ECG channel into its own NRFileBuffer, fills section gaps and lost packets with zero
 * samples, and evens the channel lengths after each section; it also collects pacemaker times, RTC
 * events and tests. ExtractECGRawData does the same for the ECG packets inside one test's sample
 * range and copies the result to a file, while ReadEvents and ParseToFindLastRTCEvent read only
 * event packets. Once all packets are read, SetMinChannelLength and CutChannels cap every channel
 * at one length. Recalculate12ChannelsFast then expands 8-channel recordings to 12 leads; other
 * layouts are appended in a fixed three-channel order.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using NH301.IO.NR_Recorder.Record.Section1;
using NH301.IO.NR_Recorder.Record.Section0;
using NH301.IO.NR_Recorder.Record.Helpers;
using NH301.IO.NR_Recorder.Record.Section5;
using NH301.IO.NR_Recorder.Record.CRC;
using System.Runtime.CompilerServices;

namespace NH301.IO.NR_Recorder.Record.Section6
{
    /// <summary>
    /// Keeps the results of the last parse in its properties: Parse sets all of them, ReadEvents
    /// only the tests and RTCSignals, and ExtractECGRawData only the length and rate;
    /// SetMinChannelLength reads RTCSignals, so event data must be filled before lengths are set.
    /// </summary>
    public class Section6Manager
    {
        /// <summary>
        /// Records time when the device recorded pulses detected from a cadiac pacemaker. 
        /// </summary>
        uint[] paceMakerDetectionSignal;
        /// <summary>
        /// Set only by Parse, as an array of the values the pacemaker converter appended in file
        /// order; it stays null until Parse has run.
        /// </summary>
        public uint[] PaceMakerDetectionSignals
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return paceMakerDetectionSignal; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { paceMakerDetectionSignal = value; }
        }

        KeyValuePair<uint, DateTime>[] rtcSignals;
        /// <summary>
        /// Set by Parse and ReadEvents from the events the converter returns; SetMinChannelLength
        /// divides the last pair's Key by the seconds between its Value and the record start to
        /// estimate the sample rate.
        /// </summary>
        public KeyValuePair<uint, DateTime>[] RTCSignals
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return rtcSignals; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { rtcSignals = value; }
        }

        List<ECGTest> _tests;
        /// <summary>
        /// Created empty by the constructor; Parse and ReadEvents clear it, add firstTest when one
        /// is given, and then let the event converter add tests to it.
        /// </summary>
        public List<ECGTest> ECGPlusTestsCollection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _tests; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { _tests = value; }
        }
        long _minChannelLength;
        /// <summary>
        /// Number of samples every ECG channel is cut to, set by SetMinChannelLength and used by
        /// CutChannels and as the loop bound of the 12-lead calculation.
        /// </summary>
        public long MinChannelLength
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _minChannelLength; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { _minChannelLength = value; }
        }

        int estimatedSampleRate;
        /// <summary>
        /// Derived from the last RTC event when more than one exists, otherwise taken from the
        /// configured ECG recording rate in Section0 settings.
        /// </summary>
        public int EstimatedSampleRate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return estimatedSampleRate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { estimatedSampleRate = value; }
        }

        /// <summary>
        /// Declared false but set true by the constructor, so every instance built through it
        /// writes the NR_RecorderLogger collections in ExtractECGRawData and ReadEvents.
        /// </summary>
        readonly bool LogAllocationTableParsing = false;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Section6Manager()
        {
            LogAllocationTableParsing = true;
            ECGPlusTestsCollection = new List<ECGTest>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<KeyValuePair<uint, DateTime>> ParseToFindLastRTCEvent(string fileName, Section5Manager section5Manager, Section1Manager section1Manager)
        {
            List<KeyValuePair<uint, DateTime>> rtcsignals = new List<KeyValuePair<uint, DateTime>>();

            using (FileStream fileReader = File.OpenRead(fileName))
            using (BinaryReader binaryFileReader = new BinaryReader(fileReader))
            {
                // Prepare
                foreach (AllocationTableSection allocSect in section5Manager.AllocTable.ATSections)
                {
                    foreach (AllocationTableBlock allocBlock in allocSect.ATBlocks)
                    {
                        foreach (AllocationTableIndex ati in allocBlock.ATIndexes)
                        {
                            if (section1Manager.SignalIDLookupTable.Where(p => p.SignalID == ati.SignalID).First().DescriptorType == Section1DescriptorType.Event)
                            {
                                // Reads the whole packet at its offset, then copies out only the
                                // data area after the header, starting SignalPacketHeaderSize
                                // bytes in and SignalPacketDataSize bytes long, for the RTC
                                // search.
                                byte[] signalPacketBuffer = new byte[ati.PacketSize];
                                binaryFileReader.BaseStream.Position = ati.FilePacketOffset;
                                binaryFileReader.Read(signalPacketBuffer, 0, signalPacketBuffer.Length);
                                SignalPacketHeader sph = new SignalPacketHeader();
                                sph.Parse(signalPacketBuffer);
                                byte[] segmentBytesFound = new byte[sph.SignalPacketDataSize];
                                Array.Copy(signalPacketBuffer, sph.SignalPacketHeaderSize, segmentBytesFound, 0, segmentBytesFound.Length);

                                // FindRTCEvent returns at most one event for each packet; a packet
                                // without one returns null and adds nothing to the list.
                                KeyValuePair<uint, DateTime>? event1 = SignalDataSamplesConverter.FindRTCEvent(segmentBytesFound);
                                if (event1 != null && event1.HasValue)
                                {
                                    rtcsignals.Add(event1.Value);
                                }
                            }
                        }
                    }
                }
            }

            return rtcsignals;
        }

        /// <summary>
        /// Indicates whether the current descriptor is supported in this version of the dll
        /// </summary>
        /// <param name="descType">Descriptor type</param>
        /// <returns>True if Descriptor is supported</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsDescriptorTypeSupported(Section1DescriptorType descType)
        {
            // Default
            if (descType == Section1DescriptorType.ECG)
            {
                return true;
            }
            else if (descType == Section1DescriptorType.PaceMakerDetection)
            {
                return true;
            }
            else if (descType == Section1DescriptorType.Event)
            {
                return true;
            }
            // ECG, pacemaker detection and event are the only accepted types; any other descriptor
            // type returns false and is skipped by Parse and ReadEvents.
            return false;
        }


        /// <summary>
        /// Rebuilds every ECG channel from the listed packets and collects pacemaker, RTC and test
        /// data. It then writes the raw channels into originalNRFBuffer, and into calculatedFBuffer
        /// either the 12 derived leads or a copy of the three ordered channels. Any exception in
        /// the packet loop is traced and rethrown, so one bad packet stops the whole parse; a
        /// failed section check also aborts it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void Parse(string fileName, Section0Manager section0Manager, Section1Manager section1Manager, Section5Manager section5Manager, NRFileBuffer calculatedFBuffer, NRFileBuffer originalNRFBuffer, ECGTest firstTest, List<SymptomDescriptor> symptoms)
        {
            TraceHelper traceHelper = null;
            if (TraceHelper.IsTracingActive)
            {
                traceHelper = new TraceHelper("ParseToDataSamplesByAllocationTable.txt", Path.GetFileNameWithoutExtension(fileName), System.Diagnostics.SourceLevels.All);
                traceHelper.TraceEvent(System.Diagnostics.TraceEventType.Start);
            }
            Dictionary<Section1ShortenedDescriptorType, NRFileBuffer> channelSamples = null;

            // The converters append to these accumulators; ppd and rtcSignals become the public
            // arrays at the end, while realTimeClockLostList is only passed to the event
            // converter.
            List<uint> ppd = new List<uint>();
            List<KeyValuePair<uint, DateTime>> rtcSignals = new List<KeyValuePair<uint, DateTime>>();
            List<KeyValuePair<uint, bool>> realTimeClockLostList = new List<KeyValuePair<uint, bool>>();

            ECGPlusTestsCollection.Clear();

            // for backwards compatibility and to ensure no test is lost
            if (firstTest != null)
            {
                // firstTest goes in before any test the event packets produce, so it is always the
                // first entry when present.
                ECGPlusTestsCollection.Add(firstTest);
            }

            // Holds the next expected packet number for each channel and is indexed by the
            // packet's SignalID. -1 marks an ECG channel whose first packet in the current section
            // has not arrived yet, so that packet sets a new base instead of being counted as a
            // loss.
            int[] firstPacketNumber = new int[section1Manager.SignalIDLookupTable.Length];

            for (int i = 0; i < section1Manager.SignalIDLookupTable.Length; i++)
            {
                if (section1Manager.SignalIDLookupTable[i].DescriptorType == Section1DescriptorType.ECG)
                    firstPacketNumber[i] = -1;
            }

            channelSamples = new Dictionary<Section1ShortenedDescriptorType, NRFileBuffer>();

            // One empty buffer is created for each ECG entry before reading, so every ECG packet
            // has a buffer to append to.
            AllocateFileBuffers(section1Manager, channelSamples);

            AllocationTableSection previousSection = null;

            using (FileStream fileReader = File.OpenRead(fileName))
            using (BinaryReader binaryFileReader = new BinaryReader(fileReader))
            {
                foreach (AllocationTableSection allocSect in section5Manager.AllocTable.ATSections)
                {
                    if (previousSection != null)
                    {
                        // From the second section on, the sample-number gap between the sections
                        // is first filled with zeros on every ECG channel. Packet tracking then
                        // restarts, so the first packet of the new section is not reported as a
                        // run of lost packets.
                        FillGapsWithZeroes(section1Manager, channelSamples, previousSection, allocSect);
                        for (int signallIDIndex = 0; signallIDIndex < section1Manager.SignalIDLookupTable.Length; signallIDIndex++)
                        {
                            if (section1Manager.SignalIDLookupTable[signallIDIndex].DescriptorType == Section1DescriptorType.ECG)
                                firstPacketNumber[signallIDIndex] = -1;
                        }
                    }
                    previousSection = allocSect;
                    // Throws before any packet of the section is read when the section's header
                    // GUID, or its link to the next section, does not match.
                    CheckLastSectionValidity(section5Manager, binaryFileReader, allocSect);

                    foreach (AllocationTableBlock allocBlock in allocSect.ATBlocks)
                    {
                        foreach (AllocationTableIndex ati in allocBlock.ATIndexes)
                        {
                            try
                            {
                                if (ati.IsATBM)
                                {
                                    // break leaves only this block's index loop, so the next block
                                    // of the same section is still read.
                                    break; // if this is an ATBM Block - exit this data block 
                                }
                                Section1ShortenedDescriptorType thisShortDescriptor = section1Manager.SignalIDLookupTable.Where(p => p.SignalID == ati.SignalID).First();

                                if (!IsDescriptorTypeSupported(thisShortDescriptor.DescriptorType))
                                {
                                    continue; // this descriptor is not supported in this version - skip it
                                }

                                byte[] signalPacketBuffer = new byte[ati.PacketSize];
                                binaryFileReader.BaseStream.Position = ati.FilePacketOffset;
                                binaryFileReader.Read(signalPacketBuffer, 0, signalPacketBuffer.Length);
                                SignalPacketHeader sph = new SignalPacketHeader();
                                sph.Parse(signalPacketBuffer);
                                if (traceHelper != null)
                                {
                                    traceHelper.TraceData(System.Diagnostics.TraceEventType.Information, sph);
                                }

                                uint samplesInPacket = (uint)sph.NumberOfSamplesInPacket;
                                // A data size larger than the whole packet, or a data size of
                                // zero, means the header cannot be trusted. The break drops this
                                // index and every later index in the same block.
                                if ((sph.SignalPacketDataSize > signalPacketBuffer.Length) || (sph.SignalPacketDataSize == 0))
                                {
                                    // packet is not valid - cut it out of the next ATBlockMarker
                                    break;
                                }

                                // need to crc here and enter zeroes or not copy samples for PPD and RTC...
                                if (!STM32CRC.IsValidCRC32(signalPacketBuffer, sph))
                                {
                                    // STM32 CRC-32 check failure

                                    // if the signal is an ECG - insert a block of zeros instead of actual samples
                                    if (thisShortDescriptor.DescriptorType == Section1DescriptorType.ECG)
                                    {
                                        // On a CRC failure an ECG channel still receives
                                        // NumberOfSamplesInPacket zero samples, which keeps its
                                        // length in step with the other channels; failed pacemaker
                                        // and event packets add nothing.
                                        ushort[] samplesArray = new ushort[sph.NumberOfSamplesInPacket];
                                        channelSamples[thisShortDescriptor].AppendBuffer(samplesArray);
                                    }

                                    continue;
                                }

                                // The event converter is given 12 channels when 8 are recorded,
                                // matching the 12 leads this method later builds for 8-channel
                                // files; any other count is passed through unchanged.
                                int numberOfEcgChannels = section1Manager.NumberOfECGChannels == 8 ? 12 : section1Manager.NumberOfECGChannels;
                                //Parse Signal Data Packet and retrieve its data buffer 
                                switch (thisShortDescriptor.DescriptorType)
                                {
                                    case Section1DescriptorType.PaceMakerDetection:
                                        // Pacemaker-detection values from this packet are appended
                                        // to ppd.
                                        SignalDataSamplesConverter.ConvertSignalDataIntoPaceSamplesArray(signalPacketBuffer, sph, ppd);
                                        break;
                                    case Section1DescriptorType.Event:
                                        // The event converter appends to symptoms, rtcSignals, the
                                        // clock-lost list and the test collection; null means no
                                        // logging callback is used here.
                                        SignalDataSamplesConverter.ConvertSignalDataIntoEventsCollection(signalPacketBuffer, sph, 
                                            numberOfEcgChannels, symptoms, rtcSignals, realTimeClockLostList, ECGPlusTestsCollection, null);
                                        break;
                                    case Section1DescriptorType.ECG:
                                        // SignalID is used as an index into firstPacketNumber, so
                                        // an ID beyond the lookup table's length is treated as a
                                        // corrupt file.
                                        if (sph.SignalID >= firstPacketNumber.Length)
                                        {
                                            throw new Exception("The file is invalid. Please try to download ECG again.");
                                        }

                                        if (firstPacketNumber[sph.SignalID] == -1)
                                        {
                                            firstPacketNumber[sph.SignalID] = (int)sph.PacketNumber;
                                        }

                                        // A packet numbered below the expected one arrived out of
                                        // order, and the file is rejected.
                                        if (sph.PacketNumber < (uint)firstPacketNumber[sph.SignalID])
                                        {
                                            throw new Exception("The file is invalid. Please try to download ECG again.");
                                        }

                                        ushort[] sampleArray = SignalDataSamplesConverter.ConvertSignalDataIntoSamplesArray(signalPacketBuffer, sph);

                                        ushort[] goodSampleArray = sampleArray;
                                        // A gap in packet numbers is filled with zeros ahead of
                                        // the real samples. For example, if packet 10 is expected
                                        // but packet 13 arrives with 32 samples, missingPackets is
                                        // 3 and goodSampleArray holds 3 × 32 + 32 = 128 samples,
                                        // with the real 32 at the end. The counter is then set to
                                        // 13 and becomes 14 after the append.
                                        if (firstPacketNumber[sph.SignalID] != sph.PacketNumber)
                                        {
                                            uint missingPackets = sph.PacketNumber - (uint)firstPacketNumber[sph.SignalID];

                                            if (traceHelper != null)
                                            {
                                                traceHelper.TraceEvent(System.Diagnostics.TraceEventType.Error, "Lost {0} packets for channel {1} [fPN {2}, aPN {3}]",
                                                    missingPackets, sph.SignalID, firstPacketNumber[sph.SignalID], sph.PacketNumber);
                                            }

                                            firstPacketNumber[sph.SignalID] = (int)sph.PacketNumber;

                                            // The product is computed as a long before it sizes
                                            // the array.
                                            goodSampleArray = new ushort[(long)missingPackets * sph.NumberOfSamplesInPacket + sampleArray.Length];
                                            sampleArray.CopyTo(goodSampleArray, goodSampleArray.Length - sampleArray.Length);
                                        }

                                        //we have all arrays equal length
                                        channelSamples[thisShortDescriptor].AppendBuffer(goodSampleArray);

                                        // The channel now expects the packet after this one.
                                        firstPacketNumber[sph.SignalID] += 1;
                                        break;
                                }
                            }
                            catch (Exception ex)
                            {
                                if (traceHelper != null)
                                {
                                    traceHelper.TraceEvent(System.Diagnostics.TraceEventType.Critical, "Exception {0}", ex.Message);
                                }
                                // throw without an argument rethrows the exception with its
                                // original stack, after it has been traced.
                                throw;
                            }
                        }
                    }
                    // After each section every ECG channel is padded with zeros up to the longest
                    // one, so all channels enter the gap fill of the next section at the same
                    // length.
                    NormalizeChannelsLength(channelSamples);
                }
            }

            // Both arrays are published before SetMinChannelLength, which reads RTCSignals to
            // estimate the sample rate.
            PaceMakerDetectionSignals = ppd.ToArray();
            RTCSignals = rtcSignals.ToArray();

            // find min channel length
            SetMinChannelLength(channelSamples, section0Manager);


            // Every channel is truncated to MinChannelLength before the raw save and the lead
            // calculation, both of which expect channels of equal length.
            CutChannels(channelSamples);

            // save the original raw data
            SaveOriginalSamplesInSourceNRFBuffer(section1Manager, originalNRFBuffer, channelSamples);

            // from 8 channels recalculate 12
            if (section1Manager.NumberOfECGChannels == 8)
            {
                // For 8 channels calculatedFBuffer receives two recorded leads plus ten computed
                // ones. Otherwise it receives a copy of the three channels already written to
                // originalNRFBuffer, so SaveOriginalSamplesInSourceNRFBuffer must run first.
                Recalculate12ChannelsFast(section1Manager, channelSamples, calculatedFBuffer);
            }
            else // 3,5 or 7 channels, just append the files to a NRFileBuffer
                AppendFileBufferIntoOtherFileBuffer(originalNRFBuffer, calculatedFBuffer);


            if (TraceHelper.IsTracingActive)
            {
                traceHelper.TraceEvent(System.Diagnostics.TraceEventType.Stop, "end");
                traceHelper.CloseTrace();
            }
        }

        /// <summary>
        /// Rebuilds only the ECG packets whose index SampleNumber is at least
        /// ecgTest.SampleNumber_First and below SampleNumber_Last − 1. It writes the ordered result
        /// to a new NRFileBuffer and copies that file over outputPath. Unlike Parse, it neither
        /// fills gaps between sections nor pads lost packets. Errors in single packets are logged
        /// and skipped, while errors in the final stage return false. Exceptions from the section
        /// check or from opening the file are not caught.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool ExtractECGRawData(string fileName, Section0Manager section0Manager, Section1Manager section1Manager, Section5Manager section5Manager, string outputPath, ECGTest ecgTest, out int Samples)
        {
            if (LogAllocationTableParsing)
            {
                NR_RecorderLogger.ClearNamedCollection("logData");
                NR_RecorderLogger.AddFormatedStringToNamedCollection("logData", "{0}{1}{2}{3}{4}{5}", "Extracting Guid ", ecgTest.GuidCount, ", First sample: ", ecgTest.SampleNumber_First, ", Last sample: ", ecgTest.SampleNumber_Last);
            }
            

            // An out parameter must be assigned before any return; it is increased below for
            // signal ID 0 only.
            Samples = 0;
            Dictionary<Section1ShortenedDescriptorType, NRFileBuffer> channelSamples = null;

            channelSamples = new Dictionary<Section1ShortenedDescriptorType, NRFileBuffer>();
            AllocateFileBuffers(section1Manager, channelSamples);

            AllocationTableSection previousSection = null;
            
            using (FileStream fileReader = File.OpenRead(fileName))
            using (BinaryReader binaryFileReader = new BinaryReader(fileReader))
            {
                for (int ATSection = 0; ATSection < section5Manager.AllocTable.ATSections.Count; ATSection++)
                {
                    AllocationTableSection allocSect = section5Manager.AllocTable.ATSections[ATSection];
                    if(LogAllocationTableParsing)
                    { 
                        NR_RecorderLogger.AddFormatedStringToNamedCollection("logData", "{0} = {1}", "Section 5: ATSection_id", allocSect.ATS_ID);
                    }

                    if (previousSection != null)
                    {
                        if (LogAllocationTableParsing)
                        {
                            NR_RecorderLogger.AddFormatedStringToNamedCollection("logData", "{0} = {1}", "Section 5: ATS_id", allocSect.ATS_ID);
                        }
                    }
                    previousSection = allocSect;
                    // The same section check as in Parse; its exception leaves the method, since
                    // it is outside the per-index try.
                    CheckLastSectionValidity(section5Manager, binaryFileReader, allocSect);

                    for (int ATBlock = 0; ATBlock < allocSect.ATBlocks.Count; ATBlock++)
                    {
                        AllocationTableBlock allocBlock = allocSect.ATBlocks[ATBlock];
                        if (LogAllocationTableParsing)
                        {
                            NR_RecorderLogger.AddFormatedStringToNamedCollection("logData", "{0} = {1}", "Section 5: ATBlock_id", allocBlock.AtbIdString);
                        }


                        for (int current_ATIndex_index = 0; current_ATIndex_index < allocBlock.ATIndexes.Count; current_ATIndex_index++)
                        {
                            AllocationTableIndex ati = allocBlock.ATIndexes[current_ATIndex_index];
                            try
                            {
                                // As in Parse, a marker entry ends the reading of this block.
                                if (ati.IsATBM)
                                {
                                    if (LogAllocationTableParsing)
                                    {
                                        NR_RecorderLogger.AddFormatedStringToNamedCollection("logData", "{0} = {1}, {2} = {3}, {4} = {5}", "Section 5: ATIndex_id", ati.AtiIdString, "SignalID", ati.SignalID, "FilePacketOffset", ati.FilePacketOffset);
                                    }
                                    break; // if this is an ATBM Block - exit this data block 
                                }

                                Section1ShortenedDescriptorType thisShortDescriptor = section1Manager.SignalIDLookupTable.Where(p => p.SignalID == ati.SignalID).First();
                                // Pacemaker and event packets are skipped without being read.
                                if(thisShortDescriptor.DescriptorType != Section1DescriptorType.ECG)
                                {
                                    continue;
                                }

                                // Each packet is kept or dropped whole by its index's
                                // SampleNumber. With First 1000 and Last 5000, an index at 999 is
                                // skipped, 1000 through 4998 are read, and 4999 or above is
                                // skipped.
                                if (ati.SampleNumber < ecgTest.SampleNumber_First)
                                {
                                    if (LogAllocationTableParsing)
                                    {
                                        NR_RecorderLogger.AddFormatedStringToNamedCollection("logData", "{0} = {1}, {2} = {3}, {4} = {5}, {6}", "Section 5: ATIndex_id", ati.AtiIdString, "SignalID", ati.SignalID, "SampleNumber", ati.SampleNumber, "Skipped since sample number < FirstSampleNumber");
                                    }
                                    continue;
                                }
                                else if (ati.SampleNumber >= (ecgTest.SampleNumber_Last - 1))
                                {
                                    if (LogAllocationTableParsing)
                                    {
                                        NR_RecorderLogger.AddFormatedStringToNamedCollection("logData", "{0} = {1}, {2} = {3}, {4} = {5}, {6}", "Section 5: ATIndex_id", ati.AtiIdString, "SignalID", ati.SignalID, "SampleNumber", ati.SampleNumber, "Skipped since sample number >= (LastSampleNumber - 1)");
                                    }
                                    continue;
                                }


                                byte[] signalPacketBuffer = new byte[ati.PacketSize];
                                binaryFileReader.BaseStream.Position = ati.FilePacketOffset;
                                binaryFileReader.Read(signalPacketBuffer, 0, signalPacketBuffer.Length);

                                if (LogAllocationTableParsing)
                                {
                                    NR_RecorderLogger.AddFormatedStringToNamedCollection("logData", "{0} = {1}, {2} = {3}, {4} = {5}", "Section 5: ATIndex_id", ati.AtiIdString, "SignalID", ati.SignalID, "SampleNumber", ati.SampleNumber);
                                }

                                SignalPacketHeader sph = new SignalPacketHeader();
                                sph.Parse(signalPacketBuffer);
                                
                                // An invalid data size drops the rest of the block; the header's
                                // sample number is printed.
                                if ((sph.SignalPacketDataSize > signalPacketBuffer.Length) || (sph.SignalPacketDataSize == 0))
                                {
                                    // packet is not valid - cut it out of the next ATBlockMarker
                                    uint errorSampleNumber = sph.SampleNumber;

                                    Console.WriteLine("Atbock Error: " + errorSampleNumber);

                                    break;
                                }

                                // need to crc here and enter zeroes or not copy samples for PPD and RTC...
                                if (!STM32CRC.IsValidCRC32(signalPacketBuffer, sph))
                                {
                                    // STM32 CRC-32 check failure
                                    
                                    // if the signal is an ECG - insert a block of zeros instead of actual samples
                                    if (thisShortDescriptor.DescriptorType == Section1DescriptorType.ECG)
                                    {
                                        // A failed CRC appends zeros instead of samples and is not
                                        // counted in Samples.
                                        ushort[] samplesArray = new ushort[sph.NumberOfSamplesInPacket];
                                        channelSamples[thisShortDescriptor].AppendBuffer(samplesArray);
                                    }

                                    continue;
                                }

                                // The samples are appended in table order with no packet-number
                                // check, so lost packets leave no zero fill here.
                                ushort[] sampleArray = SignalDataSamplesConverter.ConvertSignalDataIntoSamplesArray(signalPacketBuffer, sph);

                                //we have all arrays equal length
                                channelSamples[thisShortDescriptor].AppendBuffer(sampleArray);

                                // Only signal ID 0 is counted, so Samples is the decoded sample
                                // count of one channel.
                                if (thisShortDescriptor.SignalID == 0)
                                {
                                    Samples += sampleArray.Length;
                                }

                                if (LogAllocationTableParsing)
                                {
                                    string storekey = "Channel_" + thisShortDescriptor.SignalNameCode.ToString() + "_Samples";
                                    // Each packet's samples are also stored under a collection
                                    // named after the test's GuidCount, keyed by channel.
                                    NR_RecorderLogger.StoreCollection("logDataForGuid=" + ecgTest.GuidCount.ToString(), storekey, "", sampleArray, "");
                                }
                            }
                            catch (Exception ex)
                            {
                                // The exception is printed and logged, and the loop moves on to
                                // the next index.
                                Console.WriteLine(ex.Message);

                                if (LogAllocationTableParsing)
                                {
                                    NR_RecorderLogger.AddFormatedStringToNamedCollection("logData", "{0} = {1}, {2} : {3}, {4} = {5}, {6} = {7}", "Section 5: ", allocSect, "ATBlock_id", allocBlock, "ATIndex_id", ati, "Exception occurred", ex.Message);
                                }
                            }
                        }
                    }
                    // After each section all channels are padded to the longest one, as in Parse.
                    NormalizeChannelsLength(channelSamples);
                }
            }

            if (LogAllocationTableParsing)
            {
                NR_RecorderLogger.StoreNamedCollection("", "logData" + ecgTest.GuidCount + "_Samples", "", "logData", "");
            }
            

            // find min channel length
            try
            {
                // SetMinChannelLength reads RTCSignals, which this method does not fill, so an
                // earlier Parse or ReadEvents on this instance is needed. A null array throws
                // here, is caught below, and makes the method return false.
                SetMinChannelLength(channelSamples, section0Manager);
                CutChannels(channelSamples);

                // A fresh buffer receives either the 12 leads or the three ordered channels; its
                // backing file is what gets copied out.
                NRFileBuffer originalNRFBuffer = new NRFileBuffer(0, "");

                // from 8 channels recalculate 12
                if (section1Manager.NumberOfECGChannels == 8)
                {
                    Recalculate12ChannelsFast(section1Manager, channelSamples, originalNRFBuffer);
                }
                else // 3,5 or 7 channels... 
                    Insert3ChannelsInRightOrder(channelSamples, originalNRFBuffer);

                // true overwrites any existing file at outputPath.
                File.Copy(originalNRFBuffer.BufferFileName, outputPath, true);
            }
            catch (Exception ex)
            { 
                System.Diagnostics.Trace.WriteLine("There was an error while parsing:" + ex.Message);
                return false;
            }

            // Reached only when the final stage succeeded; the test's length is the sample count
            // of signal ID 0.
            ecgTest.ECGSampleLength = Samples;

            return true;
        }

        /// <summary>
        /// Reads only event packets across the whole allocation table, refilling
        /// ECGPlusTestsCollection and RTCSignals while leaving every other property alone. Unlike
        /// Parse, it steps past marker entries and keeps reading the rest of the block. A CRC
        /// failure or a decoding error is printed, logged and skipped, and the loop carries on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ReadEvents(string fileName, Section1Manager section1, Section5Manager section5, ECGTest firstTest, List<SymptomDescriptor> symptoms)
        {
            #region init
            List<KeyValuePair<uint, DateTime>> rtcSignals = new List<KeyValuePair<uint, DateTime>>();
            List<KeyValuePair<uint, bool>> realTimeClockLostList = new List<KeyValuePair<uint, bool>>();

            ECGPlusTestsCollection.Clear();

            if (LogAllocationTableParsing)
            {
                NR_RecorderLogger.ClearNamedCollection("Section6");
                NR_RecorderLogger.AddFormatedStringToNamedCollection("Section6", "{0}", "Start reading events");
            }

            // for backwards compatibility and to ensure no test is lost
            if (firstTest != null)
            {
                ECGPlusTestsCollection.Add(firstTest);

                if (LogAllocationTableParsing)
                {
                    NR_RecorderLogger.AddFormatedStringToNamedCollection("Section6", "{0}", "Adding a Guid without first and last samples");
                    NR_RecorderLogger.AddFormatedStringToNamedCollection("Section6", "{0}", firstTest.ToString());
                }
            }

            #endregion


            using (FileStream fileReader = File.OpenRead(fileName))
            using (BinaryReader binaryFileReader = new BinaryReader(fileReader))
            {
                for (int ATSection = 0; ATSection < section5.AllocTable.ATSections.Count; ATSection++)
                {
                    AllocationTableSection allocSect = section5.AllocTable.ATSections[ATSection];
                    if (LogAllocationTableParsing)
                    {
                        NR_RecorderLogger.AddFormatedStringToNamedCollection("Section6", "{0} = {1}, starting at sample number: {2}", "Event Section 5: ATS_id", allocSect.ATS_ID, allocSect.CurrentSampleNumber);
                    }

                    for (int ATBlock = 0; ATBlock < allocSect.ATBlocks.Count; ATBlock++)
                    {
                        AllocationTableBlock allocBlock = allocSect.ATBlocks[ATBlock];

                        if (LogAllocationTableParsing)
                        {
                            NR_RecorderLogger.AddFormatedStringToNamedCollection("Section6", "{0} = {1}", "Section 5: ATBlock_id", allocBlock.AtbIdString);
                        }

                        for(int current_ATIndex_index=0; current_ATIndex_index < allocBlock.ATIndexes.Count; current_ATIndex_index++)
                        {
                            AllocationTableIndex ati = allocBlock.ATIndexes[current_ATIndex_index];

                            try
                            {
                                if(LogAllocationTableParsing)
                                { 
                                    NR_RecorderLogger.AddFormatedStringToNamedCollection("Section6", "{0} = {1}, {2} = {3}, {4} = {5}, {6}", "Section 5: ATIndex_id", ati.AtiIdString, "SignalID", ati.SignalID, "SampleNumber", ati.SampleNumber, ati.IndexType);
                                }

                                // continue skips only the marker entry, so later indexes in the
                                // same block are still examined.
                                if (ati.IsATBM)
                                    continue; // if this is an ATBM Block - lets skip it 

                                Section1ShortenedDescriptorType thisShortDescriptor = section1.SignalIDLookupTable.Where(p => p.SignalID == ati.SignalID).First();

                                if (!IsDescriptorTypeSupported(thisShortDescriptor.DescriptorType))
                                {
                                    // The file is from a newer version with a descriptor not yet defined in this version of the dll
                                    if (LogAllocationTableParsing)
                                    {
                                        NR_RecorderLogger.AddFormatedStringToNamedCollection("Section6", "{0}", "Unsupported descriptor type");
                                    }
                                    
                                    continue; // this descriptor is not supported in this version - skip it
                                }

                                // also skip irrelevant signal descriptors
                                if (thisShortDescriptor.DescriptorType != Section1DescriptorType.Event)
                                {
                                    // Supported ECG and pacemaker packets are skipped here without
                                    // being read.
                                    continue;
                                }

                                if (LogAllocationTableParsing)
                                {
                                    NR_RecorderLogger.AddFormatedStringToNamedCollection("Section6", "{0} = {1}", "Descriptor type", thisShortDescriptor.DescriptorType);
                                }

                                byte[] signalPacketBuffer = new byte[ati.PacketSize];
                                binaryFileReader.BaseStream.Position = ati.FilePacketOffset;
                                binaryFileReader.Read(signalPacketBuffer, 0, signalPacketBuffer.Length);
                                SignalPacketHeader sph = new SignalPacketHeader();
                                sph.Parse(signalPacketBuffer);
                                if ((sph.SignalPacketDataSize > signalPacketBuffer.Length) || (sph.SignalPacketDataSize == 0))
                                {
                                    // packet is not valid - cut it out of the next ATBlockMarker
                                    Console.WriteLine("Atbock Error");
                                    // An invalid data size drops this index and the rest of the
                                    // block.
                                    break;
                                }

                                // need to crc here and enter zeroes or not copy samples for PPD and RTC...
                                if (!STM32CRC.IsValidCRC32(signalPacketBuffer, sph))
                                {
                                    // The exception is caught by the catch below, so only this
                                    // event packet is lost.
                                    throw new System.Exception("File Reading Error - Data packet checksum was corrupt");
                                }

                                int numberOfEcgChannels = section1.NumberOfECGChannels == 8 ? 12 : section1.NumberOfECGChannels;

                                // The callback passes each item the converter reports to the
                                // Section6 log collection while logging is on.
                                SignalDataSamplesConverter.ConvertSignalDataIntoEventsCollection(signalPacketBuffer, sph,
                                    numberOfEcgChannels, symptoms, rtcSignals, realTimeClockLostList, 
                                    ECGPlusTestsCollection, p =>
                                    {
                                        if (LogAllocationTableParsing)
                                        {
                                            NR_RecorderLogger.AddFormatedStringToNamedCollection("Section6", "{0}", "{0}", p);
                                        }
                                    });
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);

                                if (LogAllocationTableParsing)
                                {
                                    NR_RecorderLogger.AddFormatedStringToNamedCollection("Section6", "{0} = {1}, {2} : {3}, {4} = {5}, {6} = {7}", "Section 5: ", allocSect, "ATBlock_id", allocBlock, "ATIndex_id", ati, "Exception occurred", ex.Message);
                                }
                            }
                        }
                    }
                }
            }

            // Only RTCSignals is published; realTimeClockLostList is discarded when the method
            // returns.
            RTCSignals = rtcSignals.ToArray();

            if (LogAllocationTableParsing)
            {
                NR_RecorderLogger.StoreNamedCollection("", "ReadEvents", "", "Section6", "");
            }
        }
        #region Parsing

        /// <summary>
        /// This routine checks the validity of the last section of the samples, i.e. last ATSection of the Allocation table.
        /// It compare:
        ///  1. the data section length with the last sample number of the last allocation table section.
        ///  2. GUID number of the file with the GUID pointed by the Allocation Table of the last section.
        /// They should be equal to consider the file is valid and all samples were correctly saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckLastSectionValidity(Section5Manager section5Manager, BinaryReader binaryFileReader, AllocationTableSection section)
        {
            //get File length
            //get File header offset
            int dataSectionStartOffset = (int)section.DataSectionStartOffset;

            //get FileLength            
            uint dataSectionLength = section.DataSectionEndOffset;
            // Reads the first 20 bytes of the section's data area; the uint at byte 16 is taken as
            // the length of the section header.
            byte[] headerBuffer = new byte[20];
            binaryFileReader.BaseStream.Position = dataSectionStartOffset;
            binaryFileReader.Read(headerBuffer, 0, headerBuffer.Length);
            uint headerSectionLength = BitConverter.ToUInt32(headerBuffer, 16);

            //parse guid section
            GUID.GUIDHeaderSection guidSection = new GUID.GUIDHeaderSection();
            // The GUID in those bytes must identify Section6, or the whole file is rejected.
            if (guidSection.ReadSectionGUID(headerBuffer) != RecordSectionType.Section6)
            {
                //This is now considered an erroneous status
                throw new Exception("The File is invalid. Please try to download ECG again.");
            }
            // A DataSectionEndOffset of 0 together with a header length of exactly 20 marks a
            // section holding only its header, which passes with no further checks.
            if ((dataSectionLength == 0) && (headerSectionLength == 20))
            {
                //this is ATM block. all data parsed
                return;
            }
            // Finds the section's position by == comparison; if no entry matches, atsIndex ends at
            // Count and the check below throws.
            int atsIndex = 0;
            for (; atsIndex < section5Manager.AllocTable.ATSections.Count; atsIndex++)
            {
                if (section5Manager.AllocTable.ATSections[atsIndex] == section)
                    break;
            }
            int nextAtsIndex = atsIndex + 1;

            // Every other section must be followed by another one, so the last section in the
            // table passes only in the header-only case above.
            if (nextAtsIndex >= section5Manager.AllocTable.ATSections.Count)
            {
                //No next data section was found - the file is corrupted
                throw new Exception(String.Format("The file is invalid. Please try to download ECG again."));
            }
            AllocationTableSection nextSection = section5Manager.AllocTable.ATSections[nextAtsIndex];
            // The next section must start right after this header. For example, a start of 4096
            // with a header length of 1024 requires the next section to start at 5120.
            if (dataSectionStartOffset + headerSectionLength != nextSection.DataSectionStartOffset)
            {
                //No next data section was found - the file is corrupted
                throw new Exception(String.Format("The file is invalid. Please try to download ECG again."));
            }
        }
        

        /// <summary>
        /// The routine fills gaps with zeroes in case we have continuous recording (and lost packets) in channels withj 
        /// sample number difference in channels.
        /// In 8-leads it means that signals can have different indexes. Multiply by Calibration coeeficients gives double,
        /// which after add, and multiply by 0.5 exceed UInt16 range - and gives exception, and crash filtering.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillGapsWithZeroes(Section1Manager section1Manager, Dictionary<Section1ShortenedDescriptorType, NRFileBuffer> channelSamples, AllocationTableSection previousSection, AllocationTableSection currentSection)
        {


            // Compares the last ECG sample number of the previous section with the starting sample
            // number of the current one.
            uint lastSampleNumbers = FindLastSampleNumber(previousSection, section1Manager);
            uint firstSampleNumbers = FindFirstSampleNumber(currentSection);


            // For example, a last sample of 1000 and a first sample of 1501 give 500 zeros,
            // covering samples 1001 through 1500. A first sample of 1001 gives an empty array. A
            // first sample at or below the last one makes the length negative for ordinary values,
            // and the allocation throws.
            ushort[] samplesArray = new ushort[(int)(firstSampleNumbers - lastSampleNumbers) - 1];

            for (int signalIDIndex = 0; signalIDIndex < section1Manager.SignalIDLookupTable.Length; signalIDIndex++)
            {
                if (section1Manager.SignalIDLookupTable[signalIDIndex].DescriptorType == Section1DescriptorType.ECG)
                {
                    // The same zero array is appended to every ECG channel, so all channels grow
                    // by the same amount.
                    channelSamples[section1Manager.SignalIDLookupTable[signalIDIndex]].AppendBuffer(samplesArray);
                }
            }
        }

        /// <summary>
        /// Creates one empty NRFileBuffer for each ECG entry of the lookup table, keyed by that
        /// entry and named after its SignalNameCode; non-ECG signals get no buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AllocateFileBuffers(Section1Manager section1Manager, Dictionary<Section1ShortenedDescriptorType, NRFileBuffer> channelSamples)
        {
            for (int i = 0; i < section1Manager.SignalIDLookupTable.Length; i++)
            {
                if (section1Manager.SignalIDLookupTable[i].DescriptorType == Section1DescriptorType.ECG)
                    channelSamples.Add(section1Manager.SignalIDLookupTable[i], new NRFileBuffer(0, section1Manager.SignalIDLookupTable[i].SignalNameCode.ToString()));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NormalizeChannelsLength(Dictionary<Section1ShortenedDescriptorType, NRFileBuffer> channelSamples)
        {
            // For example, channel lengths of 100, 100 and 80 give the third channel 20 zeros. An
            // empty dictionary, meaning no ECG entry in the table, makes Max throw.
            long maxChannelLength = channelSamples.Select(p => p.Value.Length).Max();
            
            foreach (var signalIDChannelPair in channelSamples)
            {
                if (signalIDChannelPair.Value.Length < maxChannelLength)
                {
                    ushort[] samples = new ushort[maxChannelLength - signalIDChannelPair.Value.Length];
                    signalIDChannelPair.Value.AppendBuffer(samples);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private uint FindFirstSampleNumber(AllocationTableSection section)
        {
            // The section's CurrentSampleNumber is taken as its first sample, which
            // FillGapsWithZeroes compares with the previous section's last sample.
            return section.CurrentSampleNumber;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private uint FindLastSampleNumber(AllocationTableSection section, Section1Manager section1)
        {
            // A section with no blocks reports its starting number as its last sample.
            if (section.ATBlocks.Count == 0)
                return section.CurrentSampleNumber;
            
            // Only the first ECG signal of the lookup table is tracked, since the channels have
            // already been evened after each section.
            byte firstECGSignalId = section1.SignalIDLookupTable.Where(p => p.DescriptorType == Section1DescriptorType.ECG).Select(p=> p.SignalID ).First();

            // Walks backwards from the last index of the last block, so the first match is the
            // latest non-marker packet of that signal; if there is none, the method throws.
            for (int blockindex = section.ATBlocks.Count - 1; blockindex >= 0; blockindex--)
            {
                for (int ATIndex = section.ATBlocks[blockindex].ATIndexes.Count - 1; ATIndex >= 0; ATIndex--)
                {
                    if (section.ATBlocks[blockindex].ATIndexes[ATIndex].SignalID == firstECGSignalId && (false == section.ATBlocks[blockindex].ATIndexes[ATIndex].IsATBM))
                    {
                        return section.ATBlocks[blockindex].ATIndexes[ATIndex].SampleNumber;
                    }
                }
            }

            throw new Exception("File is invalid - no ECG signal indexes were found in the last ATSection.");
        }
        #endregion

        /// <summary>
        /// Reads the eight recorded channels in batches of 524,288 samples and runs
        /// CalculateAllChannels on every sample to derive four limb leads and adjust the six chest
        /// leads. The ten computed leads go to temporary files. LA_RA, LL_RA and those ten are then
        /// concatenated into calculatedFBuffer. CutChannels must run first, because the two source
        /// streams are copied whole and must be exactly MinChannelLength long.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Recalculate12ChannelsFast(Section1Manager section1, Dictionary<Section1ShortenedDescriptorType, NRFileBuffer> sourceChannelSamples, NRFileBuffer calculatedFBuffer)
        {
            if (section1.NumberOfECGChannels != 8)
                throw new Exception("This procedure is for 8 channel only!");
            
            BinaryReader LA_RA_Reader = null;
            BinaryReader LL_RA_Reader = null;
            BinaryReader V1_LA_Reader = null;
            BinaryReader V2_LL_Reader = null;
            BinaryReader V3_LL_Reader = null;
            BinaryReader V4_LA_Reader = null;
            BinaryReader V5_RA_Reader = null;
            BinaryReader V6_RA_Reader = null;
            
            
            FileStream targetOutputStreamIII = null;
            FileStream targetOutputStreamaVL = null;
            FileStream targetOutputStreamaVR = null;
            FileStream targetOutputStreamaVF = null;
            FileStream targetOutputStreamV1 = null;
            FileStream targetOutputStreamV2 = null;
            FileStream targetOutputStreamV3 = null;
            FileStream targetOutputStreamV4 = null;
            FileStream targetOutputStreamV5 = null;
            FileStream targetOutputStreamV6 = null;

            try
            {

                short factor_m = SignalDataSamplesConverter.FactorM;
                Section1Descriptor descriptor = section1.Section1Descriptors.Where(p => p.DescriptorType == Section1DescriptorType.ECG).First();
                // The thresholds come from the first ECG descriptor and are shifted by factor_m,
                // the same offset the samples carry.
                var saturationBottom = (ushort)(descriptor.A2DSaturationBottom + factor_m);
                var saturationTop = (ushort)(descriptor.A2DSaturationTop + factor_m);
                var maximum = (ushort)(descriptor.A2DMaximum + factor_m);

                // Each reader wraps a channel's InternalStream rewound to its start, so reads
                // follow the channel from its first sample.
                LA_RA_Reader = BinaryReaderFromFileData(sourceChannelSamples, SignalNameStringCode.LA_RA);
                LL_RA_Reader = BinaryReaderFromFileData(sourceChannelSamples, SignalNameStringCode.LL_RA);
                V1_LA_Reader = BinaryReaderFromFileData(sourceChannelSamples, SignalNameStringCode.V1_LA);
                V2_LL_Reader = BinaryReaderFromFileData(sourceChannelSamples, SignalNameStringCode.V2_LL);
                V3_LL_Reader = BinaryReaderFromFileData(sourceChannelSamples, SignalNameStringCode.V3_LL);
                V4_LA_Reader = BinaryReaderFromFileData(sourceChannelSamples, SignalNameStringCode.V4_LA);
                V5_RA_Reader = BinaryReaderFromFileData(sourceChannelSamples, SignalNameStringCode.V5_RA);
                V6_RA_Reader = BinaryReaderFromFileData(sourceChannelSamples, SignalNameStringCode.V6_RA);
                
                targetOutputStreamIII = PrepareTargetStream();
                targetOutputStreamaVL = PrepareTargetStream();
                targetOutputStreamaVR = PrepareTargetStream();
                targetOutputStreamaVF = PrepareTargetStream();
                targetOutputStreamV1 = PrepareTargetStream();
                targetOutputStreamV2 = PrepareTargetStream();
                targetOutputStreamV3 = PrepareTargetStream();
                targetOutputStreamV4 = PrepareTargetStream();
                targetOutputStreamV5 = PrepareTargetStream();
                targetOutputStreamV6 = PrepareTargetStream();

                // allLeadsArray holds twelve consecutive slices, one for each lead, with slice k
                // starting at k × batch in the current batch. singleLeadArray carries one sample
                // of all twelve slices through CalculateAllChannels.
                int batchSize = 512 * 1024;
                ushort[] allLeadsArray = new ushort[12 * batchSize];
                ushort[] singleLeadArray = new ushort[12];
                // Batch read from the beginning
                for(long position = 0; position < MinChannelLength; position+=batchSize)
                {
                    // The last batch is shorter. For example, a MinChannelLength of 1,200,000
                    // gives batches of 524,288, 524,288 and 151,424 samples.
                    int batch = (int) Math.Min(batchSize, MinChannelLength - position);

                    byte[] sampleBytes = LA_RA_Reader.ReadBytes(batch * 2);
                    // BlockCopy counts in bytes, so slice k starts at byte batch × k × 2. Slices 2
                    // to 5 are not loaded because they are computed.
                    Buffer.BlockCopy(sampleBytes, 0, allLeadsArray, 0, batch * 2);

                    sampleBytes = LL_RA_Reader.ReadBytes(batch * 2);
                    Buffer.BlockCopy(sampleBytes, 0, allLeadsArray, batch * 2, batch * 2);

                    sampleBytes = V1_LA_Reader.ReadBytes(batch * 2);
                    Buffer.BlockCopy(sampleBytes, 0, allLeadsArray, batch * 6 * 2, batch * 2);

                    sampleBytes = V2_LL_Reader.ReadBytes(batch * 2);
                    Buffer.BlockCopy(sampleBytes, 0, allLeadsArray, batch * 7 * 2, batch * 2);

                    sampleBytes = V3_LL_Reader.ReadBytes(batch * 2);
                    Buffer.BlockCopy(sampleBytes, 0, allLeadsArray, batch * 8 * 2, batch * 2);

                    sampleBytes = V4_LA_Reader.ReadBytes(batch * 2);
                    Buffer.BlockCopy(sampleBytes, 0, allLeadsArray, batch * 9 * 2, batch * 2);

                    sampleBytes = V5_RA_Reader.ReadBytes(batch * 2);
                    Buffer.BlockCopy(sampleBytes, 0, allLeadsArray, batch * 10 * 2, batch * 2);

                    sampleBytes = V6_RA_Reader.ReadBytes(batch * 2);
                    Buffer.BlockCopy(sampleBytes, 0, allLeadsArray, batch * 11 * 2, batch * 2);

                    for (int i = 0; i < batch; i++)
                    {
                        singleLeadArray[0] = allLeadsArray[i];
                        singleLeadArray[1] = allLeadsArray[i + batch];
                        // The four derived slots start at zero and are always overwritten by
                        // CalculateAllChannels.
                        singleLeadArray[2] = 0;
                        singleLeadArray[3] = 0;
                        singleLeadArray[4] = 0;
                        singleLeadArray[5] = 0;
                        singleLeadArray[6] = allLeadsArray[i + batch * 6];
                        singleLeadArray[7] = allLeadsArray[i + batch * 7];
                        singleLeadArray[8] = allLeadsArray[i + batch * 8];
                        singleLeadArray[9] = allLeadsArray[i + batch * 9];
                        singleLeadArray[10] = allLeadsArray[i + batch * 10];
                        singleLeadArray[11] = allLeadsArray[i + batch * 11];

                        CalculateAllChannels(singleLeadArray, saturationTop, saturationBottom, maximum, factor_m);

                        // All twelve results are written back into their slices; slots 0 and 1
                        // come back unchanged.
                        allLeadsArray[i + batch * 0] = singleLeadArray[0];
                        allLeadsArray[i + batch * 1] = singleLeadArray[1];
                        allLeadsArray[i + batch * 2] = singleLeadArray[2];
                        allLeadsArray[i + batch * 3] = singleLeadArray[3];
                        allLeadsArray[i + batch * 4] = singleLeadArray[4];
                        allLeadsArray[i + batch * 5] = singleLeadArray[5];
                        allLeadsArray[i + batch * 6] = singleLeadArray[6];
                        allLeadsArray[i + batch * 7] = singleLeadArray[7];
                        allLeadsArray[i + batch * 8] = singleLeadArray[8];
                        allLeadsArray[i + batch * 9] = singleLeadArray[9];
                        allLeadsArray[i + batch * 10] = singleLeadArray[10];
                        allLeadsArray[i + batch * 11] = singleLeadArray[11];
                    }

                    // sampleBytes still holds the array from the V6 read, batch × 2 bytes long,
                    // and is reused as the write buffer, so each write covers exactly this batch.
                    // Slices 0 and 1 are not written, since their source streams are copied whole
                    // below.
                    Buffer.BlockCopy(allLeadsArray, batch * 2 * 2, sampleBytes, 0, batch * 2);
                    targetOutputStreamIII.Write(sampleBytes, 0, sampleBytes.Length);

                    Buffer.BlockCopy(allLeadsArray, batch * 3 * 2, sampleBytes, 0, batch * 2);
                    targetOutputStreamaVL.Write(sampleBytes, 0, sampleBytes.Length);

                    Buffer.BlockCopy(allLeadsArray, batch * 4 * 2, sampleBytes, 0, batch * 2);
                    targetOutputStreamaVR.Write(sampleBytes, 0, sampleBytes.Length);

                    Buffer.BlockCopy(allLeadsArray, batch * 5 * 2, sampleBytes, 0, batch * 2);
                    targetOutputStreamaVF.Write(sampleBytes, 0, sampleBytes.Length);

                    Buffer.BlockCopy(allLeadsArray, batch * 6 * 2, sampleBytes, 0, batch * 2);
                    targetOutputStreamV1.Write(sampleBytes, 0, sampleBytes.Length);

                    Buffer.BlockCopy(allLeadsArray, batch * 7 * 2, sampleBytes, 0, batch * 2);
                    targetOutputStreamV2.Write(sampleBytes, 0, sampleBytes.Length);

                    Buffer.BlockCopy(allLeadsArray, batch * 8 * 2, sampleBytes, 0, batch * 2);
                    targetOutputStreamV3.Write(sampleBytes, 0, sampleBytes.Length);

                    Buffer.BlockCopy(allLeadsArray, batch * 9 * 2, sampleBytes, 0, batch * 2);
                    targetOutputStreamV4.Write(sampleBytes, 0, sampleBytes.Length);

                    Buffer.BlockCopy(allLeadsArray, batch * 10 * 2, sampleBytes, 0, batch * 2);
                    targetOutputStreamV5.Write(sampleBytes, 0, sampleBytes.Length);

                    Buffer.BlockCopy(allLeadsArray, batch * 11 * 2, sampleBytes, 0, batch * 2);
                    targetOutputStreamV6.Write(sampleBytes, 0, sampleBytes.Length);
                }

                // The target is rewound and sized before the twelve appends.
                calculatedFBuffer.InternalStream.Seek(0, SeekOrigin.Begin);
                calculatedFBuffer.SetLength(MinChannelLength * 12);

                // The copy order fixes the lead order in the output: LA_RA, LL_RA, III, aVL, aVR,
                // aVF, then V1 through V6.
                CopyStreamToStream(LA_RA_Reader.BaseStream, calculatedFBuffer.InternalStream);
                CopyStreamToStream(LL_RA_Reader.BaseStream, calculatedFBuffer.InternalStream);
                CopyStreamToStream(targetOutputStreamIII, calculatedFBuffer.InternalStream);
                CopyStreamToStream(targetOutputStreamaVL, calculatedFBuffer.InternalStream);
                CopyStreamToStream(targetOutputStreamaVR, calculatedFBuffer.InternalStream);
                CopyStreamToStream(targetOutputStreamaVF, calculatedFBuffer.InternalStream);
                CopyStreamToStream(targetOutputStreamV1, calculatedFBuffer.InternalStream);
                CopyStreamToStream(targetOutputStreamV2, calculatedFBuffer.InternalStream);
                CopyStreamToStream(targetOutputStreamV3, calculatedFBuffer.InternalStream);
                CopyStreamToStream(targetOutputStreamV4, calculatedFBuffer.InternalStream);
                CopyStreamToStream(targetOutputStreamV5, calculatedFBuffer.InternalStream);
                CopyStreamToStream(targetOutputStreamV6, calculatedFBuffer.InternalStream);

                calculatedFBuffer.InternalStream.Flush();
            }
            catch (Exception exception)
            {
                Console.WriteLine("Error: {0}", exception.Message);
                // The error message is printed, and throw rethrows the exception to the caller.
                throw;
            }
            finally
            {
                //
                LA_RA_Reader.Dispose();
                // Disposing a BinaryReader also closes its base stream, so the channel
                // InternalStreams behind these readers are closed once this method ends.
                LL_RA_Reader.Dispose();
                V1_LA_Reader.Dispose();
                V2_LL_Reader.Dispose();
                V3_LL_Reader.Dispose();
                V4_LA_Reader.Dispose();
                V5_RA_Reader.Dispose();
                V6_RA_Reader.Dispose();
                //
                targetOutputStreamIII.Dispose();
                targetOutputStreamaVL.Dispose();
                targetOutputStreamaVR.Dispose();
                targetOutputStreamaVF.Dispose();
                targetOutputStreamV1.Dispose();
                targetOutputStreamV2.Dispose();
                targetOutputStreamV3.Dispose();
                targetOutputStreamV4.Dispose();
                targetOutputStreamV5.Dispose();
                targetOutputStreamV6.Dispose();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private FileStream PrepareTargetStream()
        {
            // Opens a new temporary file for exclusive read-write use with an 8 KB buffer;
            // CreateNew throws if a file with that name already exists.
            return new FileStream(NRFileHelper.GetTempFullFileName(""), FileMode.CreateNew, FileAccess.ReadWrite, FileShare.None, 8 * 1024);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private BinaryReader BinaryReaderFromFileData(Dictionary<Section1ShortenedDescriptorType, NRFileBuffer> sourceChannelSamples, SignalNameStringCode signalNameStringCode)
        {
            // Takes the first channel whose SignalNameCode matches, whatever the variable's name;
            // First throws when no channel has that code.
            var LA_RA_Reader = new BinaryReader((sourceChannelSamples.Where(p => p.Key.SignalNameCode == signalNameStringCode).First()).Value.InternalStream);
            LA_RA_Reader.BaseStream.Seek(0, SeekOrigin.Begin);
            return LA_RA_Reader;
        }

        /// <summary>
        /// Expect allLeadsArray[0] = LA_RA, allLeadsArray[1] = LL_RA, allLeadsArray[6] = V1_LA, allLeadsArray[7] = V2_LL, allLeadsArray[8] = V3_LL, allLeadsArray[9] = V4_LA, allLeadsArray[10] = V5_RA, allLeadsArray[11] = V6_RA
        /// </summary>
        /// <param name="allLeadsArray">LA_RA, LL_RA, RA, V1_LA, V2_LL, V3_LL, V4_LA, V5_RA, V6_RA</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CalculateAllChannels(ushort[] allLeadsArray, ushort a2DsaturationTop, ushort a2DsaturationBottom, ushort a2DMaximum, short factor_m)
        {
            ushort LA_RA = allLeadsArray[0]; 
            ushort LL_RA = allLeadsArray[1];
            ushort V1_LA = allLeadsArray[6];
            ushort V2_LL = allLeadsArray[7];
            ushort V3_LL = allLeadsArray[8];
            ushort V4_LA = allLeadsArray[9];
            ushort V5_RA = allLeadsArray[10];
            ushort V6_RA = allLeadsArray[11];

            // Saturation of either recorded limb channel, at or beyond a threshold, sets all four
            // derived limb leads and every chest lead to a2DsaturationTop.
            bool isSaturated = (LA_RA >= a2DsaturationTop ||
                                                LL_RA >= a2DsaturationTop ||
                                                LA_RA <= a2DsaturationBottom ||
                                                LL_RA <= a2DsaturationBottom);
            
            if (isSaturated)
            {
                allLeadsArray[2] = allLeadsArray[3] = allLeadsArray[4] = allLeadsArray[5] = a2DsaturationTop;
            }
            else
            {
                // Every result is raised to at least 0, cast to ushort and then capped at
                // a2DMaximum. Samples carry the offset m = factor_m. For example, with LA_RA = m +
                // 100 and LL_RA = m + 300, slot 2 is m + 200, slot 3 is m − 50, slot 4 is m − 200
                // and slot 5 is m + 250.
                allLeadsArray[2] = Math.Min((ushort)Math.Max(LL_RA - LA_RA + factor_m, 0), a2DMaximum);
                allLeadsArray[3] = Math.Min((ushort)Math.Max(LA_RA - LL_RA / 2d + factor_m / 2d, 0d), a2DMaximum);
                allLeadsArray[4] = Math.Min((ushort)Math.Max(-(LA_RA + LL_RA) / 2d + factor_m * 2, 0d), a2DMaximum);
                allLeadsArray[5] = Math.Min((ushort)Math.Max(LL_RA - LA_RA / 2d + factor_m / 2d, 0d), a2DMaximum);
            }
            // Each chest lead is also replaced by a2DsaturationTop when its own recorded value
            // reaches either threshold.
            if (isSaturated || V1_LA >= a2DsaturationTop || V1_LA <= a2DsaturationBottom)
            {
                allLeadsArray[6] = a2DsaturationTop;
            }
            else
            {
                // For example, V1_LA = m + 50 with the limb values above gives m + 50 + (m −
                // 100)/3 − m/3 = m + 16.67, and the ushort cast truncates this to m + 16.
                allLeadsArray[6] = Math.Min((ushort)Math.Max(V1_LA + (LA_RA * 2 - LL_RA) / 3d - factor_m / 3d, 0d), a2DMaximum);
            }
            if (isSaturated || V2_LL >= a2DsaturationTop || V2_LL <= a2DsaturationBottom)
            {
                allLeadsArray[7] = a2DsaturationTop;
            }
            else
            {
                allLeadsArray[7] = Math.Min((ushort)Math.Max(V2_LL + (LL_RA * 2 - LA_RA) / 3d - factor_m / 3d, 0d), a2DMaximum);
            }
            if (isSaturated || V3_LL >= a2DsaturationTop || V3_LL <= a2DsaturationBottom)
            {
                allLeadsArray[8] = a2DsaturationTop;
            }
            else
            {
                allLeadsArray[8] = Math.Min((ushort)Math.Max(V3_LL + (LL_RA * 2 - LA_RA) / 3d - factor_m / 3d, 0d), a2DMaximum);
            }
            if (isSaturated || V4_LA >= a2DsaturationTop || V4_LA <= a2DsaturationBottom)
            {
                allLeadsArray[9] = a2DsaturationTop;
            }
            else
            {
                allLeadsArray[9] = Math.Min((ushort)Math.Max(V4_LA + (LA_RA * 2 - LL_RA) / 3d - factor_m / 3d, 0d), a2DMaximum);
            }
            if (isSaturated || V5_RA >= a2DsaturationTop || V5_RA <= a2DsaturationBottom)
            {
                allLeadsArray[10] = a2DsaturationTop;
            }
            else
            {
                // V5 and V6 subtract a third of the sum of both limb channels and add back two
                // thirds of m, so they stay centred on the same offset.
                allLeadsArray[10] = Math.Min((ushort)Math.Max(V5_RA - (LA_RA + LL_RA) / 3d + factor_m * 2 / 3d, 0d), a2DMaximum);
            }
            if (isSaturated || V6_RA >= a2DsaturationTop || V6_RA <= a2DsaturationBottom)
            {
                allLeadsArray[11] = a2DsaturationTop;
            }
            else
            {
                allLeadsArray[11] = Math.Min((ushort)Math.Max(V6_RA - (LA_RA + LL_RA) / 3d + factor_m * 2 / 3d, 0d), a2DMaximum);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CopyStreamToStream(NRFileBuffer sourceStream, NRFileBuffer targetStream)
        {
            // Copies between the internal streams of the two buffers.
            CopyStreamToStream(sourceStream.InternalStream, targetStream.InternalStream);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CopyStreamToStream(Stream sourceStream, Stream targetStream)
        {
            // The source is rewound but the target is not, so repeated calls append the sources
            // one after another in call order.
            sourceStream.Seek(0, SeekOrigin.Begin);
            sourceStream.CopyTo(targetStream);
        }


        /// <summary>
        /// Writes the eight recorded channels, untouched, in the order LA_RA, LL_RA, V1 to V6 for
        /// 8-channel files; other layouts go through the three-channel ordering.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveOriginalSamplesInSourceNRFBuffer(Section1Manager section1, NRFileBuffer originalNRFBuffer, Dictionary<Section1ShortenedDescriptorType, NRFileBuffer> sourceChannelSamples )
        {
            if (section1.NumberOfECGChannels == 8)
            {
                NRFileBuffer fbuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.LA_RA).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(fbuffer, originalNRFBuffer);
                fbuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.LL_RA).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(fbuffer, originalNRFBuffer);


                fbuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.V1_LA).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(fbuffer, originalNRFBuffer);
                fbuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.V2_LL).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(fbuffer, originalNRFBuffer);
                fbuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.V3_LL).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(fbuffer, originalNRFBuffer);
                fbuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.V4_LA).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(fbuffer, originalNRFBuffer);
                fbuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.V5_RA).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(fbuffer, originalNRFBuffer);
                fbuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.V6_RA).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(fbuffer, originalNRFBuffer);

                // Two full garbage collections are forced after the eight copies.
                GC.Collect();
                GC.Collect();
            }
            else
                Insert3ChannelsInRightOrder(sourceChannelSamples, originalNRFBuffer);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private uint CalculateMaxChannelLength(Section5Manager section5)
        {
            // Returns the largest SampleNumber over every index of every block and section, marker
            // entries included; Max throws when the table has no indexes.
            return section5.AllocTable.ATSections.SelectMany(section => section.ATBlocks, (section, block) => new { section, block }).SelectMany(@t => @t.block.ATIndexes, (@t, index) => index.SampleNumber).Max();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CutChannels(Dictionary<Section1ShortenedDescriptorType, NRFileBuffer> channelSamples)
        {
            foreach (var signalIDChannelPair in channelSamples)
            {
                // Only channels longer than MinChannelLength are truncated. MinChannelLength is
                // never above any channel's length, so afterwards all channels are equal.
                if (signalIDChannelPair.Value.Length > MinChannelLength)
                {
                    int samplesRemoved = (int)(signalIDChannelPair.Value.Length - MinChannelLength);
                    signalIDChannelPair.Value.SetLength(MinChannelLength);
                }
            }
        }

        /// <summary>
        /// Sets MinChannelLength to the shortest channel, then caps it by the samples the
        /// configured recording time allows at EstimatedSampleRate. The dictionary must hold at
        /// least one channel, and RTCSignals must be set first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetMinChannelLength(Dictionary<Section1ShortenedDescriptorType, NRFileBuffer> channelSamples, Section0Manager section0Manager)
        {
            //Get min Channel length
            MinChannelLength = channelSamples.Values.Select(p => p.Length).Min();
           
            // Estimate the real sample rate based on the file length or RTC events (i.e. not the assigned sample rate) 
            if (RTCSignals.Length > 1)
            {
                var lastRtcEvent = RTCSignals.Last();
                // The rate is rounded up. For example, a last key of 921,600 reached 3,600 seconds
                // after the record start gives 256; at 3,601 seconds, 255.93 also rounds up to
                // 256.
                EstimatedSampleRate = (int)Math.Ceiling(lastRtcEvent.Key / (lastRtcEvent.Value - section0Manager.RecordStartDateTime.StartDateTime).TotalSeconds);
            }
            else
            {
                // With one RTC event or none, the configured ECG recording rate is used.
                EstimatedSampleRate = section0Manager.Settings.ECGRecordingSampleRate;
            }

            // not that MinChannelLength can be further limited by the number of samples estimated by EstimatedSampleRate and RecordTimeHours
            MinChannelLength = Math.Min(MinChannelLength, EstimatedSampleRate * section0Manager.Settings.RecordTimeHours * 3600);

            // The cap is rate × RecordTimeHours × 3600, which is 22,118,400 samples at 256 per
            // second over 24 hours. A result of zero, from an empty channel or a zero cap, is
            // rejected.
            if (MinChannelLength == 0)
            {
                throw new Exception("Number of samples per channel is 0 - Cannot cut channles to Zero Length.");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Insert3ChannelsInRightOrder(Dictionary<Section1ShortenedDescriptorType, NRFileBuffer> sourceChannelSamples, NRFileBuffer fBuffer)
        {

            // The layout family is chosen from the code of the first channel in the dictionary,
            // and the three channels are then appended in a fixed order regardless of their order
            // in the dictionary.
            var signalNameCode = sourceChannelSamples.ElementAt(0).Key.SignalNameCode;

            NRFileBuffer channelBuffer = null;
            // If the first code belongs to none of the four families, nothing is appended. First
            // throws if any member of the chosen family is missing.
            if ((signalNameCode == SignalNameStringCode.ThreeLead_CH1) ||
                (signalNameCode == SignalNameStringCode.ThreeLead_CH2) ||
                (signalNameCode == SignalNameStringCode.ThreeLead_CH3))
            {
                channelBuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.ThreeLead_CH1).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(channelBuffer, fBuffer);
                channelBuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.ThreeLead_CH2).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(channelBuffer, fBuffer);
                channelBuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.ThreeLead_CH3).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(channelBuffer, fBuffer);
            }
            else if ((signalNameCode == SignalNameStringCode.LL_RA) ||
                     (signalNameCode == SignalNameStringCode.LA_RA) ||
                     (signalNameCode == SignalNameStringCode.LL_LA))
            {
                channelBuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.LL_RA).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(channelBuffer, fBuffer);
                channelBuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.LA_RA).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(channelBuffer, fBuffer);
                channelBuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.LL_LA).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(channelBuffer, fBuffer);
            }
            else if ((signalNameCode == SignalNameStringCode.FiveLead_CH1) ||
                     (signalNameCode == SignalNameStringCode.FiveLead_CH2) ||
                     (signalNameCode == SignalNameStringCode.FiveLead_CH3))
            {
                channelBuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.FiveLead_CH1).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(channelBuffer, fBuffer);
                channelBuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.FiveLead_CH2).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(channelBuffer, fBuffer);
                channelBuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.FiveLead_CH3).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(channelBuffer, fBuffer);
            }
            else if ((signalNameCode == SignalNameStringCode.SevenLead_CH1) ||
                     (signalNameCode == SignalNameStringCode.SevenLead_CH2) ||
                     (signalNameCode == SignalNameStringCode.SevenLead_CH3))
            {
                channelBuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.SevenLead_CH1).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(channelBuffer, fBuffer);
                channelBuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.SevenLead_CH2).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(channelBuffer, fBuffer);
                channelBuffer = (sourceChannelSamples.Where(p => p.Key.SignalNameCode == SignalNameStringCode.SevenLead_CH3).First()).Value;
                AppendFileBufferIntoOtherFileBuffer(channelBuffer, fBuffer);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AppendFileBufferIntoOtherFileBuffer(NRFileBuffer sourceFileBuffer, NRFileBuffer destinationFileBuffer, int portionSize = 512 * 1024 * 2 * 2)
        {
            // Large sources are copied in portions of portionSize elements, 2,097,152 by default,
            // and small sources in one piece.
            if(sourceFileBuffer.Length > portionSize)
            {
                long readLength = 0;
                ushort[] tempArray = new ushort[portionSize];
                // For example, a length of 5,000,000 copies portions at 0 and 2,097,152, stops
                // because 4,194,304 exceeds 5,000,000 − 2,097,152, and leaves a remainder of
                // 805,696.
                for (; readLength <= (sourceFileBuffer.Length - portionSize); readLength += portionSize)
                {
                    sourceFileBuffer.CopyTo(tempArray, readLength, portionSize);
                    destinationFileBuffer.AppendBuffer(tempArray);
                }
                // Read rest of bytes
                tempArray = new ushort[sourceFileBuffer.Length - readLength];
                sourceFileBuffer.CopyTo(tempArray, readLength, tempArray.Length);
                destinationFileBuffer.AppendBuffer(tempArray);

                tempArray = null;
            }
            else
            {
                // Small file - read all and dump to destination
                ushort[] tempArray = new ushort[sourceFileBuffer.Length];
                sourceFileBuffer.CopyTo(tempArray, 0, tempArray.Length);
                destinationFileBuffer.AppendBuffer(tempArray);

                tempArray = null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckDataSectionGUIDNumbers(byte[] dataBuffer, int fileHeaderOffset)
        {
            byte[] headerSectionBytes = new byte[16];
            Array.Copy(dataBuffer, fileHeaderOffset, headerSectionBytes, 0, headerSectionBytes.Length);
            GUID.GUIDHeaderSection guidHeader = new GUID.GUIDHeaderSection();
            RecordSectionType res = guidHeader.ReadSectionGUID(headerSectionBytes);
            //verify if the result is of section 6
            if (res != RecordSectionType.Section6)
            {
                //This is now considered an erroneous status
                throw new Exception(String.Format("DataSection have incorrect GUID"));
            }
        }
    }
}
