/*
 * Keeps a sequence of 16-bit samples in a file instead of memory, storing sample i at byte offset
 * 2·i with the low byte first. One read/write stream is opened at construction and shared by every
 * member, so reads and writes move one common position. Indexed access, bulk copies and channel
 * writes skip the seek when that position already matches, which makes sequential access cheaper.
 * Those members lock on one object, while appending, saving, Length and SetLength do not. Dispose
 * closes the stream but leaves the file on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace NH301.IO
{
	/// <summary>
	/// Represents a file stored on disk as a binary stream
	/// </summary>
	public class NRFileBuffer : IDisposable
	{
		readonly string _tempFileName;
		readonly byte[] _uShort;
		readonly Stream _stream;
		readonly object locker;
		bool disposed;

		internal string BufferFileName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _tempFileName;
			}
		}
		internal Stream InternalStream
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _stream;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NRFileBuffer(String fileName)
		{
			_uShort = new byte[2];
			locker = new object();
			_tempFileName = fileName;
			// An existing file is opened with its contents, not truncated, and FileShare.ReadWrite
			// lets other handles open it meanwhile.
			_stream = new FileStream(_tempFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
		}

		/// <summary>
		/// A new temp file, named after prefix, holding length zero samples.
		/// </summary>
		public NRFileBuffer(long length, String prefix) : this(NRFileHelper.GetTempFullFileName(prefix))
		{
			_stream.SetLength(length * 2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SaveAs(String fileName)
		{
			// FileMode.Create overwrites fileName. After the copy the shared position is at the
			// end.
			using (FileStream output = new FileStream(fileName, FileMode.Create))
			{
				_stream.Seek(0, SeekOrigin.Begin);
				_stream.CopyTo(output);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AppendBuffer(ushort[] buffer)
		{
			// Values are written at the end of the stream, low byte first.
			_stream.Seek(0, SeekOrigin.End);
			foreach (ushort value in buffer)
			{
				_stream.WriteByte((byte)(value & 0xff));
				_stream.WriteByte((byte)((value & 0xff00) >> 8));
			}
			_stream.Seek(0, SeekOrigin.End);
			_stream.Flush();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AppendBuffer(byte[] buffer, int length)
		{
			_stream.Seek(0, SeekOrigin.End);
			// Each byte becomes one sample with high byte 0. Only the first length bytes are
			// written, and never more than buffer.Length.
			foreach (byte b in buffer)
			{
				if (length > 0)
				{
					_stream.WriteByte(b);
					_stream.WriteByte(0);
					length--;
				}
			}
			_stream.Seek(0, SeekOrigin.Current);
			_stream.Flush();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CopyTo(ushort[] targetArray, long startIndex)
		{
			lock (locker)
			{
				if (_stream.Position != startIndex * 2)
				{
					_stream.Seek(startIndex * 2, SeekOrigin.Begin);
				}
				byte[] buffer = new byte[targetArray.Length * 2];
				_stream.Read(buffer, 0, buffer.Length);

				// If Read returns fewer bytes near the end of the file, the remaining elements of
				// targetArray get zeros from the freshly allocated buffer.
				Buffer.BlockCopy(buffer, 0, targetArray, 0, buffer.Length);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CopyTo(ushort[] targetArray, long startIndex, int bufferSize)
		{
			lock (locker)
			{
				if (_stream.Position != startIndex * 2)
				{
					_stream.Seek(startIndex * 2, SeekOrigin.Begin);
				}
				byte[] buffer = new byte[bufferSize];
				int bytesLeft = targetArray.Length * 2;
				int offset = 0;
				// Reads in chunks of at most bufferSize bytes, and offset counts bytes into
				// targetArray. For 5 samples (10 bytes) and bufferSize 4, the loop reads 4 and
				// then 4, leaving 2, which is under bufferSize, so a last read of 2 ends it.
				// Hitting end of file leaves the rest of targetArray unchanged.
				while (bytesLeft > 0)
				{
					int readCount = _stream.Read(buffer, 0, Math.Min(bufferSize, bytesLeft));
					if (readCount == 0)
					{
						break;
					}
					Buffer.BlockCopy(buffer, 0, targetArray, offset, readCount);

					offset += readCount;
					bytesLeft -= readCount;

					if (bytesLeft != 0 && bytesLeft < bufferSize)
					{
						int lastCount = _stream.Read(buffer, 0, bytesLeft);
						Buffer.BlockCopy(buffer, 0, targetArray, offset, lastCount);
						break;
					}
				}
			}
		}

		public ushort this[long index]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				lock (locker)
				{
					if (_stream.Position != index * 2)
					{
						_stream.Seek(index * 2, SeekOrigin.Begin);
					}
					_stream.Read(_uShort, 0, 2);
					return (ushort)(_uShort[0] | _uShort[1] << 8);
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				lock (locker)
				{
					// Each write advances the position by 2, so consecutive indices need no seek,
					// and writing past the end extends the file.
					if (_stream.Position != index * 2)
					{
						_stream.Seek(index * 2, SeekOrigin.Begin);
						_stream.Flush();
					}
					_stream.WriteByte((byte)(value & 0xff));
					_stream.WriteByte((byte)((value & 0xff00) >> 8));
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetFromBraemarBuffer(ushort[] buffer, long startPosition, int channels, int readCount, uint channelLength)
		{
			lock (locker)
			{
				byte[] tempBuffer = new byte[buffer.Length * 2];
				Buffer.BlockCopy(buffer, 0, tempBuffer, 0, tempBuffer.Length);

				// buffer holds channels equal blocks of buffer.Length / channels samples. The
				// first readCount samples of block i go to file sample startPosition +
				// channelLength·i, so channels lie one after another. For example, with 600
				// samples, 3 channels, channelLength 1000 and startPosition 10, block 1 starts at
				// buffer sample 200 and lands at file byte 2020.
				for (int i = 0; i < channels; i++)
				{
					_stream.Seek((startPosition + (channelLength * i)) * 2, SeekOrigin.Begin);
					_stream.Write(tempBuffer, (buffer.Length / channels) * i * 2, readCount * 2);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetFromBraemarBuffer2(ushort[] buffer, long startPosition, int channels, int readCount, uint channelLength)
		{
			lock (locker)
			{
				ushort[] value = new ushort[readCount];

				for (int i = 0; i < channels; i++)
				{

					// Copies readCount samples of channel block i into value, using the same byte
					// offsets as SetFromBraemarBuffer.
					System.Buffer.BlockCopy(buffer, (buffer.Length / channels) * i * 2, value, 0, readCount * 2);

					if (_stream.Position != startPosition * 2)
					{
						_stream.Seek((startPosition + (channelLength * i)) * 2, SeekOrigin.Begin);
						_stream.Flush();
					}
					foreach (ushort b in value)
					{
						_stream.WriteByte((byte)(b & 0xff));
						_stream.WriteByte((byte)((b & 0xff00) >> 8));
					}
				}
			}
		}

		public long Length
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _stream.Seek(0, SeekOrigin.End) / 2; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetLength(long newLength)
		{
			_stream.SetLength(newLength * 2);
			_stream.Flush();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		~NRFileBuffer()
		{
			Dispose(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void Dispose(Boolean disposing)
		{
			if (!disposed)
			{
				_stream.Close();
				_stream.Dispose();
				disposed = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
