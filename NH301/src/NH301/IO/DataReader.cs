/*
 * Holds everything read from one recording as plain settable properties. These are identity
 * strings for the recorder and test, the samples either in memory as Buffer or on disk as FBuffer,
 * symptom and pacer lists, sampling and calibration values, and patient demographics. The class
 * has no logic of its own: derived readers fill the properties and callers read them. Because the
 * class is serializable, every auto-property's backing value is written with it except the file
 * buffer, which is excluded.
 */
using NH301.Data;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace NH301.IO
{
    /// <summary>
    /// Binary serialization walks fields, so the auto-property backing fields are included. The
    /// NoInlining attributes on the accessors only stop the JIT from inlining them and change no
    /// behavior.
    /// </summary>
    [Serializable]
    public abstract class DataReader
    {
        public string RecorderSerial
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string RecorderModel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string Order
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string TestID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string FileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// In-memory sample store. Nothing here keeps it in step with FBuffer: either, both or
        /// neither may be set, and its length is not checked against Channels or ChannelLength.
        /// </summary>
        public ushort[] Buffer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// An alternative implementation of UShort[]
        /// Represents a binary file stream on disk
        /// </summary>
        [NonSerialized]
        NRFileBuffer filebuffer;
        /// <summary>
        /// Wraps the non-serialized field, so after a DataReader is deserialized this returns null
        /// until a new file buffer is assigned. Assigning does not dispose a buffer already held,
        /// so whoever replaces it must call Dispose on the old one.
        /// </summary>
        public NRFileBuffer FBuffer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return filebuffer;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                filebuffer = value;
            }
        }

        public List<SymptomDescriptor> Symptoms
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public uint[] Pacer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public DateTime BaseDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public int SampleRate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Channels, ChannelsSource and ChannelLength are stored independently. No check ties
        /// ChannelsSource's length to Channels, and zero or negative values are accepted.
        /// </summary>
        public int Channels
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public bool[] ChannelsSource
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public long ChannelLength
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public int Resolution
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// ADU2mV, Range_mV and Min_mV are plain doubles, and no conversion between them is done in
        /// this class.
        /// </summary>
        public double ADU2mV
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public double Range_mV
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public double Min_mV
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string Address
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string Age
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Age is a string and DOB is nullable. Neither is derived from the other, so they can
        /// disagree or both be empty.
        /// </summary>
        public DateTime? DOB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string FirstName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Height and Weight stay 0 when a reader never sets them, as BaseDateTime stays
        /// DateTime.MinValue.
        /// </summary>
        public int Height
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public Genders Gender
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string LastName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string ReferringDepartment
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string ReferringPhysician
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public int Weight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Protected, so only derived readers can be constructed. It sets nothing, leaving strings,
        /// arrays and Symptoms null and numbers zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected DataReader()
        {
        }
    }
}
