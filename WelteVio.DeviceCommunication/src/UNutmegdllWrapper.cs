using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using WelteVio.DataComponents;
namespace WelteVio.DeviceCommunication
{
    /// <summary>
    ///   Class for managing the communication with USB Connected Nutmeg V2 Device
    /// </summary>
    public class UNutmegdllWrapper : IUNutmegdllWrapper
    {
        #region Private Members

        /// <summary>
        /// Holder for Log File Name
        /// </summary>
        private static string m_LogFileName = string.Empty;
 
        #endregion

        #region Library Functions

        #region General

        /// <summary>
        /// Initialize the M250Dll.dll with the Mainform Window handle and the message defined.
        /// </summary>
        /// <param name="handle">
        /// Handle to window that is to receive a message when device is connected / deconnected.
        /// </param>
        /// <param name="message"> 
        /// Message that is to be sent to the window indicated by handle when device is connected / disconnected.
        /// </param>
        /// <returns></returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort Init(IntPtr handle, ushort message);


        /// <summary>
        /// Enables/ Disables  Debugging of the communication with the Device.
        /// </summary>
        ///<param name="debug_mode">
        /// 0 to disable , any other non zero value to enable
        /// </param>
        /// <returns>
        /// 0 - Failure / 1 Success
        /// </returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort Debug(ushort debug_mode);        

        /// <summary>
        /// Sets the Comm Port ID List 
        /// </summary>
        /// <param name="cIDList"> Array of Possible Com Ids</param>
        /// <param name="size">Size of the Array</param>
        /// <returns>0 - Failure / 1 Success</returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort SetCIDList([In, Out] int[] cIDList, int size);

        /// <summary>
        /// Gets The Com Port ID List
        /// </summary>
        /// <param name="cIDList">Array of Possible Com Ids</param>
        /// <returns>0 - Failure / 1 Success</returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetCIDList(int[] cIDList);

        /// <summary>
        /// Set the Communication to Serial Port and opens the port if not currently opened.
        /// </summary>
        /// <param name="port">
        /// Serial Port
        /// </param>
        /// <returns>
        /// 0 - Failure / 1 Success
        /// </returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort SetComPort(ushort port);

        /// <summary>
        /// Gets the count of the attached devices
        /// </summary>
        /// <param name="ptr">
        /// Pointer to the count of the attached devices.
        /// </param>
        /// <returns>
        /// 0 - Failure / 1 Success
        /// </returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetUSBDeviceCount(ref ushort ptr);

        /// <summary>
        ///  Set the Communication to USB Port and opens the port if not currently opened.
        /// </summary>
        /// <param name="dev_index">Device Index</param>
        /// <returns>0 - Failure / 1 Success</returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort SetUSBPort(uint dev_index);

        /// <summary>
        /// Wakes up the device.
        /// </summary>
        /// <param name="bp_count">Count of the BP Data in the device</param>
        /// <returns>0 - Failure / 1 Success</returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort WakeUp(ref ushort bp_count);

        /// <summary>
        /// Get the BP Reading Data at the given index.
        /// </summary>
        /// <param name="index">Device Index</param>
        /// <param name="rec">Record that Populated. Pass by reference, returned the BpReading Recod</param>
        /// <returns>
        /// 0 - Failure / 1 Success
        /// </returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetBPData(ushort index, ref TM250BPRec rec);

        /// <summary>
        /// Gets The Configuartion Settings from the device
        /// </summary>
        /// <param name="data">
        /// TM250 Parameters
        /// </param>
        /// <returns>
        /// 0 - Failure / 1 Success
        /// </returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort Upload(ref TM250Params data );

        /// <summary>
        /// Uploads the Configuration Settings to the device
        /// </summary>
        /// <param name="parameters">
        /// TM 250 Paramters
        /// </param>
        /// <returns>
        /// 0 - Failure / 1 Success
        /// </returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort Download(ref TM250Params parameters);

        /// <summary>
        /// Gets the Max Cbp Index of the Device
        /// </summary>
        /// <param name="aMaxCbpIndex">Cbp Max index while passed by reference, pouplated with value. Count of the Cbp Waves</param>
        /// <returns> 1 on Success and 0 Otherwise</returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetCbpMaxIndex(ref ushort aMaxCbpIndex);

        /// <summary>
        /// Gets the Cbp Reading Data for an index.
        /// </summary>
        /// <param name="aIndex">Index of the required Record</param>
        /// <param name="aCbpReading">Cbp Reading Record that is passed by reference </param>
        /// <returns> 1 on Success and 0 Otherwise</returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetCbpReadingData(ushort aIndex,ref TcbpDataflashReadingRec aCbpReading);
        
        /// <summary>
        /// Sets the Configuration of the Dll.
        /// </summary>
        /// <param name="flag">Flag</param>
        /// <returns> 1 on Success and 0 Otherwise</returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort SetDllConfig(ushort flag);
        
        /// <summary>
        /// Get the count of the Events.
        /// </summary>
        /// <param name="count">Count Passed by reference.</param>
        /// <returns> 1 on Success and 0 Otherwise</returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetEventCount(ref ushort count);

        /// <summary>
        /// Gets a Event at the index.
        /// </summary>
        /// <param name="index">Index of the Event Required</param>
        /// <param name="rec">Event Record Passed by Refrence</param>
        /// <returns> 1 on Success and 0 Otherwise</returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetEvent(ushort index, ref TM250Event rec);

        /// <summary>
        /// Get the Com Port Number
        /// </summary>
        /// <returns></returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetComPort();

        /// <summary>
        /// Erases the the Study from the Monitor
        /// </summary>
        /// <returns> 1 on Success and 0 Otherwise</returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort EraseStudy();

        /// <summary>
        /// Sets the Log File.
        /// </summary>
        /// <param name="aPathAndName">Path and Name of the Log File</param>
        /// <returns> 1 on Success and 0 Otherwise</returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort SetLogFile(string aPathAndName);

        /// <summary>
        /// Returns if the device has the SpygmoCor enabled
        /// </summary>
        /// <param name="aIsCbpEnabled">Value is set by refernce if the Device has the SphyCor Enabled</param>
        /// <returns> 1 on Success and 0 Otherwise</returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetIsCbpEnabled(ref ushort aIsCbpEnabled);

        /// <summary>
        ///  Get the Count of the Comments.
        /// </summary>
        /// <param name="aCountPtr">Cound of the Comments returned by refernce.</param>
        /// <returns> 1 on Success and 0 Otherwise</returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetCommentCount(ref ushort aCountPtr);

        /// <summary>
        /// Gets a Comment at an index.
        /// </summary>
        /// <param name="aIndex">Index of the Comment.</param>
        /// <param name="aCommentPtr">Comment Ref</param>
        /// <returns></returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort GetComment(ushort aIndex, ref TM250Comment aCommentPtr);

        /// <summary>
        /// Checks if the Device is Connected to the port
        /// </summary>
        /// <returns></returns>
        [DllImport("M250Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ushort IsDeviceConnected();
        #endregion
        #endregion

        #region Helper Methods

        /// <summary>
        /// Get the Log File Name.
        /// </summary>
                private static string LogFileName
        {
            // Built once and cached in a static field, so a long-running process keeps writing to
            // the file named for the month it started in.
            get
            {
                if (string.IsNullOrWhiteSpace(m_LogFileName))
                {
                    // Invariant culture keeps the month name English under any UI culture, giving
                    // names such as March_<year>_DllWrapper_Log.txt.
                    string month =
                        DateTime.Now.ToString("MMMM", CultureInfo.InvariantCulture);

                    // The year comes from UTC while the month comes from local time.
                    string year =
                        DateTime.UtcNow.ToString("yyyy");

                    string logFileName = month + "_" + year + "_DllWrapper_Log.txt";
                    // ProcessName carries no extension, so the folder name is the executable name
                    // without .exe.
                    string processName = Process.GetCurrentProcess().ProcessName;
                    // Resolves to the ApplicationData folder, then a folder named after the
                    // process, then the file.
                    m_LogFileName = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), processName), logFileName);
                }

                return m_LogFileName;
            }
        }

        /// <summary>
        /// Logs an event to the file
        /// </summary>
        /// <param name="message">
        ///  message that is to be logged
        /// </param>
        private static void LogEvent( string message )
        {
            // Every public step logs here, and any file error is rethrown as
            // AWPDeviceCommunicationWrapperException, so an unwritable log stops the device call
            // it surrounds.
            try
            {
            // Opens in append mode and closes per message; StreamWriter does not create a missing
            // folder, so the write then throws.
            StreamWriter file = new StreamWriter(LogFileName,true);
            // UtcNow is read twice, once for the date and once for the time, both formatted in the
            // current culture.
            string timeStamp = string.Format("[{0} {1}] {2}", DateTime.UtcNow.ToShortDateString(), DateTime.UtcNow.ToLongTimeString(), message);
            file.WriteLine( timeStamp );
            file.Close();
            }
            catch (Exception ex)
            {
                throw new AWPDeviceCommunicationWrapperException(ex);
            }
        }
        #endregion 

        #region Public Methods

        /// <summary>
        /// Initialize the M250Dll.dll with the Mainform Window handle and the message defined.
        /// </summary>
        /// <param name="windowHandle">
        /// Handle to window that is to receive a message when device is connected / deconnected.
        /// </param>
        /// <param name="message"> 
        /// Message that is to be sent to the window indicated by handle when device is connected / disconnected.
        /// </param>
        public int Initalize(IntPtr windowHandle, int message)
        {
            // Order: register the window and message with Init, set the library config, then
            // replace the first entry of the CID list with 1. Only SetCIDList's result is
            // returned; the other results are not checked.
            try
            {
                LogEvent( "Initializing M250Dll.dll" );
                // The unchecked cast keeps the low 16 bits, so 0x10401 arrives as 0x0401.
                Init(windowHandle, (ushort)message);
                SetDllConfig(2);
                // GetCIDList is given no length; this buffer has room for one entry only.
                int[] cIDlist = new int[1];
                GetCIDList(cIDlist);
           
                // Change Default Cid
                cIDlist[0] = 1;
                // Size 1 makes the list consist of this single id.
                var setCidList = SetCIDList(cIDlist, 1);
                LogEvent( "Initialized M250Dll.dll" );
                return setCidList;
            }
            catch (ThreadAbortException threadAbortException)
            {
                throw threadAbortException;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, failures here reach the caller as the original
                // exception, not wrapped in AWPDeviceCommunicationWrapperException.
                throw ex;
            }
        }

        /// <summary>
        /// Closes the Communication Port.
        /// </summary>
        /// <returns>
        /// 0 - Failure / 1 Success
        /// </returns>
        public ushort ClosePort()
        {
            try
            {
                LogEvent("Closing Port");
                // Port 0 releases the port; OpenPort and EraseStudyFromMonitor rely on the same
                // call.
                var isClosed = SetComPort(0x0);
                // Logged whether or not the call returned 1.
                LogEvent("Port closed");
                return isClosed;
            }
            catch (ThreadAbortException threadAbortException)
            {
                throw threadAbortException;
            }
            catch (Exception ex)
            {
                throw new AWPDeviceCommunicationWrapperException(ex);
            }
        }

        /// <summary>
        /// Set the Communication to Serial Port and opens the port if not currently opened.
        /// </summary>
        /// <param name="portNumber">
        /// Serial Port
        /// </param>
        /// <returns>
        /// 0 - Failure / 1 Success
        /// </returns>
        public ushort OpenPort(ushort portNumber)
        {
            try
            {
                LogEvent("Opening Port");
                // The port is released first and the requested port is set only if that returned
                // 1; otherwise the release result is returned and portNumber is never tried.
                var isPortClosed = SetComPort(0x0);
                if (isPortClosed == 1) {
                    isPortClosed = SetComPort(portNumber);
                }
                
                // Logged even when either call failed; the return value carries the outcome.
                LogEvent("Port opened");
                return isPortClosed;
            }
            catch (ThreadAbortException threadAbortException)
            {
                throw threadAbortException;
            }
            catch (Exception ex)
            {
                throw new AWPDeviceCommunicationWrapperException(ex);
            }
        }

        /// <summary>
        /// Check If SphCor is present in th Device
        /// </summary>
        /// <returns>True if present, else False</returns>
        public bool IsCbpEnabled()
        {
            try
            {
                LogEvent("Checking if SphygmoCor is enabled");
                // True needs both a successful call and a flag of exactly 1; a flag of 2 gives
                // false.
                ushort cbp = 0; 
                
                // SphygmoCor is Enabled Flag is Set
                return (GetIsCbpEnabled(ref cbp) == 1 && cbp == 0x1);
            }
            catch (ThreadAbortException threadAbortException)
            {
                throw threadAbortException;
            }
            catch (Exception ex)
            {
                throw new AWPDeviceCommunicationWrapperException(ex);
            }
        }

        /// <summary>
        /// Wakes up the device.
        /// </summary>
        /// <param name="bpCount">Count of the BP Data.</param>
        /// <returns>0 - Failure / 1 Success</returns>
        public ushort WakeUpDevice(ref ushort bpCount)
        {
            try
            {
                LogEvent("Waking up device");
                // bpCount is filled in by the library; the return value is 1 on success.
                var wakeUp = WakeUp(ref bpCount);
                LogEvent("Device woke up ");
                return wakeUp;
            }
            catch (ThreadAbortException threadAbortException)
            {
                throw threadAbortException;
            }
            catch (Exception ex)
            {
                throw new AWPDeviceCommunicationWrapperException(ex);
            }
        }

        /// <summary>
        /// Obtains the BP Data from the device.
        /// </summary>
        /// <param name="bpCount">BP Reading Record Count</param>
        /// <returns>
        /// Collection of the BP Records.
        /// </returns>
        public Collection<TM250BPRec> GetBpData(ushort bpCount)
        {
            try
            {
                LogEvent("Retrieve BpData started");
                Collection<TM250BPRec> bpRecords = new Collection<TM250BPRec>();
                // Reads indices 0 to bpCount - 1. A failed read is skipped without error, so the
                // result can hold fewer records and list positions need not match device indices.
                if (bpCount > 0)
                {
                    // The ushort index cannot overflow: with bpCount 65535 the loop stops when the
                    // index reaches 65535.
                    for (ushort bpIndex = 0; bpIndex < bpCount; bpIndex++)
                    {
                        // A fresh record per index, so nothing from an earlier read carries over.
                        var retValue = new TM250BPRec();
                        if (GetBPData(bpIndex, ref retValue) == 1)
                        {
                            bpRecords.Add(retValue);
                            // One log write per record, each opening and closing the log file.
                            LogEvent( "Adding new BP Record with Record Id: " + retValue.Index );
                        }
                    }
                }
                LogEvent("BpData retrieved");
                return bpRecords;
            }
            catch (ThreadAbortException threadAbortException)
            {
                throw threadAbortException;
            }
            catch (Exception ex)
            {
                throw new AWPDeviceCommunicationWrapperException(ex);
            }
        }

        /// <summary>
        /// Obtains the Comments from the Device.
        /// </summary>
        /// <returns>
        /// Collection of the Comments.
        /// </returns>
        public Collection<TM250Comment> GetComments()
        {
            try
            {
                LogEvent("Get Comments Started");
                Collection<TM250Comment> comments = new Collection<TM250Comment>();
                ushort commentCount = 0;
                // A failed count call and a count of 0 both give an empty collection, not an
                // error.
                if (GetCommentCount(ref commentCount) == 1 && commentCount > 0)
                {
                    for (ushort commentIndex = 0; commentIndex < commentCount; commentIndex++)
                    {
                        var retValue = new TM250Comment();
                        // Failed reads are skipped, so the result can hold fewer comments than
                        // commentCount.
                        if (GetComment(commentIndex, ref retValue) == 1)
                        {
                            comments.Add(retValue);
                        }
                    }
                }
                LogEvent("Get Comments completed");
                return comments;
                
            }
            catch (ThreadAbortException threadAbortException)
            {
                throw threadAbortException;
            }
            catch (Exception ex)
            {
                throw new AWPDeviceCommunicationWrapperException(ex);
            }
        }

        /// <summary>
        /// Gets the Cbp Waveform Data from the device.
        /// </summary>
        /// <returns>
        /// Collection of the Cbp Waveform
        /// </returns>
        public Collection<TcbpDataflashReadingRec> GetCBpWaveFormData()
        {
            try
            {
                LogEvent("Get CBp WaveForm Data Started");
                Collection<TcbpDataflashReadingRec> cbpWaves = new Collection<TcbpDataflashReadingRec>();
                ushort cbpCount = 0;
                // The value is used as a count: 3 reads indices 0, 1 and 2.
                if (GetCbpMaxIndex(ref cbpCount) == 1 && cbpCount > 0)
                {
                    for (ushort cbpIndex = 0; cbpIndex < cbpCount; cbpIndex++)
                    {
                        // Each record marshals 3670 bytes, mostly the two float arrays.
                        var retValue = new TcbpDataflashReadingRec();
                        if (GetCbpReadingData(cbpIndex, ref retValue) == 0x1)
                        {
                            cbpWaves.Add(retValue);
                        }
                    }
                }
                LogEvent("Get CBp WaveForm Data Completed");
                return cbpWaves;
            }
            catch (ThreadAbortException threadAbortException)
            {
                throw threadAbortException;
            }
            catch (Exception ex)
            {
                throw new AWPDeviceCommunicationWrapperException(ex);
            }
        }

        /// <summary>
        /// Get the Event Codes from the Device.
        /// </summary>
        /// <returns>
        /// Collection of Events.
        /// </returns>
        public Collection<TM250Event> GetEventCodes()
        {
            try
            {
                LogEvent("Get Event Codes Started");
                Collection<TM250Event> events = new Collection<TM250Event>();
                ushort eventCodeCount = 0;
                // As with comments, a failed or zero count returns an empty collection and failed
                // reads are dropped.
                if (GetEventCount(ref eventCodeCount) == 1 && eventCodeCount > 0)
                {
                    for (ushort eventListIndex = 0; eventListIndex < eventCodeCount; eventListIndex++)
                    {
                        var retValue = new TM250Event();
                        if (GetEvent(eventListIndex, ref retValue) == 1)
                        {
                            events.Add(retValue);
                        }
                    }
                }
                LogEvent("Get Event Codes completed");
                return events;
            }
            catch (ThreadAbortException threadAbortException)
            {
                throw threadAbortException;
            }
            catch (Exception ex)
            {
                throw new AWPDeviceCommunicationWrapperException(ex);
            }
        }

        /// <summary>
        /// Uploads the Device Configuration Parameters.
        /// </summary>
        /// <param name="configurationParameters">
        /// Configuration Paramaters.
        /// </param>
        /// <returns>
        /// true if success, else false.
        /// </returns>
        public bool UploadConfig(TM250Params configurationParameters)
        {
            try
            {
                LogEvent("Configuration Upload Started");
                // configurationParameters is a copy, so anything the library writes back through
                // ref never reaches the caller.
                var nResult = Upload(ref configurationParameters);
                if (nResult == 0x1)
                {
                    LogEvent("Configuration Uploaded");
                }
                else
                {
                    LogEvent("Configuration Upload failed");
                }
                // Only a result of exactly 1 counts as success.
                return (nResult == 0x1);
            }
            catch (Exception ex)
            {
                throw new AWPDeviceCommunicationWrapperException(ex);
            }
        }

        /// <summary>
        /// Download the Device Configuration Parameters.
        /// </summary>
        /// <returns>
        /// Configuration Parameters from the device.
        /// </returns>
        public TM250Params DownLoadConfig()
        {
            try
            {
                LogEvent("Configuration Download Started ");
                // Starts from a default struct that the library fills through ref.
                TM250Params configurationParameters = new TM250Params();  
                var nResult = Download(ref configurationParameters);
                // Logged before the result is checked, so it also appears after a failed download.
                LogEvent("Configuration Downloaded");
                if (nResult == 0x1)
                {
                    return configurationParameters;
                }
            }
            catch (ThreadAbortException threadAbortException)
            {
                throw threadAbortException;
            }
            catch (Exception ex)
            {
                throw new AWPDeviceCommunicationWrapperException(ex);
            }
            // On a result other than 1 a default struct comes back instead of an error; its clock
            // date of 0/0/0 lets callers tell a failed download.
            var configurationParams = new TM250Params();
            configurationParams.clock.year = 0;
            configurationParams.clock.month = 0;
            configurationParams.clock.day = 0;
            return configurationParams;
        }

        /// <summary>
        /// Check if the Port is Open.
        /// </summary>
        /// <returns>
        /// true on success, else false.
        /// </returns>
        public bool IsPortOpen()
        {
            try
            {
                // Only 65535 (0xFFFF) counts as open; every other return value gives false.
                var comportOpen = GetComPort();
                if (comportOpen == 65535)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw new AWPDeviceCommunicationWrapperException(ex);
            }
        }

        /// <summary>
        /// Erases the study from the Device.
        /// </summary>
        /// <param name="portNumber">
        /// Port Number in which the Device is connected
        /// </param>
        /// <returns>
        ///  true if success, else false.
        /// </returns>
        public bool EraseStudyFromMonitor(ushort portNumber)
        {
           try
            {
                // Close, reopen on portNumber, then erase only if the open returned 1. ClosePort's
                // result is ignored.
                ClosePort();

                if (OpenPort(portNumber) == 0x1)
                {
                    return EraseStudy() == 0x1;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions from ClosePort and OpenPort arrive already wrapped and are wrapped a
                // second time.
                throw new AWPDeviceCommunicationWrapperException(ex);
            }
           finally
           {
                // Runs on every path, so the port is closed after this call even if it was open
                // before.
                ClosePort();
           }
        }

        /// <summary>
        /// Enables / Disables Logging for the Dll.
        /// </summary>
        /// <param name="enable">
        ///  true if need to enable. Else False.
        /// </param>
        /// <returns>
        /// true if State transition is  succesful, else false.
        /// </returns>
        public bool EnableLogging( bool enable )
        {
            try
            {
                // Enabling sends 6 and disabling sends 0; success is a return of exactly 1.
                return (Debug( (ushort)(enable ? 0x6 : 0) ) == 0x1);
            }
            catch (Exception ex)
            {
                throw new AWPDeviceCommunicationWrapperException(ex);
            }
        }

        /// <summary>
        /// Sets the log file Path
        /// </summary>
        /// <param name="logfilePath">
        ///  Log File Name and path
        /// </param>
        /// <returns>
        /// true if Succesful, else false.
        /// </returns>
        public bool SetLogFilePath(string logfilePath)
        {
            try
            {
                // Sets the library's own log file; LogEvent keeps writing to LogFileName
                // regardless.
                return (SetLogFile(logfilePath) == 0x1);
            }
            catch (Exception ex)
            {
                throw new AWPDeviceCommunicationWrapperException(ex);
            }
        }

        /// <summary>
        /// Check if the Device is Connected.
        /// </summary>
        /// <returns>
        /// true if it is connected, else false
        /// </returns>
        public bool IsDeviceCurrentlyConnected()
        {
            // Any non-zero return counts as connected. There is no try/catch, so errors from the
            // library call reach the caller unwrapped.
            return (IsDeviceConnected() != 0);
        }
      
        #endregion

        #region Interface Implementations

        /// <summary>
        /// Dispose the CommunicatorWrapper.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Cancel the Operation, by re-initializing the Dll with 65535 as the message.
        /// </summary>
        /// <returns></returns>
        public bool Cancel()
        {
            try
            {
                // Init is re-run with a zero handle and message 0xFFFF; SetDllConfig and the CID
                // list from Initalize are not reapplied.
                var windowHandle = (IntPtr)0;
                var windowMessage = (ushort)0xFFFF;
                var retValue = Init( windowHandle, windowMessage );
                // Any non-zero Init result counts as cancelled.
                return retValue > 0;            
            }
            catch (Exception ex)
            {
                throw new AWPDeviceCommunicationWrapperException(ex);
            }
        }

        #endregion

    }
}
