/*
 * Writes a list of measurement points to a CSV file with a fixed header row and one row per point.
 * read does nothing. setList must be called before writing, because the loop reads
 * m_Meas_Subjects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using EvdaTix;

namespace ECGFormats
{
    public class FileFormatCSVABPM : Fileformat
    {
        public List<EvdaTix.MeasPoint> m_Meas_Subjects;

        public FileFormatCSVABPM(string fileName, int fileType) : base(fileName, fileType)
        {
        }

        public void setList(List<EvdaTix.MeasPoint> meas)
        {
            m_Meas_Subjects = meas;
        }

        protected override void read(BinaryReader br, int param)
        {
        }

        protected override void write(BinaryWriter wr, bool rewrite)
        {
            string line = "";
            string strMeasDateTime = "";
            // The supplied writer is closed and the file is deleted and recreated, so earlier
            // contents are replaced rather than appended to.
            wr.Close();
            System.IO.File.Delete(FileName);
            using (FileStream sw = new FileStream(FileName,FileMode.Create,FileAccess.Write))
                {
                using (StreamWriter StreamRaw = new StreamWriter(sw))
                {
                   line = "Systolic,Diastolic,HR,DateTime,ErrorCode,Comment";
                    StreamRaw.WriteLine(line);

                    foreach (EvdaTix.MeasPoint subject in m_Meas_Subjects)
                    {
                        // Uses the 24-hour clock, so a reading at 2:05 PM is written as 14:05:00.
                        strMeasDateTime = subject.MeasDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                        line = subject.BPSystolic + "," + subject.BPDiastolic + "," + subject.HR + "," + strMeasDateTime + "," + subject.ErrorCode + "," + subject.Comment;
                        StreamRaw.WriteLine(line);
                    }
                }
            }
        }
    }
}
