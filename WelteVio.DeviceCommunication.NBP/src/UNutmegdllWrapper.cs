/*
 * Wraps the native M250Dll.dll entry points behind instance methods that open and close a port,
 * wake the monitor, read blood pressure, comment, CBP waveform and event records, move
 * configuration, erase a study and control the DLL's own logging. Each wrapper writes entry and
 * exit lines to a shared text log, calls the native function and turns its ushort status into a
 * result, where the code treats 1 as success. List readers first get a count from the DLL and then
 * fetch records by index from zero, keeping only those fetched with status 1. Other exceptions are
 * rewrapped in AWPDeviceCommunicationWrapperException, while most wrappers rethrow
 * ThreadAbortException unchanged. The class keeps no instance state; the only shared state is the
 * static log file path.
 */
using System.Runtime.InteropServices;
using System.Diagnostics;
using System;
using System.Collections.Generic;
using WelteVio.DataComponents;
using System.IO;
using System.Globalization;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Linq;
using TM250DevClock = WelteVio.DeviceCommunication.TM250TimeStampEntry;

namespace WelteVio.DeviceCommunication.NBP
{
    /// <inheritdoc cref="IUNutmegdllWrapper"/>
    public class UNutmegdllWrapper : IUNutmegdllWrapper, IDisposable
    {
        /// <summary>
        /// Every import uses the stdcall convention and returns a ushort status; ref parameters are
        /// filled in place by the DLL.
        /// </summary>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort Init(IntPtr handle, ushort message);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort Debug(ushort debug_mode);

        /// <summary>
        /// The [In, Out] attributes marshal the array to the DLL and copy any changes back into the
        /// managed array after the call.
        /// </summary>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort SetCIDList([In, Out] ushort[] cidlist, ushort size);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetCIDList(int[] cidlist);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort SetComPort(ushort port);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetUSBDeviceCount(ref ushort ptr);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort SetUSBPort(uint dev_index);

        /// <summary>
        /// Fills bp_count, which GetBpData later takes as its loop bound.
        /// </summary>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort WakeUp(ref ushort bp_count);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetBPData(ushort index, ref TM250BPRec rec);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort Upload(ref TM250Params data);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort Download(ref TM250Params parameters);

        /// <summary>
        /// Fills the upper bound that GetCBpWaveFormData uses as the exclusive limit of its index
        /// loop.
        /// </summary>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetCbpMaxIndex(ref ushort aMaxCbpIndex);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetCbpReadingData(ushort aIndex, ref TcbpDataflashReadingRec aCbpReading);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort SetDllConfig(ushort flag);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetEventCount(ref ushort count);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetEvent(ushort index, ref TM250Event rec);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetComPort();

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort EraseStudy();

        /// <summary>
        /// The path string is marshalled with the default DllImport character set, because no
        /// CharSet is given.
        /// </summary>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort SetLogFile(string aPathAndName);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetIsCbpEnabled(ref ushort aIsCbpEnabled);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetCommentCount(ref ushort aCountPtr);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetComment(ushort aIndex, ref TM250Comment aCommentPtr);

        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort IsDeviceConnected();

        /// <summary>
        /// Starts empty and is filled on the first read of LogFileName; being static, one log path
        /// is shared by every instance in the process.
        /// </summary>
        private static string logFileName = string.Empty;

        /// <summary>
        /// Gets the name of the log file.
        /// </summary>
        /// <value>The name of the log file.</value>
        private static string LogFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Once built, the cached path is reused, so a process writes to the same file for
                // its whole lifetime.
                if (!string.IsNullOrWhiteSpace(logFileName))
                {
                    return logFileName;
                }

                // Builds the path from the roaming application data folder, a subfolder named
                // after the running process, and a file name carrying the local time and then the
                // UTC time, both as yyyyMMdd-HHmmss.
                logFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Process.GetCurrentProcess().ProcessName, string.Format("Log_{0}_{1:yyyyMMdd-HHmmss}.txt", DateTime.Now.ToString("yyyyMMdd-HHmmss", CultureInfo.InvariantCulture), DateTime.UtcNow));

                return logFileName;
            }
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.Initalize(IntPtr, int)"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Initalize(IntPtr windowHandle, int message)
        {
            LogEvent("CPort.Initalize >>");
            // The return value of Init is not checked; only the SetCIDList status reaches the
            // caller.
            Init(windowHandle, (ushort)message);
            // Registers the two IDs 1 and 34 with the DLL, passing the count 2 as the size
            // argument.
            var cidList = new List<ushort>() { 1, 34 };
            var returnOfDllCall = SetCIDList(cidList.ToArray(), (ushort)cidList.Count);
            LogEvent("CPort.Initalize <<");
            return returnOfDllCall;
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.ClosePort"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ushort ClosePort()
        {
            try
            {
                LogEvent("CPort.ClosePort >>");

                // Passing 0 as the port number is how this class closes the port; OpenPort and
                // EraseStudyFromMonitor rely on the same call.
                var result = SetComPort(0);

                LogEvent("CPort.ClosePort <<");

                return result;
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Rethrown unchanged so a thread abort is not hidden inside the wrapper exception
                // type.
                throw;
            }
            catch (Exception exception)
            {
                throw new AWPDeviceCommunicationWrapperException(exception);
            }
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.OpenPort(ushort)"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ushort OpenPort(ushort portNumber)
        {
            try
            {
                LogEvent("CPort.OpenPort >>");

                // The current port is closed first, and the requested port is set only if that
                // close returns 1.
                var result = SetComPort(0);

                if (result == 1)
                {
                    // If the close returned anything else, that status is returned and the
                    // requested port is never set; for example, a close status of 0 makes OpenPort
                    // return 0.
                    result = SetComPort(portNumber);
                }

                LogEvent("CPort.OpenPort <<");

                return result;
            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new AWPDeviceCommunicationWrapperException(exception);
            }
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.IsCbpEnabled"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCbpEnabled()
        {
            try
            {
                LogEvent("CPort.IsCbpEnabled >>");
                ushort isCbpEnabled = 0;
                var result = GetIsCbpEnabled(ref isCbpEnabled);
                // True only when the call succeeds and the flag it fills equals 1; a failed call
                // returns false even if the flag was set.
                return result == 1 && isCbpEnabled == 1;
            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new AWPDeviceCommunicationWrapperException(exception);
            }
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.WakeUpDevice(ref ushort)"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ushort WakeUpDevice(ref ushort bpCount)
        {
            try
            {
                LogEvent("CPort.WakeUpDevice >>");

                // The ref count is passed straight through, so the caller's variable holds the
                // number of stored readings the DLL reports.
                var result = WakeUp(ref bpCount);

                LogEvent("CPort.WakeUpDevice <<");

                return result;
            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new AWPDeviceCommunicationWrapperException(exception);
            }
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.GetBpData(ushort)"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
#pragma warning disable CA1819 // Properties should not return arrays
        public Collection<TM250BPRec> GetBpData(ushort bpCount)
#pragma warning restore CA1819 // Properties should not return arrays
        {
            try
            {
                LogEvent("CPort.GetBpData >>");
                Collection<TM250BPRec> myList = new Collection<TM250BPRec>();
                if (bpCount > 0)
                {
                    // Reads indexes 0 through bpCount - 1; a count of 0 skips the loop and returns
                    // an empty collection.
                    for (ushort i = 0; i < bpCount; i++)
                    {
                        var bloodPressureRecord = new TM250BPRec();
                        var rval = GetBPData(i, ref bloodPressureRecord);
                        // Records whose fetch does not return 1 are skipped rather than ending the
                        // loop, so with bpCount 3 and a failed read at index 1 the collection
                        // holds two records.
                        if (rval == 1)
                        {
                            myList.Add(bloodPressureRecord);
                            // Logs the Index field of each record that was read, one line per
                            // record.
                            LogEvent("CPort.GetBpData - Index: " + bloodPressureRecord.Index);
                        }
                    }
                }

                LogEvent("CPort.GetBpData <<");
                return myList;
            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new AWPDeviceCommunicationWrapperException(exception);
            }
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.GetComments"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Collection<TM250Comment> GetComments()
        {
            try
            {
                LogEvent("CPort.GetComments >>");
                var commentRecords = new Collection<TM250Comment>();
                ushort countOfRecords = 0;

                // The count call must succeed before any index is read; if its status is not 1 the
                // collection comes back empty.
                var retValue = GetCommentCount(ref countOfRecords);

                if (retValue == 1 && countOfRecords > 0)
                {
                    for (ushort i = 0; i < countOfRecords; i++)
                    {
                        var commentRecord = new TM250Comment();
                        // A fresh record is created for each index so that a failed fetch leaves
                        // no data behind from the previous one.
                        retValue = GetComment(i, ref commentRecord);
                        if (retValue == 1)
                        {
                            commentRecords.Add(commentRecord);
                        }
                    }
                }

                LogEvent("CPort.GetComments <<");

                return commentRecords;
            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new AWPDeviceCommunicationWrapperException(exception);
            }
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.GetCBpWaveFormData"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
#pragma warning disable CA1819 // Properties should not return arrays
        public Collection<TcbpDataflashReadingRec> GetCBpWaveFormData()
#pragma warning restore CA1819 // Properties should not return arrays
        {
            try
            {
                LogEvent("CPort.GetCBpWaveFormData >>");
                var cbpDataFlashes = new Collection<TcbpDataflashReadingRec>();
                ushort maxIndex = 0;
                // The value filled here is used as an exclusive bound, so a value of 5 reads
                // indexes 0 through 4.
                ushort retValue = GetCbpMaxIndex(ref maxIndex);
                if (retValue == 1 && maxIndex > 0)
                {
                    for (ushort i = 0; i < maxIndex; i++)
                    {
                        var cbpReading = new TcbpDataflashReadingRec();
                        // Only readings returned with status 1 are kept; the others are dropped
                        // silently and the loop goes on.
                        retValue = GetCbpReadingData(i, ref cbpReading);
                        if (retValue == 1)
                        {
                            cbpDataFlashes.Add(cbpReading);
                        }
                    }
                }

                LogEvent("CPort.GetCBpWaveFormData <<");
                return cbpDataFlashes;
            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new AWPDeviceCommunicationWrapperException(exception);
            }
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.GetEventCodes"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
#pragma warning disable CA1819 // Properties should not return arrays
        public Collection<TM250Event> GetEventCodes()
#pragma warning restore CA1819 // Properties should not return arrays
        {
            try
            {
                LogEvent("CPort.GetEventCodes >>");
                ushort eventCount = 0;
                // The count status is kept in retValue and checked below together with the count.
                var retValue = GetEventCount(ref eventCount);

                Collection<TM250Event> myList = new Collection<TM250Event>();

                if (retValue == 1 && eventCount > 0)
                {
                    for (ushort i = 0; i < eventCount; i++)
                    {
                        var rec = new TM250Event();
                        // retValue is reused for each record's status; the count status was
                        // already used up by the check above.
                        retValue = GetEvent(i, ref rec);
                        if (retValue == 1)
                        {
                            myList.Add(rec);
                        }
                    }
                }

                LogEvent("CPort.GetEventCodes <<");
                return myList;
            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new AWPDeviceCommunicationWrapperException(exception);
            }
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.UploadConfig(TM250Params)"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UploadConfig(TM250Params configurationParameters)
        {
            try
            {
                LogEvent("CPort.UploadConfig >>");

                // The parameters struct is a by-value copy, so any change the DLL makes through
                // ref stays local and does not reach the caller.
                var result = Upload(ref configurationParameters);

                // Writes a single success or failure line instead of the paired entry and exit
                // lines the other wrappers use.
                LogEvent(result == 1 ? "CPort.UploadConfig - OK" : "CPort.UploadConfig - failed");

                return result == 1;
            }
            catch (Exception exception)
            {
                throw new AWPDeviceCommunicationWrapperException(exception);
            }
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.DownLoadConfig"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TM250Params DownLoadConfig()
        {
            try
            {
                LogEvent("CPort.DownLoadConfig >>");
                var parameters = new TM250Params();

                // The exit line is logged before the status is checked, so it appears in the log
                // whether the download worked or not.
                var returnOfDllCall = Download(ref parameters);
                LogEvent("CPort.DownLoadConfig <<");

                if (returnOfDllCall == 1)
                {
                    return parameters;
                }
                else
                {
                    // On a failed download the caller gets default parameters whose clock year,
                    // month and day are all 0 rather than an exception.
                    return new TM250Params() { clock = new TM250DevClock() { year = 0, month = 0, day = 0 } };
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new AWPDeviceCommunicationWrapperException(exception);
            }
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.IsPortOpen"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsPortOpen()
        {
            try
            {
                var result = GetComPort();
                // Returns true only when the DLL reports the value 65535; any other value,
                // including a real port number, gives false.
                return result == 65535;
            }
            catch (Exception exception)
            {
                throw new AWPDeviceCommunicationWrapperException(exception);
            }
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.EraseStudyFromMonitor(ushort)"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool EraseStudyFromMonitor(ushort portNumber)
        {
            try
            {
                this.ClosePort();
                // The erase runs only when the port opens with status 1; otherwise false is
                // returned without calling EraseStudy.
                return this.OpenPort(portNumber) == 1 ? EraseStudy() == 1 : false;
            }
            catch (Exception exception)
            {
                throw new AWPDeviceCommunicationWrapperException(exception);
            }
            finally
            {
                // Runs after both the success and the failure paths, so the port is closed again
                // whatever the erase result.
                this.ClosePort();
            }
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.EnableLogging(bool)"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool EnableLogging(bool enable)
        {
            try
            {
                // Sends mode 6 to turn the DLL's debug logging on and 0 to turn it off; true means
                // the DLL returned 1.
                return Debug((ushort)(enable ? 6 : 0)) == 1;
            }
            catch (Exception exception)
            {
                throw new AWPDeviceCommunicationWrapperException(exception);
            }
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.SetLogFilePath(string)"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetLogFilePath(string logfilePath)
        {
            try
            {
                // Sets the log file the DLL writes; it is separate from the file LogEvent writes,
                // whose path comes from LogFileName.
                return SetLogFile(logfilePath) == 1;
            }
            catch (Exception exception)
            {
                throw new AWPDeviceCommunicationWrapperException(exception);
            }
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.IsDeviceCurrentlyConnected"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsDeviceCurrentlyConnected()
        {
            // Has no try block, so an exception from the native call reaches the caller unwrapped;
            // any nonzero status counts as connected.
            var returnValue = IsDeviceConnected() != 0;
            return returnValue;
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.Dispose"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
        }

        /// <summary>
        /// Logs the event.
        /// </summary>
        /// <param name="message">The message.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LogEvent(string message)
        {
            // The date and time are UTC but formatted with the current culture, so the text layout
            // depends on the machine's regional settings.
            var fullMessage = $"{DateTime.UtcNow.ToShortDateString()} {DateTime.UtcNow.ToLongTimeString()}: {message}{Environment.NewLine}";
            try
            {
                // Reading LogFileName here builds and caches the path on the first log call.
                File.AppendAllText(LogFileName, fullMessage);
            }
            catch { }
        }

        /// <inheritdoc cref="IUNutmegdllWrapper.Cancel"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Cancel()
        {
            // Any exception from the write is swallowed, so a logging failure never reaches or
            // interrupts the device call that logged it.
            try
            {
                var windowsHandle = new IntPtr(0);
                // Calls Init with a zero window handle and message 65535; any status above 0
                // counts as success, not only 1.
                return Init(windowsHandle, 65535) > 0;
            }
            catch (Exception exception)
            {
                throw new AWPDeviceCommunicationWrapperException(exception);
            }
        }
    }


}
