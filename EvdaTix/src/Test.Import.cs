/*
 * Builds a test from the values read during an import. Both constructors copy their arguments
 * straight into backing fields, with no check, trimming or conversion. The longer constructor
 * first runs the shorter one, which first runs this(). The order is therefore this(), then the
 * shared fields, then the end times and Holter findings. A value passed in always replaces
 * whatever this() set for the same field.
 */
using System;
using System.Collections.Generic;

namespace EvdaTix
{
    // The constructors the import (NH301 ImportFiles.saveTest, FileFormatOscar.saveTests) builds a test with.
    public partial class Test
    {
        /// <summary>
        /// A test of an imported file: its record ID (0 for a new one), patient, file, type and the
        /// report, print and export state.
        /// </summary>
        public Test(uint id, Patient patient, string fileName, DateTime testDate, int type, string description, string techName,
                    DateTime fileDate, uint fileSize, string location, string refPhys, string physician, string reportPhys,
                    string category, DateTime reportedDate, string refDepart, short archive, short emergStatus, uint backupID,
                    int status, DateTime printedDate, DateTime exportedDate, DateTime alertDate, short reportNum, string order,
                    uint customerID)
            : this()
        {
            ID = id;
            m_Pat = patient;
            // With a null patient, m_Pat stays null and m_PatientID keeps the value this() left,
            // so the test carries no patient ID from this call.
            if (patient != null)
                m_PatientID = patient.ID;
            // Nothing is defaulted here: a null string or a default date is stored exactly as
            // passed.
            m_FileName = fileName;
            m_TestDate = testDate;
            m_Type = type;
            m_Description = description;
            m_TechName = techName;
            m_FileDate = fileDate;
            m_FileSize = fileSize;
            m_Location = location;
            m_RefPhys = refPhys;
            // The physician argument fills the supervising physician field; the report physician
            // comes from reportPhys on the next lines, and the two stay separate.
            m_SupervisingPhys = physician;
            m_ReportPhys = reportPhys;
            m_Category = category;
            m_ReportedDate = reportedDate;
            m_RefDepart = refDepart;
            m_Archive = archive;
            m_EmergStatus = emergStatus;
            m_BackupID = backupID;
            m_Status = status;
            m_PrintedDate = printedDate;
            m_ExportedDate = exportedDate;
            m_AlertDate = alertDate;
            m_ReportNum = reportNum;
            m_Order = order;
            m_CustomerID = customerID;
        }

        /// <summary>
        /// As above, with the end times and the Holter findings of the test.
        /// </summary>
        public Test(uint id, Patient patient, string fileName, DateTime testDate, int type, string description, string techName,
                    DateTime fileDate, uint fileSize, string location, string refPhys, string physician, string reportPhys,
                    string category, DateTime reportedDate, string refDepart, short archive, short emergStatus, uint backupID,
                    int status, DateTime printedDate, DateTime exportedDate, DateTime alertDate, short reportNum, string order,
                    uint customerID, DateTime testEndDate, DateTime testEstimatedEndDate, int tachycardia, int bradycardia,
                    double pause, string analysisCenter, string analyzingTechnician, string indications, string medications)
            : this(id, patient, fileName, testDate, type, description, techName, fileDate, fileSize, location, refPhys, physician,
                   reportPhys, category, reportedDate, refDepart, archive, emergStatus, backupID, status, printedDate, exportedDate,
                   alertDate, reportNum, order, customerID)
        {
            // This body runs only after the shorter constructor has stored every shared field, so
            // it sets just the fields this overload adds and can rely on the rest already being in
            // place.
            m_TestEndDate = testEndDate;
            m_TestEstimatedEndDate = testEstimatedEndDate;
            m_Tachycardia = tachycardia;
            m_Bradycardia = bradycardia;
            m_Pause = pause;
            m_AnalysisCenter = analysisCenter;
            m_AnalyzingTechnician = analyzingTechnician;
            m_Indications = indications;
            m_Medications = medications;
        }
    }
}
