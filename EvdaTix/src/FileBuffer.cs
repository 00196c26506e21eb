using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
namespace EvdaTix
{
    /// <summary>
    /// FileBuffer is a in memory wrapper around a file on disk.
    /// The purpose is to limit memory taken up by large arrays allocated
    /// and instead use a file to upload/download large sets of data
    /// This class implements a subset
    /// of List&lt;ushort&gt; functionality, including indexers. Use the GetBuffer
    /// method to retrieve the underlying file data as an array
    /// </summary>
    public class FileBuffer : IDisposable
    {
        private readonly string _tempFileName;
        private readonly byte[] _uShort;
        /// <summary>
        /// All reads and writes share this one stream and its position. Members that seek take a
        /// lock on it.
        /// </summary>
        private readonly Stream _stream;
        private bool disposed;
        internal Stream InternalStream
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _stream; }
        }

        /// <summary>
        /// Create a FileBuffer for fileName. On disposing, remove the file
        /// </summary>
        /// <param name="fileName"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileBuffer(string fileName)
        {
            _uShort = new byte[2];
            _tempFileName = fileName;
            // OpenOrCreate keeps any existing content, and FileShare.None keeps other handles out
            // while this buffer is open. Dispose deletes this file even though the caller named
            // it.
            _stream = new FileStream(_tempFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
        }

        /// <summary>
        /// Constructor providing initialization with a copy of the data in buffer.
        /// When disposing, the temp file associated with the FileBuffer is removed
        /// </summary>
        /// <param name="buffer"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileBuffer(ushort[] buffer)
        {
            _uShort = new byte[2];
            _tempFileName = FileHelper.GetTempFullFileName();
            _stream = new FileStream(_tempFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);

            foreach (var item in buffer)
            {
                // Each value is stored low byte first in two bytes. For example, 0x1234 is written
                // as 0x34 then 0x12. Every reader here decodes that same order.
                _stream.WriteByte((byte)(item & 0x00FF));
                _stream.WriteByte((byte)((item & 0xFF00) >> 8));
            }
			_stream.Flush();
        }

        /// <summary>
        /// Constructor providing initialization with a copy of the data in buffer.
        /// When disposing, the temp file associated with the FileBuffer is removed
        /// </summary>
        /// <param name="buffer"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileBuffer(List<ushort> buffer)
        {
            _uShort = new byte[2];
            _tempFileName = FileHelper.GetTempFullFileName();
            _stream = new FileStream(_tempFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);

            foreach (var item in buffer)
            {
                _stream.WriteByte((byte)(item & 0x00FF));
                _stream.WriteByte((byte)((item & 0xFF00) >> 8));
            }
				_stream.Flush();
        }

        /// <summary>
        /// Constructor providing a new buffer with the buffer length specified
        /// by Lenght
        /// </summary>
        /// <param name="Lenght"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileBuffer(long Lenght)
        {
            _uShort = new byte[2];
            _tempFileName = FileHelper.GetTempFullFileName();
            _stream = new FileStream(_tempFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            // The length is given in values, so the file holds twice as many bytes. For example,
            // 1000 values is 2000 bytes.
            _stream.SetLength(Lenght * 2);
        }

        /// <summary>
        /// This method returns a copy of the entire file data in a ushort array.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ushort[] GetBuffer()
        {
            lock (_stream)
            {
                int position = 0;
                // Length seeks to the end of the stream, so it has to be read before the seek back
                // to the start, or the read loop would begin at the end and copy nothing.
                ushort[] res = new ushort[this.Length];
                _stream.Seek(0, SeekOrigin.Begin);
                int BUFFER_SIZE = 4096;
                byte[] p2 = new byte[BUFFER_SIZE];
                int num;
                while ((num = _stream.Read(p2, 0, BUFFER_SIZE)) > 0)
                {
                    // BlockCopy counts in bytes for both arrays, so position is a byte offset into
                    // res. For example, after two 4096-byte reads it is 8192, which is element
                    // 4096.
                    Buffer.BlockCopy(p2, 0, res, position, num);
                    position += num;
                }
                return res;
            }
        }

        /// <summary>
        /// Append a buffer to the end of the file
        /// </summary>
        /// <param name="buffer"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AppendBuffer(ushort[] buffer)
        {
            // Seeks to the end first, because the indexer and CopyTo leave the position wherever
            // they last read or wrote.
            _stream.Seek(0, SeekOrigin.End);
            foreach (var item in buffer)
            {
                _stream.WriteByte((byte)(item & 0x00FF));
                _stream.WriteByte((byte)((item & 0xFF00) >> 8));
            }
            _stream.Seek(0, SeekOrigin.End);
			_stream.Flush();
        }

        /// <summary>
        /// Append a buffer the the same length as the file to the end of the file
        /// Note this version of AppendBuffer assumes the data in buffer is only
        /// 8-bits (1 byte) per value versus 16-bits (2 bytes) for the first overloading
        /// of this method
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="length"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AppendBuffer(byte[] buffer, int length)
        {
            // Writes at the current stream position. Each byte becomes one value with a zero high
            // byte. At most length values are written, and fewer if buffer is shorter.
            foreach (var item in buffer)
            {
                if (length > 0)
                {
                    _stream.WriteByte(item);
                    _stream.WriteByte(0);
                    length--;
                }
            }
            _stream.Seek(0, SeekOrigin.Current);
			_stream.Flush();
        }

        /// <summary>
        /// A utility method to return an array of bytes instead of a stream
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] ReadAllBytes(Stream source)
        {
            long originalPosition = source.Position;
            source.Position = 0;
            try
            {
                byte[] readBuffer = new byte[4096];
                int totalBytesRead = 0;
                int bytesRead;
                while ((bytesRead = source.Read(readBuffer, totalBytesRead,
                                                readBuffer.Length - totalBytesRead)) > 0)
                {
                    totalBytesRead += bytesRead;
                    System.Diagnostics.Trace.WriteLine(totalBytesRead);
                    if (totalBytesRead == readBuffer.Length)
                    {
                        // A full buffer may still have data left, so one byte is read to check. If
                        // one comes back, the buffer doubles. For example, 4096 read plus the
                        // probe gives 8192 capacity holding 4097 bytes.
                        int lastByte = source.ReadByte();
                        if (lastByte != -1)
                        {
                            byte[] buffer = new byte[readBuffer.Length * 2];
                            Buffer.BlockCopy(readBuffer, 0, buffer, 0, readBuffer.Length);
                            Buffer.SetByte(buffer, totalBytesRead, (byte)lastByte);
                            readBuffer = buffer;
                            totalBytesRead++;
                        }
                    }
                }
                byte[] buffer1 = readBuffer;
                // The result is trimmed to the bytes actually read. An empty stream returns a
                // zero-length array.
                if (readBuffer.Length != totalBytesRead)
                {
                    buffer1 = new byte[totalBytesRead];
                    Buffer.BlockCopy(readBuffer, 0, buffer1, 0, totalBytesRead);
                }
                return buffer1;
            }
            finally
            {
                // The caller's position is restored even if a read throws. This needs a seekable
                // stream.
                source.Position = originalPosition;
            }

        }

        /// <summary>
        /// Copy from the data stream into the targetArray argument. Note
        /// that the size of the targetArray argument and the length of
        /// the FileBuffer will of course impact how many bytes are copied, the
        /// additional values in the targetArray will not be changed
        /// </summary>
        /// <param name="targetArray"></param>
        /// <param name="startIndex"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyTo(ushort[] targetArray, long startIndex)
        {
            lock (_stream)
            {
                if (_stream.Position != startIndex * 2)
                {
                    _stream.Seek(startIndex * 2, SeekOrigin.Begin);
                }
                byte[] buffer = new byte[targetArray.Length * 2];
                int count = _stream.Read(buffer, 0, buffer.Length);
                // BlockCopy copies only the count bytes actually read. If the file ends early, the
                // remaining elements of targetArray keep their old values.
                Buffer.BlockCopy(buffer, 0, targetArray, 0, count);
            }
        }

        /// <summary>
        /// Copy from the data stream into the targetArray argument. Note
        /// that the size of the targetArray argument and the length of
        /// the FileBuffer will of course impact how many bytes are copied, the
        /// additional values in the targetArray will not be changed. This CopyTo
        /// method also allows for passing a buffer size to use when reading from the
        /// file.
        /// </summary>
        /// <param name="targetArray"></param>
        /// <param name="startIndex"></param>
        /// <param name="bufferSize"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyTo(ushort[] targetArray, long startIndex, int bufferSize)
        {
            lock (_stream)
            {
                if (_stream.Position != startIndex * 2)
                {
                    _stream.Seek(startIndex * 2, SeekOrigin.Begin);
                }
                byte[] buffer = new byte[bufferSize];
                int Lenght = targetArray.Length * 2;
                int StartPosition = 0;
                while (Lenght > 0)
                {
                    // Reads at most bufferSize bytes per pass. A bufferSize of 0 makes the first
                    // Read return 0, so nothing is copied.
                    int count = _stream.Read(buffer, 0, Math.Min(bufferSize, Lenght));
                    if (count == 0)
                    {
                        return;
                    }
                    Buffer.BlockCopy(buffer, 0, targetArray, StartPosition, count);
                    StartPosition += count;
                    Lenght -= count;
                    // Once fewer than bufferSize bytes remain, the tail is read in one call and
                    // the method returns.
                    if ((Lenght != 0) && (Lenght < bufferSize))
                    {
                        count = _stream.Read(buffer, 0, Lenght);
                        Buffer.BlockCopy(buffer, 0, targetArray, StartPosition, count);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// An indexer on the FileBuffer
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public ushort this[long index]
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
                lock (_stream)
                {
                    // Sequential access leaves the position at the next element, so the seek is
                    // skipped. Any other member that moves the stream position changes where this
                    // reads.
                    if (_stream.Position != index * 2)
                    {
                        _stream.Seek(index * 2, SeekOrigin.Begin);
                    }
                    _stream.Read(_uShort, 0, 2);
                    return (ushort)(_uShort[0] | (_uShort[1] << 8));
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                lock (_stream)
                {
                    if (_stream.Position != index * 2)
                    {
                        _stream.Seek(index * 2, SeekOrigin.Begin);
                        _stream.Flush();
                    }
                    _stream.WriteByte((byte)(value & 0x00FF));
                    _stream.WriteByte((byte)((value & 0xFF00) >> 8));
                }
            }
        }

        /// <summary>
        /// This will copy raw data in the buffer array into the file but do
        /// so as partitions in the file.
        /// 
        /// Specifically, this is used when moving multiple channels of Bra data
        /// into a file - the Bra data is read as one big block of data, this will
        /// copy that block into the file but it will be separated by channel.
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="startPosition"></param>
        /// <param name="channels"></param>
        /// <param name="readCount"></param>
        /// <param name="channelLength"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public void SetFromBraemarBuffer(ushort[] buffer, long startPosition, int channels,
                                         int readCount, uint channelLength)
        {
            lock (_stream)
            {
                byte[] data = new byte[buffer.Length * 2];
                Buffer.BlockCopy(buffer, 0, data, 0, data.Length);

                for (int ch = 0; ch < channels; ch++)
                {
                    // Channel ch goes to element startPosition + channelLength * ch. For example,
                    // with startPosition 50, channelLength 1000 and ch 1, it lands at element
                    // 1050, which is byte 2100.
                    _stream.Seek((startPosition + (channelLength * ch)) * 2, SeekOrigin.Begin);
                    // The source is split into channels equal blocks of buffer.Length / channels
                    // values. Only the first readCount values of each block are written. With
                    // channels 0 the loop never runs, so nothing is written.
                    _stream.Write(data, (buffer.Length / channels) * ch * 2, readCount * 2);
                }
            }
        }

		/// <summary>
		/// Returns the Length of the buffer
		/// </summary>
		public long Length
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _stream.Seek(0, SeekOrigin.End) / 2; }
		}

        /// <summary>
        /// Sets the length of the int array.
        /// </summary>
        /// <param name="newLength"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLength(long newLength)
        {
            // newLength counts values, not bytes.
            _stream.SetLength(newLength * 2);
			_stream.Flush();
        }

        /// <summary>
        /// Dispose will close the file and delete it
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        ~FileBuffer()
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                _stream.Close();
                _stream.Dispose();
                File.Delete(_tempFileName);
                // The flag makes repeated Dispose calls, and the finalizer after an explicit
                // Dispose, do nothing.
                disposed = true;
            }
        }

        /// <summary>
        /// Closes and deletes the underlying file
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization stops the finalizer from running cleanup a second time.
            GC.SuppressFinalize(this);
        }
    }
}
