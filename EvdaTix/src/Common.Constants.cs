/*
 * Holds only compile-time string constants: column names for subject and study rows plus a few
 * text values. Being const, each value is copied into every assembly that uses it, so a changed
 * value reaches other assemblies only when they are rebuilt. Several names share one text, so they
 * stay interchangeable only while their values match.
 */
namespace EvdaTix
{
    // Column names and values of the clinical-study tables (Study, Site_Subject) that Common holds.
    public partial class Common
    {
        /// <summary>
        /// RES_ID below holds the same text "ID", so either constant names the same column.
        /// </summary>
        public const string ID = "ID";
        /// <summary>
        /// The same text as DEFAULTCOMPRESSION_VALUE in Common.Import.
        /// </summary>
        public const string TRUE = "TRUE";
        /// <summary>
        /// Sex here is a one-letter text code, "M" or "F", unlike the numeric SEXMALE and SEXFEMALE
        /// values kept for Patient.Sex.
        /// </summary>
        public const string MAN = "M";
        public const string WOMAN = "F";
        public const string T_SUBJECT_SUBJECTID = "SubjectID";
        public const string T_SUBJECT_FIRSTNAME = "FirstName";
        public const string T_SUBJECT_LASTNAME = "LastName";
        public const string T_SUBJECT_BIRTHDATE = "BirthDate";
        public const string T_SUBJECT_SEQUENCE = "Sequence";
        public const string T_SUBJECT_INITIALS = "Initials";
        public const string T_SUBJECTS_VISITNUMBER = "VisitNumber";
        public const string T_SUBJECT_RACE = "Race";
        public const string T_SUBJECT_WEIGHT = "Weight";
        public const string T_SUBJECT_HEIGHT = "Height";
        public const string T_SUBJECT_SEX = "Sex";
        /// <summary>
        /// RES_STUDYSTATUS holds the same text "Status".
        /// </summary>
        public const string T_SUBJECT_STATUS = "Status";
        public const string T_VISITS_RANDOMIZATION = "Randomization";
        /// <summary>
        /// The RES_ constants name the study columns, from the study's own ID through its subject
        /// total.
        /// </summary>
        public const string RES_ID = "ID";
        public const string RES_STUDYID = "StudyID";
        public const string RES_STUDYTITLE = "Title";
        public const string RES_SUMMARY = "Summary";
        public const string RES_STUDYSTATUS = "Status";
        public const string RES_STUDYSTARTDATE = "StartDate";
        public const string RES_STUDYCOMPLETIONDATE = "CompletionDate";
        public const string RES_STUDYSPONSOR = "Sponsor";
        public const string RES_SPONSORID = "SponsorID";
        public const string RES_STUDYINVESTIGATOR = "Investigator";
        public const string RES_INVESTIGATORID = "InvestigatorID";
        public const string RES_STUDYFACILITY = "Facility";
        public const string RES_FACILITYID = "FacilityID";
        public const string RES_STUDYCLASSIFICATION = "Classification";
        public const string RES_REMARKS = "Remarks";
        public const string RES_RELATEDINFO = "RelatedInfo";
        public const string RES_PURPOSE = "Purpose";
        public const string RES_PROTOCOL = "Protocol";
        public const string RES_PHASE = "Phase";
        public const string RES_MASKING = "Masking";
        public const string RES_ALLOCATION = "Allocation";
        public const string RES_ACTIVE = "Active";
        public const string RES_DELETED = "Deleted";
        public const string RES_TOTALSUBJECTS = "TotalSubjects";
    }
}
