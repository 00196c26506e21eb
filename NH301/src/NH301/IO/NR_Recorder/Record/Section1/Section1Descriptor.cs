#pragma warning disable 1591

namespace NH301.IO.NR_Recorder.Record.Section1
{
    using System;

    /// <summary>
    /// Contains information about single channel ECG sample
    /// </summary>
    public class Section1Descriptor
    {
        /// <summary>
        /// Descriptor type
        /// </summary>
        public Section1DescriptorType DescriptorType { get; private set; }

        /// <summary>
        /// Descriptor size
        /// </summary>
        public int DescriptorSize { get; private set; }

        /// <summary>
        /// A Signed ID code identifying the waveform data type associated with this descriptor.
        /// </summary>
        public byte SignalID { get; private set; }

        /// <summary>
        /// Waveform Encoding Methodology from EncodingFormat and Encoded code
        /// </summary>
        public EncodingFormat Encoding { get; private set; }

        /// <summary>
        /// Analog-to-Digital Converter’s Resolution
        /// </summary>
        public byte A2DNumberOfBits { get; private set; }

        /// <summary>
        /// Waveform Signal Name
        /// </summary>
        public SignalNameStringCode SignalNameCode { get; private set; }

        /// <summary>
        /// Analog-to-Digital Converter’s Sample Period
        /// </summary>
        public float A2DRecordSampleRate { get; private set; }

        /// <summary>
        /// Describes the minimum value of the waveform within the specified PhysicalMaximum
        /// </summary>
        public float PhysicalMinimum { get; private set; }

        /// <summary>
        ///  Describes the maximum value of the waveform within the specified PhysicalMinimum
        /// </summary>
        public float PhysicalMaximum { get; private set; }

        /// <summary>
        /// Analog-to-Digital Converter’s LSB Resolution for physical Scale Factor
        /// </summary>
        public float A2DLSBValue { get; private set; }

        /// <summary>
        /// Physical Resolution Scale Factor for A2DLSBValue
        /// </summary>
        public sbyte A2DLSBScaleFactor { get; private set; }

        /// <summary>
        /// The point at which both the A2D and Physical values are scaled to 
        /// coordinated values for the Y-axis. usually ±3, ±6 and ±9
        /// </summary>
        public sbyte PhysicalScaleFactor { get; private set; }

        /// <summary>
        /// A sixteen-bit value describing the Physical Units for this data
        /// </summary>
        public short PhysicalUnitsCode { get; private set; }

        /// <summary>
        /// Describes the minimum value for the Analog-to-Digital Converter
        /// </summary>
        public int A2DMinimum { get; private set; }

        /// <summary>
        /// Describes the maximum value for the Analog-to-Digital Converter
        /// </summary>
        public int A2DMaximum { get; private set; }

        /// <summary>
        /// Defines the count where the data is rounded instead of saturated
        /// </summary>
        public int A2DSaturationBottom { get; private set; }

        /// <summary>
        /// Defines the count where the data is rounded instead of saturated
        /// </summary>
        public int A2DSaturationTop { get; private set; }

        /// <summary>
        /// Reads one channel descriptor. nextOffset is passed by value, so the caller's position
        /// does not move and DescriptorSize gives the step. Fields after SignalNameCode are only
        /// filled for ECG descriptors; other types keep their defaults, including a null Encoding.
        /// </summary>
        public Section1Descriptor(byte[] recordHeaderData, int nextOffset)
        {
            //descriptor type
            DescriptorType = (Section1DescriptorType)BitConverter.ToUInt16(recordHeaderData, nextOffset); nextOffset += 2;
            //descriptor size
            DescriptorSize = BitConverter.ToUInt16(recordHeaderData, nextOffset); nextOffset += 2;

            //SignalID - 1 byte
            SignalID = recordHeaderData[nextOffset]; nextOffset++;

            // The signal name code sits at byte 5 of the descriptor, after 2 type bytes, 2 size
            // bytes and 1 signal id byte.
            SignalNameCode = (SignalNameStringCode)BitConverter.ToUInt16(recordHeaderData, nextOffset); nextOffset += 2;

            //skip 12 bytes of None, EventType, Intensity, TimeBase
            nextOffset += 4;
            nextOffset += 4;
            nextOffset += 4;
            //skip 1 byte PolarityMask
            nextOffset += 1;

            //only for ECG wave header
            if (DescriptorType == Section1DescriptorType.ECG)
            {
                // The ECG fields begin at byte 20 of the descriptor (2 + 2 + 1 + 2 + 12 + 1).
                // EncodingFormat throws for codes outside -6 to -1 before the check below runs.
                Encoding = new EncodingFormat((sbyte)recordHeaderData[nextOffset]); nextOffset++;
                //encoding didn't change from descriptor to descriptor
                if (Encoding != null && Encoding.EncodingCode != -3)
                {
                    // Every ECG descriptor must use the three-byte encoding (-3). Together with
                    // CheckBitConsistency, this means A2DNumberOfBits must be 12.
                    throw new Exception("descriptors with different encoding are not allowed");
                }

                PhysicalUnitsCode = recordHeaderData[nextOffset]; nextOffset++;
                PhysicalScaleFactor = (sbyte)recordHeaderData[nextOffset]; nextOffset++;

                // The float and int fields are read with BitConverter in machine byte order.
                PhysicalMinimum = BitConverter.ToSingle(recordHeaderData, nextOffset); nextOffset += 4;
                PhysicalMaximum = BitConverter.ToSingle(recordHeaderData, nextOffset); nextOffset += 4;

                //A2DResolution skipped
                nextOffset += 4;

                A2DMinimum = BitConverter.ToInt32(recordHeaderData, nextOffset); nextOffset += 4;
                A2DMaximum = BitConverter.ToInt32(recordHeaderData, nextOffset); nextOffset += 4;

                //SampleNumberLast skipped
                nextOffset += 4;

                A2DSaturationBottom = BitConverter.ToInt32(recordHeaderData, nextOffset); nextOffset += 4;
                A2DSaturationTop = BitConverter.ToInt32(recordHeaderData, nextOffset); nextOffset += 4;

                //2 bytes of DataType and EncodingPrecision skipped
                nextOffset += 2;

                // The A2D bit count sits at byte 57 of an ECG descriptor. The sample rate follows
                // at byte 67, so an ECG descriptor needs at least 71 bytes.
                A2DNumberOfBits = recordHeaderData[nextOffset]; nextOffset++;
                A2DLSBScaleFactor = (sbyte)recordHeaderData[nextOffset]; nextOffset++;
                A2DLSBValue = BitConverter.ToSingle(recordHeaderData, nextOffset); nextOffset += 4;

                //skip 4 bytes of phys filters
                nextOffset += 4;

                //main sample period
                A2DRecordSampleRate = BitConverter.ToSingle(recordHeaderData, nextOffset);

                // This runs last so that Encoding and A2DNumberOfBits are both set; a mismatch
                // throws and no descriptor is built.
                CheckBitConsistency();

            }


        }


        /// <summary>
        /// Requires Encoding to be non-null, so it is only called for ECG descriptors.
        /// </summary>
        private void CheckBitConsistency()
        {
            //number of bits must be equal
            if (A2DNumberOfBits != Encoding.DataOrder)
            {
                throw new Exception(String.Format("Number of bits representing A2D {0} and EncodingFormat.DataOrder {1} must be equal",
                    A2DNumberOfBits, Encoding.DataOrder));
            }
        }

    }
}
