/*
 * Builds the read-only view of a test that the record lists bind to. DateStamp wraps a DateTime
 * and prints it with the "g" format only when its year is past the year of Common.DEFAULTDATETIME,
 * so an unset date shows as a blank cell. TestReport pairs the report physician with such a stamp.
 * The Test members here only read other Test members. The Reported, Printed and Exported flags and
 * created() all go through isSet, which applies the same year test as DateStamp, so a flag of 1
 * always matches a non-empty date string for the same date.
 */
using System;

namespace EvdaTix
{
    /// <summary>A date as the record lists show it (DateString is empty for an unset date).</summary>
    public struct DateStamp
    {
        public DateTime Value;

        public DateStamp(DateTime value)
        {
            Value = value;
        }

        public string DateString
        {
            // Only the year is compared. Any date in the default's year or earlier prints "", and
            // any later date prints in the current culture's short date and time pattern. A real
            // date that falls in the default's year therefore also shows blank.
            get { return Value.Year <= Common.DEFAULTDATETIME.Year ? "" : Value.ToString("g"); }
        }

        public override string ToString()
        {
            return DateString;
        }
    }

    /// <summary>The report of a record: its physician (the text shown) and its date.</summary>
    public class TestReport
    {
        public string Physician;
        public DateStamp Date;

        public override string ToString()
        {
            // A null physician prints as "", so a list cell shows blank instead of failing.
            return Physician ?? "";
        }
    }

    // The names under which EMSApplication's record lists (PatientView, ReviewTests) read a test.
    public partial class Test
    {
        public const string dataBaseFieldNameRefPhys = "Ref_Doctor";
        public const string dataBaseFieldNameRefDep = "Ref_Part";
        public const string dataBaseFieldNameType = "File_Type";
        public const string dataBaseFieldNamePriotity = "Urgent";

        public Patient PatientObj { get { return PatientProp; } }
        public string TypeName { get { return Common.getStringType(Type); } }
        public DateStamp TestDate { get { return new DateStamp(TestDateTime); } }
        public short RepNumber { get { return ReportNumber; } }
        public string RefPhys { get { return RefPhysician; } }
        public string ReferringPhysName { get { return RefPhysician; } }
        public string RefDep { get { return RefDepartment; } }
        public string RefDepName { get { return RefDepartment; } }
        public short Priority { get { return EmergensyStatus; } }
        /// <summary>
        /// Casting the short to the enum and calling ToString gives the member name. A value with
        /// no matching member prints as its number, so an out-of-range status shows digits.
        /// </summary>
        public string PriorityName { get { return ((Common.TestPriorityState)EmergensyStatus).ToString(); } }
        public string Supervising { get { return Physician; } }
        public string SuperPhysName { get { return Physician; } }
        public string AnalyzingPhysName { get { return ReportPhysician; } }
        /// <summary>
        /// Each read builds a fresh TestReport, so setting fields on the returned object never
        /// changes this test.
        /// </summary>
        public TestReport Report { get { return new TestReport { Physician = ReportPhysician, Date = new DateStamp(ReportDate) }; } }
        public string TestTech { get { return Technician; } }
        public string TechnicianName { get { return Technician; } }
        public string AnalyzingTech { get { return AnalyzingTechnician; } }
        public DateTime ReportDateTime { get { return ReportDate; } }
        public DateTime PrintDateTime { get { return PrintDate; } }
        public DateTime ExportDateTime { get { return ExportDate; } }
        public DateTime UploadDateTime { get { return UploadDate; } }
        /// <summary>
        /// Each flag is 1 exactly when DateString of the same date is non-empty, because isSet and
        /// DateStamp use opposite sides of the same year test.
        /// </summary>
        public int Reported { get { return isSet(ReportDate) ? 1 : 0; } }
        public int Printed { get { return isSet(PrintDate) ? 1 : 0; } }
        public int Exported { get { return isSet(ExportDate) ? 1 : 0; } }
        /// <summary>
        /// Returns the raw status, while uploaded() reduces it to a test of being positive. A
        /// status of 2 gives 2 here and true there; 0 or any negative value gives false.
        /// </summary>
        public int m_uploaded { get { return UploadStatus; } }
        /// <summary>Seconds the recording lasted.</summary>
        public int Duration { get { return (int)TestDuration.TotalSeconds; } }
        /// <summary>Seconds the recording was planned to last.</summary>
        public int EstimatedDuration { get { return (int)TestEstimatedDuration.TotalSeconds; } }
        public string VisitNum { get { return VisitNumber; } }
        public string m_VisitNum { get { return VisitNumber; } }

        /// <summary>Whether a report was made of the record.</summary>
        public bool created()
        {
            return isSet(ReportDate);
        }

        /// <summary>Whether the record was uploaded.</summary>
        public bool uploaded()
        {
            return UploadStatus > 0;
        }

        /// <summary>
        /// This is the shared rule for a date being set: its year must be greater than
        /// Common.DEFAULTDATETIME's year. It is the exact inverse of DateStamp's blank test, which
        /// keeps the flags and the shown dates in agreement.
        /// </summary>
        private static bool isSet(DateTime date)
        {
            return date.Year > Common.DEFAULTDATETIME.Year;
        }
    }
}
