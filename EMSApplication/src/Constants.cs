namespace EMSApplication
{
    /// <summary>Resource keys and embedded-image names of the record list (ReviewTests).</summary>
    public static class Constants
    {
        /// <summary>
        /// Each value equals its constant's name and is used as a resource key, so changing a value
        /// breaks that lookup even if the name stays.
        /// </summary>
        public const string ASSIGN = "ASSIGN";
        public const string C4R_GROUP = "C4R_GROUP";
        public const string CLICKSEARCH = "CLICKSEARCH";
        public const string COPYTO = "COPYTO";
        public const string DATEFORMAT = "DATEFORMAT";
        public const string DELETECMD = "DELETECMD";
        public const string DESELECTALL = "DESELECTALL";
        public const string FORMALTERFEMALE = "FORMALTERFEMALE";
        public const string FORMALTERMALE = "FORMALTERMALE";
        public const string LISTALL = "LISTALL";
        public const string LISTANALYSISCENTER = "LISTANALYSISCENTER";
        public const string LISTANALYZTECH = "LISTANALYZTECH";
        public const string LISTBIRTH = "LISTBIRTH";
        public const string LISTCATEGORY = "LISTCATEGORY";
        public const string LISTDURATION = "LISTDURATION";
        public const string LISTFROM = "LISTFROM";
        public const string LISTGENDER = "LISTGENDER";
        public const string LISTMONTH = "LISTMONTH";
        public const string LISTMRN = "LISTMRN";
        public const string LISTPATFIRST = "LISTPATFIRST";
        public const string LISTPATID = "LISTPATID";
        public const string LISTPATLAST = "LISTPATLAST";
        public const string LISTPATORDER = "LISTPATORDER";
        public const string LISTPRIORITY = "LISTPRIORITY";
        public const string LISTPROPERTIES = "LISTPROPERTIES";
        public const string LISTREEXPORTED = "LISTREEXPORTED";
        public const string LISTREFERRING = "LISTREFERRING";
        public const string LISTREFSUP = "LISTREFSUP";
        public const string LISTREPPHYS = "LISTREPPHYS";
        public const string LISTREPRINTED = "LISTREPRINTED";
        public const string LISTREREPORTED = "LISTREREPORTED";
        public const string LISTSEARCH = "LISTSEARCH";
        public const string LISTSUPERVISING = "LISTSUPERVISING";
        public const string LISTTECH = "LISTTECH";
        public const string LISTTESTDATE = "LISTTESTDATE";
        public const string LISTTESTTYPE = "LISTTESTTYPE";
        public const string LISTTO = "LISTTO";
        public const string LISTUPLOAD = "LISTUPLOAD";
        public const string LISTVISITNUMBER = "LISTVISITNUMBER";
        public const string LISTWEEK = "LISTWEEK";
        public const string MOVETO = "MOVETO";
        public const string PRINT = "PRINT";
        public const string REPORT = "REPORT";
        public const string REVIEWTESTNOTREPORTED = "REVIEWTESTNOTREPORTED";
        public const string REVIEWTESTTITLE = "REVIEWTESTTITLE";
        public const string SELECTALL = "SELECTALL";
        public const string TESTDATEFORMAT = "TESTDATEFORMAT";
        public const string TESTESTIMATED = "TESTESTIMATED";
        public const string TESTSITE = "TESTSITE";
        public const string TESTTODAY = "TESTTODAY";
        /// <summary>
        /// The value starts with a dot, so it is the tail of an embedded-resource name, not a whole
        /// name. The folder, file name and case must match the embedded file exactly.
        /// </summary>
        public const string TOOLBARMEASUREMENTSPATH = ".Resources.toolbarMeasurements.bmp";
        public const string TOOLBARPATH = ".Resources.toolbar.bmp";
        public const string TOOLPDF = "TOOLPDF";
        public const string TOOLREVIEW = "TOOLREVIEW";
        public const string TOOLREVIEWTEST = "TOOLREVIEWTEST";
        public const string TOOLTIPMEASURE = "TOOLTIPMEASURE";
        public const string UNDEFINEDGODPATIENT = "UNDEFINEDGODPATIENT";
    }

    /// <summary>Resource keys of the clinical-study forms (StudyView).</summary>
    public static class EMRResources
    {
        /// <summary>
        /// As in Constants, each value is the resource key itself. Keys here mix upper and lower
        /// case, so a value must be copied exactly, case included.
        /// </summary>
        public const string DegreeTitle = "DegreeTitle";
        public const string Email = "Email";
        public const string FirstName = "FirstName";
        public const string LastName = "LastName";
        public const string MidName = "MidName";
        public const string MultipleChoice = "MultipleChoice";
        public const string NICK = "NICK";
        public const string Name = "Name";
        public const string Phone = "Phone";
        public const string PhoneNumber = "PhoneNumber";
        public const string SingleChoice = "SingleChoice";
        public const string String47 = "String47";
        public const string cmbRemarksColumn = "cmbRemarksColumn";
    }
}
