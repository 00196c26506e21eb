using ECGFormats;
using EvdaTix;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace EMSApplication.ECGDevices
{
    public class NRDevice : Device
    {
        /// <summary>
        /// Stays false until readData copies it from the FileFormatNR.
        /// </summary>
        public bool m_ecgPlusMode = false;

        public NRDevice(string extfile, Form f): base(extfile, f)
        {
        }

        public override void initDevice(ref bool flagdevice, bool download_flag)
        {
            FileInfo fileInfo = null;
            string[] volume_label = new string[1];
            DriveInfo driveInfo = null;
            try
            {
                flagdevice = false;

                volume_label[0] = NH301.IO.NR_Recorder.Record.NR_RecorderDataReader.VolumeLabel;

                string searchedFileName;
                if (download_flag)
                {
                    searchedFileName = NH301.IO.NR_Recorder.Record.NR_RecorderDataReader.FullFileName;
                }
                else
                {
                    searchedFileName = Config.CNFFileName;
                }

                // Removable drives are searched before fixed ones, and the loop stops at the first
                // drive where the record is found.
                for (int i = 0; i < 2; i++)
                {
                    DriveType driveType;
                    if (i == 0) driveType = DriveType.Removable; else driveType = DriveType.Fixed;

                    flagdevice = FileHelper.TryToFindHolterRecord(driveType
                        , out fileInfo
                        , out driveInfo
                        , searchedFileName
                        , volume_label);

                    if (flagdevice == true)
                    {
                        break;
                    }
                }

                if (flagdevice == true)
                {
                    // Without download the configuration file is searched for and opened as
                    // FileFormatHolter; with download the recorder data file is opened as
                    // FileFormatNR.
                    if (download_flag == false)
                    {
                        m_fileFormat = new FileFormatHolter(fileInfo.FullName, 25);
                    }
                    else
                    {
                        // A download match counts only if its path is non-empty and the file still
                        // exists.
                        if (string.IsNullOrEmpty(fileInfo.FullName) || File.Exists(fileInfo.FullName) == false)
                        {
                            flagdevice = false;
                        }
                        else
                        {
                            m_fileFormat = new FileFormatNR(fileInfo.FullName, 25);
                        }
                    }
                }
            }
            catch
            {
                // Any failure during detection is reported as no device rather than thrown.
                flagdevice = false;
            }
        }


        public override bool prepareRecorder()
        {
            string dataContent1 = Config.ORDER1_DESCRIPTION;

            try
            {
                // Sex 0 selects ORDER2, 1 selects ORDER3, and any other value keeps ORDER1.
                if (m_fileFormat.Patient.Sex == 0)
                {
	                dataContent1 = Config.ORDER2_DESCRIPTION;
                }
                else if (m_fileFormat.Patient.Sex == 1)
                {
                    dataContent1 = Config.ORDER3_DESCRIPTION;
                }

                NH301.IO.NR_Recorder.Setup.NR_RecorderSetupWriter cfgFileCreator = new NH301.IO.NR_Recorder.Setup.NR_RecorderSetupWriter();

                List<KeyValuePair<NH301.IO.NR_Recorder.Record.Section2.Section2DescriptorType, string>> nrRecorderDemographicsEntryList = new List<KeyValuePair<NH301.IO.NR_Recorder.Record.Section2.Section2DescriptorType, string>>();

                nrRecorderDemographicsEntryList.Add(new KeyValuePair<NH301.IO.NR_Recorder.Record.Section2.Section2DescriptorType, string>(NH301.IO.NR_Recorder.Record.Section2.Section2DescriptorType.LastName, m_fileFormat.Patient.LastName));
                nrRecorderDemographicsEntryList.Add(new KeyValuePair<NH301.IO.NR_Recorder.Record.Section2.Section2DescriptorType, string>(NH301.IO.NR_Recorder.Record.Section2.Section2DescriptorType.FirstName, m_fileFormat.Patient.FirstName));

                // Birth date is written day/month/year with zero padding, e.g. 5 March 1970 gives
                // "05/03/1970".
                string dateContent = string.Format("{0:d2}/{1:d2}/{2:d4}", m_fileFormat.Patient.BirthDate.Day, m_fileFormat.Patient.BirthDate.Month, m_fileFormat.Patient.BirthDate.Year);

                nrRecorderDemographicsEntryList.Add(new KeyValuePair<NH301.IO.NR_Recorder.Record.Section2.Section2DescriptorType, string>(NH301.IO.NR_Recorder.Record.Section2.Section2DescriptorType.Birth, dateContent));
                nrRecorderDemographicsEntryList.Add(new KeyValuePair<NH301.IO.NR_Recorder.Record.Section2.Section2DescriptorType, string>(NH301.IO.NR_Recorder.Record.Section2.Section2DescriptorType.PatientID, m_fileFormat.Patient.IDNumber));

                List<NH301.IO.NR_Recorder.UserData> nrRecorderUserDataEntryList = new List<NH301.IO.NR_Recorder.UserData>();
                // Trailing whitespace is removed from the order text before it is stored.
                nrRecorderUserDataEntryList.Add(new NH301.IO.NR_Recorder.UserData(NH301.IO.NR_Recorder.DataType.STRING, m_fileFormat.Order.TrimEnd()));
                nrRecorderUserDataEntryList.Add(new NH301.IO.NR_Recorder.UserData(NH301.IO.NR_Recorder.DataType.NUMBER, dataContent1));

                byte[] fileBody = cfgFileCreator.CreateConfigurationFile(nrRecorderDemographicsEntryList, nrRecorderUserDataEntryList);

                if (File.Exists(m_fileFormat.FileName) == true)
                {
                    File.Delete(m_fileFormat.FileName);
                }

                FileStream fileStream = File.Create(m_fileFormat.FileName);
                fileStream.Write(fileBody, 0, fileBody.Length);
                fileStream.Close();

                // Success is reported only if the file exists after writing; otherwise false is
                // returned.
                if (File.Exists(m_fileFormat.FileName) == true)
                {
                    return true;
                }
            }
            catch (Exception exceptionInfo)
            {
                throw exceptionInfo;
            }

            return false;
        }

        public override int readData(ref string errorText)
        {
            int retVal = m_fileFormat.readFile(ref errorText);

            // The cast requires that initDevice ran with download_flag true; a FileFormatHolter
            // here throws InvalidCastException.
            m_ecgPlusMode = ((FileFormatNR)m_fileFormat).m_ecgPlusMode;

            initTestDuration();
            return retVal;
        }

        public List<Fileformat> downloadData()
        {
            // Same precondition as readData: m_fileFormat must be a FileFormatNR.
            return ((FileFormatNR)m_fileFormat).GetECGTestsList();
        }


    }
}
