using BrightIdeasSoftware;
using EvdaTix;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace EMSApplication
{
    public partial class ReviewTests : Form, Interface
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private object GetTypeImage(object obj)
        {
            // Casts throw InvalidCastException if the row object is not a Test. An empty FileName
            // gets a fixed key instead of one derived from the type. IndexOfKey returns -1 when a
            // key is absent.
            if (((Test)obj).FileName.Equals(""))
                return imageList.Images.IndexOfKey("InitializeComponent");

            string name =
                Common.getImageName(((Test)obj).Type);

            return imageList.Images.IndexOfKey(name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private object GetPriorityImage(object obj)
        {
            // Only status 2 gets an icon. Any other value returns an empty string, not an index.
            if (((Test)obj).EmergensyStatus == 2)
                return imageList.Images.IndexOfKey("UploadTests_MenuItemUpload");

            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private object GetReportImage(object obj)
        {
            DateTime reportDate = ((Test)obj).ReportDate;

            // A date counts as set only if its year differs from Common.DEFAULTDATETIME's year, so
            // any date in that year reads as unset. A set report date wins over the alert check
            // below.
            if (reportDate.Year !=
                Common.DEFAULTDATETIME.Year)
            {
                return imageList.Images.IndexOfKey("UploadTests_MenuItemManage");
            }
            reportDate = ((Test)obj).AlertDate;

            // The alert icon needs Program.m_paramDB non-zero, an alert date that is set, and the
            // current time at or past that alert.
            if (Program.m_paramDB != 0 &&
                reportDate.Year !=
                Common.DEFAULTDATETIME.Year && DateTime.Now >= reportDate)
            {
                return imageList.Images.IndexOfKey("UploadTests_MenuItemPrint");
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private object GetPrintImage(object obj)
        {
            if (((Test)obj).PrintDate.Year != Common.DEFAULTDATETIME.Year)

            {
                return imageList.Images.IndexOfKey("UploadTests_MenuItemManage");
            }
            return -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private object GetExportImage(object obj)
        {
            if (((Test)obj).ExportDate.Year != Common.DEFAULTDATETIME.Year)
            {
                return imageList.Images.IndexOfKey("UploadTests_MenuItemManage");
            }
            return -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private object GetUploadImage(object obj)
        {
            int num = -1;

            int result = -1;

            num = ((Test)obj).UploadStatus;
            // Statuses other than 0, 1 and 2 keep the initial -1.
            switch (num)
            {
                case 0:
                    result = imageList.Images.IndexOfKey("CantUploadTests_MenuItemUpload");
                    break;

                case 1:
                    result = imageList.Images.IndexOfKey("CantUploadTests_ModuleSetting_MenuItemUpload");
                    break;

                case 2:
                    result =
                        imageList.Images.IndexOfKey(
                            "UploadTests_MenuItemManage");
                    break;


            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int TryShowTests()
        {
            // Any exception from showTests is swallowed. The caller gets 1 on failure and 0 on
            // success.
            int result = 0;
            try
            {
                showTests();
            }
            catch
            {
                result = 1;
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetTestTypeAspect(object obj)
        {
            return Program.getTestTypeFromResources(Common.getStringType(((Test)obj).Type));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetIdNumberAspect(object obj)
        {
            return ((Test)obj).PatientProp.IDNumber;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetFirstNameAspect(object obj)
        {
            return ((Test)obj).PatientProp.FirstName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetLastNameAspect(object obj)
        {
            return ((Test)obj).PatientProp.LastName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetBirthDateAspect(object obj)
        {
            DateTime birthDate = ((Test)obj).PatientProp.BirthDate;

            // Returning null leaves the cell blank instead of showing the default date.
            if (birthDate.Year == Common.DEFAULTDATETIME.Year)
            {
                return null;
            }
            return birthDate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetSexAspect(object obj)
        {
            uint sex;

            sex = ((Test)obj).PatientProp.Sex;
            // Only 0, 1 and 2 are shown, as their digits. Any other value gives an empty string.
            return
                sex != 1U
                    ? sex != 0U ? sex != 2U ? (object)"" : sex.ToString() : sex.ToString()
                    : sex.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetMrnAspect(object obj)
        {
            return ((Test)obj).PatientProp.MRNNumber;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetTestDateAspect(object obj)
        {
            return ((Test)obj).TestDateTime;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetLocationAspect(object obj)
        {
            return ((Test)obj).Location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetRefPhysicianAspect(object obj)
        {
            return ((Test)obj).RefPhysician;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetRefDepartmentAspect(object obj)
        {
            return ((Test)obj).RefDepartment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetPriorityAspect(object obj)
        {
            return Program.getPriorityString(((Test)obj).EmergensyStatus);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetPhysicianAspect(object obj)
        {
            return ((Test)obj).Physician;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetReportPhysicianAspect(object obj)
        {
            return ((Test)obj).ReportPhysician;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetTechnicianAspect(object obj)
        {
            return ((Test)obj).Technician;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetCategoryAspect(object obj)
        {
            return ((Test)obj).Category;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetReportedAspect(object obj)
        {
            // "No" is cleared when the report date is set or a set alert time has passed. Unlike
            // GetReportImage, this does not depend on Program.m_paramDB.
            string result = "No";

            DateTime reportDate = ((Test)obj).ReportDate;

            if (reportDate.Year != Common.DEFAULTDATETIME.Year)
            {
                result = "";
            }
            reportDate = ((Test)obj).AlertDate;

            if (reportDate.Year !=
                Common.DEFAULTDATETIME.Year && DateTime.Now >= reportDate)
            {
                result = "";
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetPrintedAspect(object obj)
        {
            string result = "No";

            if (((Test)obj).PrintDate.Year != Common.DEFAULTDATETIME.Year)

            {
                result = "";
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetExportedAspect(object obj)
        {
            string result = "No";

            if (((Test)obj).ExportDate.Year != Common.DEFAULTDATETIME.Year)

            {
                result = "";
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetUploadedAspect(object obj)
        {
            // An upload date in the default year keeps "Not Uploaded". Any other year clears it.
            string result = "Not Uploaded";

            if (((Test)obj).UploadDate.Year != Common.DEFAULTDATETIME.Year)
            {
                result = "";
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetAnalysisCenterAspect(object obj)
        {
            return ((Test)obj).AnalysisCenter;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetAnalyzingTechnicianAspect(object obj)
        {
            return ((Test)obj).AnalyzingTechnician;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetTestDurationAspect(object obj)
        {
            string result = "";

            // The end date's year must be later than the default's, so earlier years also stay
            // blank. Only the days, hours, minutes and seconds parts are tested, so a duration
            // under one second stays blank. "g" formats 1 h 5 min 3 s as "1:05:03".
            if (((Test)obj).TestEndDateTime.Year > Common.DEFAULTDATETIME.Year)
            {
                TimeSpan testDuration = ((Test)obj).TestDuration;

                if (testDuration.Days != 0 || testDuration.Hours != 0 ||
                    testDuration.Minutes != 0 || testDuration.Seconds != 0)
                    result = testDuration.ToString("g");
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetEstimatedDurationAspect(object obj)
        {
            string result = "";

            // Same rule as GetTestDurationAspect, applied to the estimated end date and duration.
            if (((Test)obj).TestEstimatedEndDate.Year >
                Common.DEFAULTDATETIME.Year)
            {
                TimeSpan testEstimatedDuration =
                    ((Test)obj).TestEstimatedDuration;

                if (testEstimatedDuration.Days != 0 || testEstimatedDuration.Hours != 0 ||
                    testEstimatedDuration.Minutes != 0 || testEstimatedDuration.Seconds != 0)
                    result = testEstimatedDuration.ToString("g");
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetOrderAspect(object obj)
        {
            return ((Test)obj).Order;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetVisitNumberAspect(object obj)
        {
            return ((Test)obj).VisitNumber;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void FormatRow(OLVListItem lvi)
        {
            // Clears the tooltip on every row as it is formatted.
            lvi.ToolTipText = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void OnShowTestsResult(int result)
        {
        }
    }
}
