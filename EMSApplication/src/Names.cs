namespace EMSApplication
{
    /// <summary>Resource keys, file names and filters of the ABPM report tool bar (ABPMReviewForm).</summary>
    public static class Names
    {
        /// <summary>
        /// These values are resource keys, not display text. Each one equals its own name, so
        /// renaming a constant leaves the key it looks up unchanged.
        /// </summary>
        public const string REPORT_BUTTON_TEXT = "REPORT_BUTTON_TEXT";
        public const string CSV_BUTTON_TEXT = "CSV_BUTTON_TEXT";
        public const string PRINT_BUTTON_TEXT = "PRINT_BUTTON_TEXT";
        public const string PREVIEW_BUTTON_TEXT = "PREVIEW_BUTTON_TEXT";
        public const string CUST_REPORT_BUTTON_TEXT = "CUST_REPORT_BUTTON_TEXT";
        public const string MAIL_BUTTON_TEXT = "MAIL_BUTTON_TEXT";
        public const string EXPORT_PDF_BUTTON_TEXT = "EXPORT_PDF_BUTTON_TEXT";
        public const string EXPORT_AS_CSV_MESSAGE = "EXPORT_AS_CSV_MESSAGE";
        public const string DEFAULT_CSV_FILE_NAME = "DEFAULT_CSV_FILE_NAME";
        public const string FILE_WRITTEN_MESSAGE = "FILE_WRITTEN_MESSAGE";
        public const string FILE_NOT_EXIST = "FILE_NOT_EXIST";
        public const string CUSTMR_FROM_DIALOG_BIRTHDATE = "CUSTMR_FROM_DIALOG_BIRTHDATE";
        public const string CUST_DATA_FORM_MALE = "CUST_DATA_FORM_MALE";
        public const string CUST_DATA_FORM_FEMALE = "CUST_DATA_FORM_FEMALE";
        public const string CUST_DATA_FORM_UNKNOWN_GENDER = "CUST_DATA_FORM_UNKNOWN_GENDER";
        /// <summary>
        /// This one is literal message text rather than a resource key.
        /// </summary>
        public const string REPORT_OPEN_ERROR = "The report could not be opened.";
        /// <summary>
        /// Filters follow the FileDialog.Filter form: a description, a bar, then the pattern.
        /// </summary>
        public const string CSV_FORMAT_FILE = "CSV files (*.csv)|*.csv";
        public const string PDF_FORMAT_FILE = "PDF files (*.pdf)|*.pdf";
        // the custom report is the PDF ReportViewForm writes silently (its m_PDFFileName, %TEMP%\BP\EMS.pdf)
        public const string SUB_FOLDER_REPORT_TMP = @"BP\";
        public const string CUST_REPORT_FILE_NAME = "EMS.pdf";
        public const string CUST_REPORT_PREVIEW = "CustReportPreview";
        public const string SHELL_OPEN_VERB = "open";
        public const string QUOTE_MARK = "\"";
        public const string LANRIVIA_GRAPH = "ABPM graph";
        public const string GRAPH_PATH = "file:///";
    }
}
