using System;
using System.Collections.ObjectModel;
namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// Interface for M250Dll.dll
    /// </summary>
    public interface IUNutmegdllWrapper : IDisposable
    {
        /// <summary>
        /// Initializes the Dll with the given Window Handle and the Message.
        /// </summary>
        /// <param name="windowHandle"> Window Handle</param>
        /// <param name="message"> Window Message</param>
        /// <returns></returns>
        int Initalize(IntPtr windowHandle, int message);

        /// <summary>
        /// Set the Communication to Serial Port using the Port Number.
        /// </summary>
        /// <param name="portNumber">Port Number</param>
        /// <returns></returns>
        ushort OpenPort(ushort portNumber);

        /// <summary>
        /// Wakes up the Device
        /// </summary>
        /// <param name="bpCount">Count of the BP Data in the Device</param>
        /// <returns></returns>
        ushort WakeUpDevice(ref ushort bpCount);

        /// <summary>
        /// Returns If CBp is Enabled or Not
        /// </summary>
        /// <returns></returns>
        bool IsCbpEnabled();
        
        /// <summary>
        /// Gets the BP Data for the Count mentioned.
        /// </summary>
        /// <param name="bpCount">Count of the BP Records</param>
        /// <returns> Collection of the BpData</returns>
        Collection<TM250BPRec> GetBpData(ushort bpCount);

        /// <summary>
        /// Uploads the Configuration Parameters to the Device.
        /// </summary>
        /// <param name="configurationParameters">Configuration Paramters</param>
        /// <returns> True if Success, False otherwise</returns>
        bool UploadConfig(TM250Params configurationParameters);

        /// <summary>
        /// Download the Configuration Parameters from the Device.
        /// </summary>
        /// <returns>Device Configuration Parameters </returns>
        TM250Params DownLoadConfig();

        /// <summary>
        /// Close the Device Communication Port.
        /// </summary>
        /// <returns></returns>
        ushort ClosePort();

        /// <summary>
        /// Check if the Port is Open.
        /// </summary>
        /// <returns>
        /// True if Port is open, false otherwise
        /// </returns>
        bool IsPortOpen();

        /// <summary>
        ///  Get the Event Code Information
        /// </summary>
        /// <returns>Collection of the Event Information</returns>
        Collection<TM250Event> GetEventCodes();

        /// <summary>
        /// Get the Comment Infornation from the  device.
        /// </summary>
        /// <returns>Collection of the Comments from the Device</returns>
        Collection<TM250Comment> GetComments();

        /// <summary>
        /// Gets the Waveform Data that is  present on the device.
        /// </summary>
        /// <returns>Collection of Cbp Waveform Information</returns>
        Collection<TcbpDataflashReadingRec> GetCBpWaveFormData();

        /// <summary>
        /// Erases the Studt from the Monitor.
        /// </summary>
        /// <param name="portNumber"> Port Number in which the Device is connected</param>
        /// <returns> True if Success , false Otherwise.</returns>
        bool EraseStudyFromMonitor(ushort portNumber);

        /// <summary>
        /// Enables / Disable Logging over ride.
        /// </summary>
        /// <param name="enable">True to enable, False to Disable</param>
        /// <returns>True if Succesfull, False otherwise</returns>
        bool EnableLogging(bool enable);

        /// <summary>
        /// Sets the Log File Path.
        /// </summary>
        /// <param name="logfilePath">Log File Path and Name</param>
        /// <returns>True if Successfull</returns>
        bool SetLogFilePath(string logfilePath);

        /// <summary>
        /// Check if the Device is Connected to Communication Port.
        /// </summary>
        /// <returns>True if its connected, False Otherwise.</returns>
        bool IsDeviceCurrentlyConnected();

        /// <summary >
        /// Cancel the Current Operation.
        /// </summary>
        /// <returns>
        /// True if Operation succesfully Cancelled, false otherwise
        /// </returns>
        bool Cancel();
    }
}
