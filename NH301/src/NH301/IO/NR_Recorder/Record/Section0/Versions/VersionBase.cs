/*
 * Reads a four-part version (major, minor, revision, build) as 32-bit unsigned values from offsets
 * that each subclass sets, and formats the parts as text for display.
 */
using System;

namespace NH301.IO.NR_Recorder.Record.Section0.Versions
{
    public abstract partial class VersionBase
    {
        private byte[] _dataBuffer;

        protected int MajorOffset;
        protected int MinorOffset;
        protected int RevisionOffset;
        protected int BuildOffset;

        protected uint _major { get; private set; }
        protected uint _minor { get; private set; }
        protected uint _revision { get; private set; }
        protected uint _build { get; private set; }

        /// <summary>
        /// Subclass constructors set the offsets after this base constructor runs, so ReadVersion
        /// is only valid once construction has finished.
        /// </summary>
        public VersionBase(byte[] dataBuffer)
        {
            _dataBuffer = dataBuffer;
        }

        internal void ReadVersion()
        {
            _major = BitConverter.ToUInt32(_dataBuffer, MajorOffset);
            _minor = BitConverter.ToUInt32(_dataBuffer, MinorOffset);
            _revision = BitConverter.ToUInt32(_dataBuffer, RevisionOffset);
            _build = BitConverter.ToUInt32(_dataBuffer, BuildOffset);
        }

        /// <summary>
        /// Before ReadVersion is called, all four parts are still zero and are formatted as zeros.
        /// </summary>
        public override string ToString()
        {
            return string.Format(COMPONENT_VERSION, _major, _minor, _revision, _build);
        }
    }
}
