/*
 * Wraps the o2dllprj native library. The static extern declarations bind its stdcall entry points,
 * and the instance methods combine them into steps against the monitor. Initalize sets up the
 * library and its CID list. WakeUpDevice selects USB, wakes the device and fills bp_count from the
 * library. GetBPData then reads that many records one by one into ProgramMonitorBPRecord objects.
 * DownLoadConfig and UploadProgram move the device parameters in each direction, and CleanUpDevice
 * passes straight through to CleanUp.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace WelteVio.DeviceCommunication
{
    public class o2dllprjWrapper
    {
        [DllImport("o2dllprj.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 Init(IntPtr handle, UInt16 message);

        [DllImport("o2dllprj.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 GetUSBDeviceCount(ref UInt16 ptr); // returns the device count pointed to by ptr (if > 0)

        [DllImport("o2dllprj.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 SetComPort(UInt16 port); // set the com. port to use (zero for USB support)

        [DllImport("o2dllprj.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 SetUSBPort(uint dev_index); // set the USB device index to open

        [DllImport("o2dllprj.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 WakeUp(ref UInt16 bp_count); // attempt to wakeup the currently selected device either com. or USB

        [DllImport("o2dllprj.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 Download(ref TABPMParams parameters);

        [DllImport("o2dllprj.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 GetBPEx(UInt16 index, ref TABPMBPRecEx bp_rec);

        [DllImport("o2dllprj.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 Upload(ref TABPMParams parameters);

        [DllImport("o2dllprj.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 CleanUp();

        [DllImport("o2dllprj.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 Debug(UInt16 debug_mode);

        // CID List functions
        [DllImport("o2dllprj.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 SetCIDList([In] [Out] Int32[] cidlist, int size);

        [DllImport("o2dllprj.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt16 GetCIDList(Int32[] cidlist);

        /// <summary>
        /// Init's own return value is discarded; the method returns what SetCIDList returns. Debug
        /// mode 7 is switched on. The CID list is then read into a one-element array and written
        /// back as a single 0 entry, whatever was read.
        /// </summary>
        public int Initalize(IntPtr windowHandle, int message)
        {
            Init(windowHandle, (ushort) message);
            Debug(7);
            Int32[] cids = new Int32[1];
            GetCIDList(cids);
            cids[0] = 0;
            int nResult = SetCIDList(cids, 1);

            return nResult;
        }

        public UInt16 WakeUpDevice(ref UInt16 bp_count)
        {
            UInt16 retVal;
            bool bIsConnected;

            // A zero return from SetComPort ends the call with 0, and the device is never woken.
            bIsConnected = SetComPort(0) != 0;
            if (!bIsConnected)
            {
                retVal = 0;
            }
            else
            {
                // setup the USB port
                UInt16 nNumUSBDevices = 0;
                // The return value of the count call is ignored; only the count it writes is
                // checked.
                GetUSBDeviceCount(ref nNumUSBDevices);
                bIsConnected = nNumUSBDevices > 0;
                if (bIsConnected)
                {
                    // The first USB device, index 0, is selected when at least one is found.
                    // WakeUp below runs even when none was found.
                    SetUSBPort(0);
                }

                retVal = WakeUp(ref bp_count);
            }
            return retVal;
        }


        /// <summary>
        /// Fills the caller's parameters in place through the ref argument and returns the
        /// library's result unchanged.
        /// </summary>
        public UInt16 DownLoadConfig(ref TABPMParams parameters)
        {
            UInt16 retVal = Download(ref parameters);
            return retVal;
        }

         public UInt16 UploadProgram(TABPMParams newConfiguration)
        {
            // The clock values passed in are replaced with local time from DateTime.Now before the
            // parameters are sent. The year is DateTime.Year as a whole number, not two digits.
            var dateTimeNow = DateTime.Now;
            newConfiguration.clock.day = (UInt16)dateTimeNow.Day;
            newConfiguration.clock.hour = (UInt16)dateTimeNow.Hour;
            newConfiguration.clock.minutes = (UInt16)dateTimeNow.Minute;
            newConfiguration.clock.month = (UInt16)dateTimeNow.Month;
            newConfiguration.clock.secs = (UInt16)dateTimeNow.Second;
            newConfiguration.clock.year = (UInt16)dateTimeNow.Year;

            UInt16 retVal = Upload(ref newConfiguration);

            return retVal;
        }

        /// <summary>
        /// Returns null for a count of 0. Otherwise it reads indices 0 up to BP_Data_Count - 1 and
        /// copies nine fields of each native record into a ProgramMonitorBPRecord. A zero result
        /// from GetBPEx stops the loop, so the list can be shorter; for example, it has 3 entries
        /// when the fourth read fails.
        /// </summary>
        public List<ProgramMonitorBPRecord> GetBPData(UInt16 BP_Data_Count)
        {
            List<ProgramMonitorBPRecord> record;
            if (BP_Data_Count > 0)
            {
                record = new List<ProgramMonitorBPRecord>();
                    TABPMBPRecEx rec;
                UInt16 bpIndex = 0;
                    while (bpIndex < BP_Data_Count)
                    {
                        // Reset to its default value before each read, so nothing from the
                        // previous pass is handed to GetBPEx.
                        rec = default(TABPMBPRecEx);
                        int result = GetBPEx(bpIndex, ref rec);
                        if (result == 0)
                        {
                            break;
                        }
                        var filledRec = new ProgramMonitorBPRecord()
                        {
                            CrcGood = rec.crc_good,
                            Diastolic = rec.dia,
                            ErrorCode = rec.err_code,
                            EventFlags = rec.event_flags,
                            Hour = rec.hour,
                            HeartRate = rec.hrt,
                            MeanArterialPressure = rec.mean,
                            Minute = rec.min,
                            Systolic = rec.sys
                        };
                        record.Add(filledRec);
                        bpIndex++;
                    }    
            }
            else
            {
                record = null;
            }
            return record;
        }

        /// <summary>
        /// Returns the library's CleanUp result unchanged.
        /// </summary>
        public UInt16 CleanUpDevice()
        {
            UInt16 retVal = CleanUp();
            return retVal;
        }

    }
}
