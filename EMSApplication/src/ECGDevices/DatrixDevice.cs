using System.Windows.Forms;
using ECGFormats;
using EvdaTix;
using System.IO;


namespace EMSApplication.ECGDevices
{
    class DatrixDevice : Device
    {
        public DatrixDevice(string extfile, System.Windows.Forms.Form f)
            : base(extfile, f)
		{
            
        }


        public override int readData(ref string errorText)
        {
            int ret_res = m_fileFormat.readFile(ref errorText);
            initTestDuration();
            return ret_res;
        }

        public override bool prepareRecorder()
        {
            // There is nothing to prepare, so this always reports success.
            return true;
        }

        /// <summary>
        /// Removable drives are tried before fixed ones. The format is created only when the found
        /// path is non-empty and the file exists.
        /// </summary>
        public override void initDevice(ref bool flagdevice, bool download_flag)
        {
            FileInfo fi = null;
            try
            {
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
                    flagdevice = FileHelper.TryToFindDatrixRecord(driveType, out fi);
                    if (flagdevice)
                    {
                        break;
                    }
                }
                if (flagdevice)
                {
                    if (!string.IsNullOrEmpty(fi.FullName) && File.Exists(fi.FullName))
                    {
                        m_fileFormat = new FileFormatDatrix(fi.FullName, -1);
                    }
                }
            }
            catch
            {
                // Any failure during the search reports no device.
                flagdevice = false;
            }
        }

        public override void writeFile(string fname)
        {
        }
        
    }
}
