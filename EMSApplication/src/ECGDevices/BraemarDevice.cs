using System;
using System.Windows.Forms;
using ECGFormats;
using EvdaTix;
using System.IO;


namespace EMSApplication.ECGDevices
{
    /// <summary>
    /// Reads a recording file found on a local drive.
    /// </summary>
    public class BraemarDevice : Device
    {
        public BraemarDevice(string extfile, System.Windows.Forms.Form f) 
            : base(extfile, f)
		{
            
        }

        public override void initDevice(ref bool flagdevice, bool download_flag)
        {
            string ext = "";
            FileInfo fi = null;
            DriveInfo drivInfo = null;
            string[] stringsarray = new string[2];
            try
            {
                // Cleared first, so a search that finds nothing or throws reports no device.
                flagdevice = false;
                stringsarray[0] = "fir";
                stringsarray[1] = "FIR";
                // A download searches for "ECG.bin", otherwise "IGC.bin". The name is lowercased
                // before the search, and both "fir" and "FIR" are passed.
                if (download_flag)
                {                    
                    ext = "ECG.bin";
                }
                else
                {
                    ext = "IGC.bin";
                }
                // Removable drives are searched before fixed ones. The first hit wins.
                for (int i = 0; i < 2; i++)
                {
                    DriveType driveType;
                    if (i == 0)
                    {
                        driveType = DriveType.Removable;
                    }
                    else
                    {
                        driveType = DriveType.Fixed;
                    }
                    flagdevice = FileHelper.TryToFindHolterRecord(driveType, out fi, out drivInfo, ext.ToLower(), stringsarray);
                    if (flagdevice)
                    {
                        break;
                    }
                }

                if (flagdevice)
                {
                    if (download_flag)
                    {
                        if (string.IsNullOrEmpty(fi.FullName) || !File.Exists(fi.FullName))
                        {
                            flagdevice = false;
                        }
                    }
                    // The format object is created even when the existence check above has just
                    // cleared flagdevice.
                    m_fileFormat = new FileFormatBraemar(fi.FullName, 9);
                }
            }
            catch
            {
                flagdevice = false;
            }
        }

        public override int readData(ref string errorText)
        {
            int ret_res = m_fileFormat.readFile(ref errorText);
            // The test duration is computed whatever readFile returned.
            initTestDuration();
            return ret_res;
        }


        /// <summary>
        /// Deletes the found file and writes a fresh BIN file carrying the patient, order and
        /// hospital name. Success needs writeFile to return 0 and the file to exist afterwards.
        /// </summary>
        public override bool prepareRecorder()
        {
            if (File.Exists(m_fileFormat.FileName))
            {
                File.Delete(m_fileFormat.FileName);
            }
            if (!string.IsNullOrEmpty( m_fileFormat.FileName ))
            {
                FileFormatBIN fb = new FileFormatBIN(m_fileFormat.FileName, -1);
                fb.Patient = m_fileFormat.Patient;
                fb.Order = m_fileFormat.Order;
                fb.HospName = m_fileFormat.HospName;

                if( fb.writeFile() == 0 && !fb.FileName.Equals( "" ) && File.Exists( fb.FileName ) )
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        public override void writeFile(string fname)
        {
        }
        
    }
}
