/*
 * Loads subject records from a comma-separated text file into m_Site_Subjects when the base class
 * calls read. The BinaryReader passed in is closed and the same file is reopened as text, and its
 * first line is skipped as a header. A later line becomes a Site_Subject only if it splits into
 * exactly 11 fields and has at least one identifying value. A row that throws while being parsed
 * is dropped, and reading continues with the next line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using EvdaTix;
using EMSDB_dll;

namespace ECGFormats
    {
    public class FileFormatCSV : Fileformat
    {
        /// <summary>
        /// Filled by read. Nothing here clears it, so a second read appends its rows after the
        /// first.
        /// </summary>
        public List<Site_Subject> m_Site_Subjects;
        private DataBaseClass m_db;
 
        public FileFormatCSV(string fileName, int fileType, DataBaseClass db) : base(fileName, fileType)
        {
            m_Site_Subjects = new List<Site_Subject>();
            m_db = db;
        }

        protected override void read(BinaryReader br, int param)
        {
            StreamReader csv = null;
            string line = "";     
            
            try
            {
                // The binary reader is closed before the file is reopened by name as text, so br
                // must not be used after this line.
                br.Close();
                csv = File.OpenText(this.FileName);
                // Discards the header row. A file with only a header gives an empty list.
                line = csv.ReadLine();
                while ((line = csv.ReadLine()) != null)
                {
                    try
                    {
                        Site_Subject subject = new Site_Subject();
                        string sex;
                        string[] fields;
 

                        // The split has no quote handling, so a value that contains a comma gives
                        // more than 11 fields and the row is skipped. Example:
                        // "S01,Ann,Lee,AL,1,A,170,,1980-05-02,X,f" gives 11 fields with an empty
                        // weight, so Weight stays unset and Sex becomes 0.
                        fields = line.Split(',');
                        if (fields.Length == 11)
                        {
                            subject.SubjectID = fields[0];
                            subject.FirstName = fields[1];
                            subject.LastName = fields[2];
                            subject.Initials = fields[3];
                            subject.Sequence = fields[4];
                            subject.Randomization = fields[5];
                            // An empty field is skipped. Non-numeric or out-of-range text makes
                            // Convert.ToInt32 throw, and the per-row catch then drops the row.
                            if (!fields[6].Equals(""))
                                subject.Height = Convert.ToInt32(fields[6]);
                            if (!fields[7].Equals(""))
                                subject.Weight = Convert.ToInt32(fields[7]);
                            try
                            {
                                // Only the exact yyyy-MM-dd form parses. Any other text leaves
                                // BirthDate unset, but the row is still kept.
                                subject.BirthDate = DateTime.ParseExact(fields[8], "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                            }
                            catch (Exception exp)
                            {
                                exp.Message.ToString();

                            }
                            subject.Race = fields[9];
                            // Matching ignores case, so "female" and "f" both map to 0 (Site_Subject.Gender.Female). Any value
                            // outside these six leaves Sex at its default.
                            sex = fields[10].ToUpper();
                            switch (sex)
                            {
                                case "MALE":
                                    subject.Sex = 1;
                                    break;
                                case "FEMALE":
                                    subject.Sex = 0;
                                    break;
                                case "UNKNOWN":
                                    subject.Sex = 2;
                                    break;
                                case "M":
                                    subject.Sex = 1;
                                    break;
                                case "F":
                                    subject.Sex = 0;
                                    break;
                                 case "U":
                                    subject.Sex = 2;
                                    break;

                            }
                            // The row is kept if any one of the four identifying fields is
                            // non-empty.
                            if (!subject.SubjectID.Equals("") ||
                                    !subject.LastName.Equals("") ||
                                    !subject.FirstName.Equals("") ||
                                    !subject.Initials.Equals(""))
                                m_Site_Subjects.Add(subject);
                        }

                    }

                    catch
                    {
                    }
                }

                           
            }
            catch
            {
                // Errors outside a single row, such as a failure to open the file, reach the
                // caller after finally has closed the reader.
                throw;
            }
            finally
            {
                if (csv != null)
                    csv.Close();
            }
        }
    }
}
