using System.Runtime.InteropServices; // Required for the DLL Import (Wraps Unmanaged Code)
using System;
using System.Collections.Generic;

namespace WelteVio.DeviceCommunication.NBP
{
    /// <summary>
    /// Class o2dllprjWrapper
    /// This class wraps the functions exposed by the NBP monitor Library, and provide a Managed interface to all the Program Monitor
    /// dll functions
    /// </summary>
    public class o2dllprjWrapper
    {
        [DllImport("o2dllprj.dll", EntryPoint = "Init", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 Init(IntPtr handle, UInt16 message);

        [DllImport("o2dllprj.dll", EntryPoint = "GetUSBDeviceCount", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 GetUSBDeviceCount(ref UInt16 ptr);

        [DllImport("o2dllprj.dll", EntryPoint = "SetComPort", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 SetComPort(UInt16 port);

        [DllImport("o2dllprj.dll", EntryPoint = "SetUSBPort", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 SetUSBPort(UInt32 dev_index);

        [DllImport("o2dllprj.dll", EntryPoint = "WakeUp", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 WakeUp(ref UInt16 bp_count);

        [DllImport("o2dllprj.dll", EntryPoint = "Download", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 Download(ref TABPMParams parameters);
        
        [DllImport("o2dllprj.dll", EntryPoint = "GetBPEx", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 GetBPEx(UInt16 index, ref TABPMBPRecEx bp_rec);

        [DllImport("o2dllprj.dll", EntryPoint = "Upload", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 Upload(ref TABPMParams parameters);
        
        [DllImport("o2dllprj.dll", EntryPoint = "CleanUp", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 CleanUp();
        
        [DllImport("o2dllprj.dll", EntryPoint = "Debug", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 Debug(UInt16 debug_mode);

        [DllImport("o2dllprj.dll", EntryPoint = "SetCIDList", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 SetCIDList([In, Out] Int32[] cidlist, int size);
        [DllImport("o2dllprj.dll", EntryPoint = "GetCIDList", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 GetCIDList(Int32[] cidlist);

        /// <summary>
        /// initialize interface to Program Monitor device 
        ///  This must happen before any other actions are taken on the Program Monitor.
        /// </summary>
        /// <param name="windowHandle"></param>
        public int Initalize(IntPtr windowHandle, int message)
        {
            Init(windowHandle, (UInt16)message);

            Debug((ushort)0x07);

            Int32[] cids = new Int32[2048];
			GetCIDList(cids);
            cids[0]=0;//Name of the CID
			int rValue=SetCIDList(cids, 1);//Set the CID list size must be < (2048 - 2)
            return rValue;
        }

       

        /// <summary>
        /// Wake up the monitor prior to use
        /// </summary>
        /// <param name="bp_count"> Number of BP records currently in storage</param>
        public UInt16 WakeUpDevice(ref UInt16 bp_count)
        {
            UInt16 status = SetComPort(0);//We will always use Com 1
            
            if (status == 0)
            {
                return 0;
            }

            UInt16 dev_count = 0;
            GetUSBDeviceCount(ref dev_count); // Get the device count if any are connected
            if (dev_count > 0)
            {
                //We will always connect to the first USB device connected to the machine
                SetUSBPort(0);
            }

            return WakeUp(ref bp_count);

        }
        
        
        /// <summary>
        /// Upload setup information from Program Monitor into Configuration object
        /// </summary>
        /// <returns>  Status returned by the library </returns>
        public UInt16 DownLoadConfig(ref TABPMParams parameters)
        {
            UInt16 status = Download(ref parameters);//Call the the DLL
            return status;
        }

        /// <summary>
        /// Sends the current configuration to the Program Monitor
        /// </summary>
        /// <returns>Status returned by the library</returns>
        public UInt16 UploadProgram(TABPMParams newConfiguration)
        {
            DateTime dt = System.DateTime.Now;
			newConfiguration.clock.day	 =(ushort)dt.Day;	
			newConfiguration.clock.hour	 =(ushort) dt.Hour;
			newConfiguration.clock.minutes =(ushort)dt.Minute;
			newConfiguration.clock.month	 =(ushort)dt.Month;
			newConfiguration.clock.secs	 =(ushort)dt.Second;
			newConfiguration.clock.year	 =(ushort)dt.Year;
            
            UInt16 status = Upload(ref newConfiguration);
            return status;

        }
        /// <summary>
		/// Returns the current BP datarecords in the device memory (buffered read)
		/// </summary>
        /// <param name="BP_Data_Count">Number of BP records to be downloaded</param>
		/// <returns>List of ProgramMonitorBPRecord objects</returns>
		public List<ProgramMonitorBPRecord> GetBPData(UInt16 BP_Data_Count)
		{
			if(BP_Data_Count <=0)
				return null;

			List<ProgramMonitorBPRecord> BP_List = new List<ProgramMonitorBPRecord>();
			UInt16 count = 0;
			TABPMBPRecEx bp_del = new TABPMBPRecEx();
			// Read until all the unit BP data is downloaded
			while(count < BP_Data_Count && GetBPEx(count,ref bp_del) !=0)
			{
                BP_List.Add(new ProgramMonitorBPRecord()
                {
                    CrcGood = bp_del.crc_good,
                    Diastolic = bp_del.dia,
                    ErrorCode = bp_del.err_code,
                    EventFlags = bp_del.event_flags,
                    Hour = bp_del.hour,
                    HeartRate = bp_del.hrt,
                    MeanArterialPressure = bp_del.mean,
                    Minute = bp_del.min,
                    Systolic = bp_del.sys
                });
				
				count++;
				bp_del = new TABPMBPRecEx();
			}
			return BP_List;
		}

		/// <summary>
		/// Call the cleanup fuction in the library
		/// In order to avoid Memory Leaks and possibe software crash
		/// the ProgramMonitorBase instance must be calledon our final clean up operation
		/// </summary>
		/// <returns>Status returned by the library</returns>
		public UInt16 CleanUpDevice()
		{
			UInt16 status= CleanUp();
			return status;
		}
	
    }
}
