namespace EvdaTix
{
    // The constructor the subjects CSV reader (NH301 FileFormatCSV) fills a new subject with.
    public partial class Site_Subject
    {
        public Site_Subject() : base("", "")
        {
            initAllFields();
        }
    }
}
