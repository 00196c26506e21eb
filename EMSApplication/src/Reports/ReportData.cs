using System;

namespace EMSApplication.Reports
{
    /// <summary>
    /// Holds one report's fields. Setters store values as given, with no validation, trimming or
    /// conversion, and every string property reads null until it is assigned.
    /// </summary>
    public class ReportData
    {
        private string patientFirstName;
        private string patientLastName;
        private string patientId;
        private string patientMrn;
        private string patientGender;
        private string birthDate;
        private DateTime testDate;
        private string reportSummary;
        private string graphImage;
        private string graphImage1;
        private string referringPhysician;
        private string reportingPhysician;
        private string age;
        private string address;
        private string order;
        private string weight;
        private string height;
        private string reportType;

        public string PatientFirstName
        {
            get
            {
                return this.patientFirstName;
            }
            set
            {
                this.patientFirstName = value;
            }
        }

        public string PatientLastName
        {
            get
            {
                return this.patientLastName;
            }
            set
            {
                this.patientLastName = value;
            }
        }

        public string PatientID
        {
            get
            {
                return this.patientId;
            }
            set
            {
                this.patientId = value;
            }
        }


        public string PatientMRN
        {
            get
            {
                return this.patientMrn;
            }
            set
            {
                this.patientMrn = value;
            }
        }

        public string PatientGender
        {
            get
            {
                return this.patientGender;
            }
            set
            {
                this.patientGender = value;
            }
        }

        /// <summary>
        /// Birth date, age, weight and height are all kept as text, so no format or unit is
        /// enforced here. Code that reads them must parse them and handle null or text that does
        /// not parse.
        /// </summary>
        public string BirthDate
        {
            get
            {
                return this.birthDate;
            }
            set
            {
                this.birthDate = value;
            }
        }

        /// <summary>
        /// TestDate is the only value-typed member. If it is never set, it reads as
        /// DateTime.MinValue rather than null, so a "not set" check must compare against that
        /// default.
        /// </summary>
        public DateTime TestDate
        {
            get
            {
                return this.testDate;
            }
            set
            {
                this.testDate = value;
            }
        }

 
        public string ReportSummary
        {
            get
            {
                return this.reportSummary;
            }
            set
            {
                this.reportSummary = value;
            }
        }

        /// <summary>
        /// GraphImage and GraphImage1 are independent, so setting one leaves the other unchanged.
        /// </summary>
        public string GraphImage
        {
            get
            {
                return this.graphImage;
            }
            set
            {
                this.graphImage = value;
            }
        }

        public string GraphImage1
        {
            get
            {
                return this.graphImage1;
            }
            set
            {
                this.graphImage1 = value;
            }
        }

        /// <summary>
        /// referrPhys and reportPhys are the public names for the referring and reporting physician
        /// fields; renaming them changes the names callers use.
        /// </summary>
        public string referrPhys
        {
            get
            {
                return this.referringPhysician;
            }
            set
            {
                this.referringPhysician = value;
            }
        }

        public string reportPhys
        {
            get
            {
                return this.reportingPhysician;
            }
            set
            {
                this.reportingPhysician = value;
            }
        }

        public string Age
        {
            get
            {
                return this.age;
            }
            set
            {
                this.age = value;
            }
        }

        public string Address
        {
            get
            {
                return this.address;
            }
            set
            {
                this.address = value;
            }
        }

        public string Order
        {
            get
            {
                return this.order;
            }
            set
            {
                this.order = value;
            }
        }

        public string Weight
        {
            get
            {
                return this.weight;
            }
            set
            {
                this.weight = value;
            }
        }

        public string Height
        {
            get
            {
                return this.height;
            }
            set
            {
                this.height = value;
            }
        }

        public string ReportType
        {
            get
            {
                return this.reportType;
            }
            set
            {
                this.reportType = value;
            }
        }
    }
}
