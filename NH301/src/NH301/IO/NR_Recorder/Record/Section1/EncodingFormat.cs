#pragma warning disable 1591

namespace NH301.IO.NR_Recorder.Record.Section1
{
    using System;

    /// <summary>
    /// Describes encoding format and data order of single channel sample data
    /// </summary>
    public class EncodingFormat
    {
        /// <summary>
        /// Number of bit in encoding format
        /// </summary>
        public int DataOrder { get; private set; }

        /// <summary>
        /// Does format has compression, in this class it's always false
        /// </summary>
        public bool Compression { get; private set; }

        /// <summary>
        /// number of byte contining compressed sample data
        /// </summary>
        public int BytesAmount { get; private set; }

        /// <summary>
        /// Number of samples encoded in the found bytes
        /// </summary>
        public int SamplesAmount { get; private set; }

        /// <summary>
        /// Encoding code read from the descriptor
        /// </summary>
        public sbyte EncodingCode { get; private set; }

        /// <summary>
        /// Describe the format, how waveform sampale data encoded and how data in the file is orderd
        /// </summary>
        public EncodingFormat(sbyte encodingCode)
        {
            EncodingCode = encodingCode;
            // Only codes -6 to -1 build an instance and every other code throws, so Compression is
            // always false.
            switch (EncodingCode)
            {
                case -6://signed 32 bit integer with uncompressed data format:
                    Compression = false;
                    DataOrder = 32;
                    BytesAmount = 4;
                    // SamplesAmount is 0 where each sample fills its own BytesAmount bytes. Packed
                    // formats give the sample count per byte group.
                    SamplesAmount = 0;
                    break;
                case -5:    //signed 24 bit integer with uncompressed format:
                    Compression = false;
                    DataOrder = 24;
                    BytesAmount = 3;
                    SamplesAmount = 0;
                    break;
                case -4:    //signed 16 bit integer with uncompressed data format:
                    Compression = false;
                    DataOrder = 16;
                    BytesAmount = 2;
                    SamplesAmount = 0;
                    break;
                case -3:    //Three-Byte Encoding Format:
                    Compression = false;
                    DataOrder = 12;
                    BytesAmount = 3;
                    // Two 12-bit samples are packed into 3 bytes: 2 × 12 = 24 bits.
                    SamplesAmount = 2;
                    break;
                case -2:    //Five-Byte Encoding Format:
                    Compression = false;
                    DataOrder = 10;
                    BytesAmount = 5;
                    // Four 10-bit samples are packed into 5 bytes: 4 × 10 = 40 bits.
                    SamplesAmount = 4;
                    break;
                case -1:    //signed 8 bit integer with uncompressed data format:
                    Compression = false;
                    DataOrder = 8;
                    BytesAmount = 1;
                    SamplesAmount = 0;
                    break;

                case 0:     //bit format is unspecified
                    throw new Exception("Descriptor Encoding Code: unspecified encoded format at EncodingFormat");
                case 1:     //8 bit signed integer with delta compression
                    throw new Exception("Descriptor Encoding Code: delta format at EncodingFormat");
                default:
                    throw new Exception(String.Format("Descriptor Encoding Code: code {0} is not supported at EncodingFormat", EncodingCode));
                    
            }
        }

    }
 }
